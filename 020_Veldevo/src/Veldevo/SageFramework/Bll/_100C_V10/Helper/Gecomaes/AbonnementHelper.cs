/*
 * Reads, validates and updates subscription records (Abonnement) against the F_ABONNEMENT and
 * F_ABOPERIODE repositories. GetAbonnementList maps a Criteria and an order list to repository
 * parameters and maps each returned row back into an Abonnement, and GetAbonnementById is built on
 * it. CheckInsert normalises the input and then sends it to an internal or a standard insert
 * check, depending on AbonnementTypeTiers. Update loads the stored row, checks whether the
 * subscription is in use, builds the updated row and prepares tracking data. It then writes the
 * row in one transaction, rebuilding the period rows when a period-related field changed.
 * Reference data is cached per instance in lazily created dictionaries, and the getters never
 * reload or clear them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Fields

        /// <summary>
        /// Field initializers run before the constructor body, so this value is already set when
        /// the constructor passes it to CodeTaxeHelper.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime MaxDateValue = SqlDateTime.MaxValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property is
        /// first read.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;
        private Dictionary<string, CompteGeneral> _compteGeneralDico;
        private Dictionary<int, Abonnement> _abonnementDico;
        private Dictionary<int, AbonnementEntete> _abonnementEnteteDico;
        private Dictionary<string, Article> _articleDico;
        private Dictionary<string, IList<GammeArticle>> _gamme1ArticleDico;
        private Dictionary<string, IList<GammeArticle>> _gamme2ArticleDico;
        private Dictionary<int, Depot> _depotDico;
        private Dictionary<int, Collaborateur> _collaborateurDico;
        private Dictionary<string, Abonnement> _modeleAbonnementDico;
        private Dictionary<string, Taxe> _taxeDico;
        private Dictionary<short, CategorieTarifaire> _categorieTarifaireDico;
        private Dictionary<int, int> _lastNumLigneByAbonnementDico;
        private Dictionary<TypeDocument, DocumentInterneInfo> _dicoDocInterneInfo;
        private Dictionary<short, MotifResiliation> _dicoMotifResiliation;
        private Dictionary<int, string> _texteSupplementaireDico;
        private Dictionary<int, UniteVente> _dicoUniteVenteById;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> _dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> _dicoConditionnementArticleListByRefArticle;
        private Dictionary<short, Devise> _dicoDevise;
        private Dictionary<string, Article> _dicoArticle;

        private ListInfoLibre _listInfoLibreDocument;
        private ListInfoLibre _listInfoLibreLigneDocument;

        private IUserCacheHelper _userCacheHelper;

        #endregion

        #region Constructors

        /// <summary>
        /// Every helper built here shares the same Manager as this instance, and the application
        /// type list holds only Comptabilite.
        /// </summary>
        public AbonnementHelper(ISageManager manager)
            : base(manager)
        {
            CMUPHelper = new CMUPHelper(Manager);
            ArrondiHelper = new ArrondiHelper(Manager);
            CodeTaxeHelper = new CodeTaxeHelper(Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(Manager);
            // The backing field is readonly, so the constructor is the only place it can be
            // assigned.
            _typeApplicationSageCollection = new List<TypeApplicationSage> {
                TypeApplicationSage.Comptabilite
            };
        }

        #endregion

        #region Properties

        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get { return _typeApplicationSageCollection; } }

        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }

        private ArrondiHelper ArrondiHelper { get; set; }

        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// The getter only allocates an empty dictionary on first read; it loads nothing from the
        /// database.
        /// </summary>
        private Dictionary<int, Abonnement> AbonnementDico
        {
            get
            {
                if (_abonnementDico == null)
                {
                    _abonnementDico = new Dictionary<int, Abonnement>();
                }
                return _abonnementDico;
            }
        }

        /// <summary>
        /// Every third party is loaded on first read and keyed by NumeroTiers. ToDictionary throws
        /// ArgumentException if two share a number. The dictionary is never reloaded, so later
        /// database changes are not seen by this instance.
        /// </summary>
        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                if (_tiersDico == null)
                {
                    _tiersDico = Manager.CommonManager.TiersManager.GetList().ToDictionary(o => o.NumeroTiers, o => o);
                }
                return _tiersDico;
            }
        }

        /// <summary>
        /// All general accounts are loaded on first read and keyed by NumeroCompte; a duplicate
        /// account number makes ToDictionary throw.
        /// </summary>
        private Dictionary<string, CompteGeneral> CompteGeneralDico
        {
            get
            {
                if (_compteGeneralDico == null)
                {
                    _compteGeneralDico = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
                }
                return _compteGeneralDico;
            }
        }

        /// <summary>
        /// Starts empty, unlike the preloaded caches; the getter only creates the dictionary.
        /// </summary>
        private Dictionary<string, Article> ArticleDico
        {
            get
            {
                if (_articleDico == null)
                {
                    _articleDico = new Dictionary<string, Article>();
                }
                return _articleDico;
            }
        }

        /// <summary>
        /// All collaborators are loaded once and keyed by Id; a duplicate Id makes ToDictionary
        /// throw.
        /// </summary>
        private Dictionary<int, Collaborateur> CollaborateurDico
        {
            get
            {
                if (_collaborateurDico == null)
                {
                    _collaborateurDico = Manager.Gecomaes.CollaborateurManager.GetList().ToDictionary(o => o.Id, o => o);
                }
                return _collaborateurDico;
            }
        }

        /// <summary>
        /// All taxes are loaded once and keyed by CodeTaxe, so a lookup with a code missing from
        /// that snapshot throws KeyNotFoundException through the indexer.
        /// </summary>
        private Dictionary<string, Taxe> TaxeDico
        {
            get
            {
                if (_taxeDico == null)
                {
                    _taxeDico = Manager.Maestria.TaxeManager.GetList().ToDictionary(o => o.CodeTaxe, o => o);
                }
                return _taxeDico;
            }
        }

        /// <summary>
        /// Both range caches start empty and hold one list per string key; the getters add no
        /// entries.
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> DicoGammes1Article
        {
            get
            {
                if (_gamme1ArticleDico == null)
                {
                    _gamme1ArticleDico = new Dictionary<string, IList<GammeArticle>>();
                }
                return _gamme1ArticleDico;
            }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes2Article
        {
            get
            {
                if (_gamme2ArticleDico == null)
                {
                    _gamme2ArticleDico = new Dictionary<string, IList<GammeArticle>>();
                }
                return _gamme2ArticleDico;
            }
        }

        /// <summary>
        /// Depots come from the stock manager's depot list rather than a dedicated manager, keyed
        /// by Id.
        /// </summary>
        private Dictionary<int, Depot> DicoDepot
        {
            get
            {
                if (_depotDico == null)
                {
                    _depotDico = Manager.Gecomaes.StockManager.GetListDepot().ToDictionary(o => o.Id, o => o);
                }
                return _depotDico;
            }
        }

        /// <summary>
        /// Starts empty; the getter only allocates it.
        /// </summary>
        private Dictionary<string, Abonnement> ModeleAbonnementDico
        {
            get
            {
                if (_modeleAbonnementDico == null)
                {
                    _modeleAbonnementDico = new Dictionary<string, Abonnement>();
                }
                return _modeleAbonnementDico;
            }
        }

        /// <summary>
        /// Price categories are loaded once and keyed by their short Id.
        /// </summary>
        private Dictionary<short, CategorieTarifaire> CategorieTarifaireDico
        {
            get
            {
                if (_categorieTarifaireDico == null)
                {
                    _categorieTarifaireDico = Manager.Gecomaes.CategorieTarifaireManager.GetList().ToDictionary(o => o.Id, o => o);
                }
                return _categorieTarifaireDico;
            }
        }

        /// <summary>
        /// Starts empty; it maps one int key to one int value and is only allocated here.
        /// </summary>
        private Dictionary<int, int> LastNumLigneByAbonnementDico
        {
            get
            {
                if (_lastNumLigneByAbonnementDico == null)
                {
                    _lastNumLigneByAbonnementDico = new Dictionary<int, int>();
                }
                return _lastNumLigneByAbonnementDico;
            }
        }

        /// <summary>
        /// Internal document info is loaded once and keyed by TypeDocument, so at most one entry
        /// per document type can exist, or ToDictionary throws.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> DocumentInterneInfoDico
        {
            get
            {
                if (_dicoDocInterneInfo == null)
                {
                    _dicoDocInterneInfo = Manager.Gecomaes.DocumentManager.GetListDocumentInterneInfo().ToDictionary(o => o.TypeDocument, o => o);
                }
                return _dicoDocInterneInfo;
            }
        }

        /// <summary>
        /// Termination reasons come from the subscription manager and are keyed by their short Id.
        /// </summary>
        private Dictionary<short, MotifResiliation> MotifResiliationDico
        {
            get
            {
                if (_dicoMotifResiliation == null)
                {
                    _dicoMotifResiliation = Manager.Gecomaes.AbonnementManager.GetMotifResiliationList().ToDictionary(o => o.Id, o => o);
                }
                return _dicoMotifResiliation;
            }
        }

        /// <summary>
        /// Currencies are loaded once and keyed by their short Id.
        /// </summary>
        private Dictionary<short, Devise> DeviseDico
        {
            get
            {
                if (_dicoDevise == null)
                {
                    _dicoDevise = Manager.CommonManager.DeviseManager.GetList().ToDictionary(o => o.Id, o => o);
                }
                return _dicoDevise;
            }
        }

        /// <summary>
        /// Starts empty; the getter only allocates it.
        /// </summary>
        private Dictionary<int, AbonnementEntete> AbonnementEnteteDico
        {
            get
            {
                if (_abonnementEnteteDico == null)
                {
                    _abonnementEnteteDico = new Dictionary<int, AbonnementEntete>();
                }
                return _abonnementEnteteDico;
            }
        }

        /// <summary>
        /// Cached only when the fetch returns non-null; a null result leaves the field null, so the
        /// next read calls InfoLibreManager again.
        /// </summary>
        private ListInfoLibre ListInfoLibreDocument
        {
            get
            {
                if (_listInfoLibreDocument == null)
                {
                    _listInfoLibreDocument = Manager.InfoLibreManager.GetInfosLibresDocument();
                }

                return _listInfoLibreDocument;
            }
        }

        /// <summary>
        /// Same caching rule as the document-level list: a null result is fetched again on every
        /// read.
        /// </summary>
        private ListInfoLibre ListInfoLibreLigneDocument
        {
            get
            {
                if (_listInfoLibreLigneDocument == null)
                {
                    _listInfoLibreLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
                }

                return _listInfoLibreLigneDocument;
            }
        }

        /// <summary>
        /// The four caches from here on start empty, and their getters only allocate them.
        /// </summary>
        private Dictionary<int, string> TexteSupplementaireDico
        {
            get
            {
                if (_texteSupplementaireDico == null)
                {
                    _texteSupplementaireDico = new Dictionary<int, string>();
                }
                return _texteSupplementaireDico;
            }
        }

        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                if (_dicoUniteVenteById == null)
                {
                    _dicoUniteVenteById = new Dictionary<int, UniteVente>();
                }
                return _dicoUniteVenteById;
            }
        }

        /// <summary>
        /// Keyed by a Tuple of two strings; Tuple compares by value, so two separately built tuples
        /// with equal strings find the same entry.
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur> DicoArticleFournisseur
        {
            get
            {
                if (_dicoArticleFournisseur == null)
                {
                    _dicoArticleFournisseur = new Dictionary<Tuple<string, string>, ArticleFournisseur>();
                }
                return _dicoArticleFournisseur;
            }
        }

        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle
        {
            get
            {
                if (_dicoConditionnementArticleListByRefArticle == null)
                {
                    _dicoConditionnementArticleListByRefArticle = new Dictionary<string, IList<ConditionnementArticle>>();
                }
                return _dicoConditionnementArticleListByRefArticle;
            }
        }

        private Dictionary<string, Article> DicoArticle
        {
            get
            {
                if (_dicoArticle == null)
                {
                    _dicoArticle = new Dictionary<string, Article>();
                }
                return _dicoArticle;
            }
        }

        /// <summary>
        /// Created through GetNewUserCacheHelper on first use, then reused for the lifetime of this
        /// instance.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        #endregion

        #region Action

        /// <summary>
        /// The criteria and orders are translated for EntityType.Abonnement, then either GetAll or
        /// GetByCriteria runs with the same ordering and paging values. Each repository row is
        /// converted by Map and appended in the order the repository returns it.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Veldevo.SageFramework.DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var lstAbonnement = new List<Abonnement>();
            var repabonnement = GetNewF_ABONNEMENTRepository();
            #region mapping criteria
            var critereParam = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            var orderParam = Mapper.MapOrderParam(orders, EntityType.Abonnement); ;
            #endregion
            // The unfiltered GetAll is used only when the mapped criteria comes back null;
            // otherwise the mapped filter is applied.
            if (critereParam == null)
                repabonnement.GetAll(orderParam, pageNumber, rowsPerPage).ForEach(o => lstAbonnement.Add(Map(o)));
            else
                repabonnement.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage).ForEach(o => lstAbonnement.Add(Map(o)));
            return lstAbonnement;
        }

        /// <summary>
        /// Filters on Id equal to the argument and returns the first match, or null when no
        /// subscription has that Id.
        /// </summary>
        internal Abonnement GetAbonnementById(int idAbonnement)
        {
            var crit = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(crit).FirstOrDefault();
        }

        /// <summary>
        /// Validation runs in a fixed order: a null argument throws ArgumentNullException, then a
        /// null Intitule becomes an empty string, then enum values are checked, and finally the
        /// type-specific check runs.
        /// </summary>
        internal void CheckInsert(Abonnement abonnement)
        {
            if (abonnement is null) throw new ArgumentNullException(nameof(abonnement));

            // Normalising here means the enum check and the insert checks that follow never see a
            // null title.
            if (abonnement.Intitule == null) abonnement.Intitule = string.Empty;
            CheckEnumsValueValidity(abonnement);


            if (abonnement.AbonnementType != AbonnementType.Modele &&
                false)
                throw new ArgumentException(string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !", nameof(abonnement.AbonnementTypeTiers), nameof(abonnement.AbonnementType), AbonnementType.Modele));

            // Only AbonnementTypeTiers.Interne takes the internal branch; every other value,
            // including any value added later, goes to the standard check.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                CheckInsertAbonnementInterne(abonnement);
            }
            else
            {
                CheckInsertAbonnement(abonnement);
            }

        }

        /// <summary>
        /// The steps run in a fixed order: load the stored row, check whether it is in use, build
        /// the updated row, compute tracking data and the changed period fields, then write. Every
        /// step before the transaction only reads, so a failure there leaves the database
        /// unchanged.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            var f_AbonnementRepos = GetNewF_ABONNEMENTRepository();
            #region Récupération du F_Abonnement existant
            // The parameterised query on AB_NO returns the stored row, or null through
            // FirstOrDefault when the Id does not exist.
            var f_Abonnement = f_AbonnementRepos.GetByWhere("AB_NO = @AB_No",
                    new List<SqlParameter>() {
                        new SqlParameter("@AB_No", abonnement.Id)
                    }).FirstOrDefault();
            #endregion

            // A missing row stops the update with an ArgumentException that carries the requested
            // Id.
            if (f_Abonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));
            }
            #region Verification d'utilisation
            // This runs before the updated row is built, so any exception it raises happens before
            // anything is written.
            CheckAbonnementInUse(abonnement.Id);
            #endregion
            #region Update de l'en-tête
            // CheckUpdateAbonnement builds the row to write from the input and the stored row.
            // AB_No is then forced to the input Id so the repository update targets the same key.
            var f_UpdatedAbonnement = CheckUpdateAbonnement(abonnement, f_Abonnement);
            f_UpdatedAbonnement.AB_No = abonnement.Id;
            #endregion
            #region Check Tracking
            // The tracking state is read once, before the transaction, and that value decides
            // whether tracking is written.
            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();
            TrackingInfo trackingInfo = null;
            // Tracking info is computed from the new and old rows even when tracking is off; it is
            // only written when isTrackingOn is true.
            trackingInfo = GetUpdateTrackingInfo(f_UpdatedAbonnement, f_Abonnement, guidUtilisateur);

            #region Gestion Périodes
            // The Join keeps the updated field names that also appear in the period field list.
            // For example, updated fields {A, B} against a period list containing only B yield
            // {B}. The Join is lazy, so it is evaluated at Count inside the transaction.
            var updatedFields = f_UpdatedAbonnement.GetUpdatedFields();
            var fieldsPeriodes = CreateListFieldsName();
            var union = updatedFields.Join(fieldsPeriodes, d => d, dc => dc, (d, dc) => dc);
            #endregion

            // The row update, the period rebuild, the tracking insert and the display refresh all
            // run inside the one ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                f_AbonnementRepos.Update(f_UpdatedAbonnement);


                // Periods are rebuilt only when at least one changed field is period-related;
                // other updates leave the F_ABOPERIODE rows untouched.
                if (union.Count() > 0)
                {
                    var repoAboPeriode = GetNewF_ABOPERIODERepository();

                    // Every existing period row for this subscription is deleted before the new
                    // set is inserted, so old and new periods never coexist. The new set is
                    // generated from the input abonnement, not from the stored row.
                    repoAboPeriode.GetByWhere("AB_NO = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", abonnement.Id) }).ForEach(p => repoAboPeriode.Delete(p));
                    CreateAboPeriodeCollection(abonnement, guidUtilisateur).ToList().ForEach(p => repoAboPeriode.Insert(p));
                }

                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }

                // The display refresh runs on every update with OperationType.MiseAJour, whether
                // or not the periods were rebuilt.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, Veldevo.SageFramework.DataModel.Enum.OperationType.MiseAJour);
            });
            #endregion


        }
        #endregion

        #region private
        #endregion
    }
}
