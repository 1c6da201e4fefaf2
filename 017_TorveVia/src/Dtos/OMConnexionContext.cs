/*
 * Wraps one Objets100c session behind a named lock shared across processes. The session is either
 * a BSCIAL application with its accounting application (when _estGescom is set) or a BSCPTA
 * application alone. OpenExecuteClose is the entry point. It takes the mutex derived from server
 * and database, then inside SageSTAExecutor it creates a RollbackManager, opens the application,
 * builds the helpers, runs the caller's action, and finally closes and releases everything. On
 * failure the rollback manager undoes work before the exception propagates, and the helper
 * properties are only populated while that action runs.
 */
using Objets100cLib;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.OM.Helpers;
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace TorveVia.Dtos
{
    /// <summary>
    /// Contexte de connexion OM
    /// </summary>
    internal class OMConnexionContext : IOMCallContext, IDisposable
    {
        /// <summary>
        /// Kept so OpenConnection can build a fresh application getter whenever the application
        /// objects are null, which is the case on every call after Dispose.
        /// </summary>
        private readonly OMConnectionParameters _omConnectionParameters;
        /// <summary>
        /// Selects the mode for opening, closing and releasing: true works through AppGescom and
        /// borrows its CptaApplication, false opens AppCompta directly.
        /// </summary>
        private readonly bool _estGescom;
        /// <summary>
        /// Computed once in the constructor, so every OpenExecuteClose call on this instance
        /// contends for one lock. Any instance with the same normalised server and database
        /// contends for that same lock.
        /// </summary>
        private readonly string _mutexName;

        internal BSCIALApplication100c AppGescom { get; private set; }

        /// <summary>
        /// In BSCIAL mode this is set from AppGescom.CptaApplication rather than obtained
        /// separately, so the accounting-side helpers work in both modes.
        /// </summary>
        internal BSCPTAApplication100c AppCompta { get; private set; }

        /// <summary>
        /// Throws InvalidOperationException before a connection has been opened or after Dispose
        /// has cleared AppCompta; otherwise AppCompta is cast with as, which yields null if it does
        /// not implement IPredicateBuilder.
        /// </summary>
        internal IPredicateBuilder PredicateBuilder
        {
            get
            {
                if (AppCompta == null)
                {
                    throw new InvalidOperationException($"{nameof(AppCompta)} n'est pas initialisé !");
                }

                return AppCompta as IPredicateBuilder;
            }
        }

        /// <summary>
        /// Replaced with a new instance at the start of each OpenExecuteClose action and set back
        /// to null in its finally block, so it exists only while the caller's action runs.
        /// </summary>
        internal RollbackManager RollbackManager { get; set; }

        internal GenericHelper<IBPDeviseFactory2, IBPDevise2> DeviseHelper { get; private set; }

        internal GenericHelper<IBPPeriodiciteFactory, IBPPeriodicite> PeriodiciteHelper { get; private set; }

        internal GenericHelper<IBPCodeRisqueFactory, IBPCodeRisque> CodeRisqueHelper { get; private set; }

        internal GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif> CategorieComptaTarifHelper { get; private set; }

        internal GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> PlanAnalytiqueHelper { get; private set; }

        internal GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta> CategorieComptaAchatHelper { get; private set; }

        internal GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta> CategorieComptaVenteHelper { get; private set; }

        internal GenericHelper<IBPExpeditionFactory3, IBPExpedition3> ModeExpeditionHelper { get; private set; }

        internal GenericHelper<IBPAnalyseFactory, IBPAnalyse> AnalyseHelper { get; private set; }

        internal GenericHelper<IBPServiceContactFactory, IBPServiceContact> ServiceContactHelper { get; private set; }

        internal GenericHelper<IBPContactFactory, IBPContact> TypeContactHelper { get; private set; }

        internal DepotEmplacementHelper DepotEmplacementHelper { get; private set; }

        internal DepotHelper DepotHelper { get; private set; }

        internal ModeleReglementHelper ModeleReglementHelper { get; private set; }

        internal ClientLivraisonHelper ClientLivraisonHelper { get; private set; }

        internal RegistreRevisionMapper RegistreRevisionMapper { get; private set; }

        internal ReglementHelper ReglementHelper { get; private set; }

        internal CollaborateurHelper CollaborateurHelper { get; private set; }

        internal InfosLibresMapper InfosLibresMapper { get; private set; }


        /// <summary>
        /// Throws ArgumentNullException on null parameters; the mutex name, including the DNS
        /// lookup it may need, is worked out here once rather than per call.
        /// </summary>
        internal OMConnexionContext(OMConnectionParameters omConnectionParameters, bool estGescom)
        {
            _omConnectionParameters = omConnectionParameters ?? throw new ArgumentNullException(nameof(omConnectionParameters));
            _estGescom = estGescom;
            _mutexName = ComputeMutexName(omConnectionParameters);
        }

        /// <summary>
        /// Construit un nom de mutex pérenne et valide :
        ///  - unique par (CompanyServer, CompanyDatabaseName)
        ///  - valide Windows: uniquement [A-Za-z0-9._-], <= 260 caractères
        ///  - utilise le préfixe Global\ pour partager entre sessions
        /// </summary>
        private static string ComputeMutexName(OMConnectionParameters p)
        {
            // Server and database are normalised before hashing so that different spellings of the
            // same target share a lock. For example, " base " and "BASE" give the same database
            // part.
            var rawServer = NormaliserServeur(p.CompanyServer ?? string.Empty);
            var rawDb     = (p.CompanyDatabaseName ?? string.Empty).Trim().ToUpperInvariant();

            // concaténation séparée pour calculer un hash stable
            var rawKey = rawServer + "|" + rawDb;

            // hash SHA256 -> hex uppercase -> prendre 32 chars
            byte[] hash;
            using (var sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(rawKey));
            }
            var hex = BitConverter.ToString(hash).Replace("-", string.Empty);
            // SHA-256 gives 32 bytes, which become 64 uppercase hex characters once BitConverter's
            // dashes are removed. Keeping the first 32 fixes the name at 52 characters (15 for the
            // prefix, 32 hex, 5 for the suffix), whatever the input lengths.
            var suffix = hex.Substring(0, 32);

            // final name: Global\Sage100_<32hex>_Lock  (<=260 chars garanti)
            return @"Global\Sage100_" + suffix + "_Lock";
        }

        /// <summary>
        /// Turns "Host\Instance" into the host's first IPv4 address plus the uppercased instance,
        /// so a server written by name or by address maps to the same key. For example,
        /// "srv01\sqlexpress" becomes that IPv4 address followed by "\SQLEXPRESS".
        /// </summary>
        private static string NormaliserServeur(string dataSource)
        {
            try
            {
                // Only the first two backslash-separated parts are used, so anything after a
                // second backslash does not reach the key.
                var parts    = dataSource.Split('\\');
                var hostPart = parts[0].Trim();
                var instance = parts.Length > 1 ? parts[1].Trim().ToUpperInvariant() : string.Empty;

                // résoudre IPv4 depuis le host
                var ipv4 = Array.Find(Dns.GetHostAddresses(hostPart),
                    a => a.AddressFamily == AddressFamily.InterNetwork);

                // With no IPv4 result, for example a host that resolves only to IPv6, the original
                // text is kept, trimmed and uppercased, so the key then depends on how the server
                // was written.
                if (ipv4 == null)
                {
                    return dataSource.Trim().ToUpperInvariant();
                }

                return string.IsNullOrEmpty(instance)
                    ? ipv4.ToString()
                    : $"{ipv4}\\{instance}";
            }
            catch
            {
                // Any exception, including a failed DNS lookup, yields the same fallback instead
                // of propagating, so building the context does not fail on name resolution.
                return dataSource.Trim().ToUpperInvariant();
            }
        }

        /// <summary>
        /// Executte une action dans un mutex qui gère la concurrence d'accès aux base de données
        /// </summary>
        /// <param name="action"></param>
        internal void OpenExecuteClose(Action action)
        {
            // The Global\ prefix makes the named mutex visible across sessions on the machine;
            // each call opens its own handle, which is disposed when the call ends.
            using (var mutex = new Mutex(false, _mutexName))
            {
                var mutexAcquired = false;

                try
                {
                    try
                    {
                        mutexAcquired = mutex.WaitOne(TimeSpan.FromSeconds(30));
                    }
                    catch (AbandonedMutexException)
                    {
                        // An abandoned mutex means a previous owner ended without releasing it;
                        // WaitOne still gives ownership to this thread, so it counts as acquired
                        // and must be released below.
                        mutexAcquired = true;
                    }

                    if (!mutexAcquired)
                    {
                        // After a timeout the action is not run and no connection is opened.
                        throw new TimeoutException("Délai d'attente dépassé pour obtenir le verrou global Sage (Mutex)");
                    }

                    // The connection work runs through SageSTAExecutor while the lock is held, and
                    // the mutex is released in the outer finally only after Execute returns.
                    SageSTAExecutor.Execute(() =>
                    {
                        try
                        {
                            // A fresh rollback manager is created before opening, so a failure
                            // inside OpenConnection also reaches Rollback.
                            RollbackManager = new RollbackManager();
                            OpenConnection();
                            action?.Invoke();
                        }
                        catch (Exception)
                        {
                            // Rollback runs before the connection is closed, and the original
                            // exception is then rethrown unchanged.
                            RollbackManager?.Rollback();
                            throw;
                        }
                        finally
                        {
                            // Runs on success and failure alike: close, drop the rollback manager,
                            // then Dispose. Dispose releases and nulls AppGescom and AppCompta, so
                            // the next call rebuilds them through the getters.
                            CloseConnection();
                            RollbackManager = null;
                            Dispose();
                        }
                    });
                }
                finally
                {
                    if (mutexAcquired)
                    {
                        // Released only when owned, because ReleaseMutex on a mutex the current
                        // thread does not own throws.
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        /// <summary>
        /// Ouvre la connexion en fonction de la valeur du boolean gescom 
        /// </summary>
        private void OpenConnection()
        {
            // Existing application objects are reused and opened only if not already open. Helpers
            // are built last because InitializeHelpers reads the factories of the opened
            // application.
            if (_estGescom)
            {
                if (AppGescom == null)
                {
                    var appGescomGetter = new AppGescomGetter(_omConnectionParameters);
                    AppGescom = appGescomGetter.GetAppGescom();
                }

                if (!AppGescom.IsOpen)
                {
                    AppGescom.Open();
                }

                AppCompta = AppGescom.CptaApplication;
            }
            else
            {
                if (AppCompta == null)
                {
                    var appComptaGetter = new AppComptaGetter(_omConnectionParameters);
                    AppCompta = appComptaGetter.GetAppCompta();
                }

                if (!AppCompta.IsOpen)
                {
                    AppCompta.Open();
                }
            }

            InitializeHelpers();
        }


        /// <summary>
        /// Ferme la connexion en fonction de la valeur du boolean gescom
        /// </summary>
        private void CloseConnection()
        {
            // Only the application opened in the current mode is closed; in BSCIAL mode AppCompta
            // came from AppGescom and is not closed separately. Close errors are ignored so the
            // finally block in OpenExecuteClose still reaches Dispose.
            if (_estGescom)
            {
                if (AppGescom != null && AppGescom.IsOpen)
                {
                    try
                    {
                        AppGescom.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                if (AppCompta != null && AppCompta.IsOpen)
                {
                    try
                    {
                        AppCompta.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The BSCIAL-side helpers (depots, sales and purchase accounting categories, shipping
        /// modes, tariff categories, periodicities) are assigned only when AppGescom is open. In
        /// accounting-only mode AppGescom is never set, so those helpers stay null.
        /// </summary>
        internal void InitializeHelpers()
        {
            if (AppGescom != null && AppGescom.IsOpen)
            {
                DepotHelper = new DepotHelper(AppGescom.FactoryDepot, PredicateBuilder);
                DepotEmplacementHelper = new DepotEmplacementHelper(AppGescom);
                CategorieComptaVenteHelper = new GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta>(
                    AppGescom.FactoryCategorieComptaVente, f => f.ListForward, r => r.Intitule);
                CategorieComptaAchatHelper = new GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta>(
                    AppGescom.FactoryCategorieComptaAchat, f => f.ListForward, r => r.Intitule);
                ModeExpeditionHelper = new GenericHelper<IBPExpeditionFactory3, IBPExpedition3>(AppGescom.FactoryExpedition,
                    f => f.ListForward, r => r.E_Intitule);
                CategorieComptaTarifHelper =
                    new GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif>(AppGescom.FactoryCategorieTarif,
                        f => f.ListForward, r => r.CT_Intitule);
                PeriodiciteHelper =
                    new GenericHelper<IBPPeriodiciteFactory, IBPPeriodicite>(AppGescom.FactoryPeriodicite, f => f.ListForward, r => r.P_Intitule);
            }

            // The accounting-side helpers are always built and dereference AppCompta, so this must
            // run after OpenConnection has set it. Each GenericHelper receives its factory, a
            // selector for the list to read (List for the analytic plan, ListForward elsewhere)
            // and a selector for the record's intitulé field.
            PlanAnalytiqueHelper =
                new GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3>(AppCompta.FactoryAnalytique, f => f.List, r => r.A_Intitule);
            DeviseHelper = new GenericHelper<IBPDeviseFactory2, IBPDevise2>(AppCompta.FactoryDevise,
                f => f.ListForward, r => r.D_Intitule);
            CodeRisqueHelper = new GenericHelper<IBPCodeRisqueFactory, IBPCodeRisque>(AppCompta.FactoryCodeRisque,
                f => f.ListForward, r => r.R_Intitule);
            AnalyseHelper =
                new GenericHelper<IBPAnalyseFactory, IBPAnalyse>(AppCompta.FactoryAnalyse, f => f.ListForward, f => f.A_Intitule);
            ServiceContactHelper = new GenericHelper<IBPServiceContactFactory, IBPServiceContact>(
                AppCompta.FactoryServiceContact, f => f.ListForward, r => r.S_Intitule);
            TypeContactHelper = new GenericHelper<IBPContactFactory, IBPContact>(AppCompta.FactoryTypeContacts,
                f => f.ListForward, r => r.Intitule);

            // These two mappers take no factory, so they do not depend on which application is
            // open.
            RegistreRevisionMapper = new RegistreRevisionMapper();
            InfosLibresMapper = new InfosLibresMapper();
            ReglementHelper = new ReglementHelper(AppCompta.FactoryReglement);
            CollaborateurHelper = new CollaborateurHelper(AppCompta.FactoryCollaborateur, this.PredicateBuilder);
            ModeleReglementHelper = new ModeleReglementHelper(AppCompta.FactoryModeleReglement, this.PredicateBuilder);
            ClientLivraisonHelper = new ClientLivraisonHelper(AppCompta.FactoryClientLivraison, this.PredicateBuilder);
        }

        /// <summary>
        /// Helpers are disposed first, before the application objects they were built from are
        /// released. A repeated call finds every reference already null and does nothing more.
        /// </summary>
        public void Dispose()
        {
            DisposeHelpers();

            if (_estGescom)
            {
                if (AppCompta != null)
                {
                    try
                    {
                        // In BSCIAL mode AppCompta is the object taken from CptaApplication; its
                        // wrapper is released here, ignoring errors, before AppGescom is closed
                        // and released.
                        Marshal.FinalReleaseComObject(AppCompta);
                    }
                    catch (Exception)
                    {
                    }
                    AppCompta = null;
                }

                if (AppGescom != null)
                {
                    if (AppGescom.IsOpen)
                    {
                        try
                        {
                            AppGescom.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The IsComObject check avoids the exception FinalReleaseComObject throws for
                    // objects that are not COM wrappers.
                    if (Marshal.IsComObject(AppGescom)) Marshal.FinalReleaseComObject(AppGescom);
                    AppGescom = null;
                }
            }
            else
            {
                if (AppCompta != null)
                {
                    // In accounting-only mode the application is closed here if it is still open,
                    // then its wrapper is released.
                    if (AppCompta.IsOpen)
                    {
                        try
                        {
                            AppCompta.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (Marshal.IsComObject(AppCompta)) Marshal.FinalReleaseComObject(AppCompta);
                    AppCompta = null;
                }
            }
        }

        /// <summary>
        /// Each disposable helper is disposed and then nulled; DepotEmplacementHelper and the two
        /// mappers are only set to null, without being disposed here.
        /// </summary>
        private void DisposeHelpers()
        {
            DeviseHelper?.Dispose();
            DeviseHelper = null;
            PeriodiciteHelper?.Dispose();
            PeriodiciteHelper = null;
            CodeRisqueHelper?.Dispose();
            CodeRisqueHelper = null;
            CategorieComptaTarifHelper?.Dispose();
            CategorieComptaTarifHelper = null;
            PlanAnalytiqueHelper?.Dispose();
            PlanAnalytiqueHelper = null;
            CategorieComptaAchatHelper?.Dispose();
            CategorieComptaAchatHelper = null;
            CategorieComptaVenteHelper?.Dispose();
            CategorieComptaVenteHelper = null;
            ModeExpeditionHelper?.Dispose();
            ModeExpeditionHelper = null;
            AnalyseHelper?.Dispose();
            AnalyseHelper = null;
            DepotHelper?.Dispose();
            DepotHelper = null;
            ModeleReglementHelper?.Dispose();
            ModeleReglementHelper = null;
            ClientLivraisonHelper?.Dispose();
            ClientLivraisonHelper = null;
            ReglementHelper?.Dispose();
            ReglementHelper = null;
            CollaborateurHelper?.Dispose();
            CollaborateurHelper = null;

            DepotEmplacementHelper = null;
            RegistreRevisionMapper = null;
            InfosLibresMapper = null;
        }
    }
}
