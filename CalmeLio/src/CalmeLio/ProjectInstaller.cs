/*
 * Registers the service for installation: RunInstaller(true) exposes this class, and the
 * constructor adds the installers configured in InitializeComponent.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace CalmeLio
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : System.Configuration.Install.Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
