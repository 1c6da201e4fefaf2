/*
 * Runs work against one Sage 100c company under a lock shared by the whole machine and keyed on
 * server and database. OpenExecuteClose takes the named mutex and hands one delegate to
 * SageSTAExecutor.Execute. That delegate creates a RollbackManager and opens either the Gescom
 * application (taking its accounting application from it) or the accounting application alone. It
 * then builds the helpers, runs the caller's action and rolls back on failure. In every case it
 * closes the application and calls Dispose, which releases and nulls helpers and COM objects, so
 * each call starts from fresh application objects.
 */
using Objets100cLibV8_05;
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

namespace LibraryOM100CV8.Dtos
{
    /// <summary>
    /// The application and helper properties are set only between OpenConnection and Dispose, so
    /// they are non-null only inside the action given to OpenExecuteClose; before the first call
    /// and after each call they are null.
    /// </summary>
    internal class OMConnexionContext : IOMCallContext, IDisposable
    {
        private readonly OMConnectionParameters _omConnectionParameters;
        /// <summary>
        /// Fixed for the instance's lifetime: true opens the Gescom application and takes AppCompta
        /// from it, false opens only the accounting application.
        /// </summary>
        private readonly bool _estGescom;
        /// <summary>
        /// Computed once in the constructor, so every instance pointing at the same server and
        /// database, in any process, contends for the same mutex.
        /// </summary>
        private readonly string _mutexName;

        #region Objets sage

        internal BSCIALApplication100c AppGescom { get; private set; }
        internal BSCPTAApplication100c AppCompta { get; private set; }
        /// <summary>
        /// Reads AppCompta on each access, so it throws before OpenConnection and after Dispose;
        /// the as cast gives null rather than an exception if the object does not implement
        /// IPredicateBuilder.
        /// </summary>
        internal IPredicateBuilder PredicateBuilder
        {
            get
            {
                if (AppCompta == null)
                {
                    throw new InvalidOperationException("AppCompta n'est pas initialisé !");
                }

                return AppCompta as IPredicateBuilder;
            }
        }
        internal RollbackManager RollbackManager { get; set; }

        #endregion

        #region Helpers

        internal GenericHelper<IBPDeviseFactory2, IBPDevise2> DeviseHelper { get; private set; }
        internal GenericHelper<IBPPeriodiciteFactory, IBPPeriodicite> PeriodiciteHelper { get; private set; }
        internal GenericHelper<IBPCodeRisqueFactory, IBPCodeRisque> CodeRisqueHelper { get; private set; }
        internal GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif> CategorieComptaTarifHelper { get; private set; }
        internal GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> PlanAnalytiqueHelper { get; private set; }
        internal GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta> CategorieComptaAchatHelper { get; private set; }
        internal GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta> CategorieComptaVenteHelper { get; private set; }
        internal GenericHelper<IBPExpeditionFactory3, IBPExpedition3> ModeExpeditionHelper { get; private set; }
        internal GenericHelper<IBPAnalyseFactory, IBPAnalyse> AnalyseHelper { get; private set; }
        internal DepotEmplacementHelper DepotEmplacementHelper { get; private set; }
        internal DepotHelper DepotHelper { get; private set; }
        internal ModeleReglementHelper ModeleReglementHelper { get; private set; }
        internal ClientLivraisonHelper ClientLivraisonHelper { get; private set; }
        internal RegistreRevisionMapper RegistreRevisionMapper { get; private set; }
        internal ReglementHelper ReglementHelper { get; private set; }
        internal CollaborateurHelper CollaborateurHelper { get; private set; }

        internal InfosLibresMapper InfosLibresMapper { get; private set; }

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores settings and derives the mutex name; nothing is opened until
        /// OpenExecuteClose.
        /// </summary>
        internal OMConnexionContext(OMConnectionParameters omConnectionParameters, bool estGescom)
        {
            _omConnectionParameters = omConnectionParameters 
            ?? throw new ArgumentNullException(nameof(omConnectionParameters));
            _estGescom = estGescom;
            _mutexName = ComputeMutexName(omConnectionParameters);
        }

        #endregion

        #region Mutex

