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
                if (Directory.Exists(Constants.CURRENT_DATA_DIR))
                {
                    Directory.Delete(Constants.CURRENT_DATA_DIR, true);
                }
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

        public static void CopyFile(string sourcePath, string objPath)
        {
            if (!Directory.Exists(objPath))
            {
                Directory.CreateDirectory(objPath);
            }
            string[] sourcePaths = Directory.GetFiles(sourcePath);
            string[] sourcePaths_1, sourcePaths_2;
            for (int i = 0; i < sourcePaths.Length; i++)
            {
                sourcePaths_1 = sourcePaths[i].Split('\\', '/');
                File.Copy(sourcePaths[i], objPath + "\\" + sourcePaths_1[sourcePaths_1.Length - 1], true);
            }

            sourcePaths_2 = Directory.GetDirectories(sourcePath);
            for (int i = 0; i < sourcePaths_2.Length; i++)
            {
                string[] temp = sourcePaths_2[i].Split('\\', '/');
                CopyFile(sourcePaths_2[i], objPath + "\\" + temp[temp.Length - 1]);
            }
        }
    }
}
