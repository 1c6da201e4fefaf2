/*
 * Keeps in-memory caches of the reference data that document line processing reads again and
 * again: articles, clients, documents, depots, locations, ranges, bills of materials, taxes,
 * units, currencies, supplier and client references, plus commercial settings and preferences.
 * Each public getter looks its key up in a dictionary created on first use. On a miss it asks the
 * matching manager reached through Manager, stores the answer and returns it, so later calls with
 * the same key skip the data layer. GetNextNumeroLigne reads a per-document line counter from the
 * database once, then moves it forward in memory by 1000 on each call. No entry is ever removed,
 * so data stays as first read for the life of the instance.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Each instance holds its own caches. Only the line counter and the preferences load are taken
    /// under a lock; every other getter reads and fills its dictionary without synchronisation.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// Cache stores, each left null until its property below first creates it. The field is
        /// read directly in a few places, which only works after the property has run.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;
        private Dictionary<string, Client> dicoClient;
        /// <summary>
        /// Keyed by document type plus document number, so equal numbers under different types are
        /// separate entries.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
        private Dictionary<int, Depot> dicoDepot;
        private Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;
        private Dictionary<string, IList<GammeArticle>> dicoGammes1Article;
        private Dictionary<string, IList<GammeArticle>> dicoGammes2Article;
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> dicoNomenclatureArticle;
        /// <summary>
        /// Holds the last line number handed out per document, not the next one, despite the field
        /// name.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;
        /// <summary>
        /// Key order is depot, article reference, range 1, range 2, matching the tuple built in
        /// GetIdEmplacementDefaut.
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;
        /// <summary>
        /// Principal supplier reference per article and range pair; the two int parts are range
        /// ids, with 0 meaning no range.
        /// </summary>
        private Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;
        private Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;
        private Dictionary<string, Taxe> dicoTaxe;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;
        private Dictionary<string, UniteVente> dicoUniteVenteByName;
        private Dictionary<int, UniteVente> dicoUniteVenteById;
        private ParametresCommercial _parametresCommercial;
        private Preferences _preferences;

        /// <summary>
        /// Shared by GetNextNumeroLigne and GetPreferences, so those two never run their guarded
        /// parts at the same time on one instance.
        /// </summary>
        private object locker = new object();
        private Dictionary<short, Devise> _dicoDeviseById;

        internal DocumentLigneCacheHelper(ISageManager manager)
            : base(manager)
        {
            // Built once here and reused; Arrondis only reads through it.
            ArrondiHelper = new ArrondiHelper(Manager);
        }

        private ArrondiHelper ArrondiHelper { get; set; }

        #region Properties

        /// <summary>
        /// All properties in this region follow the same lazy pattern: create the empty dictionary
        /// on first access, then return that same instance. The getters below call the property in
        /// their TryGetValue test, so the backing field is non-null by the time they write to it
        /// directly.
        /// </summary>
        private Dictionary<string, Article> DicArticle
        {
            get
            {
                if (dicoArticle == null)
                {
                    dicoArticle = new Dictionary<string, Article>();
                }
                return dicoArticle;
            }
        }

        private Dictionary<string, Client> DicoClient
        {
            get
            {
                if (dicoClient == null)
                {
                    dicoClient = new Dictionary<string, Client>();
                }
                return dicoClient;
            }
        }

        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument
        {
            get
            {
                if (dicoDocument == null)
                {
                    dicoDocument = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }
                return dicoDocument;
            }
        }

        private Dictionary<int, Depot> DicoDepot
        {
            get
            {
                if (dicoDepot == null)
                {
                    dicoDepot = new Dictionary<int, Depot>();
                }
                return dicoDepot;
            }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes1Article
        {
            get
            {
                if (dicoGammes1Article == null)
                {
                    dicoGammes1Article = new Dictionary<string, IList<GammeArticle>>();
                }
                return dicoGammes1Article;
            }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes2Article
        {
            get
            {
                if (dicoGammes2Article == null)
                {
                    dicoGammes2Article = new Dictionary<string, IList<GammeArticle>>();
                }
                return dicoGammes2Article;
            }
        }

        private Dictionary<Tuple<int, int>, Emplacement> DicoEmplacement
        {
            get
            {
                if (dicoEmplacement == null)
                {
                    dicoEmplacement = new Dictionary<Tuple<int, int>, Emplacement>();
                }
                return dicoEmplacement;
            }
        }

        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> DicoNomenclatureArticle
        {
            get
            {
                if (dicoNomenclatureArticle == null)
                {
                    dicoNomenclatureArticle = new Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>>();
                }
                return dicoNomenclatureArticle;
            }
        }

        private Dictionary<Tuple<TypeDocument, string>, int> DicoNumLigneParDocument
        {
            get
            {
                if (dicoNextNumLigne == null)
                {
                    dicoNextNumLigne = new Dictionary<Tuple<TypeDocument, string>, int>();
                }
                return dicoNextNumLigne;
            }
        }

        private Dictionary<Tuple<int, string, int, int>, Emplacement> DicoIdEmplacementDefaut
        {
            get
            {
                if (dicoIdEmplacementDefautArticleDepot == null)
                {
                    dicoIdEmplacementDefautArticleDepot = new Dictionary<Tuple<int, string, int, int>, Emplacement>();
                }
                return dicoIdEmplacementDefautArticleDepot;
            }
        }

        private Dictionary<Tuple<string, int, int>, string> DicoRefArticleFournisseurPrincipal
        {
            get
            {
                if (dicoRefArticleFournisseurPrincipal == null)
                {
                    dicoRefArticleFournisseurPrincipal = new Dictionary<Tuple<string, int, int>, string>();
                }

                return dicoRefArticleFournisseurPrincipal;
            }
        }

        private Dictionary<Tuple<string, string, int, int>, string> DicoRefArticleFournisseur
        {
            get
            {
                if (dicoRefArticleFournisseur == null)
                {
                    dicoRefArticleFournisseur = new Dictionary<Tuple<string, string, int, int>, string>();
                }

                return dicoRefArticleFournisseur;
            }
        }

        private Dictionary<Tuple<string, string, int, int>, string> DicoRefArticleClient
        {
            get
            {
                if (dicoRefArticleClient == null)
                {
                    dicoRefArticleClient = new Dictionary<Tuple<string, string, int, int>, string>();
                }
                return dicoRefArticleClient;
            }
        }

        private Dictionary<TypeDocument, DocumentInterneInfo> DicoDocInterneInfo
        {
            get
            {
                if (dicoDocInterneInfo == null)
                {
                    dicoDocInterneInfo = new Dictionary<TypeDocument, DocumentInterneInfo>();
                }
                return dicoDocInterneInfo;
            }
        }

        private Dictionary<string, Taxe> DicoTaxe
        {
            get
            {
                if (dicoTaxe == null)
                {
                    dicoTaxe = new Dictionary<string, Taxe>();
                }
                return dicoTaxe;
            }
        }

        private Dictionary<Tuple<string, string>, ArticleFournisseur> DicoArticleFournisseur
        {
            get
            {
                if (dicoArticleFournisseur == null)
                {
                    dicoArticleFournisseur = new Dictionary<Tuple<string, string>, ArticleFournisseur>();
                }
                return dicoArticleFournisseur;
            }
        }

        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle
        {
            get
            {
                if (dicoConditionnementArticleListByRefArticle == null)
                {
                    dicoConditionnementArticleListByRefArticle =
                        new Dictionary<string, IList<ConditionnementArticle>>();
                }
                return dicoConditionnementArticleListByRefArticle;
            }
        }

        private Dictionary<string, UniteVente> DicoUniteVenteByName
        {
            get
            {
                if (dicoUniteVenteByName == null)
                {
                    dicoUniteVenteByName = new Dictionary<string, UniteVente>();
                }
                return dicoUniteVenteByName;
            }
        }

        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                if (dicoUniteVenteById == null)
                {
                    dicoUniteVenteById = new Dictionary<int, UniteVente>();
                }
                return dicoUniteVenteById;
            }
        }

        /// <summary>
        /// Loaded once through ReadParametresCommercial on first access. The five members that
        /// expose commercial settings all read this one copy.
        /// </summary>
        private ParametresCommercial ParametresCial
        {
            get
            {
                if (_parametresCommercial == null)
                {
                    _parametresCommercial = ReadParametresCommercial();
                }
                return _parametresCommercial;
            }
        }

        /// <summary>
        /// Unlike the other caches, this one is filled in a single pass with every currency on
        /// first access rather than key by key.
        /// </summary>
        Dictionary<short, Devise> DicoDeviseById
        {
            get
            {
                if (_dicoDeviseById == null)
                {
                    _dicoDeviseById = GetDicoDeviseBy();
                }

                return _dicoDeviseById;
            }
        }

        #endregion Properties

        public Arrondis Arrondis
        {
            get { return ArrondiHelper.Arrondis; }
        }


        /// <summary>
        /// A null reference skips both the cache and the manager and returns null. A lookup that
        /// finds nothing is not stored, so a missing article is queried again on every call.
        /// </summary>
        public Article GetArticle(string refArticle)
        {
            Article article = null;

            // DicArticle is touched here first, which creates dicoArticle before the Add below
            // writes to the field directly.
            if (refArticle != null && !DicArticle.TryGetValue(refArticle, out article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                if (article != null)
                {
                    dicoArticle.Add(refArticle, article);
                }
            }
            return article;
        }

        /// <summary>
        /// The tiers is cast to Client, so a tiers that exists but is not a Client gives null. That
        /// null is not cached, so it is fetched again on the next call.
        /// </summary>
        public Client GetClient(string numeroTiers)
        {
            Client client = null;

            if (numeroTiers != null && !DicoClient.TryGetValue(numeroTiers, out client))
            {
                client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client != null)
                {
                    dicoClient.Add(numeroTiers, client);
                }
            }
            return client;
        }

        /// <summary>
        /// Only depots that were found are cached; an unknown id reaches StockManager on each call.
        /// </summary>
        public Depot GetDepot(int idDepot)
        {
            Depot depot = null;

            if (!DicoDepot.TryGetValue(idDepot, out depot))
            {
                depot = Manager.Gecomaes.StockManager.GetDepot(idDepot);
                if (depot != null)
                {
                    dicoDepot.Add(idDepot, depot);
                }
            }
            return depot;
        }

        /// <summary>
        /// Converts the raw short type code to TypeDocument and shares the cache of the overload
        /// below.
        /// </summary>
        public Document GetDocument(short idTypeDocument, string numDocument)
        {
            var typeDocument = (TypeDocument) idTypeDocument;
            return GetDocument(typeDocument, numDocument);
        }

        /// <summary>
        /// Unlike GetArticle there is no null check on numDocument; a null number still builds a
        /// valid tuple key and goes to DocumentManager.
        /// </summary>
        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document = null;
            var key = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(key, out document))
            {
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (document != null)
                {
                    dicoDocument.Add(key, document);
                }
            }
            return document;
        }

        /// <summary>
        /// The manager's result is stored even when it is null, so each article reference is
        /// queried only once. A null refArticle makes Dictionary.TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> list = null;
            if (!DicoGammes1Article.TryGetValue(refArticle, out list))
            {
                list = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, list);
            }
            return list;
        }

        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> list = null;
            if (!DicoGammes2Article.TryGetValue(refArticle, out list))
            {
                list = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, list);
            }
            return list;
        }

        /// <summary>
        /// Range ids default to 0 for articles without ranges. When no default location exists,
        /// null is cached and 0 is returned, so callers see 0 as "no location".
        /// </summary>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            var key = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);
            Emplacement emplacement = null;

            if (!DicoIdEmplacementDefaut.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);

                DicoIdEmplacementDefaut.Add(key, emplacement);
            }

            if (emplacement != null) return emplacement.Id;
            return 0;
        }

        /// <summary>
        /// Keyed by depot and location id; a null from StockManager is cached as well.
        /// </summary>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emplacement = null;
            var key = new Tuple<int, int>(idDepot, idEmplacement);

            if (!DicoEmplacement.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                DicoEmplacement.Add(key, emplacement);
            }
            return emplacement;
        }

        /// <summary>
        /// Each (article, range 1, range 2) combination is its own entry; for example (ref, 0, 0)
        /// and (ref, 3, 0) are fetched separately.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclature = null;
            var key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoNomenclatureArticle.TryGetValue(key, out nomenclature))
            {
                nomenclature = Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                DicoNomenclatureArticle.Add(key, nomenclature);
            }
            return nomenclature;
        }

        /// <summary>
        /// Incrémente le dernier numéro de ligne disponible pour un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // Both the first database read and every later increment happen inside the lock, so
            // two callers on one instance never get the same number.
            lock (locker)
            {
                var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
                var lastNumLigne = 0;

                // The database is queried only the first time a document is seen; after that the
                // counter lives only in this dictionary.
                if (!DicoNumLigneParDocument.TryGetValue(key, out lastNumLigne))
                {
                    var genericRepository = new GenericRepository(Context);
                    // MAX returns one row with NULL when the document has no lines yet, which the
                    // DBNull check below turns into a start of 0.
                    var sql = @"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";

                    var parameters = new List<System.Data.SqlClient.SqlParameter>()
                                     {
                                         new System.Data.SqlClient.SqlParameter("@DoType", (short) typeDocument),
                                         new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                                     };
                    // The cast picks the IGenericRepositoryV1 form of GetData, which takes the SQL
                    // text and its parameters.
                    var dataTable = ((IGenericRepositoryV1) genericRepository).GetData(sql, parameters);

                    if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
                    {
                        lastNumLigne = Convert.ToInt32(dataTable.Rows[0][0]);
                    }
                    // Stores the value read from the database so the next step can move it
                    // forward. If the document has no lines yet, 0 is stored.
                    DicoNumLigneParDocument.Add(key, lastNumLigne);
                }
                // Numbers go up in steps of 1000: with an existing maximum of 3000 the first call
                // returns 4000 and the next 5000; a document with no lines gets 1000, then 2000.
                lastNumLigne += 1000;

                DicoNumLigneParDocument[key] = lastNumLigne;
                return lastNumLigne;
            }
        }

        /// <summary>
        /// Whether multi-location depot management is switched on in the commercial settings.
        /// </summary>
        public bool GestionEmplacement
        {
            get { return ParametresCial.GestionMultiEmplacementDepot; }
        }

        /// <summary>
        /// Destocking priority taken from the same cached settings.
        /// </summary>
        public PrioriteDestockage GestionPrioriteDestockage
        {
            get { return ParametresCial.PrioriteDestockage; }
        }

        public ParametresCommercial GetParametreCial()
        {
            return ParametresCial;
        }

        /// <summary>
        /// On a miss the empty-string start value is overwritten by TryGetValue and then by the
        /// helper's answer. Whatever the helper returns, null included, is cached.
        /// </summary>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            var resultat = string.Empty;
            var key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(key, out resultat))
            {
                // A new ReferenceArticleHelper is built on each cache miss; it is not kept between
                // calls.
                var helper = new ReferenceArticleHelper(Manager);
                resultat = helper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);
                dicoRefArticleFournisseurPrincipal.Add(key, resultat);
            }
            return resultat;
        }

        /// <summary>
        /// Lot and serial number format code taken from the cached commercial settings.
        /// </summary>
        public short GetFormatNumeroLotSerie()
        {
            return ParametresCial.TypeNumeroLotSerie;
        }

        public short GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        /// <summary>
        /// The article itself comes through GetArticle, so it is cached as well. An unknown article
        /// skips the switch and caches an empty string.
        /// </summary>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            var key = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);

            if (!DicoRefArticleClient.TryGetValue(key, out result))
            {
                var article = GetArticle(refArticle);
                TarifClient tc = null;

                // Article types other than simple and par, and an unknown article, leave tc null,
                // so they always get an empty client reference.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tc = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;

                    // A range article first looks for a client tariff for the exact range pair.
                    case TypeArticle.Gamme:
                        tc = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);
                        // si le tarif n'a pas de gamme on le recherche sans
                        if (tc == null)
                        {
                            tc = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;
                }

                // A missing tariff gives an empty string, never null, so callers can use the
                // result without a null check.
                result = tc != null ? tc.RefArticleClient : string.Empty;

                dicoRefArticleClient.Add(key, result);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the client version, but the work is left to ReferenceArticleHelper, and
        /// its answer, null included, is cached.
        /// </summary>
        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0,
            int idGamme2 = 0)
        {
            string result = null;
            var key = new Tuple<string, string, int, int>(refArticle, idFournisseur, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseur.TryGetValue(key, out result))
            {
                var helper = new ReferenceArticleHelper(Manager);
                result = helper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                dicoRefArticleFournisseur.Add(key, result);
            }
            return result;
        }

        /// <summary>
        /// Fails fast when no internal document info exists, so callers never receive null from
        /// this method.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            DocumentInterneInfo res = null;
            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out res))
            {
                res = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                if (res == null)
                {
                    throw new ArgumentException(
                        string.Format(
                            "Impossible d'obtenir les informations de document interne pour le type de document '{0}' !",
                            typeDocument));
                }
                // The entry is keyed by the TypeDocument held in the returned info, not by the
                // typeDocument argument.
                DicoDocInterneInfo.Add(res.TypeDocument, res);
            }
            return res;
        }

        /// <summary>
        /// An unknown tax code throws ArgumentException and nothing is cached, so a later call with
        /// the same code queries again.
        /// </summary>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe res = null;
            if (!DicoTaxe.TryGetValue(codeTaxe, out res))
            {
                res = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
                if (res == null)
                {
                    throw new ArgumentException(string.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }
                DicoTaxe.Add(codeTaxe, res);
            }
            return res;
        }

        /// <summary>
        /// Keyed by article and supplier number; a null from the manager is cached, so an article
        /// with no link to that supplier is looked up only once.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur res = null;
            var key = new Tuple<string, string>(refArticle, numeroFournisseur);
            if (!DicoArticleFournisseur.TryGetValue(key, out res))
            {
                res = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(key, res);
            }
            return res;
        }

        /// <summary>
        /// The list returned by the manager is stored as is, null included.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> res = null;
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out res))
            {
                res = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, res);
            }
            return res;
        }

        /// <summary>
        /// The unit name is the key as given, so the lookup is case-sensitive. A null name makes
        /// TryGetValue throw.
        /// </summary>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente uniteVente = null;
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                DicoUniteVenteByName.Add(nomUniteVente, uniteVente);
            }
            return uniteVente;
        }

        /// <summary>
        /// Separate from the by-name cache, so one unit may be fetched once by id and once by name.
        /// </summary>
        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente uniteVente = null;
            if (!DicoUniteVenteById.TryGetValue(id, out uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, uniteVente);
            }
            return uniteVente;
        }

        /// <summary>Retourne les préférences de l'application</summary>
        /// <returns></returns>
        public Preferences GetPreferences()
        {
            // Ne pas effectuer cette action à chaque lecture d'une ligne de document
            if (_preferences == null)
            {
                // Double-checked: the outer test avoids taking the lock once preferences are
                // loaded, and the inner test stops a second thread that waited on the lock from
                // loading them again.
                lock (locker)
                {
                    if (_preferences == null)
                    {
                        _preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
                    }
                }
            }
            return _preferences;
        }

        /// <summary>
        /// An id missing from the currency list leaves devise at its default, so null is returned.
        /// </summary>
        public Devise GetDevise(short id)
        {
            DicoDeviseById.TryGetValue(id, out var devise);
            return devise;
        }


        #region Utilitaires

        private ParametresCommercial ReadParametresCommercial()
        {
            return GetNewParametreCialReader().Get();
        }

        private IParametreCialReader GetNewParametreCialReader()
        {
            // A new reader is built each time, but it is called only when the settings are first
            // needed.
            return new Veldevo.SageFramework.Bll.I7_70.Helper.ParametreCialReader(Manager);
        }


        /// <summary>
        /// Indexes every currency from DeviseManager by its Id. Two currencies with the same Id
        /// would make Add throw.
        /// </summary>
        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            var dico = new Dictionary<short, Devise>();
            foreach (var t in Manager.CommonManager.DeviseManager.GetList())
            {
                dico.Add(t.Id, t);   
            }

            return dico;
        }

        #endregion Utilitaires
    }
}
