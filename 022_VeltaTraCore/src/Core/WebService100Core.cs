/*
 * Hosts the VeltaTra WCF services. Start runs a blocking licence check and launches an hourly
 * background re-check. It then reads the web service and Sage settings through
 * ConfigurationService, builds HTTP and/or HTTPS hosts for each service entry of every active Sage
 * configuration plus a version host, reserves the HTTPS port with netsh when needed, and opens
 * every host. Stop raises the shared stop flag, closes and clears the hosts, releases the HTTPS
 * reservation and sets the stop event. That one event serves WaitForStop, the licence loop's
 * hourly pause and the loop's failure path, so a licence failure after startup also releases
 * anyone blocked in WaitForStop.
 */
using MeldeBex.Core.Enums;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using VeltaTra.Core.Configuration;
using VeltaTra.Core.Core;
using VeltaTra.Core.Helpers;
using static VeltaTra.Core.Helpers.ExceptionHelper;

namespace VeltaTra.Core.Core
{
    public class WebService100Core : IWebService100Core
    {
        /// <summary>
        /// Set by Stop and by the licence loop on failure; the loop tests it before each pass and
        /// before each hourly wait.
        /// </summary>
        bool LicenceCheckerStopped;

        /// <summary>
        /// Starts unset; once set it stays set, so WaitForStop and the loop's hourly wait return at
        /// once from then on.
        /// </summary>
        private readonly ManualResetEventSlim _stoppedEvent = new ManualResetEventSlim(false);

        /// <summary>
        /// Null until Start runs; holds every host Start creates so Stop can close them.
        /// </summary>
        private List<ServiceHost> Services;

        private LicenseHelper _licenseHelper;

        /// <summary>
        /// Time the NoLicense message was last logged; null means it has not been logged yet in
        /// this process.
        /// </summary>
        private DateTime? _lastLogLicenceCheckedLatency;

        /// <summary>
        /// Twelve hours: the minimum gap between two NoLicense log lines.
        /// </summary>
        private static readonly TimeSpan _minLapsTimeBetweenLogLatency = new TimeSpan(12, 0, 0);

        #region public methode

        public WebService100Core()
        {

        }

        public void WaitForStop(CancellationToken cancellationToken = default)
        {
            // Blocks until Stop or a licence-loop failure sets the event; a cancelled token ends
            // the wait with OperationCanceledException.
            _stoppedEvent.Wait(cancellationToken);
        }