        private static string ComputeMutexName(OMConnectionParameters p)
        {
            // Null values become empty strings so a key is still built; trimming and uppercasing
            // the database makes case and padding differences share one lock.
            string serveur = NormaliserServeur(p.CompanyServer ?? string.Empty);
            string bdd = (p.CompanyDatabaseName ?? string.Empty)
            .Trim()
            .ToUpperInvariant();

            string cleMutex = serveur + "|" + bdd;

            byte[] bytes;
            using (SHA256 sha = SHA256.Create())
                bytes = sha.ComputeHash(Encoding.UTF8.GetBytes(cleMutex));

            string hash = BitConverter.ToString(bytes).Replace("-", string.Empty);

            return @"Global\Sage100_" + hash.Substring(0, 32) + "_Lock";
        }

        // Résoud \\localhost et \\127.0.0.1 en une seule clé normalisée
        private static string NormaliserServeur(string dataSource)
        {
            try
            {
                // Anything after a second backslash is ignored; the instance is uppercased while
                // the machine part is replaced by its address.
                var parts = dataSource.Split('\\');
                string machine = parts[0].Trim();
                string instance = parts.Length > 1
                ? parts[1].Trim().ToUpperInvariant()
                : string.Empty;

                // Résoudre en adresse IPv4 (IPv6 est parfois retourné en premier et près problmatique avec AF_INET)
                IPAddress[] adresses = Dns.GetHostAddresses(machine);
                // Only the first IPv4 address is kept, so host names resolving to it share one
                // key.
                IPAddress ipv4 = Array.Find(adresses, a => a.AddressFamily == AddressFamily.InterNetwork);

                if (ipv4 == null)
                    return dataSource.Trim().ToUpperInvariant();

                return string.IsNullOrEmpty(instance)
                    ? ipv4.ToString()
                    : $"{ipv4}\\{instance}";
            }
            catch
            {
                // A name DNS cannot resolve throws, and falls back to the trimmed, uppercased
                // original so a lock name is still produced.
                return dataSource.Trim().ToUpperInvariant();
            }
        }

        #endregion

        #region Méthode de connexion

        /// <summary>
        /// Serializes the whole open, action and close cycle for one server and database. If the
        /// lock is not obtained within 30 seconds, a TimeoutException is thrown and nothing is
        /// opened. Exceptions from the action are rethrown after rollback and cleanup.
        /// </summary>
        internal void OpenExecuteClose(Action action)
        {
            // Created without initial ownership, so ownership comes only from WaitOne; if the name
            // already exists, this handle opens the same mutex.
            using (var mutex = new Mutex(false, _mutexName))
            {
                bool verrouAcquis = false;
                try
                {
                    try
                    {
                        // Dans le cas d'une longue opération
                        verrouAcquis = mutex.WaitOne(30_000, exitContext: false);
                    }
                    catch (AbandonedMutexException)
                    {
                        // Le mutex a été abandonné par son précédent propriétaire :
                        // considérer l'acquisition comme  réussie
                        verrouAcquis = true;
                    }

                    if (!verrouAcquis)
                        // Retourner une erreur, l'appelant retentera plus tard
                        throw new TimeoutException("Délai d'attente dépassé pour obtenir le verrou global Sage (Mutex)");

                    // The mutex is held for the whole delegate and released only after Execute
                    // returns, including on exceptions.
                    SageSTAExecutor.Execute(() =>
                    {
                        try
                        {
                            // Created before opening, so a failure in OpenConnection or in the
                            // action rolls back on a fresh manager rather than on one left from an
                            // earlier call.
                            this.RollbackManager = new RollbackManager();
                            // Ouverture de connexion
                            this.OpenConnection();

                            // Action
                            action?.Invoke();
                        }
                        catch (Exception)
                        {
                            // Rollback
                            this.RollbackManager?.Rollback();
                            throw;
                        }
                        finally
                        {
                            // Fermeture de connexion, évite la stagnation des connexions en cas d'exception
                            this.CloseConnection();
                            this.RollbackManager = null;
                            // Releasing helpers and applications after each call is why
                            // OpenConnection finds AppGescom or AppCompta null and fetches a new
                            // one every time.
                            Dispose();
                        }
                    });
                }
                finally
                {
                    // UNIQUEMENT si WaitOne a retourné true
                    if (verrouAcquis)
                        mutex.ReleaseMutex();
                }
            } // Dispose() appelé automatiquement
        }

