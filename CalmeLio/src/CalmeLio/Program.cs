using System.ServiceProcess;

namespace CalmeLio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { 
                new VelvoNor.VeldariaSyncBookingsSyncService()
            };
            // Run hands control to the service control manager and returns only after the services
            // stop.
            ServiceBase.Run(ServicesToRun);

        }
    }
}
