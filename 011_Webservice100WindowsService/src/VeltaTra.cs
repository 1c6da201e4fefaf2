using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using VeltaTra.Core.Core;

namespace Webservice100.WindowsService
{
    /// <summary>
    /// The VeltaTra Windows service: runs WebService100Core.
    /// </summary>
    public class VeltaTra : ServiceBase
    {
        public const string NOM_SERVICE = "VeltaTra";

        private WebService100Core _core;

        public VeltaTra()
        {
            ServiceName = NOM_SERVICE;
        }

        /// <summary>
        /// Start blocks on the licence check, so it runs off the service-control thread. When Start
        /// fails or the core stops by itself (the periodic licence check failing), the service stops.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            _core = new WebService100Core();
            var core = _core;
            Task.Run(() =>
            {
                try
                {
                    core.Start();
                    core.WaitForStop();
                }
                catch (Exception)
                {
                    // Logged by Start; stopping the service closes what Start opened.
                }
                if (ReferenceEquals(core, _core))
                {
                    Stop();
                }
            });
        }

        protected override void OnStop()
        {
            var core = _core;
            _core = null;
            core?.Stop();
        }
    }
}
