/*
 * Reads, validates and updates subscriptions (Abonnement) stored in the Sage F_ABONNEMENT table,
 * with an internal template kind kept apart from tiers-based subscriptions. Reference data is held
 * in dictionaries built lazily on first property access and kept for the life of the helper
 * instance. Some of them are filled in full from a manager call, and others are only created
 * empty. GetAbonnementList maps generic criteria and orders to repository types and converts each
 * row with Map, and GetAbonnementById filters it on Id. CheckInsert normalises and validates a
 * subscription before insertion. Update loads the stored row, runs in-use and consistency checks,
 * then writes the row, rebuilds period rows when needed, records tracking and refreshes the Sage
 * display inside one transaction.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Interface.Helpers;
using CodeTaxeHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.CodeTaxeHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// SqlDateTime.MinValue is 1 January 1753, the earliest value SQL Server datetime accepts;
        /// the constructor hands this bound to CodeTaxeHelper.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime MaxDateValue = SqlDateTime.MaxValue; // il faut que la date maxi soit inférieure à 31/12/9999 car pour le calcul des dates de la grille le champ EA_Date de la table F_ECRITUREA n'a pas tout à fait 9999 pour année
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        // Dictionnaires pour améliorer les perfs.
        private Dictionary<string, Tiers> _tiersDico;
        /// <summary>
        /// Each backing field stays null until its property is first read, so a cache loaded from a
        /// manager reflects the data at that moment and is not refreshed later by this instance.
        /// </summary>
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
        /// <summary>
        /// Tuple&lt;string, string&gt; compares its two items by value, so two separately built
        /// tuples holding the same pair of strings find the same entry.
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur> _dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> _dicoConditionnementArticleListByRefArticle;
        private Dictionary<short, Devise> _dicoDevise;
        private Dictionary<string, Article> _dicoArticle;
        private ListInfoLibre _listInfoLibreDocument;
        private ListInfoLibre _listInfoLibreLigneDocument;
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Built once from the full category list; ToDictionary throws ArgumentException if two
        /// categories share an Id, so duplicate ids surface on first access.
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
        private Dictionary<string, CompteGeneral> CompteGeneralDico
        {
            get
            {
                if (_compteGeneralDico == null)
                {
                    // Keyed by account number; the whole chart of general accounts is loaded on
                    // first access.
                    _compteGeneralDico = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
                }
                return _compteGeneralDico;
            }
        }
        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                if (_tiersDico == null)
                {
                    // Keyed by NumeroTiers; ToDictionary throws if any tiers has a null number or
                    // if two tiers share one.
                    _tiersDico = Manager.CommonManager.TiersManager.GetList().ToDictionary(o => o.NumeroTiers, o => o);
                }
                return _tiersDico;
            }
        }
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
        /// Unlike the reference caches above, this one starts empty and is never loaded here from a
        /// repository; it only holds what is added to it.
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

        private Dictionary<String, IList<GammeArticle>> DicoGammes1Article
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
        private Dictionary<String, IList<GammeArticle>> DicoGammes2Article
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

        private Dictionary<String, Abonnement> ModeleAbonnementDico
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
        /// One entry per TypeDocument; a second info record for the same document type would make
        /// ToDictionary throw.
        /// </summary>
        private Dictionary<TypeDocument,DocumentInterneInfo> DocumentInterneInfoDico
        {
            get
            {
                if(_dicoDocInterneInfo == null)
                {
                    _dicoDocInterneInfo = Manager.Gecomaes.DocumentManager.GetListDocumentInterneInfo().ToDictionary(o => o.TypeDocument, o => o);
                }
                return _dicoDocInterneInfo;
            }
        }

        private Dictionary<short, MotifResiliation> MotifResiliationDico
        {
            get
            {
                if(_dicoMotifResiliation == null)
                {
                    // Keyed by the resiliation reason's short Id, loaded through the subscription
                    // manager rather than a dedicated one.
                    _dicoMotifResiliation = Manager.Gecomaes.AbonnementManager.GetMotifResiliationList().ToDictionary(o => o.Id, o => o);
                }
                return _dicoMotifResiliation;
            }
        }

        private Dictionary<short, Devise> DeviseDico
        {
            get
            {
                if(_dicoDevise == null)
                {
                    _dicoDevise = Manager.CommonManager.DeviseManager.GetList().ToDictionary(o => o.Id, o => o);
                }
                return _dicoDevise;
            }
        }

        /// <summary>
        /// If GetInfosLibresDocument returns null the field stays null, so the manager is called
        /// again on each access until a non-null list comes back.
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
        /// Same lazy pattern as ListInfoLibreDocument, but for the free fields of document lines.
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

        private Dictionary<int,string> TexteSupplementaireDico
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
                if(_dicoUniteVenteById == null)
                {
                    _dicoUniteVenteById = new Dictionary<int, UniteVente>();
                }
                return _dicoUniteVenteById;
            }
        }

        private Dictionary<Tuple<string,string>, ArticleFournisseur> DicoArticleFournisseur
        {
            get
            {
                if(_dicoArticleFournisseur == null)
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
                if(_dicoConditionnementArticleListByRefArticle == null)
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
        /// The user cache helper is created by GetNewUserCacheHelper on first use and then reused
        /// for every later call on this instance.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (this._userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return this._userCacheHelper;
            }
        }

        /// <summary>
        /// Holds a single application type, GestionCommerciale; the property below exposes it only
        /// as an IEnumerable.
        /// </summary>
        private IEnumerable<TypeApplicationSage> _typeApplicationSageCollection = new List<TypeApplicationSage>
        {
            TypeApplicationSage.GestionCommerciale, //Compatibilité avec 100C et Office
        };

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }

        private ArrondiHelper ArrondiHelper { get; set; }

        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// Field initialisers run before this body, so MinDateValue is already set when
        /// CodeTaxeHelper receives it; all four helpers share this instance's Manager.
        /// </summary>
        public AbonnementHelper(ISageManager manager) : base(manager) 
        {
            CMUPHelper = new CMUPHelper(Manager);
            ArrondiHelper = new ArrondiHelper(Manager);
            CodeTaxeHelper = new CodeTaxeHelper(Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(Manager);
        }

        /// <summary>
        /// When the mapper returns no typed criteria the unfiltered GetAll query is used; otherwise
        /// GetByCriteria applies them. Orders and paging values are passed through unchanged in
        /// both branches, and the result keeps the repository order, with each row converted by
        /// Map.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new List<Abonnement>();

            var aboHelper = GetNewF_ABONNEMENTRepository();

            var asTypedCritere = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            var asTypedOrder = Mapper.MapOrderParam(orders, EntityType.Abonnement);

            if (asTypedCritere == null)
            {
                aboHelper.GetAll(asTypedOrder, pageNumber, rowsPerPage).ForEach(o => list.Add(Map(o)));
            }
            else
            {
                aboHelper.GetByCriteria(asTypedCritere, asTypedOrder, pageNumber, rowsPerPage).ForEach(o => list.Add(Map(o)));
            }
            return list;
        }

        /// <summary>
        /// Goes through the same criteria mapping as any other filter; returns null when no
        /// subscription has that Id.
        /// </summary>
        internal Abonnement GetAbonnementById(Int32 idAbonnement)
        {
            Criteria c = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(c).FirstOrDefault();
        }
        
        
        internal void CheckInsert(Abonnement abonnement)
        {
            // Null is rejected before any normalisation so the later checks can dereference
            // freely.
            if (abonnement == null) throw new ArgumentNullException("abonnement");

            if (abonnement.Intitule == null)
            {
                // The caller's object is modified in place, so the empty title remains even if a
                // later check throws.
                abonnement.Intitule = string.Empty;
            }

            // Les énumérations Sage peuvent contenir des valeurs qui ne sont pas présente dans l'énumération, on les recherche ici
            CheckEnumsValueValidity(abonnement);

            // Check Consistency of Abonnement Type: Interne cohérent seulement si Type Abonnement Modele
            if (abonnement.AbonnementType != AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                // An internal template (Interne) is only allowed on a subscription whose
                // type is Modele; any other combination is rejected before the
                // type-specific checks run.
                throw new ArgumentException(string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !", 
                    "AbonnementTypeTiers", AbonnementTypeTiers.Interne, "AbonnementType", AbonnementType.Modele));
            }

            // After the check above, reaching this branch means the subscription is also a Modele;
            // every other tiers type takes the general validation path.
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
        /// Order of steps: load the stored row, refuse if the subscription is in use, build the
        /// update DTO from consistency checks, prepare tracking, then write everything in one
        /// transaction.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            // Retrieve 
            var abonnementRepository = GetNewF_ABONNEMENTRepository();
            // Loads the stored row by its AB_NO key through a bound parameter; only the first
            // match is kept.
            var AbonnementData = abonnementRepository.GetByWhere("AB_NO = @AB_No", new List<SqlParameter>
            {
                new SqlParameter("@AB_No", abonnement.Id),
            }).FirstOrDefault();
            // An unknown Id fails here, before the in-use and consistency checks run.
            if (AbonnementData == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));
            }

            // Check if abonnement is in use
            CheckAbonnementInUse(abonnement.Id);

            // do Consistency Checks
            var abonnementDto = CheckUpdateAbonnement(abonnement, AbonnementData);
            // The key is copied onto the DTO so the repository update addresses the row loaded
            // above.
            abonnementDto.AB_No = abonnement.Id;

            var trackingHelper = GetNewTrackingHelper();
            bool needToTrack = trackingHelper.IsTrackingOn();
            TrackingInfo trackingInfo = null;
            // Tracking info is computed before the transaction, from the new DTO and the old row,
            // while the previous values are still what the database holds; it is written only when
            // tracking is on.
            trackingInfo = GetUpdateTrackingInfo(abonnementDto, AbonnementData, guidUtilisateur);

            // 16/07/2019 - Update dates de la grille si nécessaire
            var result = abonnementDto.GetUpdatedFields().Join(CreateListFieldsName(), d => d, dc => dc, (d, dc) => dc);

            // The row update, period rebuild, tracking record and display refresh all run inside
            // the one delegate given to ExecuteInTransaction.
            ExecuteInTransaction(() =>
            {
                abonnementRepository.Update(abonnementDto);
                if (result.Count() > 0)
                {
#pragma warning disable CS0618 // Type ou membre est obsolète
                    var aboPeriodeRepository = GetNewF_ABOPERIODERepository();
#pragma warning restore CS0618 // Type ou membre est obsolète
                    // All existing period rows of this subscription are deleted one by one before
                    // the new set is inserted, so the grid is regenerated rather than merged.
                    aboPeriodeRepository.GetByWhere("AB_NO = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", abonnement.Id) }).ForEach(p =>
                        aboPeriodeRepository.Delete(p)
                    );
                    // The generated periods are built from the subscription object passed in, not
                    // from the DTO, and materialised with ToList before each is inserted.
                    CreateAboPeriodeCollection(abonnement, guidUtilisateur).ToList().ForEach(p =>
                        aboPeriodeRepository.Insert(p));
                }
                if (needToTrack)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
                // The Sage display refresh runs last, after the row and any periods have been
                // written, flagged as an update.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.MiseAJour);
            });
        }
    }
}
