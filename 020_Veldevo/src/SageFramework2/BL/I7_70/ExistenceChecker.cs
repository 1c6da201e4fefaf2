/*
 * Checks that business records such as tiers, general and analytic accounts, articles, taxes,
 * journals, documents and reference tables exist, and returns the record or throws with a French
 * message; a few methods check instead that a record does not exist yet. Every lookup goes through
 * a per-instance cache that is built lazily by CreateIfNull under one shared lock. Some caches
 * start empty and gain one entry per successful mapper query, while others are loaded whole from a
 * mapper on first access and are never queried again. The caches live until CompleteCleanProcess
 * empties and nulls them, and the next access then rebuilds them.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using SageFramework2.Tools.EqualityComparers;
using Veldevo.SageFramework.Common.Helper;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// The instance holds only caches plus the helper holder from its base class, and every check
    /// either reads a cache or calls a mapper or manager through HelperHolder. Once an entry is
    /// cached it is returned as is, without another read, until the caches are cleaned. Database
    /// changes made after the first read of an entry are therefore not seen until then.
    /// </summary>
    internal class ExistenceChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IExistenceChecker, IDisposable
    {
        /// <summary>
        /// Each cache field below stays null until its private or public property is first read,
        /// and that property decides whether the cache starts empty or is filled from a full read.
        /// </summary>
        private Dictionary<Int32, Calendrier> _dicoCalendrier;
        private Dictionary<Int16, CategorieComptable> _dicoCategorieComptableAchat;
        private Dictionary<DomaineDocument, IEnumerable<CategorieComptable>> _dicoCategorieComptableCollectionByDomaine;
        private Dictionary<Int16, CategorieComptable> _dicoCategorieComptableVente;
        private Dictionary<Int16, CategorieTarifaire> _dicoCategorieTarifaire;
        private Dictionary<Int32, Collaborateur> _dicoCollaborateur;
        /// <summary>
        /// Only GetCollaborateurByMatricule and the database fallback in GetCollaborateurById fill
        /// this cache; the full collaborator load does not. It can therefore hold fewer entries
        /// than _dicoCollaborateur.
        /// </summary>
        private Dictionary<String, Collaborateur> _dicoCollaborateurByMatricule;
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;
        private Dictionary<String, CompteGeneral> _dicoCompteGeneral;
        private Dictionary<Int16, ConditionLivraison> _dicoConditionLivraison;
        private Dictionary<Int32, Depot> _dicoDepot;
        private Dictionary<Int16, Devise> _dicoDevise;
        private Dictionary<Int16, ModeExpedition> _dicoModeExpedition;
        private Dictionary<Int32, ModeleReglement> _dicoModeleReglement;
        private Dictionary<Int16, NiveauAnalyse> _dicoNiveauAnalyse;
        private Dictionary<TypeTiers, ParametresTiers> _dicoParametreParTypeTiers;
        private Dictionary<Int16, Periodicite> _dicoPeriodicite;
        private Dictionary<Int16, PlanAnalytique> _dicoPlanAnalytique;
        private Dictionary<Int16, Risque> _dicoRisque;
        /// <summary>
        /// Keyed by family id and item label. CreateAndFillDicoStatistique builds it with
        /// TupleShortStringEqualityComparer, so key matching follows that comparer instead of
        /// Tuple's default equality.
        /// </summary>
        private Dictionary<Tuple<Int16, String>, Statistique> _dicoStatistique;
        private Dictionary<String, Tiers> _dicoTiers;
        private Dictionary<String, Article> _dicoArticle;
        /// <summary>
        /// Value-tuple key of article reference, first gamme id and second gamme id. Only lookups
        /// that found a row are stored here.
        /// </summary>
        private Dictionary<(String, Int32, Int32), ArteNumRef> _dicoArteNumRef;
        private Dictionary<Tuple<Guid, TypeApplicationSage>, String> _userNameByGuidDico;
        private Dictionary<Int16, UniteVente> _dicoUniteVente;
        private Dictionary<String, Taxe> _dicoTaxe;
        private Dictionary<String, Journal> _dicoJournal;
        /// <summary>
        /// A list rather than a dictionary because a period is matched by date range: GetPeriode
        /// scans it in order for the first period whose bounds contain the date.
        /// </summary>
        private List<Periode> _periodeList;
        private Dictionary<Int16, ModeReglement> _dicoModeReglement;
        private Dictionary<Int32, Ecriture> _dicoEcritureComptable;
        private Dictionary<Int32, SoucheVente> _dicoSoucheVente;
        private Dictionary<Int16, SoucheAchat> _dicoSoucheAchat;
        private Dictionary<Int32, SoucheInterne> _dicoSoucheInterne;
        /// <summary>
        /// Keyed by (depot id, emplacement id), so the same emplacement id under two depots gives
        /// two separate entries.
        /// </summary>
        private Dictionary<(Int32, Int32), Emplacement> _dicoEmplacement;
        private Dictionary<TypeDocument, DocumentInterneInfo> _dicoDocInterneInfo;
        /// <summary>
        /// Keyed by document type and document number. Tuple equality compares by value, so a tuple
        /// built for a later call finds the entry stored by an earlier one.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, String>, Document> _dicoDocument;
        /// <summary>
        /// Together with _dicoBanqueByAbrege this gives two views of the same bank objects, and
        /// AddToBanqueCache keeps them in step.
        /// </summary>
        private Dictionary<int, Banque> _dicoBanqueById;
        private Dictionary<string, Banque> _dicoBanqueByAbrege;

        private static IReadOnlyCollection<TypeApplicationSage> _allTypeApplicationSage = new[] { TypeApplicationSage.GestionCommerciale, TypeApplicationSage.Comptabilite };

        /// <summary>
        /// Shared by every CreateIfNull call, so only one cache can be under construction at a
        /// time. The lock covers the creation of a cache only, not the TryGetValue and Add calls
        /// made on it afterwards.
        /// </summary>
        private Object Locker = new Object();

        #region constructors

        /// <summary>
        /// Only passes the helper holder to the base class; no cache is built here, and each one is
        /// created the first time its property is read.
        /// </summary>
        public ExistenceChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion constructors

        #region IExistenceChecker Membres

        /// <summary>
        /// Resolves a batch of tiers numbers in one pass and throws a single ArgumentException that
        /// lists every number not found. A caller therefore learns about all bad references at
        /// once, not only the first. A null collection is rejected up front with
        /// ArgumentNullException.
        /// </summary>
        public IReadOnlyDictionary<string, Tiers> GetTiersDictionaryThrowExceptionIfNotExists(IEnumerable<string> numeroTiersCollection)
        {
            if (numeroTiersCollection == null)
                throw new ArgumentNullException(nameof(numeroTiersCollection));

            // Duplicates and null or whitespace numbers are dropped, so they are neither queried
            // nor reported: ["C1","C1"," ","C2"] becomes ["C1","C2"]. The query is lazy, so the
            // lookup below and the Except both enumerate the source again.
            IEnumerable<string> distinctNumeroTiersCollection = numeroTiersCollection.Distinct().Where(o => !String.IsNullOrWhiteSpace(o));

            // Reads the tiers cache first and sends one IN query for the rest; tiers found by that
            // query are added to the cache for later calls.
            IReadOnlyDictionary<string, Tiers> getTiersDictionaryByNumTiersCollection = GetTiersDictionaryByNumTiersCollection(distinctNumeroTiersCollection);

            // Except yields each requested number with no key in the result, wrapped in quotes. If
            // "C2" is absent, the message lists 'C2' between the brackets.
            var numeroTiersNotFound = distinctNumeroTiersCollection.Except(getTiersDictionaryByNumTiersCollection.Keys).Select(o => $"'{o}'");

            if (numeroTiersNotFound != null &&
                numeroTiersNotFound.Any())
            {
                throw new ArgumentException($"Les tiers suivants [{String.Join(", ", numeroTiersNotFound)}] n'existent pas !");
            }

            return getTiersDictionaryByNumTiersCollection;
        }

        /// <summary>
        /// A blank number throws ArgumentNullException from GetTiersByNumTiers before any lookup. A
        /// well-formed number with no tiers throws ArgumentException carrying errorMessage or the
        /// default text.
        /// </summary>
        public Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null)
        {
            Tiers tiersByNumTiers = GetTiersByNumTiers(numeroTiers);
            if (tiersByNumTiers == null)
            {
                // A null, empty or whitespace errorMessage all fall back to the default text built
                // from the number.
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = GetDefaultErrorMessageTiersNotExists(numeroTiers);

                throw new ArgumentException(errorMessage);
            }

            return tiersByNumTiers;
        }

        /// <summary>
        /// The inverse check, for code that is about to create a tiers. Because it uses the same
        /// cached lookup, a tiers it finds is also cached, and a blank number throws
        /// ArgumentNullException rather than passing.
        /// </summary>
        public void ThrowExceptionIfTiersExists(string numeroTiers, string errorMessage = null)
        {
            if (GetTiersByNumTiers(numeroTiers) != null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Il existe déjà un tiers ayant le NumeroTiers '{numeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Asks the tiers mapper for the cbMarq value directly instead of loading the tiers, and
        /// the value is not cached, so each call queries the mapper.
        /// </summary>
        public int GetCbMarqTiersThrowExceptionIfNotExists(string numeroTiers)
        {
            int cbMarqTiers = HelperHolder.TiersMapper.GetCbMarq(numeroTiers);

            if (cbMarqTiers == 0)
                throw new ArgumentException(GetDefaultErrorMessageTiersNotExists(numeroTiers));

            return cbMarqTiers;
        }

        /// <summary>
        /// Shared by the single-tiers check and the cbMarq check so both report a missing tiers
        /// with the same wording.
        /// </summary>
        private static string GetDefaultErrorMessageTiersNotExists(string numeroTiers)
        {
            return $"Le tiers '{numeroTiers}' n'existe pas !";
        }



        /// <summary>
        /// Same pattern as for tiers: the cache is read first, then CompteGeneralMapper.GetById on
        /// a miss. A blank account number is rejected with ArgumentNullException inside
        /// GetCompteGeneralByNumCompte.
        /// </summary>
        public CompteGeneral GetCompteGeneralThrowExceptionIfNotExists(string numeroCompteGeneral, string errorMessageIfNotExists = null)
        {
            CompteGeneral compteGeneralByNum = GetCompteGeneralByNumCompte(numeroCompteGeneral);
            if (compteGeneralByNum == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessageIfNotExists))
                    errorMessageIfNotExists = $"Le compte général '{numeroCompteGeneral}' n'existe pas !";

                throw new ArgumentException(errorMessageIfNotExists);
            }

            return compteGeneralByNum;
        }

        /// <summary>
        /// Batch form for general accounts. Input is cleaned, resolved through the cache plus one
        /// IN query, and every number still unmatched is reported in one ArgumentException.
        /// </summary>
        public IReadOnlyDictionary<string, CompteGeneral> GetCompteGeneralDictionaryThrowExceptionIfNotExists(IEnumerable<string> numeroCompteGeneralCollection)
        {
            if (numeroCompteGeneralCollection == null)
                throw new ArgumentNullException(nameof(numeroCompteGeneralCollection));

            // Removes duplicates and blank entries: ["401","401","","411"] becomes ["401","411"].
            // This lazy query is enumerated again by the lookup and by the Except below.
            IEnumerable<string> numeroCompteGeneralCollectionNonNullVideSansDoublon = numeroCompteGeneralCollection.Distinct().Where(o => !String.IsNullOrWhiteSpace(o));

            var dicoCompteGeneralByCriteriaIn = GetCompteGeneralDictionaryByNumCompteCollection(numeroCompteGeneralCollectionNonNullVideSansDoublon);

            // If "411" is not found, this yields "'411'" and the message lists the comptes
            // généraux as ['411'].
            var noCompteGeneralFoundCollection = numeroCompteGeneralCollectionNonNullVideSansDoublon.Except(dicoCompteGeneralByCriteriaIn.Keys).Select(o => $"'{o}'");

            if (noCompteGeneralFoundCollection != null &&
                noCompteGeneralFoundCollection.Any())
            {
                throw new ArgumentException($"Les comptes généraux suivants [{String.Join(", ", noCompteGeneralFoundCollection)}] n'existent pas !");
            }

            return dicoCompteGeneralByCriteriaIn;
        }

        /// <summary>
        /// Rejects a new general account number that already exists; the lookup caches the existing
        /// account as a side effect.
        /// </summary>
        public void ThrowExceptionIfCompteGeneralExists(string numeroCompteGeneral, string errorMessage = null)
        {
            if (GetCompteGeneralByNumCompte(numeroCompteGeneral) != null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Il existe déjà un compte général ayant le NumeroCompte '{numeroCompteGeneral}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Goes through GetArticleByReference, which rejects a null or empty reference. Unlike the
        /// tiers and account lookups, it lets a whitespace-only reference through to the mapper.
        /// </summary>
        public Article GetArticleThrowExceptionIfNotExists(string reference, string errorMessage = null)
        {
            Article articleByRef = GetArticleByReference(reference);
            if (articleByRef == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = GetDefaultErrorMessageArticleNotExists(reference);

                throw new ArgumentException(errorMessage);
            }

            return articleByRef;
        }

        /// <summary>
        /// Inverse check before creating an article; an article it finds is cached, and a null or
        /// empty reference throws ArgumentNullException.
        /// </summary>
        public void ThrowExceptionIfArticleExists(string reference, string errorMessage = null)
        {
            Article articleByRef = GetArticleByReference(reference);
            if (articleByRef != null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Il existe déjà un article ayant la Reference '{reference}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// The article reference must be non-empty and the first gamme id non-zero, while the
        /// second gamme id is not checked and may be 0. A row is then looked up in the cache and,
        /// on a miss, through ArteNumRefMapper.
        /// </summary>
        public ArteNumRef GetArteNumRefThrowExceptionIfNotExists(string referenceArticle, int idGamme1, int idGamme2)
        {
            if (String.IsNullOrEmpty(referenceArticle))
                throw new ArgumentNullException("La référence d'article est nécessaire pour la recherche de ArteNumRef !");

            if (idGamme1 == 0)
                throw new ArgumentNullException("idGamme1 est nécessaire pour la recherche de ArteNumRef !");

            ArteNumRef arteNumRef = null;

            // The key combines all three values, so (ref, 1, 0) and (ref, 1, 2) are cached and
            // looked up separately.
            var key = (referenceArticle, idGamme1, idGamme2);
            if (!DicoArteNumRef.TryGetValue(key, out arteNumRef))
            {
                // Only a found row is cached, so a combination that does not exist is queried
                // again on every call and throws each time.
                arteNumRef = HelperHolder.ArteNumRefMapper.GetArteNumRef(referenceArticle, idGamme1, idGamme2);
                if (arteNumRef != null)
                    DicoArteNumRef.Add(key, arteNumRef);
            }

            if (arteNumRef == null)
                throw new ArgumentException($"Il n'existe pas d'article à Gamme '{referenceArticle}' - IdGamme1 : '{idGamme1}' - IdGamme2 : '{idGamme2}' !");

            return arteNumRef;
        }

        public int GetCbMarqArticleThrowExceptionIfNotExists(string reference)
        {
            // As in the tiers and document variants, a value of 0 from the mapper means the
            // article does not exist.
            int cbMarqArticle = HelperHolder.ArticleMapper.GetCbMarq(reference);

            if (cbMarqArticle == 0)
                throw new ArgumentException(GetDefaultErrorMessageArticleNotExists(reference));

            return cbMarqArticle;
        }

        /// <summary>
        /// Shared by GetArticleThrowExceptionIfNotExists and
        /// GetCbMarqArticleThrowExceptionIfNotExists so both report a missing article with the same
        /// wording.
        /// </summary>
        private static string GetDefaultErrorMessageArticleNotExists(string reference)
        {
            return $"L'article '{reference}' n'existe pas !";
        }


        /// <summary>
        /// Reads the sales category cache, which is loaded whole on first use; an id absent from
        /// that load is reported missing without another query. nomDomaine is passed as null, so
        /// the default message carries no domain part.
        /// </summary>
        public CategorieComptable GetCategorieComptableVenteThrowExceptionIfNotExists(short idCategorieComptable, string errorMessage = null)
        {
            return GetCategorieComptableThrowExceptionIfNotExists(DicoCategorieComptableVente,
                                                                  idCategorieComptable,
                                                                  null,
                                                                  errorMessage);
        }

        /// <summary>
        /// Same as the sales variant but against the purchase cache, so a category id present only
        /// on the sales side is reported missing here.
        /// </summary>
        public CategorieComptable GetCategorieComptableAchatThrowExceptionIfNotExists(short idCategorieComptable, string errorMessage = null)
        {
            return GetCategorieComptableThrowExceptionIfNotExists(DicoCategorieComptableAchat,
                                                                  idCategorieComptable,
                                                                  null,
                                                                  errorMessage);
        }

        /// <summary>
        /// Looks only in the tarif category cache loaded whole from CategorieTarifaireMapper; a
        /// miss does not query the mapper again.
        /// </summary>
        public CategorieTarifaire GetCategorieTarifaireThrowExceptionIfNotExists(short idCategorieTarifaire, string errorMessage = null)
        {
            CategorieTarifaire catTarifByIndice = GetCategorieTarifaireById(idCategorieTarifaire);
            if (catTarifByIndice == null)
                throw new ArgumentException($"La catégorie tarifaire '{idCategorieTarifaire}' n'existe pas.");


            return catTarifByIndice;
        }

        /// <summary>
        /// The shipping-mode cache is loaded whole from ModeExpeditionMapper.GetAll, and a miss
        /// still falls back to GetById, whose result is added. Here String.IsNullOrEmpty decides
        /// the default, so a whitespace-only errorMessage is kept as given.
        /// </summary>
        public ModeExpedition GetModeExpeditionThrowExceptionIfNotExists(short idModeExpedition, string errorMessage = null)
        {
            ModeExpedition modeExpeditionById = GetModeExpeditionById(idModeExpedition);
            if (modeExpeditionById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Le mode d'expédition {idModeExpedition} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return modeExpeditionById;
        }

        /// <summary>
        /// Same pattern as the shipping mode: the full list is loaded first, and a miss tries
        /// ConditionLivraisonMapper.GetByIndice and caches what it finds.
        /// </summary>
        public ConditionLivraison GetConditionLivraisonThrowExceptionIfNotExists(short idConditionLivraison, string errorMessage = null)
        {
            ConditionLivraison conditionLivraisonByIndice = GetConditionLivraisonByIndice(idConditionLivraison);
            if (conditionLivraisonByIndice == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"La condition de livraison {idConditionLivraison} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return conditionLivraisonByIndice;
        }

        /// <summary>
        /// Looks only in the payment model cache loaded whole by
        /// ModeleReglementMapper.GetList(null, null, 0, 0); no query is made on a miss.
        /// </summary>
        public ModeleReglement GetModeleReglementThrowExceptionIfNotExists(int idModeleReglement, string errorMessage = null)
        {
            ModeleReglement modeleReglementById = GetModeleReglementById(idModeleReglement);
            if (modeleReglementById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Le modèle de réglement '{idModeleReglement}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return modeleReglementById;
        }

        /// <summary>
        /// Looks only in the depot cache loaded from StockMapper.GetListDepot; a depot created
        /// after that load is not seen until the caches are cleaned.
        /// </summary>
        public Depot GetDepotThrowExceptionIfNotExists(int idDepot, string errorMessage = null)
        {
            Depot depotById = GetDepotById(idDepot);
            if (depotById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Le dépôt '{idDepot}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return depotById;
        }

        /// <summary>
        /// Checks that the emplacement belongs to the given depot. The cache starts empty and holds
        /// only pairs the mapper found, so an unknown pair is queried again on each call.
        /// </summary>
        public Emplacement GetEmplacementThrowExceptionIfNotExists(int idDepot, int idEmplacement, string errorMessage = null)
        {
            //on verifier que l'emplacement existe sur le depot
            Emplacement emplacement = null;

            var key = (idDepot, idEmplacement);
            if (!DicoEmplacement.TryGetValue(key, out emplacement))
            {
                emplacement = HelperHolder.EmplacementMapper.GetByIdDepotAndIdEmplacement(idDepot, idEmplacement);
                if (emplacement != null)
                    DicoEmplacement.Add(key, emplacement);
            }

            if (emplacement == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = GetDefaultErrorMessageEmplacement(idDepot, idEmplacement);

                throw new ArgumentException(errorMessage);
            }

            return emplacement;
        }

        /// <summary>
        /// Names both ids, because the same emplacement id can exist under one depot and not under
        /// another.
        /// </summary>
        private static string GetDefaultErrorMessageEmplacement(int idDepot, int idEmplacement)
        {
            return $"Il n'existe pas d'emplacement '{idEmplacement}' sur le depot '{idDepot}' !";
        }



        /// <summary>
        /// Reads the collaborator cache, which is loaded whole on first use; on a miss
        /// GetCollaborateurById still asks the mapper by id and caches a hit.
        /// </summary>
        public Collaborateur GetCollaborateurThrowExceptionIfNotExists(int idCollaborateur, string errorMessage = null)
        {
            Collaborateur collaborateurById = GetCollaborateurById(idCollaborateur);
            if (collaborateurById == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Le collaborateur '{idCollaborateur}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return collaborateurById;
        }

        /// <summary>
        /// Unlike the other lookups this returns null instead of throwing, both for a blank
        /// matricule and when no collaborator matches. It throws InvalidOperationException only
        /// when the matricule is shared by several rows.
        /// </summary>
        public Collaborateur GetCollaborateurByMatricule(string matricule)
        {
            if (String.IsNullOrWhiteSpace(matricule))
                return null;

            Collaborateur cachedCollaborateur;
            // Cache hit: a matricule seen before is served without a query. Only matches are
            // stored, so a matricule with no collaborator is queried again on every call.
            if (DicoCollaborateurByMatricule.TryGetValue(matricule, out cachedCollaborateur))
                return cachedCollaborateur;

            Criteria critere = new CriteriaComparison("Matricule", ComparisonOperator.Equals, matricule);
            // Queries the collaborator manager with an Equals criterion on Matricule rather than
            // scanning the id cache, because the full collaborator load does not fill the
            // matricule cache.
            IList<Collaborateur> collaborateurs = this.HelperHolder.SageManager.Gecomaes.CollaborateurManager.GetList(critere, null, 0, 0);

            // Two or more rows share the matricule, so none of them is returned. The message lists
            // each one as 'Prénom Nom' so the duplicates can be found in the data.
            if (collaborateurs.Count > 1)
            {
                string noms = String.Join(
                    ", ",
                    collaborateurs.Select(c => "'" + c.Prenom + " " + c.Nom + "'"));

                throw new InvalidOperationException(
                    $"Incohérence détectée en base de données : plusieurs collaborateurs possèdent déjà le matricule '{matricule}' ({noms}).");
            }

            if (collaborateurs.Count == 1)
            {
                var trouve = collaborateurs[0];

                // Reading DicoCollaborateur loads all collaborators if that has not happened yet,
                // and the found collaborator is usually already there. The ContainsKey check
                // avoids the ArgumentException that Add would raise on that duplicate id.
                if (!DicoCollaborateur.ContainsKey(trouve.Id))
                    DicoCollaborateur.Add(trouve.Id, trouve);

                // The matricule is known to be absent from this cache because TryGetValue missed
                // above, so Add cannot collide.
                DicoCollaborateurByMatricule.Add(matricule, trouve);

                return trouve;
            }

            return null;
        }

        /// <summary>
        /// Looks in the by-id bank cache first. On a miss it asks the bank manager by id, and a hit
        /// is added under both its id and its abrégé.
        /// </summary>
        public Banque GetBanqueThrowExceptionIfNotExists(int idBanque, string errorMessage = null)
        {
            Banque banques = GetBanqueById(idBanque);
            if (banques == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"La banque '{idBanque}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }
            return banques;
        }

        /// <summary>
        /// Same as the id form but keyed by abrégé. A null abrégé makes the Dictionary lookup throw
        /// ArgumentNullException before any query.
        /// </summary>
        public Banque GetBanqueThrowExceptionIfNotExists(string abrege, string errorMessage = null)
        {
            Banque banques = GetBanqueByAbrege(abrege);
            if (banques == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"La banque '{abrege}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }
            return banques;
        }

        /// <summary>
        /// Looks only in the risk cache loaded whole from RisqueMapper.GetList; a miss is not
        /// queried again.
        /// </summary>
        public Risque GetRisqueOrThrowExceptionIfNotExists(Int16 idRisque, string errorMessage = null)
        {
            Risque risqueById = GetRisqueById(idRisque);
            if (risqueById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Le risque {idRisque} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return risqueById;
        }

        /// <summary>
        /// Looks only in the periodicity cache loaded on first use; String.IsNullOrEmpty decides
        /// whether the default message is used.
        /// </summary>
        public Periodicite GetPeriodiciteThrowExceptionIfNotExists(Int16 idPeriodicite, string errorMessage = null)
        {
            Periodicite periodiciteById = GetPeriodiciteById(idPeriodicite);
            if (periodiciteById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"La périodicité {idPeriodicite} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return periodiciteById;
        }

        /// <summary>
        /// Looks only in the currency cache loaded whole from DeviseMapper.GetList; an id not in
        /// that load is reported missing.
        /// </summary>
        public Devise GetDeviseThrowExceptionIfNotExists(Int16 idDevise, string errorMessage = null)
        {
            Devise deviseById = GetDeviseById(idDevise);
            if (deviseById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"La devise {idDevise} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return deviseById;
        }

        /// <summary>
        /// Permet de récupérer une collection de devise dont les id font partie de la collection passée en paramètre et throw une exception si elles ne sont pas toutes trouvées
        /// </summary>
        /// <param name="idDeviseCollection"></param>
        /// <returns></returns>
        public IEnumerable<Devise> GetDeviseCollectionThrowExceptionIfNotExists(IEnumerable<Int16> idDeviseCollection)
        {
            if (idDeviseCollection == null)
                throw new ArgumentNullException(nameof(idDeviseCollection));

            // Id 0 is skipped, but duplicates are kept. Input [0,3,3,5] looks up 3, 3 and 5, so if
            // all exist the result holds currency 3 twice.
            IEnumerable<Int16> filteredDeviseCollection = idDeviseCollection.Where(o => o != 0);

            var collectionResult = new List<Devise>();
            foreach (var idDevise in filteredDeviseCollection)
            {
                var devise = GetDeviseById(idDevise);
                if (devise != null)
                    collectionResult.Add(devise);
            }

            // Compares the requested ids with the ids of the currencies found. If 5 is absent,
            // Except yields [5], and the ApplicationException, not ArgumentException, lists it.
            var idDeviseNotFound = filteredDeviseCollection.Except(collectionResult.Select(o => o.Id));

            if (idDeviseNotFound != null && idDeviseNotFound.Any())
                throw new ApplicationException($"Les devises suivantes [{String.Join(", ", idDeviseNotFound)}] n'existent pas !");

            return collectionResult;
        }

        /// <summary>
        /// Reads the tiers settings cache loaded whole from ParametreTiersMapper.GetAll. On a miss
        /// it tries GetNumerotationTiers for that type and caches a hit.
        /// </summary>
        public ParametresTiers GetParametreTiersThrowExceptionIfNotExists(TypeTiers typeTiers, string errorMessage = null)
        {
            ParametresTiers parametresByType = GetParametreTiers(typeTiers);
            if (parametresByType == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Il n'existe pas de paramétrage tiers pour le type {typeTiers} !";

                throw new ArgumentException(errorMessage);
            }

            return parametresByType;
        }

        /// <summary>
        /// Not cached: each call asks FamilleStatistiqueMapper directly, and the Int16 id is
        /// widened to Int32 on the way.
        /// </summary>
        public FamilleStatistique GetFamilleStatistiqueThrowExceptionIfNotExists(Int16 idFamilleStatistique, string errorMessage = null)
        {
            FamilleStatistique familleById = GetFamilleStatistique(idFamilleStatistique);
            if (familleById == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"La famille {idFamilleStatistique} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return familleById;
        }

        /// <summary>
        /// An empty label is accepted even when no item exists: a new Statistique is built with the
        /// family id as Id and an empty Intitule. It is returned without being cached. A null label
        /// is not matched by that test and throws like any other unknown label.
        /// </summary>
        public Statistique GetItemStatistiqueThrowExceptionIfNotExists(Int16 idFamilleStatistique, string intituleItem, string errorMessage = null)
        {
            Statistique itemStatistique = GetItemStatistique(idFamilleStatistique, intituleItem);
            if (itemStatistique == null)
            {
                // Strict comparison with String.Empty, so "" takes the accepting branch while " "
                // or null fall through to the exception.
                if (intituleItem == String.Empty)
                {
                    itemStatistique = new Statistique
                    {
                        Id = idFamilleStatistique,
                        Intitule = intituleItem
                    };
                }
                else
                {
                    if (String.IsNullOrEmpty(errorMessage))
                        errorMessage = $"La statistique {intituleItem} n'existe pas !";

                    throw new ArgumentException(errorMessage);
                }
            }

            return itemStatistique;
        }

        /// <summary>
        /// Rejects a label that already exists in the given family. The check reads only the
        /// statistics cache loaded once, so an item added in the database after that load is not
        /// detected.
        /// </summary>
        public void ThrowExceptionIfStatistiqueExists(Int16 idFamilleStatistique, string intituleItem, string errorMessage = null)
        {
            Statistique itemStatistique = GetItemStatistique(idFamilleStatistique, intituleItem);
            if (itemStatistique != null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"La statistique {intituleItem} pour la famille {idFamilleStatistique} existe déjà !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// A null answer from the document manager throws at once, and only non-null answers are
        /// cached. The cache key is the TypeDocument carried by the returned info, not the
        /// requested one.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfoThrowExceptionIfNotExist(TypeDocument typeDocument)
        {
            DocumentInterneInfo docInternInfo = null;
            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out docInternInfo))
            {
                docInternInfo = HelperHolder.SageManager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                if (docInternInfo == null)
                    throw new ArgumentException($"Impossible d'obtenir les informations de document interne pour le type de document '{typeDocument}' !");

                DicoDocInterneInfo.Add(docInternInfo.TypeDocument, docInternInfo);
            }

            return docInternInfo;
        }

        /// <summary>
        /// Returns the live cache object, not a copy, and loads it on the first call.
        /// CompleteCleanProcess empties this same instance before dropping it, so a reference kept
        /// by a caller becomes empty after a clean.
        /// </summary>
        public IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> GetDicoCompteAnalytique()
        {
            return DicoCompteAnalytique;
        }

        /// <summary>
        /// The analytic account cache is loaded whole on first use and keyed by
        /// CompteAnalytiqueKey(plan, section). A section created afterwards is reported missing
        /// until the caches are cleaned.
        /// </summary>
        public CompteAnalytique GetCompteAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string numSectionAnalytique, string errorMessage = null)
        {
            CompteAnalytique itemCompteAnalytique = GetItemCompteAnalytique(idPlanAnalytique, numSectionAnalytique);
            if (itemCompteAnalytique == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = GetDefaultErrorMessageSectionAnalytiqueNotExists(idPlanAnalytique, numSectionAnalytique);

                throw new ArgumentException(errorMessage);
            }

            return itemCompteAnalytique;
        }

        /// <summary>
        /// Rejects a section that already exists on the plan; like the positive check, it reads
        /// only the cache loaded once.
        /// </summary>
        public void ThrowExceptionIfCompteAnalytiqueExists(short idPlanAnalytique, string numSectionAnalytique, string errorMessage = null)
        {
            if (GetItemCompteAnalytique(idPlanAnalytique, numSectionAnalytique) != null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Il existe déjà une section analytique '{numSectionAnalytique}' sur le plan analytique {idPlanAnalytique} !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Asks CompteAnalytiqueMapper for the cbMarq value on every call without touching the
        /// analytic cache; 0 is treated as not found.
        /// </summary>
        public int GetCbMarqCompteAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string numSectionAnalytique)
        {
            int cbMarqRA = HelperHolder.CompteAnalytiqueMapper.GetCbMarq(idPlanAnalytique, numSectionAnalytique);
            if (cbMarqRA == 0)
                throw new ArgumentException(GetDefaultErrorMessageSectionAnalytiqueNotExists(idPlanAnalytique, numSectionAnalytique));

            return cbMarqRA;
        }

        /// <summary>
        /// Resolves the plan id from ParametrageGescomHelper.IdPlanAnalytiqueAffaire, then runs the
        /// usual analytic check with an affaire-specific message. A missing section therefore reads
        /// "Le code affaire 'X' n'existe pas !".
        /// </summary>
        public CompteAnalytique GetCompteAnalytiquePlanAffaireThrowExceptionIfNotExists(string sectionAnalytique)
        {
            var idPlanAffaire = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;
            return GetCompteAnalytiqueThrowExceptionIfNotExists(idPlanAffaire, sectionAnalytique, $"Le code affaire '{sectionAnalytique}' n'existe pas !");
        }

        /// <summary>
        /// Shared by the section check and the cbMarq check so both report the same text for a
        /// missing section.
        /// </summary>
        private static string GetDefaultErrorMessageSectionAnalytiqueNotExists(short idPlanAnalytique, string numSectionAnalytique)
        {
            return $"La section '{numSectionAnalytique}' du plan analytique {idPlanAnalytique} n'existe pas !";
        }

        /// <summary>
        /// The Values view of the live plan cache: it is not a snapshot, and it is emptied when
        /// CompleteCleanProcess clears the dictionary.
        /// </summary>
        public IEnumerable<PlanAnalytique> PlanAnalytiqueCollection
        {
            get
            {
                return DicoPlanAnalytique.Values;
            }
        }

        /// <summary>
        /// Public read-only view of the plan cache, loaded whole from PlanAnalytiqueMapper.GetAll
        /// the first time any plan lookup runs.
        /// </summary>
        public IReadOnlyDictionary<short, PlanAnalytique> DicoPlanAnalytique
        {
            get
            {
                return CreateIfNull(ref _dicoPlanAnalytique, CreateAndFillDicoPlanAnalytique);
            }
        }

        public PlanAnalytique GetPlanAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string errorMessage = null)
        {
            PlanAnalytique planAnalytiqueById;
            if (!DicoPlanAnalytique.TryGetValue(idPlanAnalytique, out planAnalytiqueById))
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = "Le plan analytique PlanAnalytique.Id n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return planAnalytiqueById;
        }

        /// <summary>
        /// Batch check over the preloaded plan cache with no database fallback. Duplicates are
        /// removed but 0 is not, so [1,1,4] checks 1 and 4; if 4 is absent, the message lists [4].
        /// </summary>
        public IReadOnlyDictionary<short, PlanAnalytique> GetPlanAnalytiqueDicoThrowExceptionIfNotExists(IEnumerable<short> idPlanAnalytiqueCollection)
        {
            if (idPlanAnalytiqueCollection == null)
                throw new ArgumentNullException(nameof(idPlanAnalytiqueCollection));

            IEnumerable<Int16> distinctIdPlanAnalytique = idPlanAnalytiqueCollection.Distinct();

            var dicoPlanAnalytique = GetPlanAnalytiqueDictionaryByIdPlanCollection(distinctIdPlanAnalytique);

            var idPlanAnalytiqueNotFoundCollection = distinctIdPlanAnalytique.Except(dicoPlanAnalytique.Keys).Select(o => o);

            if (idPlanAnalytiqueNotFoundCollection != null &&
                idPlanAnalytiqueNotFoundCollection.Any())
            {
                throw new ArgumentException($"Les plans analytiques suivant [{String.Join(", ", idPlanAnalytiqueNotFoundCollection)}] n'existent pas !");
            }

            return dicoPlanAnalytique;
        }

        public void GetPlanAnalytiqueSectionCouple(IEnumerable<(short, string)> planAnalytiquesSectionCouple)
        {
            if (planAnalytiquesSectionCouple == null)
                throw new ArgumentNullException("planAnalytiquesSectionCouple");
        }

        /// <summary>
        /// Looks only in the calendar cache loaded from CalendrierMapper.GetAll, where null items
        /// are skipped during the load.
        /// </summary>
        public Calendrier GetCalendrierThrowExceptionIfNotExists(int idCalendrier, string errorMessage = null)
        {
            Calendrier calendrierById = GetCalendrierById(idCalendrier);
            if (calendrierById == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Le calendrier'{idCalendrier}' n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return calendrierById;
        }

        /// <summary>
        /// Not cached: asks ContactTiersMapper whether the tiers already has a contact with this
        /// name and first name, and throws if one is returned.
        /// </summary>
        public void ThrowExceptionIfContactTiersExists(string numeroTiers, string contactName, string contactFirstName, string errorMessage = null)
        {
            ContactTiers contactTiersMatchingCriteria = this.HelperHolder.ContactTiersMapper.CheckContactTiers(numeroTiers, contactName, contactFirstName);
            if (contactTiersMatchingCriteria != null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Il existe déjà un contact ayant le Nom '{contactName}', le Prenom '{contactFirstName}' pour le tiers '{numeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Looks the contact up by the tiers number and Id taken from the passed object. The
        /// message still names the Nom and Prenom, so it describes the contact as given, not as
        /// stored.
        /// </summary>
        public void ThrowExceptionIfContactTiersDoesNotExist(ContactTiers contactTiers, string errorMessage = null)
        {
            ContactTiers contact = this.HelperHolder.ContactTiersMapper.GetContactTiers(contactTiers.NumeroTiers, contactTiers.Id);
            if (contact == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"il n'existe pas de contact ayant le Nom '{contactTiers.Nom}', le Prenom '{contactTiers.Prenom}' pour le tiers '{contactTiers.NumeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Not cached: asks AdresseLivraisonMapper for an address with this label on the tiers and
        /// rejects the label if one is found.
        /// </summary>
        public void ThrowExceptionIfTiersAdresseLivraisonExists(string numeroTiers, string intitule, string errorMessage = null)
        {
            AdresseLivraison adresse = this.HelperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule);
            if (adresse != null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Il existe déjà une adresse de livraison '{intitule}' pour le tiers '{numeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Positive form of the previous check using the same label lookup; String.IsNullOrEmpty
        /// decides whether the default message applies.
        /// </summary>
        public void ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(string numeroTiers, string intitule, string errorMessage = null)
        {
            AdresseLivraison adresse = this.HelperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule);
            if (adresse == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Il n'existe pas d'adresse de livraison '{intitule}' pour le tiers '{numeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Overload that identifies the address by its numeric id through GetAdresseLivraison
        /// instead of by label.
        /// </summary>
        public void ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(string numeroTiers, int idAdresse, string errorMessage = null)
        {
            AdresseLivraison adresse = this.HelperHolder.AdresseLivraisonMapper.GetAdresseLivraison(numeroTiers, idAdresse);
            if (adresse == null)
            {
                if (String.IsNullOrEmpty(errorMessage))
                    errorMessage = $"Il n'existe pas d'adresse de livraison '{idAdresse}' pour le tiers '{numeroTiers}' !";

                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Reloads the stored address by Id, taking the first row of an Equals query. It throws a
        /// plain Exception if the address is absent or if its tiers number differs from the one
        /// passed in.
        /// </summary>
        public void ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(AdresseLivraison adresse, string errorMessage = null)
        {
            var adresseInDbCriteria = new CriteriaComparison("Id", ComparisonOperator.Equals, adresse.Id);
            var adresseInDb = this.HelperHolder.AdresseLivraisonMapper.GetList(adresseInDbCriteria, null, 0, 0).FirstOrDefault();

            if (adresseInDb == null)
                throw new Exception($"l'adresse {adresse.Id} n'existe pas !");

            // String.Equals here is ordinal and case-sensitive, so "C1" against "c1" counts as a
            // change; two null numbers compare equal and pass.
            if (!String.Equals(adresseInDb.NumeroTiers, adresse.NumeroTiers))
                throw new Exception("Il est impossible de modifier le numéro du tiers à la mise à jour de l'adresse de livraison !");
        }

        /// <summary>
        /// Looks only in the analysis level cache loaded from NiveauAnalyseMapper.GetList, where
        /// null items are skipped during the load.
        /// </summary>
        public NiveauAnalyse GetNiveauAnalyseThrowExceptionIfNotExists(short id, string errorMessage = null)
        {
            NiveauAnalyse niveauAnalyse = GetNiveauAnalyseById(id);
            if (niveauAnalyse == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"Le niveau d'analyse {id} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return niveauAnalyse;
        }

        /// <summary>
        /// Looks only in the sales unit cache loaded from UniteVenteMapper.GetUniteVenteList on
        /// first use.
        /// </summary>
        public UniteVente GetUniteVenteThrowExceptionIfNotExists(short idUniteVente, string errorMessage = null)
        {
            UniteVente uniteVenteByIdUniteVente = GetUniteVenteById(idUniteVente);
            if (uniteVenteByIdUniteVente == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = $"L'unité de vente {idUniteVente} n'existe pas !";

                throw new ArgumentException(errorMessage);
            }

            return uniteVenteByIdUniteVente;
        }

        /// <summary>
        /// Replaces the on-demand tax cache with a full read of every tax. The old dictionary is
        /// cleared before the field is nulled, so a dictionary obtained earlier from GetTaxesDico
        /// is emptied too. CreateIfNull is then called with CreateAndFillDicoTaxe instead of the
        /// empty default used by DicoTaxe.
        /// </summary>
        public void LoadAllTaxes()
        {
            _dicoTaxe?.Clear();
            _dicoTaxe = null;

            CreateIfNull(ref _dicoTaxe, CreateAndFillDicoTaxe);
        }

        /// <summary>
        /// Returns the live tax cache. Before LoadAllTaxes it holds only the taxes looked up so far
        /// and may be empty.
        /// </summary>
        public IReadOnlyDictionary<string, Taxe> GetTaxesDico()
        {
            return DicoTaxe;
        }

        public Taxe GetTaxeOrThrowExceptionIfNotExists(string codeTaxe, string errorMessage = null)
        {
            Taxe taxeByCodeTaxe = GetTaxeByCodeTaxe(codeTaxe);
            if (taxeByCodeTaxe == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = GetDefaultErrorMessageTaxNotExists(codeTaxe);

                throw new ArgumentException(errorMessage);
            }

            return taxeByCodeTaxe;
        }

        /// <summary>
        /// Resolves a batch of tax codes through the cache and, when readInDbIfNotExists is true,
        /// one IN query for the rest. Every code still unmatched is reported together.
        /// </summary>
        public IReadOnlyDictionary<string, Taxe> GetTaxeDictionaryThrowExceptionIfNotExists(IEnumerable<string> codeTaxeCollection, bool readInDbIfNotExists)
        {
            //on recupere ceux  dans le cache et ceux qui ne sont pas la
            Dictionary<string, Taxe> result = new Dictionary<string, Taxe>();
            List<string> taxeNotFound = new List<string>();

            // Hits are written through the indexer, so a code repeated in the input overwrites the
            // same entry instead of throwing.
            foreach (string codeTaxe in codeTaxeCollection)
            {
                Taxe caltaxe;
                if (DicoTaxe.TryGetValue(codeTaxe, out caltaxe))
                    result[caltaxe.CodeTaxe] = caltaxe;
                else
                    taxeNotFound.Add(codeTaxe);
            }

            // With readInDbIfNotExists false, the not-found list comes from the cache alone. A tax
            // that exists in the database but was never loaded is then reported missing.
            if (taxeNotFound?.Any() == true)
            {
                if (readInDbIfNotExists)
                {
                    // One IN query for all missing codes. Each returned tax is added to the shared
                    // cache and to the result, so later calls find it without a query.
                    this.HelperHolder.TaxeMapper.GetByCriteria(new CriteriaIn("CodeTaxe", true, taxeNotFound.Cast<object>()), null, 0, 0).ForEach(o =>
                    {
                        DicoTaxe.Add(o.CodeTaxe, o);
                        result.Add(o.CodeTaxe, o);
                    });

                    // Recomputed from the original input against what was found; Except also
                    // removes repeats. For ["T1","T9"], with T1 cached and T9 absent from the
                    // database, this leaves ["T9"].
                    taxeNotFound = codeTaxeCollection.Except(result.Keys).ToList();
                }
            }

            if (taxeNotFound?.Any() == true)
                throw new ArgumentException(GetDefaultErrorMessageTaxeCollectionNotExists(taxeNotFound));

            return result;
        }

        private string GetDefaultErrorMessageTaxNotExists(string codeTaxe)
        {
            return $"Le code taxe '{codeTaxe}' n'existe pas !";
        }

        private string GetDefaultErrorMessageTaxeCollectionNotExists(IEnumerable<string> codeTaxeCollection)
        {
            return $"Les taxes suivantes [{String.Join(", ", codeTaxeCollection.Select(o => $"'{o}'"))}] n'existent pas !";
        }

        /// <summary>
        /// Same reload as LoadAllTaxes for journals: clear the old dictionary in place, null the
        /// field, then rebuild it from a full JournalMapper read.
        /// </summary>
        public void LoadAllJournaux()
        {
            _dicoJournal?.Clear();
            _dicoJournal = null;
            CreateIfNull(ref _dicoJournal, CreateAndFillDicoJournal);
        }

        /// <summary>
        /// Cache first, then JournalMapper.GetJournal on a miss. A blank code throws
        /// ArgumentNullException from GetJournalByCodeJournal.
        /// </summary>
        public Journal GetJournalOrThrowExceptionIfNotExists(string codeJournal, string errorMessage = null)
        {
            Journal journalByCodeJournal = GetJournalByCodeJournal(codeJournal);
            if (journalByCodeJournal == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = GetDefaultErrorMessageJournalNotExists(codeJournal);

                throw new ArgumentException(errorMessage);
            }

            return journalByCodeJournal;
        }

        /// <summary>
        /// Journal counterpart of the tax batch check. Cache hits are taken first, an optional IN
        /// query covers the rest, and all unmatched codes go into one ArgumentException.
        /// </summary>
        public IReadOnlyDictionary<string, Journal> GetJournalDictionaryThrowExceptionIfNotExists(IEnumerable<string> codeJournalCollection, bool readInDbIfNotExistsInCache)
        {
            //on recupere ceux  dans le cache et ceux qui ne sont pas la
            Dictionary<string, Journal> result = new Dictionary<string, Journal>();
            List<string> journalNotFound = new List<string>();

            foreach (string codeJournal in codeJournalCollection)
            {
                Journal calJournal;
                if (DicoJournal.TryGetValue(codeJournal, out calJournal))
                    result[calJournal.CodeJournal] = calJournal;
                else
                    journalNotFound.Add(codeJournal);
            }

            // When readInDbIfNotExistsInCache is false, a code counts as missing if it is not in
            // the cache, even if the journal exists in the database.
            if (journalNotFound?.Any() == true)
            {
                if (readInDbIfNotExistsInCache)
                {
                    this.HelperHolder.JournalMapper.GetByCriteria(new CriteriaIn("CodeJournal", true, journalNotFound.Cast<object>()), null, 0, 0).ForEach(o =>
                    {
                        DicoJournal.Add(o.CodeJournal, o);
                        result.Add(o.CodeJournal, o);
                    });

                    // Except against the found codes gives the distinct codes still missing after
                    // the query; an empty list means every requested journal was resolved.
                    journalNotFound = codeJournalCollection.Except(result.Keys).ToList();
                }
            }

            if (journalNotFound?.Any() == true)
                throw new ArgumentException(GetDefaultErrorMessageJournalCollectionNotExists(journalNotFound));

            return result;
        }

        private string GetDefaultErrorMessageJournalNotExists(string codeJournal)
        {
            return $"Le journal '{codeJournal}' n'existe pas !";
        }

        private string GetDefaultErrorMessageJournalCollectionNotExists(IEnumerable<string> codeJournalCollection)
        {
            return $"Les journaux suivants [{String.Join(", ", codeJournalCollection.Select(o => $"'{o}'"))}] n'existent pas !";
        }

        /// <summary>
        /// Drops the time part before the search, so a date at 14:00 on the last day of an exercise
        /// still matches an exercise whose Fin is stored at midnight. The message prints the
        /// original date with its time.
        /// </summary>
        public Periode GetPeriodeThrowExceptionIfNotExists(DateTime date)
        {
            Periode periode = GetPeriode(date.Date);
            if (periode == null)
                throw new ApplicationException("Il n'existe pas de période comptable pour la date " + date.ToString());

            return periode;
        }

        /// <summary>
        /// Both bounds are inclusive, and the first matching period in list order wins. The date is
        /// compared as given, so callers that pass a time of day get no truncation here.
        /// </summary>
        public Periode GetPeriode(DateTime date)
        {
            return Periodes.FirstOrDefault(o => o.Debut <= date &&
                                                 date <= o.Fin);
        }

        /// <summary>
        /// Returns the cached list itself, loaded once from the exercises of the dossier.
        /// </summary>
        public IEnumerable<Periode> GetPeriodes()
        {
            return Periodes;
        }

        /// <summary>
        /// Checks payment modes against the cache loaded whole from the ModeReglement manager, with
        /// no database fallback. Input [1,2,2,7] is reduced to [1,2,7]; if 7 is absent, the
        /// ApplicationException lists [7].
        /// </summary>
        public IReadOnlyDictionary<Int16, ModeReglement> GetModeReglementDictionaryThrowExceptionIfNotExists(IEnumerable<Int16> idReglementCollection)
        {
            if (idReglementCollection == null)
                throw new ArgumentNullException(nameof(idReglementCollection));

            List<Int16> distinctIdReglementCollection = idReglementCollection.Distinct().ToList();

            Dictionary<Int16, ModeReglement> dicoModeReglement = new Dictionary<Int16, ModeReglement>();
            List<Int16> idNotFound = new List<Int16>();

            distinctIdReglementCollection.ForEach(idModeReglement =>
            {
                ModeReglement modeReglement;
                if (DicoModeReglement.TryGetValue(idModeReglement, out modeReglement))
                {
                    dicoModeReglement.Add(modeReglement.Id, modeReglement);
                }
                else
                {
                    idNotFound.Add(idModeReglement);
                }
            });

            if (idNotFound.Any())
            {
                throw new ApplicationException($"Les modes de règlement suivants [{String.Join(", ", idNotFound)}] n'existent pas !");
            }

            return dicoModeReglement;
        }

        /// <summary>
        /// No existence check here: the mapper's cbMarq value for the journal and date is returned
        /// as is, including 0.
        /// </summary>
        public int GetCbMarqPeriodeJournal(string codeJournal, DateTime jmDate)
        {
            return HelperHolder.PeriodeJournalMapper.GetCbMarq(codeJournal, jmDate);
        }

        public IReadOnlyDictionary<int, Ecriture> GetEcritureCollectionThrowExceptionIfNotExists(IEnumerable<int> ecNoCollection)
        {
            if (ecNoCollection == null)
                throw new ArgumentNullException("ecNoCollection");

            // Zero is filtered out and duplicates removed: [0,12,12,15] becomes [12,15]. The lazy
            // query is enumerated again by the lookup and the Except below.
            IEnumerable<Int32> ecNoCollectionDif0SansDoublon = ecNoCollection.Where(o => o != 0).Distinct();

            // Resolves cached entries first and sends one IN query on Id for the rest; entries
            // found by the query are added to the cache.
            IReadOnlyDictionary<Int32, Ecriture> dicoEcritureByCriteriaIn = GetEcritureDictionaryByEcNoCollection(ecNoCollectionDif0SansDoublon);

            var noEcritureNotFoundCollection = ecNoCollectionDif0SansDoublon.Except(dicoEcritureByCriteriaIn.Keys);

            if (noEcritureNotFoundCollection != null &&
                noEcritureNotFoundCollection.Any())
            {
                throw new ArgumentException($"Les écritures comptables suivantes n'existent pas [{String.Join(", ", noEcritureNotFoundCollection)}] !");
            }

            return dicoEcritureByCriteriaIn;

        }

        /// <summary>
        /// A blank number throws ArgumentNullException, and an undefined TypeDocument is rejected
        /// by EnumChecker before any query. A found document is cached under (type, number).
        /// </summary>
        public Document GetDocumentThrowExceptionIfNotExists(TypeDocument typeDocument, string numeroDocument, string message = null)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentNullException(nameof(numeroDocument));

            EnumChecker.CheckIsValidEnumValue<TypeDocument>(typeDocument);

            Document enteteDocument = null;

            var dictKey = Tuple.Create(typeDocument, numeroDocument);
            if (!DicoDocument.TryGetValue(dictKey, out enteteDocument))
            {
                enteteDocument = HelperHolder.EnteteDocumentMapper.GetByBusinessKey(typeDocument, numeroDocument);
                // Only a null message falls back to the default text; an empty or whitespace
                // message is used as is, unlike the other checks that test with
                // IsNullOrWhiteSpace.
                if (enteteDocument == null)
                    throw new ArgumentException(message ?? GetDefaultErrorMessageDocumentNotExists(typeDocument, numeroDocument));

                DicoDocument.Add(dictKey, enteteDocument);
            }

            return enteteDocument;
        }

        /// <summary>
        /// Gets the cbMarq value straight from EnteteDocumentMapper with no cache and no input
        /// validation; 0 means the document does not exist.
        /// </summary>
        public int GetCbMarqDocumentThrowExceptionIfNotExists(TypeDocument typeDocument, string numeroDocument)
        {
            int cbMarqEnteteDocum = HelperHolder.EnteteDocumentMapper.GetCbMarq(typeDocument, numeroDocument);
            if (cbMarqEnteteDocum == 0)
                throw new ArgumentException(GetDefaultErrorMessageDocumentNotExists(typeDocument, numeroDocument));

            return cbMarqEnteteDocum;
        }

        /// <summary>
        /// Shared by the cached document check and the cbMarq check so both report a missing
        /// document with the same wording.
        /// </summary>
        private static string GetDefaultErrorMessageDocumentNotExists(TypeDocument typeDocument, string numeroDocument)
        {
            var result = $"Le document '{numeroDocument}' de type '{typeDocument}' n'existe pas !";
            return result;
        }


        #endregion

        #region Souche

        /// <summary>
        /// The sales souche cache is loaded whole on first use and is not queried again. A miss
        /// throws a plain Exception rather than ArgumentException.
        /// </summary>
        public SoucheVente GetSoucheVenteThrowExceptionIfNotExists(int id)
        {
            SoucheVente souche = null;
            if (!DicoSoucheVente.TryGetValue(id, out souche))
                throw new Exception($"La souche de vente '{id}' n'existe pas !");

            return souche;
        }

        /// <summary>
        /// Purchase souches are keyed by short, unlike the int keys of sales and internal souches,
        /// so the id parameter is short here.
        /// </summary>
        public SoucheAchat GetSoucheAchatThrowExceptionIfNotExists(short id)
        {
            SoucheAchat souche = null;
            if (!DicoSoucheAchat.TryGetValue(id, out souche))
                throw new Exception($"La souche d'achat '{id}' n'existe pas !");

            return souche;
        }

        /// <summary>
        /// Same whole-load pattern as the sales souche; an id absent from the load throws a plain
        /// Exception.
        /// </summary>
        public SoucheInterne GetSoucheInterneThrowExceptionIfNotExists(int id)
        {
            SoucheInterne souche = null;
            if (!DicoSoucheInterne.TryGetValue(id, out souche))
                throw new Exception($"La souche interne '{id}' n'existe pas !");

            return souche;
        }

        #endregion

        #region Private Property

        /// <summary>
        /// Starts empty and gains an entry for each tiers found by GetTiersByNumTiers or by the
        /// batch IN query; a tiers that is never asked for is never loaded.
        /// </summary>
        private Dictionary<String, Tiers> DicoTiers
        {
            get
            {
                return CreateIfNull(ref _dicoTiers,
                        () => new Dictionary<String, Tiers>());
            }
        }

        private Dictionary<String, Article> DicoArticle
        {
            get
            {
                // Starts empty; GetArticleByReference adds each article the mapper returns, keyed
                // by the article's own Reference.
                return CreateIfNull(ref _dicoArticle,
                        () => new Dictionary<String, Article>());
            }
        }

        private Dictionary<(String, Int32, Int32), ArteNumRef> DicoArteNumRef
        {
            get
            {
                return CreateIfNull(ref _dicoArteNumRef,
                        () => new Dictionary<(String, Int32, Int32), ArteNumRef>());
            }
        }

        private Dictionary<String, CompteGeneral> DicoCompteGeneral
        {
            get
            {
                // Starts empty and is filled one account at a time or by the batch IN query, keyed
                // by the returned NumeroCompte.
                return CreateIfNull(ref _dicoCompteGeneral,
                        () => new Dictionary<String, CompteGeneral>());
            }
        }

        private Dictionary<Int16, CategorieComptable> DicoCategorieComptableVente
        {
            get
            {
                // Loaded whole on first access from the mapper's sales category list;
                // CreateAndFillDicoCatCompta turns a null list into an empty dictionary.
                return CreateIfNull(ref _dicoCategorieComptableVente,
                    () => CreateAndFillDicoCatCompta(HelperHolder.CategorieComptableMapper.GetCategorieComptablesVente()));
            }
        }

        private Dictionary<Int16, CategorieComptable> DicoCategorieComptableAchat
        {
            get
            {
                // Loaded separately from the purchase category list, so sales and purchase
                // categories with the same id do not collide.
                return CreateIfNull(ref _dicoCategorieComptableAchat,
                    () => CreateAndFillDicoCatCompta(HelperHolder.CategorieComptableMapper.GetCategorieComptablesAchat()));
            }
        }

        private Dictionary<Int32, Collaborateur> DicoCollaborateur
        {
            get
            {
                // Loaded whole from CollaborateurMapper.GetAll on first access.
                // GetCollaborateurByMatricule reads it too, so a matricule lookup can trigger this
                // full load.
                return CreateIfNull(ref _dicoCollaborateur,
                    CreateAndFillDicoCollaborateur);
            }
        }

        private Dictionary<String, Collaborateur> DicoCollaborateurByMatricule
        {
            get
            {
                return CreateIfNull(ref _dicoCollaborateurByMatricule,
                    () => new Dictionary<string, Collaborateur>());
            }
        }

        private Dictionary<int, Banque> DicoBanqueById
        {
            get
            {
                // Starts empty and is filled only through AddToBanqueCache, never from a full bank
                // list.
                return CreateIfNull(ref _dicoBanqueById,
                    () => new Dictionary<int, Banque>());
            }
        }

        private Dictionary<string, Banque> DicoBanqueByAbrege
        {
            get
            {
                return CreateIfNull(ref _dicoBanqueByAbrege,
                    () => new Dictionary<string, Banque>());
            }
        }

        private Dictionary<Int16, CategorieTarifaire> DicoCategorieTarifaire
        {
            get
            {
                return CreateIfNull(ref _dicoCategorieTarifaire,
                    CreateAndFillDicoCategorieTarifaire);
            }
        }

        private Dictionary<Int32, ModeleReglement> DicoModeleReglement
        {
            get
            {
                return CreateIfNull(ref _dicoModeleReglement,
                    CreateAndFillDicoModeleReglement);
            }
        }

        private Dictionary<Int32, Depot> DicoDepot
        {
            get
            {
                return CreateIfNull(ref _dicoDepot,
                    CreateAndFillDicoDepot);
            }
        }

        private Dictionary<Int16, Risque> DicoRisque
        {
            get
            {
                return CreateIfNull(ref _dicoRisque,
                    CreateAndFillDicoRisque);
            }
        }

        private Dictionary<Tuple<Int16, String>, Statistique> DicoStatistique
        {
            get
            {
                // Loaded whole from StatistiqueMapper on first access. It backs both the existence
                // and the non-existence checks for statistic items.
                return CreateIfNull(ref _dicoStatistique,
                    CreateAndFillDicoStatistique);
            }
        }

        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique
        {
            get
            {
                // Loaded whole from CompteAnalytiqueMapper on first access;
                // GetDicoCompteAnalytique hands this same instance to callers.
                return CreateIfNull(ref _dicoCompteAnalytique,
                    CreateAndFillDicoCompteAnalytique);
                    
            }
        }

        private Dictionary<Int16, Periodicite> DicoPeriodicite
        {
            get
            {
                return CreateIfNull(ref _dicoPeriodicite,
                   CreateAndFillDicoPeriodicite);
            }
        }

        /// <summary>
        /// Public and returns the mutable cache itself, so any caller can read or change the
        /// currencies seen by GetDeviseById.
        /// </summary>
        public Dictionary<Int16, Devise> DicoDevise
        {
            get
            {
                return CreateIfNull(ref _dicoDevise,
                    CreateAndFillDicoDevise);
            }
        }

        private Dictionary<Int16, ModeExpedition> DicoModeExpedition
        {
            get
            {
                return CreateIfNull(ref _dicoModeExpedition,
                    CreateAndFillDicoModeExpedition);
            }
        }

        private Dictionary<Int16, ConditionLivraison> DicoConditionLivraison
        {
            get
            {
                return CreateIfNull(ref _dicoConditionLivraison,
                    CreateAndFillDicoConditionLivraison);
            }
        }

        private Dictionary<TypeTiers, ParametresTiers> DicoParametreTiers
        {
            get
            {
                // Filled from ParametreTiersMapper.GetAll and then extended by GetParametreTiers
                // when a type is missing.
                return CreateIfNull(ref _dicoParametreParTypeTiers,
                    CreateAndFillDicoParametreTiers);
            }
        }

        private Dictionary<Int32, Calendrier> DicoCalendrier
        {
            get
            {
                return CreateIfNull(ref _dicoCalendrier,
                    CreateAndFillDicoCalendrier);
            }
        }

        private Dictionary<Tuple<Guid, TypeApplicationSage>, string> UserNameByGuidDico
        {
            get
            {
                return CreateIfNull(ref _userNameByGuidDico,
                                    () => new Dictionary<Tuple<Guid, TypeApplicationSage>, string>());
            }
        }

        private Dictionary<Int16, NiveauAnalyse> DicoNiveauAnalyse
        {
            get
            {
                return CreateIfNull(ref _dicoNiveauAnalyse,
                    CreateAndFillNiveauAnalyse);
            }
        }

        private Dictionary<short, UniteVente> DicoUniteVente
        {
            get
            {
                return CreateIfNull(ref _dicoUniteVente,
                    CreateAndFillDicoUniteVente);
            }
        }

        private Dictionary<String, Taxe> DicoTaxe
        {
            get
            {
                // Defaults to an empty dictionary filled on demand; LoadAllTaxes replaces it with
                // a full load built by CreateAndFillDicoTaxe.
                return CreateIfNull(ref _dicoTaxe,
                    () => new Dictionary<String, Taxe>());
            }
        }

        private Dictionary<String, Journal> DicoJournal
        {
            get
            {
                // Defaults to an empty dictionary filled on demand; LoadAllJournaux replaces it
                // with a full load built by CreateAndFillDicoJournal.
                return CreateIfNull(ref _dicoJournal,
                    () => new Dictionary<String, Journal>());
            }
        }

        private List<Periode> Periodes
        {
            get
            {
                // Built from the dossier's exercises on first access and scanned by GetPeriode for
                // a date match.
                return CreateIfNull(ref _periodeList,
                    CreateAndFillListPeriode);
            }
        }

        private Dictionary<Int16, ModeReglement> DicoModeReglement
        {
            get
            {
                // Loaded whole from the ModeReglement manager;
                // GetModeReglementDictionaryThrowExceptionIfNotExists never queries beyond this
                // load.
                return CreateIfNull(ref _dicoModeReglement,
                    () => CreateAndFillDicoModeReglement());
            }
        }

        private Dictionary<int, Ecriture> DicoEcritureComptable
        {
            get
            {
                // Starts empty; entries arrive only from the IN query in
                // GetEcritureDictionaryByEcNoCollection.
                return CreateIfNull(ref _dicoEcritureComptable,
                    () => new Dictionary<int, Ecriture>());
            }
        }

        private Dictionary<int, SoucheVente> DicoSoucheVente
        {
            get
            {
                // The three souche caches are each loaded whole on first access through
                // ToDictionary, so a duplicate id in a mapper list throws ArgumentException during
                // the load.
                return CreateIfNull(ref _dicoSoucheVente,
                     CreateAndFillDicoSoucheVente);
            }
        }

        private Dictionary<short, SoucheAchat> DicoSoucheAchat
        {
            get
            {
                return CreateIfNull(ref _dicoSoucheAchat,
                    CreateAndFillDicoSoucheAchat);
            }
        }

        private Dictionary<int, SoucheInterne> DicoSoucheInterne
        {
            get
            {
                return CreateIfNull(ref _dicoSoucheInterne,
                    CreateAndFillDicoSoucheInterne);
            }
        }

        private Dictionary<(Int32, Int32), Emplacement> DicoEmplacement
        {
            get
            {
                return CreateIfNull(ref _dicoEmplacement,
                    () => new Dictionary<(int, int), Emplacement>());
            }
        }

        private Dictionary<TypeDocument, DocumentInterneInfo> DicoDocInterneInfo
        {
            get
            {
                return CreateIfNull(ref _dicoDocInterneInfo,
                    () => new Dictionary<TypeDocument, DocumentInterneInfo>());
            }
        }

        private Dictionary<Tuple<TypeDocument, String>, Document> DicoDocument
        {
            get
            {
                // Starts empty and receives each document found by
                // GetDocumentThrowExceptionIfNotExists, keyed by (type, number).
                return CreateIfNull(ref _dicoDocument,
                    () => new Dictionary<Tuple<TypeDocument, String>, Document>());
            }
        }

        #endregion Private Property

        #region Private CreateIfNull

        /// <summary>
        /// Lazily creates the cache held in the field passed by ref, using double-checked locking.
        /// The first null test avoids taking the lock once the cache exists; the second, inside the
        /// lock, stops a caller that waited on the lock from building the cache again. If
        /// createFunc throws, the field stays null and the next access tries again.
        /// </summary>
        private T CreateIfNull<T>(ref T t, Func<T> createFunc)
        {
            if (t == null)
            {
                lock (Locker)
                {
                    if (t == null)
                    {
                        t = createFunc.Invoke();
                    }
                }
            }

            return t;
        }

        #endregion CreateIfNull

        #region Private GetBy

        /// <summary>
        /// A null or whitespace number throws ArgumentNullException. On a cache miss the tiers is
        /// read with TiersMapper.GetById and stored under its own NumeroTiers; a missing tiers
        /// returns null and is not cached.
        /// </summary>
        private Tiers GetTiersByNumTiers(String numeroTiers)
        {
            if (String.IsNullOrWhiteSpace(numeroTiers))
                throw new ArgumentNullException(nameof(numeroTiers), $"Le paramètre '{nameof(numeroTiers)}' est requis pour la recherche de tiers !");

            Tiers result = null;
            if (!DicoTiers.TryGetValue(numeroTiers, out result))
            {
                result = HelperHolder.TiersMapper.GetById(numeroTiers);
                if (result != null)
                    DicoTiers.Add(result.NumeroTiers, result);
            }

            return result;
        }

        /// <summary>
        /// Rejects only null or empty references. A hit from ArticleMapper.GetArticle is cached
        /// under the returned Reference, and a miss returns null without being cached.
        /// </summary>
        private Article GetArticleByReference(String reference)
        {
            if (String.IsNullOrEmpty(reference))
                throw new ArgumentNullException(nameof(reference), $"Le paramètre '{nameof(reference)}' est requis pour la recherche d'article !");

            Article result = null;
            if (!DicoArticle.TryGetValue(reference, out result))
            {
                result = HelperHolder.ArticleMapper.GetArticle(reference);
                if (result != null)
                    DicoArticle.Add(result.Reference, result);
            }

            return result;
        }

        /// <summary>
        /// Same on-demand pattern for general accounts: blank numbers are rejected, and a hit from
        /// CompteGeneralMapper.GetById is cached under the returned NumeroCompte.
        /// </summary>
        private CompteGeneral GetCompteGeneralByNumCompte(String numeroCompte)
        {
            if (String.IsNullOrWhiteSpace(numeroCompte))
                throw new ArgumentNullException(nameof(numeroCompte), "Le paramètre numeroCompte est requis pour la recherche de compte général !");

            CompteGeneral result = null;
            if (!DicoCompteGeneral.TryGetValue(numeroCompte, out result))
            {
                result = HelperHolder.CompteGeneralMapper.GetById(numeroCompte);
                if (result != null)
                    DicoCompteGeneral.Add(result.NumeroCompte, result);
            }

            return result;
        }

        /// <summary>
        /// On-demand tax lookup that also works after LoadAllTaxes. A code absent from the full
        /// load still gets one GetByCodeTaxe query, and a hit is added to the cache.
        /// </summary>
        private Taxe GetTaxeByCodeTaxe(string codeTaxe)
        {
            if (String.IsNullOrWhiteSpace(codeTaxe))
                throw new ArgumentNullException(nameof(codeTaxe), "Le paramètre codeTaxe est requis pour la recherche de taxe !");

            Taxe result = null;
            if (!DicoTaxe.TryGetValue(codeTaxe, out result))
            {
                result = HelperHolder.TaxeMapper.GetByCodeTaxe(codeTaxe);
                if (result != null)
                    DicoTaxe.Add(result.CodeTaxe, result);
            }

            return result;
        }

        /// <summary>
        /// On-demand journal lookup: blank codes are rejected, the cache is read first, and
        /// JournalMapper.GetJournal is called on a miss, with a hit cached under its CodeJournal.
        /// </summary>
        private Journal GetJournalByCodeJournal(string codeJournal)
        {
            if (String.IsNullOrWhiteSpace(codeJournal))
                throw new ArgumentNullException(nameof(codeJournal), "Le paramètre codeJournal est requis pour la recherche de Journal !");

            Journal result = null;
            if (!DicoJournal.TryGetValue(codeJournal, out result))
            {
                result = HelperHolder.JournalMapper.GetJournal(codeJournal);
                if (result != null)
                    DicoJournal.Add(result.CodeJournal, result);
            }

            return result;
        }

        /// <summary>
        /// Splits the input into cache hits and a not-found list, then resolves the not-found list
        /// with one IN query on NumeroCompte. The caller is expected to pass distinct, non-blank
        /// numbers, since a repeated number found in the cache would make result.Add throw.
        /// </summary>
        private IReadOnlyDictionary<String, CompteGeneral> GetCompteGeneralDictionaryByNumCompteCollection(IEnumerable<String> compteGeneralCollectionNonNullVideSansDoublon)
        {
            if (compteGeneralCollectionNonNullVideSansDoublon == null)
                throw new ArgumentNullException(nameof(compteGeneralCollectionNonNullVideSansDoublon));

            Dictionary<String, CompteGeneral> result = new Dictionary<String, CompteGeneral>();

            List<String> compteGeneralNotFoundCollection = new List<String>();
            foreach (String numeroCompteGeneral in compteGeneralCollectionNonNullVideSansDoublon)
            {
                CompteGeneral compteGeneral = null;
                if (!DicoCompteGeneral.TryGetValue(numeroCompteGeneral, out compteGeneral))
                {
                    compteGeneralNotFoundCollection.Add(numeroCompteGeneral);
                }
                else
                {
                    result.Add(numeroCompteGeneral, compteGeneral);
                }
            }

            if (compteGeneralNotFoundCollection.Any())
            {
                Criteria critere = new CriteriaIn("NumeroCompte", true, compteGeneralNotFoundCollection.Cast<object>());
                // Accounts the query does not return are simply absent from the result; the caller
                // compares keys to find them.
                foreach (var compteGeneral in HelperHolder.CompteGeneralMapper.GetByCriteria(critere, null, 0, 0))
                {
                    DicoCompteGeneral.Add(compteGeneral.NumeroCompte, compteGeneral);
                    result.Add(compteGeneral.NumeroCompte, compteGeneral);
                }
            }

            return result;
        }

        /// <summary>
        /// Same split as the account lookup, for accounting entries keyed by Id. Cache hits are
        /// taken first, one IN query covers the rest, and every returned entry is cached.
        /// </summary>
        private IReadOnlyDictionary<Int32, Ecriture> GetEcritureDictionaryByEcNoCollection(IEnumerable<Int32> ecNoCollectionDif0SansDoublon)
        {
            if (ecNoCollectionDif0SansDoublon == null)
                throw new ArgumentNullException(nameof(ecNoCollectionDif0SansDoublon));

            Dictionary<Int32, Ecriture> dicoResult = new Dictionary<Int32, Ecriture>();

            List<Int32> idNotFoundCollection = new List<Int32>();
            foreach (int ecNo in ecNoCollectionDif0SansDoublon)
            {
                Ecriture ecr = null;
                if (!DicoEcritureComptable.TryGetValue(ecNo, out ecr))
                {
                    idNotFoundCollection.Add(ecNo);
                }
                else
                {
                    dicoResult.Add(ecNo, ecr);
                }
            }

            if (idNotFoundCollection.Any())
            {
                Criteria critere = new CriteriaIn("Id", true, idNotFoundCollection.Cast<object>());

                foreach (var ecritureComptable in HelperHolder.EcritureComptableMapper.GetByCriteria(critere, null, 0, 0))
                {
                    DicoEcritureComptable.Add(ecritureComptable.Id, ecritureComptable);
                    dicoResult.Add(ecritureComptable.Id, ecritureComptable);
                }
            }

            return dicoResult;
        }

        /// <summary>
        /// Same split for tiers: cache hits first, then one IN query on NumeroTiers. Each returned
        /// tiers is stored both in the shared cache and in the result under its own number.
        /// </summary>
        private IReadOnlyDictionary<String, Tiers> GetTiersDictionaryByNumTiersCollection(IEnumerable<String> numTiersCollectionNonNullVideSansDoublon)
        {
            if (numTiersCollectionNonNullVideSansDoublon == null)
                throw new ArgumentNullException(nameof(numTiersCollectionNonNullVideSansDoublon));

            Dictionary<String, Tiers> result = new Dictionary<String, Tiers>();

            List<String> numTiersNotFoundCollection = new List<String>();
            foreach (String numeroTiers in numTiersCollectionNonNullVideSansDoublon)
            {
                Tiers tiers = null;
                if (!DicoTiers.TryGetValue(numeroTiers, out tiers))
                {
                    numTiersNotFoundCollection.Add(numeroTiers);
                }
                else
                {
                    result.Add(numeroTiers, tiers);
                }
            }

            if (numTiersNotFoundCollection.Any())
            {
                Criteria critere = new CriteriaIn("NumeroTiers", true, numTiersNotFoundCollection.Cast<object>());

                foreach (var tiers in HelperHolder.TiersMapper.GetByCriteria(critere, null, 0, 0))
                {
                    DicoTiers.Add(tiers.NumeroTiers, tiers);
                    result.Add(tiers.NumeroTiers, tiers);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads only the preloaded plan cache with no query, returning the subset of requested ids
        /// that exist; missing ids are left for the caller to report.
        /// </summary>
        private IReadOnlyDictionary<Int16, PlanAnalytique> GetPlanAnalytiqueDictionaryByIdPlanCollection(IEnumerable<short> idPlanAnalytiqueSansDoublon)
        {
            if (idPlanAnalytiqueSansDoublon == null)
                throw new ArgumentNullException(nameof(idPlanAnalytiqueSansDoublon));

            Dictionary<Int16, PlanAnalytique> result = new Dictionary<short, PlanAnalytique>();

            foreach (Int16 idPlanAnalytique in idPlanAnalytiqueSansDoublon)
            {
                PlanAnalytique planAnalytique = null;
                if (DicoPlanAnalytique.TryGetValue(idPlanAnalytique, out planAnalytique))
                {
                    result.Add(idPlanAnalytique, planAnalytique);
                }
            }
            return result;
        }

        /// <summary>
        /// Settings lookup by tiers type: cache first, then GetNumerotationTiers on a miss. A hit
        /// is stored under the TypeTiers it carries.
        /// </summary>
        private ParametresTiers GetParametreTiers(TypeTiers typeTiers)
        {
            ParametresTiers result = null;
            if (!DicoParametreTiers.TryGetValue(typeTiers, out result))
            {
                result = HelperHolder.ParametreTiersMapper.GetNumerotationTiers(typeTiers);
                if (result != null)
                    DicoParametreTiers.Add(result.TypeTiers, result);
            }

            return result;
        }

        /// <summary>
        /// Shared by the sales and purchase checks: the category dictionary to search is passed in,
        /// so the same code serves both domains.
        /// </summary>
        private CategorieComptable GetCategorieComptableThrowExceptionIfNotExists(
                                                            Dictionary<Int16, CategorieComptable> dico,
                                                            Int16 idCategorieComptable,
                                                            String nomDomaine,
                                                            String errorMessage = null)
        {
            CategorieComptable catCompByIdCateg = GetCategorieComptableById(idCategorieComptable, dico);

            if (catCompByIdCateg == null)
            {
                if (String.IsNullOrWhiteSpace(errorMessage))
                {
                    // Pour les DocLigne on n'a pas les documents donc l'information est souvent vide
                    var nomDomaineDefaultValue = String.IsNullOrWhiteSpace(nomDomaine) ? " " : $" de {nomDomaine} ";
                    // With nomDomaine "Vente" and id 3 the text reads "La catégorie comptable de
                    // Vente avec l'identifiant 3 n'existe pas !". With a blank nomDomaine the
                    // single space gives "La catégorie comptable avec l'identifiant 3 n'existe pas
                    // !".
                    errorMessage = $"La catégorie comptable{nomDomaineDefaultValue}avec l'identifiant {idCategorieComptable} n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }

            return catCompByIdCateg;
        }

        /// <summary>
        /// Static so it depends only on the dictionary passed in. A null dictionary throws
        /// ArgumentNullException, and a missing id leaves result null through TryGetValue.
        /// </summary>
        private static CategorieComptable GetCategorieComptableById(Int16 id, Dictionary<Int16, CategorieComptable> dico)
        {
            if (dico == null)
                throw new ArgumentNullException(nameof(dico), "Problème dans la recheche de categorie comptable par son id");

            CategorieComptable result = null;

            dico.TryGetValue(id, out result);

            return result;
        }

        #endregion Private GetBy

        #region Private CreateAndFillMethod

        private Dictionary<TypeTiers, ParametresTiers> CreateAndFillDicoParametreTiers()
        {
            Dictionary<TypeTiers, ParametresTiers> result = new Dictionary<TypeTiers, ParametresTiers>();

            // Null entries from GetAll are skipped, and Add throws ArgumentException if two
            // settings share a TypeTiers.
            foreach (var parametre in HelperHolder.ParametreTiersMapper.GetAll())
            {
                if (parametre != null)
                    result.Add(parametre.TypeTiers, parametre);
            }

            return result;
        }

        /// <summary>
        /// Builds a category cache from whatever list the caller fetched; a null list yields an
        /// empty dictionary rather than an error.
        /// </summary>
        private Dictionary<Int16, CategorieComptable> CreateAndFillDicoCatCompta(IEnumerable<CategorieComptable> collection)
        {
            Dictionary<Int16, CategorieComptable> result = new Dictionary<short, CategorieComptable>();
            if (collection != null)
            {
                foreach (CategorieComptable catCompta in collection)
                {
                    result.Add(catCompta.Id, catCompta);
                }
            }
            return result;
        }

        private Dictionary<Int32, Collaborateur> CreateAndFillDicoCollaborateur()
        {
            Dictionary<Int32, Collaborateur> result = new Dictionary<Int32, Collaborateur>();
            // Every collaborator is added by Id, and there is no null filter on the items in this
            // loop.
            foreach (var collaborateur in HelperHolder.CollaborateurMapper.GetAll())
                result.Add(collaborateur.Id, collaborateur);

            return result;
        }

        private Dictionary<Int16, CategorieTarifaire> CreateAndFillDicoCategorieTarifaire()
        {
            Dictionary<Int16, CategorieTarifaire> result = new Dictionary<short, CategorieTarifaire>();
            IEnumerable<CategorieTarifaire> collectionCatTarif = HelperHolder.CategorieTarifaireMapper.GetList();
            if (collectionCatTarif != null)
            {
                foreach (CategorieTarifaire catTarif in collectionCatTarif)
                {
                    result.Add(catTarif.Id, catTarif);
                }
            }
            return result;
        }

        private Dictionary<Int32, ModeleReglement> CreateAndFillDicoModeleReglement()
        {
            Dictionary<Int32, ModeleReglement> result = new Dictionary<Int32, ModeleReglement>();
            IEnumerable<ModeleReglement> collectionModeleReglement = HelperHolder.ModeleReglementMapper.GetList(null, null, 0, 0);
            if (collectionModeleReglement != null)
            {
                foreach (ModeleReglement modeleReglement in collectionModeleReglement)
                {
                    result.Add(modeleReglement.Id, modeleReglement);
                }
            }
            return result;
        }

        private Dictionary<Int32, Depot> CreateAndFillDicoDepot()
        {
            Dictionary<Int32, Depot> result = new Dictionary<Int32, Depot>();
            IEnumerable<Depot> collectionDepot = HelperHolder.StockMapper.GetListDepot();
            if (collectionDepot != null)
            {
                foreach (Depot depot in collectionDepot)
                {
                    result.Add(depot.Id, depot);
                }
            }
            return result;
        }

        private Dictionary<Int16, Risque> CreateAndFillDicoRisque()
        {
            Dictionary<Int16, Risque> result = new Dictionary<short, Risque>();
            IEnumerable<Risque> collectionRisque = HelperHolder.RisqueMapper.GetList();
            if (collectionRisque != null)
            {
                foreach (Risque risque in collectionRisque)
                {
                    result.Add(risque.Id, risque);
                }
            }
            return result;
        }

        private Dictionary<Tuple<Int16, String>, Statistique> CreateAndFillDicoStatistique()
        {
            // The key comparer comes from TupleShortStringEqualityComparer, so lookups in
            // GetItemStatistique match on that comparer's rules for the family id and label.
            Dictionary<Tuple<Int16, String>, Statistique> result = new Dictionary<Tuple<Int16, String>, Statistique>(new TupleShortStringEqualityComparer());
            IEnumerable<Statistique> collectionStatistique = HelperHolder.StatistiqueMapper.GetList(null, null, 0, 0);
            if (collectionStatistique != null)
            {
                foreach (Statistique statistique in collectionStatistique)
                {
                    result.Add(new Tuple<Int16, String>(statistique.Id, statistique.Intitule), statistique);
                }
            }
            return result;
        }

        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> CreateAndFillDicoCompteAnalytique()
        {
            Dictionary<CompteAnalytiqueKey, CompteAnalytique> result = new Dictionary<CompteAnalytiqueKey, CompteAnalytique>();
            IEnumerable<CompteAnalytique> collectionCompteAnalytique = HelperHolder.CompteAnalytiqueMapper.GetList(null, null, 0, 0);
            if (collectionCompteAnalytique != null)
            {
                foreach (CompteAnalytique ra in collectionCompteAnalytique)
                {
                    // Each analytic account is keyed by its plan id and section, so the same
                    // section number on two plans gives two entries.
                    result.Add(new CompteAnalytiqueKey(ra.IdPlanAnalytique, ra.Section), ra);
                }
            }
            return result;
        }

        private Dictionary<Int16, Periodicite> CreateAndFillDicoPeriodicite()
        {
            Dictionary<Int16, Periodicite> result = new Dictionary<Int16, Periodicite>();
            IEnumerable<Periodicite> collectionPeriodicite = HelperHolder.PeriodiciteMapper.GetList();
            if (collectionPeriodicite != null)
            {
                foreach (Periodicite periodicite in collectionPeriodicite)
                {
                    result.Add(periodicite.Id, periodicite);
                }
            }
            return result;
        }

        private Dictionary<Int16, Devise> CreateAndFillDicoDevise()
        {
            Dictionary<Int16, Devise> result = new Dictionary<Int16, Devise>();
            IEnumerable<Devise> collectionDevCal = HelperHolder.DeviseMapper.GetList();
            if (collectionDevCal != null)
            {
                foreach (Devise deviseCalendrier in collectionDevCal)
                {
                    if (deviseCalendrier != null)
                        result.Add(deviseCalendrier.Id, deviseCalendrier);
                }
            }

            return result;
        }

        private Dictionary<Int16, ModeExpedition> CreateAndFillDicoModeExpedition()
        {
            Dictionary<Int16, ModeExpedition> result = new Dictionary<Int16, ModeExpedition>();
            foreach (var modeExpedition in HelperHolder.ModeExpeditionMapper.GetAll())
                result.Add(modeExpedition.Id, modeExpedition);

            return result;
        }

        private Dictionary<Int16, ConditionLivraison> CreateAndFillDicoConditionLivraison()
        {
            Dictionary<Int16, ConditionLivraison> result = new Dictionary<Int16, ConditionLivraison>();
            foreach (var conditionLivraison in HelperHolder.ConditionLivraisonMapper.GetList())
                result.Add(conditionLivraison.Id, conditionLivraison);

            return result;
        }

        private Dictionary<int, Calendrier> CreateAndFillDicoCalendrier()
        {
            Dictionary<int, Calendrier> result = new Dictionary<int, Calendrier>();

            foreach (Calendrier cal in HelperHolder.CalendrierMapper.GetAll())
            {
                if (cal != null)
                    result.Add(cal.Id, cal);
            }

            return result;
        }

        private Dictionary<Int16, PlanAnalytique> CreateAndFillDicoPlanAnalytique()
        {
            Dictionary<Int16, PlanAnalytique> result = new Dictionary<Int16, PlanAnalytique>();
            foreach (PlanAnalytique niau in HelperHolder.PlanAnalytiqueMapper.GetAll())
            {
                if (niau != null)
                    result.Add(niau.Id, niau);
            }

            return result;
        }

        private Dictionary<Int16, NiveauAnalyse> CreateAndFillNiveauAnalyse()
        {
            Dictionary<Int16, NiveauAnalyse> result = new Dictionary<Int16, NiveauAnalyse>();
            foreach (NiveauAnalyse niau in HelperHolder.NiveauAnalyseMapper.GetList(null, null, 0, 0))
            {
                if (niau != null)
                    result.Add(niau.Id, niau);
            }

            return result;
        }

        private Dictionary<Int16, UniteVente> CreateAndFillDicoUniteVente()
        {
            Dictionary<Int16, UniteVente> result = new Dictionary<Int16, UniteVente>();
            foreach (UniteVente niau in HelperHolder.UniteVenteMapper.GetUniteVenteList())
            {
                if (niau != null)
                    result.Add(niau.Id, niau);
            }

            return result;
        }

        private Dictionary<String, Taxe> CreateAndFillDicoTaxe()
        {
            Dictionary<String, Taxe> result = new Dictionary<String, Taxe>();
            foreach (Taxe tax in HelperHolder.TaxeMapper.GetByCriteria(null, null, 0, 0))
            {
                if (tax != null)
                    result.Add(tax.CodeTaxe, tax);
            }

            return result;
        }

        private Dictionary<String, Journal> CreateAndFillDicoJournal()
        {
            Dictionary<String, Journal> result = new Dictionary<String, Journal>();
            foreach (Journal jou in HelperHolder.JournalMapper.GetByCriteria(null, null, 0, 0))
            {
                if (jou != null)
                    result.Add(jou.CodeJournal, jou);
            }

            return result;
        }

        private List<Periode> CreateAndFillListPeriode()
        {
            List<Periode> result = new List<Periode>();

            // Periods are taken from the exercises returned by the dossier manager, skipping nulls
            // and keeping the manager's order, which decides which period GetPeriode finds first.
            foreach (var period in this.HelperHolder.SageManager.CommonManager.DossierManager.GetExercices())
            {
                if (period != null)
                    result.Add(period);
            }

            return result;
        }

        private Dictionary<short, ModeReglement> CreateAndFillDicoModeReglement()
        {
            // Materialised with ToList before ToDictionary. A repeated Id makes ToDictionary throw
            // ArgumentException, so the cache is then not built.
            return this.HelperHolder.SageManager.Maestria.ModeReglementManager
                    .GetList()
                    .ToList()
                    .ToDictionary(o => o.Id, o => o);
        }

        private Dictionary<int, SoucheVente> CreateAndFillDicoSoucheVente()
        {
            return this.HelperHolder.SoucheVenteMapper
                .GetList()
                .ToDictionary(o => o.Id, o => o);
        }

        private Dictionary<short, SoucheAchat> CreateAndFillDicoSoucheAchat()
        {
            return this.HelperHolder.SoucheAchatMapper
                .GetList()
                .ToDictionary(o => o.Id, o => o);
        }

        private Dictionary<int, SoucheInterne> CreateAndFillDicoSoucheInterne()
        {
            return this.HelperHolder.SoucheInterneMapper
                .GetList()
                .ToDictionary(o => o.Id, o => o);
        }


        #endregion Private CreateAndFillMethode

        #region Private GetByID

        /// <summary>
        /// Reading DicoCollaborateur first loads all collaborators. A miss still tries
        /// CollaborateurMapper.GetById and caches the hit under its id and, when set, under its
        /// matricule.
        /// </summary>
        private Collaborateur GetCollaborateurById(int idCollaborateur)
        {
            Collaborateur result = null;
            if (!DicoCollaborateur.TryGetValue(idCollaborateur, out result))
            {
                result = HelperHolder.CollaborateurMapper.GetById(idCollaborateur);
                if (result != null)
                {
                    DicoCollaborateur.Add(result.Id, result);
                    // A blank matricule is not indexed, and an already-indexed matricule is left
                    // as is, so the first collaborator stored for a matricule stays.
                    if (!String.IsNullOrWhiteSpace(result.Matricule) && !DicoCollaborateurByMatricule.ContainsKey(result.Matricule))
                        DicoCollaborateurByMatricule.Add(result.Matricule, result);
                }
            }

            return result;
        }

        /// <summary>
        /// The manager is queried only on a cache miss, and a found bank is cached under both keys
        /// so a later lookup by abrégé finds it without a query.
        /// </summary>
        private Banque GetBanqueById(int idBanque)
        {
            Banque result = null;
            if (!DicoBanqueById.TryGetValue(idBanque, out result))
            {
                result = HelperHolder.SageManager.Maestria.BanqueManager.GetById(idBanque);
                if (result != null)
                    AddToBanqueCache(result);
            }

            return result;
        }

        /// <summary>
        /// Mirror of the id lookup keyed by abrégé. A bank found here also becomes available to
        /// GetBanqueById without another query.
        /// </summary>
        private Banque GetBanqueByAbrege(string abrege)
        {
            Banque result = null;
            if (!DicoBanqueByAbrege.TryGetValue(abrege, out result))
            {
                result = HelperHolder.SageManager.Maestria.BanqueManager.GetByAbrege(abrege);
                if (result != null)
                    AddToBanqueCache(result);
            }

            return result;
        }

        /// <summary>
        /// Keeps both bank caches consistent. Bank 4 with abrégé "BQ" fetched by id gets entries
        /// under 4 and "BQ", and a later GetBanqueByAbrege("BQ") returns it from the cache. The
        /// ContainsKey guards stop Add from throwing when the bank was already stored under one of
        /// the keys.
        /// </summary>
        private void AddToBanqueCache(Banque banque)
        {
            if (!DicoBanqueById.ContainsKey(banque.Id))
                DicoBanqueById.Add(banque.Id, banque);

            if (!String.IsNullOrWhiteSpace(banque.Abrege) && !DicoBanqueByAbrege.ContainsKey(banque.Abrege))
                DicoBanqueByAbrege.Add(banque.Abrege, banque);
        }

        /// <summary>
        /// Falls back to ModeExpeditionMapper.GetById when the preloaded list lacks the id, and
        /// caches the result under its own Id.
        /// </summary>
        private ModeExpedition GetModeExpeditionById(Int16 idModeExpedition)
        {
            ModeExpedition result = null;
            if (!DicoModeExpedition.TryGetValue(idModeExpedition, out result))
            {
                result = HelperHolder.ModeExpeditionMapper.GetById(idModeExpedition);
                if (result != null)
                    DicoModeExpedition.Add(result.Id, result);
            }

            return result;
        }

        /// <summary>
        /// Falls back to ConditionLivraisonMapper.GetByIndice on a miss in the preloaded list,
        /// caching any hit.
        /// </summary>
        private ConditionLivraison GetConditionLivraisonByIndice(Int16 idConditionLivraison)
        {
            ConditionLivraison result = null;
            if (!DicoConditionLivraison.TryGetValue(idConditionLivraison, out result))
            {
                result = HelperHolder.ConditionLivraisonMapper.GetByIndice(idConditionLivraison);
                if (result != null)
                    DicoConditionLivraison.Add(result.Id, result);
            }

            return result;
        }

        /// <summary>
        /// The lookups in this group read only their preloaded cache: TryGetValue leaves result
        /// null on a miss, and no query follows.
        /// </summary>
        private ModeleReglement GetModeleReglementById(int idModeleReglement)
        {
            ModeleReglement result = null;
            DicoModeleReglement.TryGetValue(idModeleReglement, out result);

            return result;
        }

        private Depot GetDepotById(int idDepot)
        {
            Depot result = null;
            DicoDepot.TryGetValue(idDepot, out result);

            return result;
        }

        private Risque GetRisqueById(Int16 idRisque)
        {
            Risque result = null;
            DicoRisque.TryGetValue(idRisque, out result);

            return result;
        }

        private Periodicite GetPeriodiciteById(Int16 idPeriodicite)
        {
            Periodicite result = null;
            DicoPeriodicite.TryGetValue(idPeriodicite, out result);

            return result;
        }

        /// <summary>
        /// Not cached: every call goes to FamilleStatistiqueMapper, so repeated checks of one
        /// family each cost a mapper call.
        /// </summary>
        private FamilleStatistique GetFamilleStatistique(Int32 idFamilleStatistique)
        {
            return HelperHolder.FamilleStatistiqueMapper.GetFamilleStatistique(idFamilleStatistique);
        }

        /// <summary>
        /// Builds a fresh tuple key for each lookup; the statistics cache is loaded whole on first
        /// use and is never queried per item.
        /// </summary>
        private Statistique GetItemStatistique(Int16 idFamilleStatistique, string intituleItem)
        {
            Statistique result = null;

            DicoStatistique.TryGetValue(new Tuple<Int16, String>(idFamilleStatistique, intituleItem), out result);

            return result;
        }

        /// <summary>
        /// Looks the (plan, section) pair up in the preloaded analytic cache through
        /// CompteAnalytiqueKey, with no query on a miss.
        /// </summary>
        private CompteAnalytique GetItemCompteAnalytique(Int16 idPlanAnalytique, string numSectionAnalytique)
        {
            CompteAnalytique result = null;

            DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(idPlanAnalytique, numSectionAnalytique), out result);

            return result;
        }

        private Devise GetDeviseById(Int16 idDeviseCalendrier)
        {
            Devise result = null;
            DicoDevise.TryGetValue(idDeviseCalendrier, out result);

            return result;
        }

        private Calendrier GetCalendrierById(int idCalendrier)
        {
            Calendrier result = null;
            DicoCalendrier.TryGetValue(idCalendrier, out result);

            return result;
        }

        private CategorieTarifaire GetCategorieTarifaireById(Int16 idCategorieTarifaire)
        {
            CategorieTarifaire result = null;
            DicoCategorieTarifaire.TryGetValue(idCategorieTarifaire, out result);

            return result;
        }

        private NiveauAnalyse GetNiveauAnalyseById(Int16 idNiveauAnalyse)
        {
            NiveauAnalyse result = null;
            DicoNiveauAnalyse.TryGetValue(idNiveauAnalyse, out result);

            return result;
        }

        private UniteVente GetUniteVenteById(Int16 idUniteVente)
        {
            UniteVente result = null;
            DicoUniteVente.TryGetValue(idUniteVente, out result);

            return result;
        }
        #endregion Private GetById

        #region delete dico
        /// <summary>
        /// Runs the base clean first, then empties and nulls every cache field, so the next access
        /// through a property rebuilds that cache from the mappers. Each dictionary is cleared in
        /// place, so references handed out earlier through GetDicoCompteAnalytique, GetTaxesDico,
        /// DicoPlanAnalytique or DicoDevise also become empty.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();

            ClearDictionaryAndSetToNull(ref _dicoCalendrier);
            ClearDictionaryAndSetToNull(ref _dicoCategorieComptableAchat);
            ClearDictionaryAndSetToNull(ref _dicoCategorieComptableCollectionByDomaine);
            ClearDictionaryAndSetToNull(ref _dicoCategorieComptableVente);
            ClearDictionaryAndSetToNull(ref _dicoCategorieTarifaire);
            ClearDictionaryAndSetToNull(ref _dicoCollaborateur);
            ClearDictionaryAndSetToNull(ref _dicoCollaborateurByMatricule);
            ClearDictionaryAndSetToNull(ref _dicoCompteAnalytique);
            ClearDictionaryAndSetToNull(ref _dicoCompteGeneral);
            ClearDictionaryAndSetToNull(ref _dicoConditionLivraison);
            ClearDictionaryAndSetToNull(ref _dicoDepot);
            ClearDictionaryAndSetToNull(ref _dicoDevise);
            ClearDictionaryAndSetToNull(ref _dicoModeExpedition);
            ClearDictionaryAndSetToNull(ref _dicoModeleReglement);
            ClearDictionaryAndSetToNull(ref _dicoNiveauAnalyse);
            ClearDictionaryAndSetToNull(ref _dicoParametreParTypeTiers);
            ClearDictionaryAndSetToNull(ref _dicoPeriodicite);
            ClearDictionaryAndSetToNull(ref _dicoPlanAnalytique);
            ClearDictionaryAndSetToNull(ref _dicoRisque);
            ClearDictionaryAndSetToNull(ref _dicoStatistique);
            ClearDictionaryAndSetToNull(ref _dicoTiers);
            ClearDictionaryAndSetToNull(ref _userNameByGuidDico);
            ClearDictionaryAndSetToNull(ref _dicoUniteVente);
            ClearDictionaryAndSetToNull(ref _dicoTaxe);
            ClearDictionaryAndSetToNull(ref _dicoJournal);
            // The period cache is a list, so it goes through the IList helper rather than the
            // IDictionary one.
            ClearListAndSetToNull(ref _periodeList);
            ClearDictionaryAndSetToNull(ref _dicoModeReglement);
            ClearDictionaryAndSetToNull(ref _dicoEcritureComptable);
            ClearDictionaryAndSetToNull(ref _dicoSoucheVente);
            ClearDictionaryAndSetToNull(ref _dicoSoucheAchat);
            ClearDictionaryAndSetToNull(ref _dicoSoucheInterne);
            ClearDictionaryAndSetToNull(ref _dicoDocInterneInfo);
            ClearDictionaryAndSetToNull(ref _dicoDocument);
            ClearDictionaryAndSetToNull(ref _dicoArticle);
            ClearDictionaryAndSetToNull(ref _dicoArteNumRef);
            ClearDictionaryAndSetToNull(ref _dicoEmplacement);
            ClearDictionaryAndSetToNull(ref _dicoBanqueById);
            ClearDictionaryAndSetToNull(ref _dicoBanqueByAbrege);
        }

        /// <summary>
        /// Clears the dictionary before dropping the reference so any holder of the same instance
        /// also sees it empty. A NotSupportedException from a read-only dictionary is swallowed,
        /// and the field is nulled either way.
        /// </summary>
        private static void ClearDictionaryAndSetToNull<T>(ref T t) where T : class, System.Collections.IDictionary
        {
            try
            {
                t?.Clear();
            }
            catch (NotSupportedException)
            {
                //on effface pas
            }
            t = null;
        }

        /// <summary>
        /// List counterpart of ClearDictionaryAndSetToNull: it clears the list in place, ignores
        /// NotSupportedException from a read-only list, and always nulls the field.
        /// </summary>
        private static void ClearListAndSetToNull<T>(ref T t) where T : class, System.Collections.IList
        {
            try
            {
                t?.Clear();
            }
            catch (NotSupportedException)
            {
                //on effface pas
            }
            t = null;
        }
        #endregion
    }
}
