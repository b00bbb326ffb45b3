namespace talviRa
{
    partial class Installer1
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.AfterUninstall += new System.Configuration.Install.InstallEventHandler(this.Installer1_AfterUninstall);
            this.Committed += new System.Configuration.Install.InstallEventHandler(this.Installer1_Committed);
        }

        #endregion
    }
}