        /// <summary>
        /// Sets the applications for the current mode and opens them only if they are not already
        /// open. It builds the helpers last because InitializeHelpers reads the open applications.
        /// </summary>
        private void OpenConnection()
        {
            if (_estGescom)
            {
                // Récupération de l'application Gescom:
                if (AppGescom == null)
                {
                    AppGescomGetter appGescomGetter = new AppGescomGetter(_omConnectionParameters);
                    AppGescom = appGescomGetter.GetAppGescom();
                }

                // Si Gescom n'est pas encore ouvert:
                if (AppGescom.IsOpen == false)
                {
                    AppGescom.Open();
                }

                // Récupération application compta depuis Gescom. Via "AppGescom.CptaApplication", pas besoin d'ouvrir l'application compta:
                AppCompta = AppGescom.CptaApplication;
            }
            else
            {
                // Récupération de l'application Compta:
                if (AppCompta == null)
                {
                    AppComptaGetter appComptaGetter = new AppComptaGetter(_omConnectionParameters);
                    AppCompta = appComptaGetter.GetAppCompta();
                }

                // Ouverture du dossier : 
                if (AppCompta.IsOpen == false)
                {
                    AppCompta.Open();
                }
            }

            // Initialises les helpers:
            InitializeHelpers();
        }

        /// <summary>
        /// Closes only the application this mode opened; in Gescom mode AppCompta came from
        /// AppGescom and is not closed on its own. Close errors are swallowed so the remaining
        /// cleanup still runs.
        /// </summary>
        private void CloseConnection()
        {
            if (_estGescom)
            {
                // Si l'application gescom est instanciée et ouverte:
                if (AppGescom != null && AppGescom.IsOpen == true)
                {
                    // On tente de le fermer:
                    try
                    {
                        AppGescom.Close();
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                // Si l'application compta est instanciée et ouverte: 
                if (AppCompta != null && AppCompta.IsOpen == true)
                {
                    // On tente de le fermer:
                    try
                    {
                        AppCompta.Close();
                    }
                    catch (Exception) { }
                }
            }
        }

        #endregion

        /// <summary>
        /// Gescom-only helpers are built only when AppGescom exists and is open, so in accounting
        /// mode they stay null. The accounting helpers are always built and read AppCompta, so this
        /// must follow OpenConnection or it throws.
        /// </summary>
        internal void InitializeHelpers()
        {
            if (AppGescom != null && AppGescom.IsOpen)
            {
                this.DepotHelper = new DepotHelper(this.AppGescom.FactoryDepot, PredicateBuilder);
                this.DepotEmplacementHelper = new DepotEmplacementHelper(this.AppGescom);
                // Each GenericHelper receives a factory, a lambda selecting its List and a lambda
                // selecting an item's Intitule field; the type arguments must match the factory
                // and item interfaces.
                this.CategorieComptaVenteHelper = new GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta>(
                    AppGescom.FactoryCategorieComptaVente,
                    f => f.List,
                    r => r.Intitule);
                this.CategorieComptaAchatHelper = new GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta>(
                    AppGescom.FactoryCategorieComptaAchat,
                    f => f.List,
                    r => r.Intitule);
                this.ModeExpeditionHelper = new GenericHelper<IBPExpeditionFactory3, IBPExpedition3>(
                AppGescom.FactoryExpedition,
                f => f.List,
                r => r.E_Intitule
                );
                this.CategorieComptaTarifHelper = new GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif>(
                    this.AppGescom.FactoryCategorieTarif,
                    f => f.List,
                    r => r.CT_Intitule);
                this.PeriodiciteHelper = new GenericHelper<IBPPeriodiciteFactory, IBPPeriodicite>(
                    AppGescom.FactoryPeriodicite,
                    f => f.List,
                    r => r.P_Intitule);
            }

            this.PlanAnalytiqueHelper = new GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3>(
                AppCompta.FactoryAnalytique,
                f => f.List,
                r => r.A_Intitule);
            this.DeviseHelper = new GenericHelper<IBPDeviseFactory2, IBPDevise2>(
                AppCompta.FactoryDevise,
                f => f.List,
                r => r.D_Intitule);
            this.CodeRisqueHelper = new GenericHelper<IBPCodeRisqueFactory, IBPCodeRisque>(
                AppCompta.FactoryCodeRisque,
                f => f.List,
                r => r.R_Intitule);
            this.AnalyseHelper = new GenericHelper<IBPAnalyseFactory, IBPAnalyse>(
                AppCompta.FactoryAnalyse,
                f => f.List,
                f => f.A_Intitule);
            // The two mappers hold no Sage objects, so DisposeHelpers only nulls them.
            this.RegistreRevisionMapper = new RegistreRevisionMapper();
            this.InfosLibresMapper = new InfosLibresMapper();
            this.ReglementHelper = new ReglementHelper(AppCompta.FactoryReglement);
            this.CollaborateurHelper = new CollaborateurHelper(this.AppCompta.FactoryCollaborateur, PredicateBuilder);
            this.ModeleReglementHelper = new ModeleReglementHelper(this.AppCompta.FactoryModeleReglement, PredicateBuilder);
            this.ClientLivraisonHelper = new ClientLivraisonHelper(this.AppCompta.FactoryClientLivraison, PredicateBuilder);
        }

        #region Dispose

        /// <summary>
        /// Releases helpers first, then the COM applications, nulling each reference, so a second
        /// call finds nothing left to release. In Gescom mode the accounting object taken from
        /// AppGescom is released before AppGescom is closed and released.
        /// </summary>
        public void Dispose()
        {
            // Purge les helpers
            DisposeHelpers();

            if (this._estGescom)
            {
                //Libération application compta:
                if (this.AppCompta != null)
                {
                    // Libère l'application compta récupérée depuis Gescom:
                    try
                    {
                        // FinalReleaseComObject sets the runtime callable wrapper's reference
                        // count to zero in one step.
                        Marshal.FinalReleaseComObject(this.AppCompta);
                    }
                    catch (Exception) { }

                    // CheckNull pour éviter une exception au dispose si Marshal.FinalReleaseComObject et qu'ensuite on ouvre un appgescom.FactoryTiers, par exemple
                    this.AppCompta = null;
                }

                //Libération application gescom:
                if (this.AppGescom != null)
                {
                    //Ferme l'application Gescom
                    if (this.AppGescom.IsOpen == true)
                    {
                        try
                        {
                            this.AppGescom.Close();
                        }
                        catch (Exception) { }
                    }

                    // The IsComObject check avoids the ArgumentException FinalReleaseComObject
                    // raises for a non-COM object.
                    if (Marshal.IsComObject(this.AppGescom)) Marshal.FinalReleaseComObject(this.AppGescom);
                    this.AppGescom = null;
                }
            }
            else
            {
                //Libération application compta:
                if (this.AppCompta != null)
                {
                    //Ferme l'application compta:
                    if (this.AppCompta.IsOpen == true)
                    {
                        try
                        {
                            this.AppCompta.Close();
                        }
                        catch (Exception) { }
                    }

                    if (Marshal.IsComObject(this.AppCompta)) Marshal.FinalReleaseComObject(this.AppCompta);
                    this.AppCompta = null;
                }
            }
        }

        /// <summary>
        /// The null-conditional calls let this run when helpers were never built, such as after
        /// OpenConnection failed.
        /// </summary>
        private void DisposeHelpers()
        {
            this.DeviseHelper?.Dispose(); this.DeviseHelper = null;
            this.PeriodiciteHelper?.Dispose(); this.PeriodiciteHelper = null;
            this.CodeRisqueHelper?.Dispose(); this.CodeRisqueHelper = null;
            this.CategorieComptaTarifHelper?.Dispose(); this.CategorieComptaTarifHelper = null;
            this.PlanAnalytiqueHelper?.Dispose(); this.PlanAnalytiqueHelper = null;
            this.CategorieComptaAchatHelper?.Dispose(); this.CategorieComptaAchatHelper = null;
            this.CategorieComptaVenteHelper?.Dispose(); this.CategorieComptaVenteHelper = null;
            this.ModeExpeditionHelper?.Dispose(); this.ModeExpeditionHelper = null;
            this.AnalyseHelper?.Dispose(); this.AnalyseHelper = null;
            this.DepotHelper?.Dispose(); this.DepotHelper = null;
            this.ModeleReglementHelper?.Dispose(); this.ModeleReglementHelper = null;
            this.ClientLivraisonHelper?.Dispose(); this.ClientLivraisonHelper = null;
            this.ReglementHelper?.Dispose(); this.ReglementHelper = null;
            this.CollaborateurHelper?.Dispose(); this.CollaborateurHelper = null;
            this.DepotEmplacementHelper = null;
            this.RegistreRevisionMapper = null;
            this.InfosLibresMapper = null;
        }

        #endregion
        
    }
}
