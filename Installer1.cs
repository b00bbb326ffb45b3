/*
 * Sets up and removes the data directory named by Constants.CURRENT_DATA_DIR during setup. After
 * installation commits, any existing directory is wiped, recreated and filled with UpdateList.xml
 * plus a recursive copy of the data folder from the InstallDir parameter. Errors there are shown
 * in a message box and not rethrown. After uninstall the directory is deleted and any error is
 * ignored.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Windows.Forms;
using System.IO;
using Common;

namespace talviRa
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 安装完成
        /// </summary>
        private void Installer1_Committed(object sender, InstallEventArgs e)
        {
            try
            {
                // Deleting first means files left from an earlier install are not kept alongside
                // the new copy.
                if (Directory.Exists(Constants.CURRENT_DATA_DIR))
                {
                    Directory.Delete(Constants.CURRENT_DATA_DIR, true);
                }
                // If the setup passes no InstallDir, Path.Combine throws and the catch below
                // reports it.
                string installPath = Context.Parameters["InstallDir"];

                Directory.CreateDirectory(Constants.CURRENT_DATA_DIR);

                File.Copy(Path.Combine(installPath, "UpdateList.xml"), Constants.CURRENT_DATA_DIR + @"\UpdateList.xml", true);
                CopyFile(Path.Combine(installPath, "data"), Constants.CURRENT_DATA_DIR + @"\data");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 卸载完成
        /// </summary>
        private void Installer1_AfterUninstall(object sender, InstallEventArgs e)
        {
            try
            {
                if (Directory.Exists(Constants.CURRENT_DATA_DIR))
                {
                    Directory.Delete(Constants.CURRENT_DATA_DIR, true);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Files in sourcePath overwrite same-named files in objPath. Each subdirectory is then
        /// copied into a same-named subfolder by recursion, and objPath is created when absent.
        /// </summary>
        public static void CopyFile(string sourcePath, string objPath)
        {
            if (!Directory.Exists(objPath))
            {
                Directory.CreateDirectory(objPath);
            }
            string[] sourcePaths = Directory.GetFiles(sourcePath);
            string[] pathParts, sourceDirs;
            for (int i = 0; i < sourcePaths.Length; i++)
            {
                // The last segment after splitting on either slash is the bare file name, e.g.
                // C:\app\data\a.xml gives a.xml.
                pathParts = sourcePaths[i].Split('\\', '/');
                File.Copy(sourcePaths[i], objPath + "\\" + pathParts[pathParts.Length - 1], true);
            }

            sourceDirs = Directory.GetDirectories(sourcePath);
            for (int i = 0; i < sourceDirs.Length; i++)
            {
                string[] temp = sourceDirs[i].Split('\\', '/');
                CopyFile(sourceDirs[i], objPath + "\\" + temp[temp.Length - 1]);
            }
        }
    }
}
