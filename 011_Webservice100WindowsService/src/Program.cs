using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using VeltaTra.Core.Helpers;
namespace Webservice100.WindowsService
{
static class Program
{
/// <summary>
/// The main entry point for the application.
/// </summary>
static void Main()
{
// Handler global AVANT de démarrer le service : attrape les exceptions non gérées
// qui sinon tuent silencieusement le service (boucles background, Task await, etc.)
AppDomain.CurrentDomain.UnhandledException += (s, e) =>
{
// ExceptionObject need not be an Exception, so ex may be null here.
var ex = e.ExceptionObject as Exception;
LogManager.Instance.WriteLog($"[CRASH] Exception non gérée - IsTerminating={e.IsTerminating} : {ex?.Message}");
LogManager.Instance.WriteException(ex);
};
TaskScheduler.UnobservedTaskException += (s, e) =>
{
LogManager.Instance.WriteLog($"[CRASH] Task exception non observée : {e.Exception?.Message}");
LogManager.Instance.WriteException(e.Exception);
// Marking the exception observed keeps it from being rethrown by the finalizer thread on runtimes
// configured to escalate unobserved task faults, so it is only logged.
e.SetObserved();
};

ServiceBase[] ServicesToRun;
ServicesToRun = new ServiceBase[]
{
new VeltaTra()
};
// Blocks until the service stops.
ServiceBase.Run(ServicesToRun);
}
}
}
