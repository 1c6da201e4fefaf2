/*
 * Loads, checks and updates subscriptions (F_ABONNEMENT rows), their lines (F_ABOLIGNE) and their
 * period rows (F_ABOPERIODE) through repositories, turning database rows into domain objects with
 * Map. Reference data such as tiers, accounts, taxes, depots and currencies is held in
 * dictionaries that are created on first access and then reused for the life of the helper, so
 * changes made after that first load are not seen. The update methods run their checks first and
 * then write inside ExecuteInTransaction. After each write they call RefreshSageAbonnementDisplay
 * for the subscription concerned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

using DM = Veldevo.SageFramework.DataModel;
using ComparisonOperator = Veldevo.SageFramework.DataModel.ComparisonOperator;
using Devise = Veldevo.SageFramework.DataModel.Devise;
using Collaborateur = Veldevo.SageFramework.DataModel.Collaborateur;
using Tiers = Veldevo.SageFramework.DataModel.Tiers;
using CompteGeneral = Veldevo.SageFramework.DataModel.CompteGeneral;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Cache fields behind the lazy properties below. Some are filled from a full list on first
        /// read, some start empty, and a few are never read here.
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
        /// <summary>
        /// Maps a subscription id to an int line number. It starts empty and this code never adds
        /// to it.
        /// </summary>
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

        /// <summary>
        /// SQL datetime bounds. MinDateValue is also handed to CodeTaxeHelper in the constructor.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;
        private readonly DateTime MaxDateValue = Dal.Common.SqlDateTime.MaxValue;
        /// <summary>
        /// Uses the smalldatetime minimum, which is later than the datetime minimum held in
        /// MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        /// <summary>
        /// Builds the sub-helpers once, all on this helper's manager, so they share its context
        /// rather than each opening their own.
        /// </summary>
        public AbonnementHelper(ISageManager manager) : base(manager)
        {
            CMUPHelper = new CMUPHelper(this.Manager);
            ArrondiHelper = new ArrondiHelper(this.Manager);
            CodeTaxeHelper = new CodeTaxeHelper(this.Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(this.Manager);
        }

        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }

        private ArrondiHelper ArrondiHelper { get; set; }

        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// Starts as an empty dictionary. The getter only creates it and never reads from the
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
        /// On first read, loads every tiers (null criteria and order, paging 0/0) keyed by
        /// NumeroTiers. ToDictionary throws if two tiers share a number or a number is null, and
        /// the list is not reloaded after that.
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
        /// Loads every general account once, keyed by NumeroCompte. A duplicate account number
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
        /// Starts empty. The getter never loads articles from the database.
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
        /// Loads every collaborator once, keyed by Id.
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
        /// Loads every tax once, keyed by CodeTaxe. A duplicate or null code makes the first read
        /// throw.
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
        /// The gamme caches map an article reference to a list of gammes. Both start empty.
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
        /// Loads every depot once from StockManager.GetListDepot, keyed by Id.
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

        /// <summary>
        /// Starts empty. Keys are strings, unlike AbonnementDico, which is keyed by int id.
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
        /// Uses the parameterless GetList, so every price category is loaded, keyed by its short
        /// Id.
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
        /// Keyed by TypeDocument, so each document type must appear only once in
        /// GetListDocumentInterneInfo or the first read throws.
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
        /// Loads cancellation reasons once, keyed by their short Id.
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
        /// Loads currencies once, keyed by their short Id.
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
        /// The cast to object makes this a plain reference check, so any == operator defined on
        /// ListInfoLibre is bypassed. The free-field list is fetched once and then reused.
        /// </summary>
        private ListInfoLibre ListInfoLibreDocument
        {
            get
            {
                if ((object)_listInfoLibreDocument == null)
                {
                    _listInfoLibreDocument = this.Manager.InfoLibreManager.GetInfosLibresDocument();
                }
                return _listInfoLibreDocument;
            }
        }

        /// <summary>
        /// Same one-time load as ListInfoLibreDocument, but for line-level free fields.
        /// </summary>
        private ListInfoLibre ListInfoLibreLigneDocument
        {
            get
            {
                if ((object)_listInfoLibreLigneDocument == null)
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

        /// <summary>
        /// Tuple keys compare by value, so two separately built tuples holding the same pair of
        /// strings find the same entry.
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
        /// Translates the caller's criteria and order through Mapper for EntityType.Abonnement,
        /// queries F_ABONNEMENT and maps each row with Map. The paging arguments go straight to the
        /// repository.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Abonnement> data = new List<Abonnement>();
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            Criteria mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            List<Order> mappedOrders = Mapper.MapOrderParam(orders, EntityType.Abonnement);

            // When no criteria remain after mapping, GetAll is used instead of GetByCriteria. Null
            // criteria from the caller end up on this path.
            if ((object)mappedCriteria == null)
            {
                repository.GetAll(mappedOrders, pageNumber, rowsPerPage, null).ForEach(o => data.Add(Map(o)));
            }
            else
            {
                repository.GetByCriteria(mappedCriteria, mappedOrders, pageNumber, rowsPerPage, null).ForEach(o => data.Add(Map(o)));
            }
            return data;
        }

        /// <summary>
        /// Reuses GetAbonnementList with an Id equality criterion, so the id goes through the same
        /// mapping. Returns null when no row matches.
        /// </summary>
        internal Abonnement GetAbonnementById(int idAbonnement)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(criteria, null, 0, 0).FirstOrDefault();
        }

        /// <summary>
        /// Entry check before inserting a subscription. A null subscription throws
        /// ArgumentNullException and a null Intitule becomes an empty string, so the later checks
        /// never see a null title.
        /// </summary>
        internal void CheckInsert(Abonnement abonnement)
        {
            if ((object)abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }
            if (abonnement.Intitule == null)
            {
                abonnement.Intitule = string.Empty;
            }

            // Enum values are validated before the type rules below, which compare those enums.
            CheckEnumsValueValidity(abonnement);

            // Internal subscriptions must be models. For example, AbonnementType not Modele
            // together with AbonnementTypeTiers Interne throws here, before either specific check
            // runs.
            if (abonnement.AbonnementType != AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new ArgumentException(string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !",
                    "AbonnementTypeTiers", AbonnementTypeTiers.Interne, "AbonnementType", AbonnementType.Modele));
            }

            // The return makes internal subscriptions take only CheckInsertAbonnementInterne.
            // Every other kind goes to CheckInsertAbonnement.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                CheckInsertAbonnementInterne(abonnement);
                return;
            }
            CheckInsertAbonnement(abonnement);
        }

        /// <summary>
        /// Reads the existing F_ABONNEMENT row by AB_No and throws ArgumentException if it is
        /// missing. It then requires that the subscription is not in use and builds the updated row
        /// from the incoming values. Inside one ExecuteInTransaction call it writes the row,
        /// rebuilds the period rows when needed and refreshes the display.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            F_ABONNEMENT existingAbonnement = repository.GetByWhere("AB_NO = @AB_No",
                new List<SqlParameter> { new SqlParameter("@AB_No", abonnement.Id) }, null, 0, 0, null).FirstOrDefault();
            if (existingAbonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));
            }

            CheckAbonnementInUse(abonnement.Id);

            F_ABONNEMENT f_UpdatedAbonnement = CheckUpdateAbonnement(abonnement, existingAbonnement);
            // Puts the caller's id on the updated row so that repository.Update targets the row
            // that was just read.
            f_UpdatedAbonnement.AB_No = abonnement.Id;

            List<string> updatedFields = f_UpdatedAbonnement.GetUpdatedFields();
            List<string> periodeFields = CreateListFieldsName();
            // The Join keeps only updated field names that also appear in CreateListFieldsName, so
            // it acts as an intersection. The query is lazy and is evaluated by Count() inside the
            // transaction. If one of the changed fields is in the period list, result holds one
            // item and the periods are rebuilt.
            IEnumerable<string> result = updatedFields.Join(periodeFields, d => d, dc => dc, (d, dc) => dc);

            ExecuteInTransaction(() =>
            {
                repository.Update(f_UpdatedAbonnement);
                // Period rows are replaced, not patched. Every F_ABOPERIODE row for the
                // subscription is deleted, and then those from CreateAboPeriodeCollection are
                // inserted, all in the same transaction as the header update.
                if (result.Count() > 0)
                {
                    F_ABOPERIODERepository aboPeriodeRepository = GetNewF_ABOPERIODERepository();
                    aboPeriodeRepository.GetByWhere("AB_NO = @AB_No",
                        new List<SqlParameter> { new SqlParameter("@AB_No", abonnement.Id) }, null, 0, 0, null)
                        .ForEach(p => aboPeriodeRepository.Delete(p));
                    CreateAboPeriodeCollection(abonnement, guidUtilisateur).ToList()
                        .ForEach(p => aboPeriodeRepository.Insert(p));
                }
                // The refresh runs on every update, whether or not the periods were rebuilt.
                this.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Updates existing lines. Before any write it checks that every line has an id, that no id
        /// appears twice, that every subscription they name exists, and that none of those
        /// subscriptions is in use. Tracking state is read once and then passed to each article
        /// line.
        /// </summary>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            CheckAllUpdatedLinesHaveId(lignes);
            CheckOnlyOneUpdatedLineByIdLine(lignes);

            IEnumerable<int> idsAbonnement = lignes.Select(o => o.IdAbonnement).Distinct();
            CheckAbonnementExists(idsAbonnement);

            // Quantities are checked only when paramUpdate is given and DeleteLignesQuantiteZero
            // is false. A null paramUpdate makes the condition false, so the check is skipped.
            if ((object)paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                CheckQuantiteLignesAbonnement(lignes);
            }

            CheckAbonnementCollectionNotInUse(idsAbonnement);

            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();

            ExecuteInTransaction(() =>
            {
                // The line repository is built on Context inside the transaction, so all line
                // writes go through the transaction's context.
                F_ABOLIGNERepository aboLigneRepository = new F_ABOLIGNERepository(Context);
                foreach (AbonnementLigne ligne in lignes)
                {
                    // Each line is read again by its id inside the loop. A missing id throws and
                    // ends the transaction part-way through the list.
                    F_ABOLIGNE existingLigne = GetFAboLigne(ligne.Id, aboLigneRepository);
                    if (existingLigne == null)
                    {
                        throw new Exception(string.Format("La ligne d'abonnement '{0}' n'exite pas !", ligne.Id));
                    }

                    // Maps the stored row into its domain type so the runtime types can be
                    // compared. A line stored as an article line cannot be sent back as another
                    // kind, and the reverse is refused too.
                    AbonnementLigne mappedLigne = Map(existingLigne);
                    if (ligne.GetType() != mappedLigne.GetType())
                    {
                        throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");
                    }

                    // Only article lines get the extra value checks against their stored version.
                    AbonnementLigneArticle ligneArticle = ligne as AbonnementLigneArticle;
                    if ((object)ligneArticle != null)
                    {
                        AbonnementLigneArticle existingLigneArticle = mappedLigne as AbonnementLigneArticle;
                        CheckUpdatedValuesLigneArticle(ligneArticle, existingLigneArticle);
                    }

                    // CheckUpdateLigne builds the row to write. Non-article lines are written
                    // directly, while article lines go through UpdateAbonnementLigneArticle, which
                    // also gets the stored row and the tracking state.
                    F_ABOLIGNE updatedLigne = CheckUpdateLigne(ligne, existingLigne);
                    if ((object)ligneArticle == null)
                    {
                        aboLigneRepository.Update(updatedLigne);
                    }
                    else
                    {
                        UpdateAbonnementLigneArticle(ligneArticle, updatedLigne, existingLigne, aboLigneRepository, trackingHelper, isTrackingOn, guidUtilisateur);
                    }

                    // The refresh happens once per line, so a subscription with three updated
                    // lines is refreshed three times.
                    this.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(ligne.IdAbonnement, OperationType.MiseAJour);
                }
            });
        }

        /// <summary>
        /// Looks up one F_ABOLIGNE by AL_No and returns null when none exists. A null repository
        /// throws ArgumentNullException before any query is made.
        /// </summary>
        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null)
            {
                throw new ArgumentNullException("aboLignerepository");
            }
            return aboLignerepository.GetByWhere("AL_No = @AlNo",
                new List<SqlParameter> { new SqlParameter("@AlNo", idLigneAbonnement) }, null, 0, 0, null).FirstOrDefault();
        }
    }
}
