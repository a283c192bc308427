namespace Melnotro.Synchronization
{
    partial class ProjectInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.syncServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.syncServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // syncServiceProcessInstaller
            // 
            this.syncServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.syncServiceProcessInstaller.Password = null;
            this.syncServiceProcessInstaller.Username = null;
            // 
            // syncServiceInstaller
            // 
            this.syncServiceInstaller.Description = "Provides the Melnotro Vault database replication services.";
            this.syncServiceInstaller.DisplayName = "Melnotro Synchronization Service";
            this.syncServiceInstaller.ServiceName = "MelnotroSyncService";
            this.syncServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.syncServiceProcessInstaller,
            this.syncServiceInstaller});

        }

        #endregion

        private System.ServiceProcess.ServiceProcessInstaller syncServiceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller syncServiceInstaller;
    }
}