        public void Start()
        {
            try
            {
                LogManager.Instance.WriteLog("Démarrage de VeltaTra.");

                LogManager.Instance.WriteLog("Vérification de licence.");
                _licenseHelper = LicenseHelper.Instance;
                // Blocks on the async check, so an OtherError or MaxUserReachedForEdition result
                // aborts startup through the catch below before any host is built, while a
                // NoLicense result lets startup continue.
                CheckAndManageLicenceResult().GetAwaiter().GetResult();
                // Returns at its first await, so the hourly loop runs on a pool thread while Start
                // goes on.
                StartPeriodicalLicenceCheck();

                IConfigurationService service = new ConfigurationService();

                Services = new List<ServiceHost>();

                LogManager.Instance.WriteLog("Lecture du paramétrage [" + service.GetDbPath() + "] !");

                ConfigWebService configWebService = service.GetConfigWebService();
                List<ConfigSage> listConfigSages = service.GetListConfigSage();

                ManagerHelper.Instance.ChecksOM(listConfigSages);
                ManagerHelper.Instance.InitSageConfig(listConfigSages);

                bool httpsActivate = configWebService.IsHttpsActivate;
                int portHttps = configWebService.PortHttps;

                // Only active configurations get hosts; each listed service entry can yield an
                // HTTP host, an HTTPS host, both or none, depending on the two activation flags.
                foreach (var configSage in listConfigSages.Where(o => o.IsActive))
                {
                    LogManager.Instance.WriteLog(string.Format("Configuration de l'environnement [{0}]", configSage.Title));
                    foreach (var item in service.GetListConfigSageService(configSage.Title))
                    {
                        if (item != null)
                        {
                            // The implementation name carries no assembly, so Type.GetType looks
                            // only in the calling assembly and mscorlib; the contract name
                            // includes the VeltaTra.ServiceContracts assembly. Either lookup
                            // returns null rather than throwing when the type is not found.
                            Type type = Type.GetType(string.Format("VeltaTra.Core.{0}", item.ServiceType));
                            Type value = Type.GetType(string.Format("VeltaTra.ServiceContracts.ServiceContract.{0},VeltaTra.ServiceContracts", item.ServiceInterface));

                            if (type != null && value != null)
                            {
                                if (configWebService.IsHttpActivate)
                                {
                                    Services.Add(ServiceHostHelper.Instance.GetServiceHostHttp(type, value, configWebService.Address, configWebService.Port, configSage.Title, configWebService.Soap, configWebService.Rest, configSage.Token));
                                }

                                if (httpsActivate)
                                {
                                    Services.Add(ServiceHostHelper.Instance.GetServiceHostHttps(type, value, configWebService.Address, configWebService.PortHttps, configSage.Title, configWebService.SoapHttps, configWebService.RestHttps, configSage.Token));
                                }
                            }
                            else
                            {
                                // A bad entry is logged and skipped; the other entries still get
                                // hosts.
                                LogManager.Instance.WriteLog("Erreur de paramétrage du type de service " + item.ServiceType + " / " + item.ServiceInterface + ".");
                            }

                        }
                    }
                }

                // The version answers at the root of the HTTP port, for the update agent's health check.
                if (configWebService.IsHttpActivate)
                {
                    Services.Add(ServiceHostHelper.Instance.GetVersionServiceHostHttp(configWebService.Address, configWebService.Port));
                }

                // Reserves the URL before any host opens; a port of 0 or an existing reservation
                // skips netsh.
                if (httpsActivate && portHttps != 0 && !IsUrlReserved(portHttps))
                {
                    ReserveSSLPort(portHttps);
                }

                LogManager.Instance.WriteLog("Démarrage des services.");

                // Opens hosts in creation order; an exception from any Open goes to the catch
                // below, which logs it and rethrows it to the caller.
                Services.ForEach(o => o.Open());

                LogManager.Instance.WriteLog("Services démarrés.");

                LogParameters logParameters = ExceptionHelper.LogParameters;

                LogManager.Instance.WriteLog($"Configuration du log des exceptions : LogException = {logParameters.LogException}, LogStackTrace = {logParameters.LogStackTrace}.");
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteLog("Le service n'a pas pû démarrer !");
                LogManager.Instance.WriteException(ex);
                throw;
            }
        }

        public void Stop()
        {
            try
            {
                // Raised before the event is set in finally, so when the loop's hourly wait ends
                // it sees the flag and exits instead of checking again.
                LicenceCheckerStopped = true;

                if (Services != null)
                {
                    Services.ForEach(o => o.Close());
                }

                Services?.Clear();

                // Settings are read again here rather than kept from Start, so the port released
                // is the one configured at stop time.
                IConfigurationService service = new ConfigurationService();

                var config = service.GetConfigWebService();

                bool httpsActivate = config.IsHttpsActivate;
                int portHttps = config.PortHttps;

                // Deletes the reservation only if netsh still lists it.
                if (httpsActivate && portHttps != 0 && IsUrlReserved(portHttps))
                {
                    DeleteReserveSSLPort(portHttps);
                }

                LogManager.Instance.WriteLog("Arrêt de VeltaTra.");
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the finally always runs to release
                // waiters.
                LogManager.Instance.WriteException(ex);
            }
            finally
            {
                // Releases WaitForStop and cuts short the licence loop's hourly wait, whether or
                // not the shutdown steps above succeeded.
                _stoppedEvent.Set();
                LogManager.Instance.WriteLog("Sortie de la fonction d'arret de VeltaTra.");
            }
        }

        #endregion

        #region private methodes

