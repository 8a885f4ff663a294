using System.ServiceProcess;

namespace VeldariaSyncApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] 
			{ 
				new VeldariaSyncGeneralSyncService() 
			};
            // Run blocks until the service stops. It works only when the service manager starts
            // the process.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
