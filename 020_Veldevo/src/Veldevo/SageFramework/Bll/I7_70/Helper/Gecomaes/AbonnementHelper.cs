/*
 * Reads, validates and updates subscriptions (abonnements) and their lines through repositories
 * over the F_ABONNEMENT, F_ABOPERIODE and F_ABOLIGNE tables. Reference data is cached in
 * per-instance dictionaries: some are filled from the managers on first access, others start empty
 * and are filled by other members. A header update loads the stored row, runs the in-use check,
 * and builds the row to write. In one transaction it then writes that row, rebuilds the period
 * rows when a listed field changed, and refreshes the display. A line update runs every check
 * first, then loads, compares and writes each line inside a single transaction.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Lookup caches shared by all members of this instance; each is reached through its
        /// matching property below, which creates or loads it on first use.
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
        /// Maps an int key to an int value; it starts empty and only other members fill it.
        /// </summary>
        private Dictionary<int, int> _lastNumLigneByAbonnementDico;
        private Dictionary<TypeDocument, DocumentInterneInfo> _dicoDocInterneInfo;
        private Dictionary<short, MotifResiliation> _dicoMotifResiliation;
        private Dictionary<int, string> _texteSupplementaireDico;
        /// <summary>
        /// Date bounds taken from SqlSmallDateTime; MinDateValue is also handed to CodeTaxeHelper
        /// in the constructor, so both use the same lower bound.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        private readonly DateTime MaxDateValue = SqlSmallDateTime.MaxValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
        private Dictionary<int, UniteVente> _dicoUniteVenteById;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> _dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> _dicoConditionnementArticleListByRefArticle;
        private Dictionary<short, Devise> _dicoDevise;
        private Dictionary<string, Article> _dicoArticle;
        private ListInfoLibre _listInfoLibreDocument;
        private ListInfoLibre _listInfoLibreLigneDocument;

        /// <summary>
        /// Each helper is built once per instance around the same Manager, so they all share its
        /// context and settings.
        /// </summary>
        public AbonnementHelper(ISageManager manager) : base(manager)
        {
            CMUPHelper = new CMUPHelper(Manager);
            ArrondiHelper = new ArrondiHelper(Manager);
            CodeTaxeHelper = new CodeTaxeHelper(Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(Manager);
        }
        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }
        private ArrondiHelper ArrondiHelper { get; set; }
        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// Starts empty rather than loading from the database; entries are added by other members
        /// as subscriptions are read.
        /// </summary>
        private Dictionary<int, Abonnement> AbonnementDico
        {
            get { return _abonnementDico ?? (_abonnementDico = new Dictionary<int, Abonnement>()); }
        }

        /// <summary>
        /// Loads the full tiers list on the first read and keys it by NumeroTiers; ToDictionary
        /// throws if two tiers share a number or a key is null. The result is kept for the life of
        /// the instance, so later database changes are not seen.
        /// </summary>
        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                return _tiersDico ?? (_tiersDico = Manager.CommonManager.TiersManager.GetList()
                                                                        .ToDictionary(o => o.NumeroTiers, o => o));
            }
        }

        /// <summary>
        /// Same lazy full load as TiersDico, keyed by NumeroCompte; duplicate account numbers make
        /// ToDictionary throw.
        /// </summary>
        private Dictionary<string, CompteGeneral> CompteGeneralDico
        {
            get
            {
                return _compteGeneralDico ?? (_compteGeneralDico = Manager.Maestria.CompteGeneralManager.GetList()
                                                                          .ToDictionary(o => o.NumeroCompte, o => o));
            }
        }

        private Dictionary<string, Article> ArticleDico
        {
            get
            {
                return _articleDico ?? (_articleDico = new Dictionary<string, Article>());
            }
        }

        private Dictionary<int, Collaborateur> CollaborateurDico
        {
            get { return _collaborateurDico ?? (_collaborateurDico = Manager.Gecomaes.CollaborateurManager.GetList().ToDictionary(o => o.Id, o => o)); }
        }

        private Dictionary<string, Taxe> TaxeDico
        {
            get { return _taxeDico ?? (_taxeDico = Manager.Maestria.TaxeManager.GetList().ToDictionary(o => o.CodeTaxe, o => o)); }
        }

        /// <summary>
        /// Both range caches start empty and map an article reference to its list of ranges; they
        /// are filled elsewhere, never from this getter.
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> DicoGammes1Article
        {
            get
            {
                return _gamme1ArticleDico ?? (_gamme1ArticleDico = new Dictionary<string, IList<GammeArticle>>());
            }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes2Article
        {
            get
            {
                return _gamme2ArticleDico ?? (_gamme2ArticleDico = new Dictionary<string, IList<GammeArticle>>());
            }
        }

        /// <summary>
        /// Loads every depot returned by GetListDepot called with null criteria and orders and zero
        /// paging arguments, keyed by depot Id.
        /// </summary>
        private Dictionary<int, Depot> DicoDepot
        {
            get
            {
                return _depotDico ?? (_depotDico = Manager.Gecomaes.StockManager.GetListDepot(null, null, 0, 0).ToDictionary(o => o.Id, o => o));
            }
        }

        private Dictionary<string, Abonnement> ModeleAbonnementDico
        {
            get { return _modeleAbonnementDico ?? (_modeleAbonnementDico = new Dictionary<string, Abonnement>()); }
        }

        private Dictionary<short, CategorieTarifaire> CategorieTarifaireDico
        {
            get
            {
                return _categorieTarifaireDico ?? (_categorieTarifaireDico = Manager.Gecomaes.CategorieTarifaireManager.GetList().ToDictionary(o => o.Id, o => o));
            }
        }

        /// <summary>
        /// Starts empty; callers add its entries.
        /// </summary>
        private Dictionary<int, int> LastNumLigneByAbonnementDico
        {
            get
            {
                return _lastNumLigneByAbonnementDico ?? (_lastNumLigneByAbonnementDico = new Dictionary<int, int>());
            }
        }

        /// <summary>
        /// Keyed by TypeDocument, so the manager must return at most one entry per document type or
        /// ToDictionary throws.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> DocumentInterneInfoDico
        {
            get
            {
                return _dicoDocInterneInfo ?? (_dicoDocInterneInfo = Manager.Gecomaes
                                                                            .DocumentManager.GetListDocumentInterneInfo()
                                                                            .ToDictionary(o => o.TypeDocument, o => o));
            }
        }

        /// <summary>
        /// Resiliation reasons keyed by their short Id, loaded once on first access.
        /// </summary>
        private Dictionary<short, MotifResiliation> MotifResiliationDico
        {
            get
            {
                return _dicoMotifResiliation ?? (_dicoMotifResiliation =
                                                        Manager.Gecomaes.AbonnementManager.GetMotifResiliationList()
                                                               .ToDictionary(o => o.Id, o => o));
            }
        }

        private Dictionary<short, Devise> DeviseDico
        {
            get { return _dicoDevise ?? (_dicoDevise = Manager.CommonManager.DeviseManager.GetList().ToDictionary(o => o.Id, o => o)); }
        }

        private Dictionary<int, AbonnementEntete> AbonnementEnteteDico
        {
            get { return _abonnementEnteteDico ?? (_abonnementEnteteDico = new Dictionary<int, AbonnementEntete>()); }
        }

        /// <summary>
        /// Both free-information lists are fetched once from InfoLibreManager and then reused for
        /// every later read.
        /// </summary>
        private ListInfoLibre ListInfoLibreDocument
        {
            get { return _listInfoLibreDocument ?? (_listInfoLibreDocument = Manager.InfoLibreManager.GetInfosLibresDocument()); }
        }

        private ListInfoLibre ListInfoLibreLigneDocument
        {
            get { return _listInfoLibreLigneDocument ?? (_listInfoLibreLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument()); }
        }

        private Dictionary<int, string> TexteSupplementaireDico
        {
            get { return _texteSupplementaireDico ?? (_texteSupplementaireDico = new Dictionary<int, string>()); }
        }

        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                return _dicoUniteVenteById ??
                       (_dicoUniteVenteById = new Dictionary<int, UniteVente>());
            }
        }

        /// <summary>
        /// Keyed by a pair of strings; starts empty and is filled by other members.
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur>
            DicoArticleFournisseur
        {
            get
            {
                return _dicoArticleFournisseur ??
                       (_dicoArticleFournisseur =
                           new Dictionary
                               <Tuple<string, string>, ArticleFournisseur>());
            }
        }

        private Dictionary<string, IList<ConditionnementArticle>>
            DicoConditionnementArticleListByRefArticle
        {
            get
            {
                return _dicoConditionnementArticleListByRefArticle ??
                       (_dicoConditionnementArticleListByRefArticle =
                           new Dictionary
                               <string, IList<ConditionnementArticle>>());
            }
        }

        private Dictionary<string, Article> DicoArticle
        {
            get
            {
                return _dicoArticle ??
                       (_dicoArticle = new Dictionary<string, Article>());
            }
        }

        /// <summary>
        /// Column names in the criteria and orders are first translated for the Abonnement entity
        /// by Mapper. If the mapped criteria is null, the whole table is read through GetAll;
        /// otherwise GetByCriteria filters it. The paging arguments are passed through unchanged,
        /// and each returned row is converted by Map into an Abonnement.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var res = new List<Abonnement>();
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            Criteria mappedCritere = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            List<Order> mappedOrders = Mapper.MapOrderParam(orders, EntityType.Abonnement);
            if (mappedCritere == null)
            {
                repository.GetAll(mappedOrders, pageNumber, rowsPerPage).ForEach(o => res.Add(Map(o)));
            }
            else
            {
                repository.GetByCriteria(mappedCritere, mappedOrders, pageNumber, rowsPerPage)
                          .ForEach(o => res.Add(Map(o)));
            }
            return res;
        }

        /// <summary>
        /// Builds a single Id equality criterion and goes through the same mapping path as
        /// GetAbonnementList; returns null when no row matches.
        /// </summary>
        internal Abonnement GetAbonnementById(int idAbonnement)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Validates a subscription before it is inserted, then hands it to the check that matches
        /// its tiers type.
        /// </summary>
        internal void CheckInsert(Abonnement abonnement)
        {
            if (abonnement == null)
                throw new ArgumentNullException("abonnement");

            // A null title is replaced by an empty string before the enum check, so later checks
            // never see null.
            if (abonnement.Intitule == null)
            {
                abonnement.Intitule = string.Empty;
            }
            CheckEnumsValueValidity(abonnement);

            // An internal-tiers subscription must be a model. For example, AbonnementType other
            // than Modele with AbonnementTypeTiers Interne throws here, before any branch runs.
            if (abonnement.AbonnementType != AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new ArgumentException(string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !", "AbonnementTypeTiers", AbonnementTypeTiers.Interne, "AbonnementType", AbonnementType.Modele));
            }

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
        /// Updates a subscription header. A parameterised query reads the existing row by AB_No,
        /// and the update is refused if that row is missing. The in-use check then runs before any
        /// change is written.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            F_ABONNEMENT fAbonnement = repository.GetByWhere(
                "AB_NO = @AB_No",
                new List<SqlParameter> { new SqlParameter("@AB_No", abonnement.Id) }).FirstOrDefault();

            if (fAbonnement == null)
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));

            CheckAbonnementInUse(abonnement.Id);

            // CheckUpdateAbonnement produces the row to write from the new values and the stored
            // row. AB_No is set again so the update targets the same record.
            F_ABONNEMENT f_UpdatedAbonnement = CheckUpdateAbonnement(abonnement, fAbonnement);
            f_UpdatedAbonnement.AB_No = abonnement.Id;
            List<string> updatedFields = f_UpdatedAbonnement.GetUpdatedFields();

            // Keeps only the changed fields that also appear in CreateListFieldsName. The join is
            // lazy, so it is first evaluated by Count() inside the transaction.
            List<string> fields = CreateListFieldsName();

            var result = updatedFields
                .Join(fields,
                    d => d,
                    dc => dc,
                    (d, dc) => dc);

            // The header write, the period rebuild and the display refresh run as one unit inside
            // ExecuteInTransaction.
            ExecuteInTransaction(() =>
            {
                repository.Update(f_UpdatedAbonnement);
                if (result.Count() > 0)
                {
                    // on recree les lignes aboperiode car on ne sait pas lesquelles ont été modifiées
                    F_ABOPERIODERepository aboPeriodeRepository = GetNewF_ABOPERIODERepository();
                    // All period rows of the subscription are deleted and regenerated from the new
                    // values. ToList materialises the new rows before any insert begins.
                    aboPeriodeRepository.GetByWhere(
                        "AB_NO = @AB_No",
                        new List<SqlParameter> { new SqlParameter("@AB_No", abonnement.Id) })
                        .ForEach(p => aboPeriodeRepository.Delete(p));

                    CreateAboPeriodeCollection(abonnement, guidUtilisateur)
                        .ToList()
                        .ForEach(p => aboPeriodeRepository.Insert(p));
                }
                // Runs whether or not the periods were rebuilt.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Updates a batch of subscription lines. Every check runs before the transaction opens:
        /// each line must have an Id and appear only once, and its subscriptions must exist and not
        /// be in use.
        /// </summary>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            CheckAllUpdatedLinesHaveId(lignes);
            CheckOnlyOneUpdatedLineByIdLine(lignes);

            IEnumerable<int> idAbonnementCollection = lignes
                .Select(o => o.IdAbonnement)
                .Distinct();
            CheckAbonnementExists(idAbonnementCollection);

            // The quantity check runs only when paramUpdate is given and DeleteLignesQuantiteZero
            // is false; a null paramUpdate skips it.
            if (paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                CheckQuantiteLignesAbonnement(lignes);
            }

            CheckAbonnementCollectionNotInUse(idAbonnementCollection);

            // Tracking state is read once before the loop and passed to every article line, rather
            // than queried for each line.
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();

            ExecuteInTransaction(() =>
            {
                // A single repository on the shared Context serves every line, so all reads and
                // writes happen in the same transaction.
                var aboLigneRepository = new F_ABOLIGNERepository(Context);

                foreach (AbonnementLigne updatedLigne in lignes)
                {
                    // A missing line throws inside the transaction, stopping the remaining lines.
                    F_ABOLIGNE d_UpdatedALIgne = GetFAboLigne(updatedLigne.Id, aboLigneRepository);

                    if (d_UpdatedALIgne == null)
                        throw new Exception(string.Format("La ligne d'abonnement '{0}' n'exite pas !",
                            updatedLigne.Id));
                    // The stored row is mapped back to a line so its runtime type can be compared.
                    // For example, sending an article line for an Id whose stored line is of
                    // another type throws.
                    AbonnementLigne currentAbonnementLigne = Map(d_UpdatedALIgne);
                    if (updatedLigne.GetType() != currentAbonnementLigne.GetType())
                        throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");

                    // Only article lines get their new values checked against the current ones.
                    var updatedAbonnementLigneArticle = updatedLigne as AbonnementLigneArticle;
                    if (updatedAbonnementLigneArticle != null)
                    {
                        var currentAbonnementLigneArticle =
                            currentAbonnementLigne as AbonnementLigneArticle;
                        CheckUpdatedValuesLigneArticle(updatedAbonnementLigneArticle,
                            currentAbonnementLigneArticle);
                    }

                    // Non-article lines are written directly. Article lines go to
                    // UpdateAbonnementLigneArticle together with the original row, the repository
                    // and the tracking state.
                    F_ABOLIGNE f_UpdatedAbonnementLigne = CheckUpdateLigne(updatedLigne, d_UpdatedALIgne);

                    if (updatedAbonnementLigneArticle == null) // les autres lignes type 
                    {
                        aboLigneRepository.Update(f_UpdatedAbonnementLigne);
                    }
                    else
                    {
                        UpdateAbonnementLigneArticle(updatedAbonnementLigneArticle, f_UpdatedAbonnementLigne, d_UpdatedALIgne, aboLigneRepository, trackingHelper, isTrackingOn, guidUtilisateur);
                    }
                    // The refresh runs once per line, so a subscription with three updated lines
                    // is refreshed three times.
                    Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(updatedLigne.IdAbonnement, OperationType.MiseAJour);
                }
            });
        }

        /// <summary>
        /// Looks up a line by AL_No with a parameterised query and returns null when no row
        /// matches; a null repository throws ArgumentNullException.
        /// </summary>
        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null)
            {
                throw new ArgumentNullException("aboLignerepository");
            }
            return aboLignerepository.GetByWhere("AL_No = @AlNo", new List<SqlParameter> { new SqlParameter("@AlNo", idLigneAbonnement) }).FirstOrDefault();
        }
    }
}
