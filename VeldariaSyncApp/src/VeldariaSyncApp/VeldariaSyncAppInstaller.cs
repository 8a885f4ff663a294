/*
 * Registers the sync service with Windows at install time: a ServiceProcessInstaller runs it under
 * the LocalSystem account, and a ServiceInstaller names it and sets it to start automatically.
 * InitializeComponent adds both of them to Installers.
 */
using System.Collections.Generic;
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;

namespace VeldariaSyncApp
{
    /// <summary>
    /// RunInstaller(true) lets InstallUtil find and run this installer from the assembly.
    /// </summary>
    [RunInstaller(true)]
    public class VeldariaSyncAppInstaller : Installer
    {
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller VeldariaSyncGeneralSyncServiceInstaller;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public VeldariaSyncAppInstaller()
        {
            // The ServiceName set there, "VeldariaSync GeneralSync", matches the serviceName
            // constant the service itself uses, which is what ties this installed entry to that
            // service.
            InitializeComponent();
        }

        private void VeldariaSyncGeneralSyncServiceInstaller_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        private void serviceProcessInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.VeldariaSyncGeneralSyncServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            this.serviceProcessInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceProcessInstaller1_AfterInstall);
            // 
            // VeldariaSyncGeneralSyncServiceInstaller
            // 
            this.VeldariaSyncGeneralSyncServiceInstaller.DisplayName = "VeldariaSyncGeneralSyncService";
            this.VeldariaSyncGeneralSyncServiceInstaller.ServiceName = "VeldariaSync GeneralSync";
            this.VeldariaSyncGeneralSyncServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.VeldariaSyncGeneralSyncServiceInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.VeldariaSyncGeneralSyncServiceInstaller_AfterInstall);
            // 
            // VeldariaSyncAppInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.VeldariaSyncGeneralSyncServiceInstaller,
            this.serviceProcessInstaller1});
        }
        #endregion
    }
}
