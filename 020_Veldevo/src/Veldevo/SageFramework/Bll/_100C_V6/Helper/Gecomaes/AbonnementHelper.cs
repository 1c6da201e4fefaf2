/*
 * Reads, validates and updates subscriptions (Abonnement) for the commercial management
 * application. Lookup caches are built lazily: some are loaded in full from their manager on first
 * read and then kept for the life of the helper, while others start empty and only hold what has
 * been added to them. GetAbonnementList maps the caller's criteria and orders to repository form
 * and converts each row through Map; GetAbonnementById narrows that list to one Id. CheckInsert
 * validates a subscription before insertion and routes internal subscriptions to their own check.
 * Update loads the stored row, builds the changed row and, inside one transaction, writes it,
 * rebuilds its period rows when relevant fields changed, records tracking and refreshes the
 * display.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using SqlDateTime = Veldevo.SageFramework.Dal.Common.SqlDateTime;
using CodeTaxeHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.CodeTaxeHelper;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Each cache field stays null until its property is first read; the property then creates
        /// or loads it and returns the same instance on every later read, so data changed after
        /// loading is not seen by this helper.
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
        private IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// All three bounds come from SqlDateTime; MinDateValue is also handed to CodeTaxeHelper in
        /// the constructor.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime MaxDateValue = SqlDateTime.MaxValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Every sub-helper is built on the same manager as this helper, and the application type
        /// collection holds a single entry, GestionCommerciale.
        /// </summary>
        public AbonnementHelper(ISageManager manager) : base(manager)
        {
            CMUPHelper = new CMUPHelper(this.Manager);
            ArrondiHelper = new ArrondiHelper(this.Manager);
            CodeTaxeHelper = new CodeTaxeHelper(this.Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(this.Manager);
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }

        private ArrondiHelper ArrondiHelper { get; set; }

        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// Starts empty and is not loaded from a manager, so lookups find only entries that have
        /// been added to it.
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
        /// Loads every third party with no criteria or order on first read, keyed by NumeroTiers;
        /// ToDictionary throws ArgumentException if two entries share a number.
        /// </summary>
        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                if (_tiersDico == null)
                {
                    _tiersDico = this.Manager.CommonManager.TiersManager.GetList(null, null, 0, 0)
                        .ToDictionary(o => o.NumeroTiers, o => o);
                }
                return _tiersDico;
            }
        }

        /// <summary>
        /// Same load-once pattern as TiersDico, keyed by NumeroCompte; a duplicate account number
        /// makes ToDictionary throw.
        /// </summary>
        private Dictionary<string, CompteGeneral> CompteGeneralDico
        {
            get
            {
                if (_compteGeneralDico == null)
                {
                    _compteGeneralDico = this.Manager.Maestria.CompteGeneralManager.GetList(null, null, 0, 0)
                        .ToDictionary(o => o.NumeroCompte, o => o);
                }
                return _compteGeneralDico;
            }
        }

        /// <summary>
        /// Created empty on first read; nothing is fetched here.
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
        /// Loads all collaborators once, keyed by Id.
        /// </summary>
        private Dictionary<int, Collaborateur> CollaborateurDico
        {
            get
            {
                if (_collaborateurDico == null)
                {
                    _collaborateurDico = this.Manager.Gecomaes.CollaborateurManager.GetList(null, null, 0, 0)
                        .ToDictionary(o => o.Id, o => o);
                }
                return _collaborateurDico;
            }
        }

        /// <summary>
        /// Loads all taxes once, keyed by CodeTaxe; duplicate codes make the load throw.
        /// </summary>
        private Dictionary<string, Taxe> TaxeDico
        {
            get
            {
                if (_taxeDico == null)
                {
                    _taxeDico = this.Manager.Maestria.TaxeManager.GetList(null, null, 0, 0)
                        .ToDictionary(o => o.CodeTaxe, o => o);
                }
                return _taxeDico;
            }
        }

        /// <summary>
        /// Gamme lists per string key; both this and DicoGammes2Article start empty and are never
        /// loaded here.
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
        /// Depots come from StockManager.GetListDepot rather than a dedicated manager, keyed by Id.
        /// </summary>
        private Dictionary<int, Depot> DicoDepot
        {
            get
            {
                if (_depotDico == null)
                {
                    _depotDico = this.Manager.Gecomaes.StockManager.GetListDepot(null, null, 0, 0)
                        .ToDictionary(o => o.Id, o => o);
                }
                return _depotDico;
            }
        }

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
        /// Loaded once from CategorieTarifaireManager.GetList, keyed by the short Id.
        /// </summary>
        private Dictionary<short, CategorieTarifaire> CategorieTarifaireDico
        {
            get
            {
                if (_categorieTarifaireDico == null)
                {
                    _categorieTarifaireDico = this.Manager.Gecomaes.CategorieTarifaireManager.GetList()
                        .ToDictionary(o => o.Id, o => o);
                }
                return _categorieTarifaireDico;
            }
        }

        /// <summary>
        /// Starts empty; values exist only for subscriptions whose entry has been stored.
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
        /// One entry per TypeDocument; if the manager returns two rows for the same type, building
        /// the dictionary throws.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> DocumentInterneInfoDico
        {
            get
            {
                if (_dicoDocInterneInfo == null)
                {
                    _dicoDocInterneInfo = this.Manager.Gecomaes.DocumentManager.GetListDocumentInterneInfo()
                        .ToDictionary(o => o.TypeDocument, o => o);
                }
                return _dicoDocInterneInfo;
            }
        }

        /// <summary>
        /// Resiliation reasons loaded once from AbonnementManager, keyed by short Id.
        /// </summary>
        private Dictionary<short, MotifResiliation> MotifResiliationDico
        {
            get
            {
                if (_dicoMotifResiliation == null)
                {
                    _dicoMotifResiliation = this.Manager.Gecomaes.AbonnementManager.GetMotifResiliationList()
                        .ToDictionary(o => o.Id, o => o);
                }
                return _dicoMotifResiliation;
            }
        }

        /// <summary>
        /// Currencies loaded once from DeviseManager, keyed by short Id.
        /// </summary>
        private Dictionary<short, Devise> DeviseDico
        {
            get
            {
                if (_dicoDevise == null)
                {
                    _dicoDevise = this.Manager.CommonManager.DeviseManager.GetList()
                        .ToDictionary(o => o.Id, o => o);
                }
                return _dicoDevise;
            }
        }

        /// <summary>
        /// Created empty on first read, like AbonnementDico.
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
        /// Document-level free fields are fetched once from InfoLibreManager and reused afterwards.
        /// </summary>
        private ListInfoLibre ListInfoLibreDocument
        {
            get
            {
                if (_listInfoLibreDocument is null)
                {
                    _listInfoLibreDocument = this.Manager.InfoLibreManager.GetInfosLibresDocument();
                }
                return _listInfoLibreDocument;
            }
        }

        /// <summary>
        /// Line-level free fields, fetched once and kept, separate from the document-level list.
        /// </summary>
        private ListInfoLibre ListInfoLibreLigneDocument
        {
            get
            {
                if (_listInfoLibreLigneDocument is null)
                {
                    _listInfoLibreLigneDocument = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument();
                }
                return _listInfoLibreLigneDocument;
            }
        }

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
        /// Created through GetNewUserCacheHelper on first read and reused for the helper's
        /// lifetime.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper is null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// The caller's criteria and orders are translated for EntityType.Abonnement, then each
        /// repository row is converted with Map; when no row matches, an empty list is returned,
        /// never null.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Abonnement> data = new List<Abonnement>();
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            Criteria mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            List<Order> mappedOrders = Mapper.MapOrderParam(orders, EntityType.Abonnement);

            // When mapping yields no criteria the unfiltered GetAll is used; otherwise
            // GetByCriteria applies the mapped filter. Both receive the same orders and paging
            // values.
            if (mappedCriteria is null)
            {
                repository.GetAll(mappedOrders, pageNumber, rowsPerPage, null)
                    .ForEach(o => data.Add(Map(o)));
            }
            else
            {
                repository.GetByCriteria(mappedCriteria, mappedOrders, pageNumber, rowsPerPage, null)
                    .ForEach(o => data.Add(Map(o)));
            }

            return data;
        }

        /// <summary>
        /// Builds an Id equals criteria and reuses GetAbonnementList; FirstOrDefault returns null
        /// when no subscription has that Id.
        /// </summary>
        internal Abonnement GetAbonnementById(int idAbonnement)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(criteria, null, 0, 0).FirstOrDefault();
        }

        /// <summary>
        /// Mutates its argument: a null Intitule becomes an empty string before the enum values are
        /// checked.
        /// </summary>
        internal void CheckInsert(Abonnement abonnement)
        {
            if (abonnement is null)
            {
                throw new ArgumentNullException("abonnement");
            }

            if (abonnement.Intitule == null)
            {
                abonnement.Intitule = string.Empty;
            }

            CheckEnumsValueValidity(abonnement);

            // Only models may be internal. Example: AbonnementType other than Modele with
            // AbonnementTypeTiers Interne throws ArgumentException; Modele with Interne passes and
            // goes to the internal check.
            if (abonnement.AbonnementType != AbonnementType.Modele
                && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new ArgumentException(string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !",
                    "AbonnementTypeTiers", AbonnementTypeTiers.Interne, "AbonnementType", AbonnementType.Modele));
            }

            // Internal subscriptions return right after their own check, so CheckInsertAbonnement
            // never runs for them.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                CheckInsertAbonnementInterne(abonnement);
                return;
            }

            CheckInsertAbonnement(abonnement);
        }

        /// <summary>
        /// The subscription must already exist and not be in use; otherwise an exception is thrown
        /// before any write.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            // Looks up the stored row by AB_NO with a SQL parameter; FirstOrDefault gives null
            // when the Id is unknown.
            F_ABONNEMENT abonnementExistant = repository
                .GetByWhere("AB_NO = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", abonnement.Id) }, null, 0, 0, null)
                .FirstOrDefault();

            if (abonnementExistant == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));
            }

            // Runs before the updated row is built, so an in-use subscription stops the update
            // with nothing changed.
            CheckAbonnementInUse(abonnement.Id);

            // CheckUpdateAbonnement builds the row to write from the new values and the stored
            // row; AB_No is then set from abonnement.Id so repository.Update targets the existing
            // record.
            F_ABONNEMENT f_UpdatedAbonnement = CheckUpdateAbonnement(abonnement, abonnementExistant);
            f_UpdatedAbonnement.AB_No = abonnement.Id;

            // The tracking state and the tracking info are computed before the transaction,
            // comparing the updated row with the stored one.
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            TrackingInfo trackingInfo = GetUpdateTrackingInfo(f_UpdatedAbonnement, abonnementExistant, guidUtilisateur);

            // The Join keeps only updated field names that also appear in CreateListFieldsName. It
            // is lazy and is evaluated at result.Any() inside the transaction. Example: if the
            // only changed fields are outside that list, the period rows are left untouched.
            List<string> updatedFields = f_UpdatedAbonnement.GetUpdatedFields();
            List<string> fieldsName = CreateListFieldsName();
            IEnumerable<string> result = updatedFields.Join(fieldsName, d => d, dc => dc, (d, dc) => dc);

            // The row update, period rebuild, tracking entry and display refresh all run inside
            // the one delegate passed to ExecuteInTransaction.
            ExecuteInTransaction(() =>
            {
                repository.Update(f_UpdatedAbonnement);

                if (result.Any())
                {
                    // Every existing period row for this subscription is deleted before the new
                    // ones are inserted, so afterwards the periods are exactly those built by
                    // CreateAboPeriodeCollection from the incoming subscription.
                    F_ABOPERIODERepository aboPeriodeRepository = GetNewF_ABOPERIODERepository();
                    aboPeriodeRepository
                        .GetByWhere("AB_NO = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", abonnement.Id) }, null, 0, 0, null)
                        .ForEach(p => aboPeriodeRepository.Delete(p));

                    CreateAboPeriodeCollection(abonnement, guidUtilisateur).ToList()
                        .ForEach(p => aboPeriodeRepository.Insert(p));
                }

                // Uses the flag read before the transaction; when tracking is off, the prepared
                // info is discarded.
                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }

                // The display refresh with OperationType.MiseAJour is the final step, after the
                // database writes.
                this.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.MiseAJour);
            });
        }
    }
}