        /// <summary>
        /// Effectue la vérification de licence synchrone.
        /// </summary>
        /// <returns>Tache de traitement de la vérification de licence.</returns>
        private async Task CheckAndManageLicenceResult()
        {
            try
            {
                await _licenseHelper.CheckLicence();
                LogManager.Instance.WriteLog("Licence valide.");
            }
            catch (LicenceException lastLicenceException)
            {
                LicenceResultState resultState = lastLicenceException.LicenceResultState;
                // States other than the three listed are swallowed with no log. OtherError and
                // MaxUserReachedForEdition are rethrown: during Start they stop startup, and in
                // the loop they stop the checker and set the stop event.
                switch (resultState)
                {
                    case LicenceResultState.OtherError:
                    case LicenceResultState.MaxUserReachedForEdition:
                        throw lastLicenceException;
                    case LicenceResultState.NoLicense:
                        // On Ne relance pas d'exception car on ne peux pas stoper l'appication pour une gestion de licence qui peut se régulariser à chaud.
                        if (_lastLogLicenceCheckedLatency == null || DateTime.Now - _lastLogLicenceCheckedLatency.Value > _minLapsTimeBetweenLogLatency)
                        {
                            LogManager.Instance.WriteLog(lastLicenceException.Message);
                            _lastLogLicenceCheckedLatency = DateTime.Now;
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any other exception propagates unchanged to Start or to the loop's catch.
                throw;
            }
        }

        /// <summary>
        /// Démarre la tache de vérification périodique de licence.
        /// </summary>
        private async void StartPeriodicalLicenceCheck()
        {
            // StartNew with an async lambda yields a Task<Task>, and awaiting it only waits for
            // the outer task, which ends when the lambda first suspends, not when the loop ends.
            await Task.Factory.StartNew(async () =>
            {
                // Pas de valeur par defaut pour éviter un ciclage null -> !null dans la tache
                // ce qui entrainerais une ciclage infini pour une premiére vérification impossible
                bool firstCheckdone = false;

                while (!LicenceCheckerStopped)
                {
                    try
                    {
                        // Start has just run a check, so the first pass skips it; continue still
                        // runs finally, so the first periodic check comes one hour after startup.
                        if (!firstCheckdone)
                        {
                            firstCheckdone = true;
                            continue;
                        }

                        await CheckAndManageLicenceResult();
                    }
                    catch (Exception licenceCheckerException)
                    {
                        LogManager.Instance.WriteLog("Erreur lors de la vérification de licence : " + licenceCheckerException.Message);

                        // Any failure, including a rethrown OtherError or
                        // MaxUserReachedForEdition, ends the loop and sets the stop event, which
                        // releases WaitForStop as Stop would, though the hosts are not closed
                        // here.
                        LicenceCheckerStopped = true;
                        _stoppedEvent.Set();
                    }
                    finally
                    {
                        if (!LicenceCheckerStopped)
                        {
                            // One hour between checks; Stop sets the event and ends the wait at once
                            // (a sleeping thread would keep a stopped mono-service process alive).
                            _stoppedEvent.Wait(3600000);
                        }
                    }
                }

            });
        }

        public bool IsUrlReserved(int sslPort)
        {
            string strCmdText = "http show urlacl";
            string result = ExecuteCommand("netsh", strCmdText, false);

            if (!string.IsNullOrEmpty(result))
            {
                string searchToken = $":{sslPort}";
                foreach (string s in result.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (s.Contains(searchToken))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public void ReserveSSLPort(int sslPort)
        {
            string userName = Environment.UserName;
            string strCmdText = $"http add urlacl url=https://+:{sslPort}/ user=\\{userName}";
            ExecuteCommand("netsh", strCmdText, true);
        }

        public void DeleteReserveSSLPort(int sslPort)
        {
            // Removes the reservation for the same URL pattern that ReserveSSLPort adds.
            string strCmdText = $"http delete urlacl url=https://+:{sslPort}/";
            ExecuteCommand("netsh", strCmdText, true);
        }

        /// <summary>
        /// Starts the program with redirected output and no window, reads all of standard output
        /// and then standard error, waits for exit and returns standard output; any exception is
        /// logged with the command line and yields null.
        /// </summary>
        public string ExecuteCommand(string cmd, string arguments, bool activeLog = true)
        {
            string result = string.Empty;

            try
            {
                var processStartInfo = new System.Diagnostics.ProcessStartInfo(cmd, arguments)
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                using var process = new System.Diagnostics.Process();

                process.StartInfo = processStartInfo;
                process.Start();

                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();

                process.WaitForExit();
                return output;
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteLog("[HTTPS] Erreur exécution commande '" + cmd + " " + arguments + "' : " + ex.Message);
                return null;
            }
        }
        #endregion
    }
}
