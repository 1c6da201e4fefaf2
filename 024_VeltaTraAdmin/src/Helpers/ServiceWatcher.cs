using System;
using System.ServiceProcess;

namespace VeltaTra.Admin.Helpers
{
    /// <summary>
    /// Reads the state of the VeltaTra Windows service; it never starts or stops it.
    /// </summary>
    public sealed class ServiceWatcher
    {
        private const string SERVICE_NAME = "VeltaTra";

        private static readonly Lazy<ServiceWatcher> _instance = new Lazy<ServiceWatcher>(() => new ServiceWatcher());

        private ServiceWatcher() { }

        public static ServiceWatcher Instance => _instance.Value;

        /// <summary>
        /// False when the service is stopped, not installed, or its state cannot be read.
        /// </summary>
        public bool IsServiceRunning
        {
            get
            {
                try
                {
                    using (var controller = new ServiceController(SERVICE_NAME))
                    {
                        return controller.Status == ServiceControllerStatus.Running;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
