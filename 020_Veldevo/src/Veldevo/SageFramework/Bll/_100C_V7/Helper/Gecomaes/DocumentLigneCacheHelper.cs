/*
 * Caches look-ups for document-line processing: articles, clients, depots, documents, gamme lists,
 * emplacements, nomenclatures, article references, taxes, units, currencies and commercial
 * settings. Each public getter first checks an in-memory dictionary, and only on a miss calls the
 * matching sub-manager on Manager, then stores what came back. Some caches also store null
 * results, so a miss is never queried twice. The article, client, depot and document caches keep
 * only found items, and the tax and internal-document look-ups throw instead. No entry is ever
 * removed or refreshed, so every answer reflects the database as it was at first read for the life
 * of this helper. Line numbers are the one value that changes: GetNextNumeroLigne seeds them from
 * the database and then advances them in memory.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// One instance holds all its caches for its own lifetime, so callers that reuse the same
    /// instance share earlier reads. The ICacheHelper members below are the entry points, and the
    /// private properties only supply lazily built dictionaries.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// Built once in the constructor from the same Manager; the Arrondis property reads through
        /// it.
        /// </summary>
        private ArrondiHelper ArrondiHelper { get; set; }
        internal DocumentLigneCacheHelper(ISageManager manager) : base(manager)
        {
            ArrondiHelper = new ArrondiHelper(this.Manager);

        }
        /// <summary>
        /// Backing field for the article cache, keyed by article reference. GetArticle adds to this
        /// field directly, which works only because DicArticle has already created it in the same
        /// condition.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;
        /// <summary>
        /// Lazy accessor. The dictionary is created on first read, and every getter below goes
        /// through such a property before it touches the field.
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
        /// <summary>
        /// Client cache keyed by tiers number, filled by GetClient only with tiers that are Client
        /// instances.
        /// </summary>
        private Dictionary<string, Client> dicoClient;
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
        /// <summary>
        /// Document cache keyed by the pair (document type, document number), so the same number
        /// under two types gives two separate entries.
        /// </summary>
        private Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, Document> dicoDocument;
        private Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, Document> DicDocument
        {
            get
            {
                if (dicoDocument == null)
                {
                    dicoDocument = new Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, Document>();
                }
                return dicoDocument;
            }
        }
        private Dictionary<int, Depot> dicoDepot;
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
        /// <summary>
        /// Gamme lists per article reference. Whatever the gamme manager returns is stored,
        /// including null.
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> dicoGammes1Article;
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
        private Dictionary<string, IList<GammeArticle>> dicoGammes2Article;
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
        /// <summary>
        /// Emplacement cache keyed by (depot id, emplacement id). Null results are stored too.
        /// </summary>
        private Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;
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
        /// <summary>
        /// Nomenclature lists keyed by (article reference, gamme 1 id, gamme 2 id). When the gamme
        /// ids are 0 the entry is separate from any gamme-specific one.
        /// </summary>
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> dicoNomenclatureArticle;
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
        /// <summary>
        /// Holds, per (document type, document number), the last line number handed out, not the
        /// next one. GetNextNumeroLigne overwrites it on every call.
        /// </summary>
        private Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, int> dicoNextNumLigne;
        private Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, int> DicoNumLigneParDocument
        {
            get
            {
                if (dicoNextNumLigne == null)
                {
                    dicoNextNumLigne = new Dictionary<Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>, int>();
                }
                return dicoNextNumLigne;
            }
        }
        /// <summary>
        /// Default emplacement per depot, article and gamme pair. A null emplacement is stored, and
        /// GetIdEmplacementDefaut then reports it as 0.
        /// </summary>
        private Dictionary<Tuple<int /*idDepot*/,string /*refArticle*/,int /*IdGamme1*/,int/*IdGamme2*/>, Emplacement> dicoIdEmplacementDefautArticleDepot;
        private Dictionary<Tuple<int /*idDepot*/,string /*refArticle*/,int /*IdGamme1*/,int/*IdGamme2*/>, Emplacement> DicoIdEmplacementDefaut
        {
            get
            {
                if (dicoIdEmplacementDefautArticleDepot == null)
                {
                    dicoIdEmplacementDefautArticleDepot = new Dictionary<Tuple<int /*idDepot*/,string /*refArticle*/,int /*IdGamme1*/,int/*IdGamme2*/>, Emplacement>();
                }
                return dicoIdEmplacementDefautArticleDepot;
            }
        }

        /// <summary>
        /// Main supplier reference per article and gamme pair, as returned by
        /// ReferenceArticleHelper.
        /// </summary>
        private Dictionary<Tuple<string/* refArticle */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */> dicoRefArticleFournisseurPrincipal;
        private Dictionary<Tuple<string/* refArticle */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */> DicoRefArticleFournisseurPrincipal
        {
            get
            {
                if (dicoRefArticleFournisseurPrincipal == null)
                {
                    dicoRefArticleFournisseurPrincipal = new Dictionary<Tuple<string/* refArticle */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */>();
                }
                return dicoRefArticleFournisseurPrincipal;
            }
        }
        private Dictionary<Tuple<string/* refArticle */, string/* idFournisseur */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */> dicoRefArticleFournisseur;
        private Dictionary<Tuple<string/* refArticle */, string/* idFournisseur */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */> DicoRefArticleFournisseur
        {
            get
            {
                if (dicoRefArticleFournisseur == null)
                {
                    dicoRefArticleFournisseur = new Dictionary<Tuple<string/* refArticle */, string/* idFournisseur */, int/* idGamme1 */, int/* idGamme2 */>, string/* refFournisseur */>();
                }
                return dicoRefArticleFournisseur;
            }
        }

        /// <summary>
        /// Client-side article reference per article, client and gamme pair. It is always a
        /// non-null string, empty when no client tariff gave one.
        /// </summary>
        private Dictionary<Tuple<string/* refArticle */, string/* idClient */, int/* idGamme1 */, int/* idGamme2 */>, string/* refClient */> dicoRefArticleClient;
        private Dictionary<Tuple<string/* refArticle */, string/* idClient */, int/* idGamme1 */, int/* idGamme2 */>, string/* refClient */> DicoRefArticleClient
        {
            get
            {
                if (dicoRefArticleClient == null)
                {
                    dicoRefArticleClient = new Dictionary<Tuple<string/* refArticle */, string/* idClient */, int/* idGamme1 */, int/* idGamme2 */>, string/* refClient */>();
                }
                return dicoRefArticleClient;
            }
        }
        /// <summary>
        /// Internal-document info per document type. It is filled only with non-null results,
        /// because GetDocumentInterneInfo throws otherwise.
        /// </summary>
        private Dictionary<Veldevo.SageFramework.DataModel.TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;
        private Dictionary<Veldevo.SageFramework.DataModel.TypeDocument, DocumentInterneInfo> DicoDocInterneInfo
        {
            get
            {
                if (dicoDocInterneInfo == null)
                {
                    dicoDocInterneInfo = new Dictionary<Veldevo.SageFramework.DataModel.TypeDocument, DocumentInterneInfo>();
                }
                return dicoDocInterneInfo;
            }
        }
        /// <summary>
        /// Taxes by code. Unknown codes are never stored, because GetTaxe throws before adding.
        /// </summary>
        private Dictionary<string, Taxe> dicoTaxe;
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
        /// <summary>
        /// Shared lock for GetNextNumeroLigne and the slow path of GetPreferences. The other
        /// getters do not take it.
        /// </summary>
        private object locker = new object();
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;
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
        /// <summary>
        /// Conditionnement lists per article reference. Null results are cached like any other.
        /// </summary>
        private Dictionary<string/*refArticle*/, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;
        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle
        {
            get
            {
                if (dicoConditionnementArticleListByRefArticle == null)
                {
                    dicoConditionnementArticleListByRefArticle = new Dictionary<string, IList<ConditionnementArticle>>();
                }
                return dicoConditionnementArticleListByRefArticle;
            }
        }
        private Dictionary<string, UniteVente> dicoUniteVenteByName;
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
        private Dictionary<int, UniteVente> dicoUniteVenteById;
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
        /// Commercial settings, read once through ParametreCialReader on first access to
        /// ParametresCial and then reused by GestionEmplacement, GestionPrioriteDestockage,
        /// GetParametreCial and the lot/serial format getters.
        /// </summary>
        private ParametresCommercial _parametresCommercial;
        private ParametresCommercial ParametresCial
        {
            get
            {
                if (_parametresCommercial != null)
                {
                    return _parametresCommercial;
                }
                _parametresCommercial = ReadParametresCommercial();
                return _parametresCommercial;
            }
        }

        /// <summary>
        /// Currency map filled in one pass with every currency from DeviseManager on first access,
        /// not one entry per look-up.
        /// </summary>
        private Dictionary<short, Devise> _dicoDeviseById;

        /// <summary>
        /// Rounding settings come straight from ArrondiHelper and are not cached here.
        /// </summary>
        public Arrondis Arrondis
        {
            get
            {
                return ArrondiHelper.Arrondis;
            }
        }

        private Dictionary<short, Devise> DicoDeviseById
        {
            get
            {
                if (_dicoDeviseById != null)
                {
                    return _dicoDeviseById;
                }
                _dicoDeviseById = GetDicoDeviseBy();
                return _dicoDeviseById;
            }
        }
        /// <summary>
        /// Preferences are loaded lazily by GetPreferences and stay set once non-null.
        /// </summary>
        private Preferences _preferences;

        /// <summary>
        /// Returns the cached article or loads it. A null reference short-circuits before the
        /// dictionary is touched, which avoids the ArgumentNullException a null key would raise,
        /// and returns null. An unknown reference is not cached, so every later call for it queries
        /// the article manager again.
        /// </summary>
        public Article GetArticle(string refArticle)
        {
            Article article = null;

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
        /// Loads the tiers by number and keeps it only if it is a Client. A tiers of any other type
        /// yields null and is not cached, so it is fetched again on each call, as is an unknown
        /// number. A null number returns null without a look-up.
        /// </summary>
        public Client GetClient(string numeroTiers)
        {
            Client client = null;

            if (numeroTiers != null && !DicoClient.TryGetValue(numeroTiers, out client))
            {
                var tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                client = tiers as Client;
                if (client != null)
                {
                    dicoClient.Add(numeroTiers, client);
                }
            }
            return client;
        }

        /// <summary>
        /// Depots that are found are cached. A missing depot id returns null and is queried again
        /// next time.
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
        /// Casts the raw type code to TypeDocument, with no range check, and delegates, so both
        /// overloads share the same cache entries.
        /// </summary>
        public Document GetDocument(short idTypeDocument, string numDocument)
        {
            var typeDocument = (Veldevo.SageFramework.DataModel.TypeDocument)idTypeDocument;
            return GetDocument(typeDocument, numDocument);
        }

        /// <summary>
        /// Cache hits return the same Document instance to every caller, so changes made to it by
        /// one caller are seen by the others. Documents that are not found are not cached.
        /// </summary>
        public Document GetDocument(Veldevo.SageFramework.DataModel.TypeDocument typeDocument, string numDocument)
        {
            Document document = null;
            Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string> clef = new Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(clef, out document))
            {
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);

                if (document != null)
                {
                    dicoDocument.Add(clef, document);
                }

            }

            return document;
        }

        /// <summary>
        /// Unlike GetArticle, a null reference is passed straight to the dictionary, which throws
        /// ArgumentNullException. The manager's result, even null or empty, is stored, so each
        /// reference is queried only once.
        /// </summary>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> gamme;
            if (!DicoGammes1Article.TryGetValue(refArticle, out gamme))
            {
                gamme = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, gamme);
            }
            return gamme;
        }
        /// <summary>
        /// Same pattern as GetGammeArticle1, over the second gamme list.
        /// </summary>
        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> gamme;
            if (!DicoGammes2Article.TryGetValue(refArticle, out gamme))
            {
                gamme = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, gamme);
            }
            return gamme;
        }

        /// <summary>
        /// Returns the id of the default emplacement, or 0 when the stock manager finds none. The
        /// null is cached as well, so a depot or article with no default gives 0 on every later
        /// call without another query.
        /// </summary>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            Tuple<int, string, int, int> nomenclatureClef = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);
            Emplacement emp;

            if (!DicoIdEmplacementDefaut.TryGetValue(nomenclatureClef, out emp))
            {
                emp = Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);

                DicoIdEmplacementDefaut.Add(nomenclatureClef, emp);
            }

            if (emp != null)
            {
                return emp.Id;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the emplacement for (idDepot, idEmplacement), or null. Both outcomes are cached,
        /// and a null entry never triggers a reload.
        /// </summary>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emp;
            Tuple<int, int> nomenclatureClef = new Tuple<int, int>(idDepot, idEmplacement);

            if (!DicoEmplacement.TryGetValue(nomenclatureClef, out emp))
            {
                emp = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);

                DicoEmplacement.Add(nomenclatureClef, emp);
            }
            return emp;
        }
        /// <summary>
        /// Default gamme ids of 0 make the key (refArticle, 0, 0). The result, null included, is
        /// stored under exactly the arguments given.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclature;
            var nomenclatureClef = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoNomenclatureArticle.TryGetValue(nomenclatureClef, out nomenclature))
            {
                nomenclature = Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);

                DicoNomenclatureArticle.Add(nomenclatureClef, nomenclature);
            }
            return nomenclature;
        }

        /// <summary>
        /// Gives out line numbers spaced by 1000. The first call for a document reads the highest
        /// existing DL_LIGNE, and later calls only advance the cached value. Example: existing
        /// lines ending at 3000 give 4000 and then 5000, and a document with no lines gives 1000
        /// and then 2000. Lines written to the table by other means after the first call are not
        /// seen.
        /// </summary>
        public int GetNextNumeroLigne(Veldevo.SageFramework.DataModel.TypeDocument typeDocument, string numeroDocument)
        {
            // Read, add and update of the counter happen inside one lock, so two callers on this
            // instance never get the same number.
            lock (locker)
            {
                Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string> clef = new Tuple<Veldevo.SageFramework.DataModel.TypeDocument, string>(typeDocument, numeroDocument);
                int numero;
                if (!DicoNumLigneParDocument.TryGetValue(clef, out numero))
                {
                    // A new repository on the current Context is made only on the first call per
                    // document.
                    var genericRepo = new GenericRepository(Context);
                    // The schema prefix from Context is inserted into the table name, while type
                    // and piece go in as SQL parameters. WITH (NOLOCK) reads without waiting on
                    // other transactions' locks.
                    string sql = string.Format(@"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {0}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ", Context.SchemaPrefix);

                    // DO_TYPE is passed as Int16, the underlying value of the TypeDocument enum.
                    var parameters = new List<SqlParameter>()
                            {
                            new SqlParameter("@DoType", (Int16)typeDocument),
                            new SqlParameter("@DoPiece", numeroDocument)
                            };

                    DataTable dtCount = ((IGenericRepositoryV1)genericRepo).GetData(sql, parameters);
                    // MAX over no rows yields one row holding DBNull, so the DBNull test is what
                    // leaves numero at its default 0 for a document without lines.
                    if (dtCount != null && dtCount.Rows.Count > 0)
                    {
                        if (dtCount.Rows[0][0] != DBNull.Value)
                        {
                            numero = Convert.ToInt32(dtCount.Rows[0][0]);
                        }
                    }

                    // The seed, the current maximum or 0, is stored before incrementing. The next
                    // lines then move it on to the value actually returned.
                    DicoNumLigneParDocument.Add(clef, numero);
                }

                // Step of 1000 between lines. The indexer overwrite below keeps the cache equal to
                // the number just returned.
                numero = numero + 1000;
                DicoNumLigneParDocument[clef] = numero;
                return numero;
            }
        }

        /// <summary>
        /// True when the commercial settings enable multi-emplacement depots. The first read of any
        /// of these settings loads them all.
        /// </summary>
        public bool GestionEmplacement
        {
            get
            {
                return ParametresCial.GestionMultiEmplacementDepot;
            }
        }

        public PrioriteDestockage GestionPrioriteDestockage
        {
            get
            {
                return ParametresCial.PrioriteDestockage;
            }
        }

        public ParametresCommercial GetParametreCial()
        {
            return ParametresCial;
        }

        /// <summary>
        /// The helper's answer is cached as is, whatever it is, per article and gamme pair. A new
        /// ReferenceArticleHelper is made for each miss.
        /// </summary>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            string refFournisseur = string.Empty;
            Tuple<string/* refArticle */, int/* idGamme1 */, int/* idGamme2 */> clef = new Tuple<string/* refArticle */, int/* idGamme1 */, int/* idGamme2 */>(refArticle, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(clef, out refFournisseur))
            {
                var helper = new ReferenceArticleHelper(this.Manager);
                refFournisseur = helper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);

                dicoRefArticleFournisseurPrincipal.Add(clef, refFournisseur);
            }
            return refFournisseur;
        }

        public Int16 GetFormatNumeroLotSerie()
        {
            return ParametresCial.TypeNumeroLotSerie;
        }

        public Int16 GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        /// <summary>
        /// Gamme ids default to 0, so calls with and without explicit zeros share an entry.
        /// </summary>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string refClient;
            Tuple<string/* refArticle */, string/* idClient */, int/* idGamme1 */, int/* idGamme2 */> clef = new Tuple<string/* refArticle */, string/* idClient */, int/* idGamme1 */, int/* idGamme2 */>(refArticle, idClient, idGamme1, idGamme2);

            if (!DicoRefArticleClient.TryGetValue(clef, out refClient))
            {
                // GetArticle returns null for an unknown or null reference; no tariff is then
                // looked up and the client reference is empty.
                Article article = GetArticle(refArticle);
                TarifClient tarifClient = null;
                // Only Standard and Gamme articles query tariffs. Any other type, or a missing
                // article, leaves tarifClient null.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                    // For gamme articles the tariff for the exact gamme pair is tried first, then
                    // the article-level tariff for the same client.
                    case TypeArticle.Gamme:
                        tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);
                        if (tarifClient == null)
                        {
                            tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;

                }


                // The result is normalised to an empty string, so a later cache hit can never
                // return null.
                refClient = tarifClient != null ? tarifClient.RefArticleClient : string.Empty;


                dicoRefArticleClient.Add(clef, refClient);
            }
            return refClient;
        }

        /// <summary>
        /// Same pattern as the main supplier look-up, but with the supplier id in the key. The
        /// helper's result is stored even when null.
        /// </summary>
        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            string refFournisseur = null;
            Tuple<string/* refArticle */, string/* idFournisseur */, int/* idGamme1 */, int/* idGamme2 */> clef = new Tuple<string/* refArticle */, string/* idFournisseur */, int/* idGamme1 */, int/* idGamme2 */>(refArticle, idFournisseur, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseur.TryGetValue(clef, out refFournisseur))
            {
                var helper = new ReferenceArticleHelper(this.Manager);
                refFournisseur = helper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);

                dicoRefArticleFournisseur.Add(clef, refFournisseur);
            }
            return refFournisseur;
        }

        /// <summary>
        /// Throws ArgumentException when the document manager has no info for the type. Nothing is
        /// cached then, so a retry queries again.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(Veldevo.SageFramework.DataModel.TypeDocument typeDocument)
        {
            DocumentInterneInfo docInterne = null;

            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out docInterne))
            {
                docInterne = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);

                if (docInterne == null)
                {
                    throw new ArgumentException(string.Format("Impossible d'obtenir les informations de document interne pour le type de document '{0}' !", typeDocument));
                }

                // The entry is keyed by the TypeDocument carried by the returned info rather than
                // by the argument.
                DicoDocInterneInfo.Add(docInterne.TypeDocument, docInterne);
            }
            return docInterne;
        }

        /// <summary>
        /// Unknown tax codes throw ArgumentException and are not remembered. A null code makes the
        /// dictionary throw ArgumentNullException before any query.
        /// </summary>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe taxe = null;
            if (!DicoTaxe.TryGetValue(codeTaxe, out taxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);

                if (taxe == null)
                {
                    throw new ArgumentException(string.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }

                DicoTaxe.Add(codeTaxe, taxe);
            }
            return taxe;
        }

        /// <summary>
        /// Keyed by (article reference, supplier number). A null result is cached, so a missing
        /// supplier link is not queried again.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur article = null;
            Tuple<string, string> clef = new Tuple<string, string>(refArticle, numeroFournisseur);
            if (!DicoArticleFournisseur.TryGetValue(clef, out article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);

                DicoArticleFournisseur.Add(clef, article);
            }

            return article;
        }

        /// <summary>
        /// The list returned by the article manager is cached and shared. A caller that changes it
        /// changes what every later caller sees.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> liste;

            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out liste))
            {
                liste = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, liste);
            }

            return liste;
        }

        /// <summary>
        /// Units are cached by name, and by id in a separate dictionary. Looking one up by name
        /// does not fill the id cache, nor the reverse.
        /// </summary>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente unite;
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out unite))
            {
                unite = Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);

                DicoUniteVenteByName.Add(nomUniteVente, unite);
            }
            return unite;
        }

        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente unite;
            if (!DicoUniteVenteById.TryGetValue(id, out unite))
            {
                unite = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);

                DicoUniteVenteById.Add(id, unite);
            }
            return unite;
        }

        /// <summary>
        /// Double-checked loading: the unlocked check serves the common case, and the check
        /// repeated inside the lock stops two threads from both loading. If the manager returns
        /// null, the next call tries again.
        /// </summary>
        public Preferences GetPreferences()
        {
            if (_preferences != null)
            {
                return _preferences;
            }

            lock (locker)
            {
                if (_preferences != null)
                {
                    return _preferences;
                }

                _preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
            }
            return _preferences;
        }

        /// <summary>
        /// The first call loads all currencies. An id that is not present yields null through
        /// TryGetValue's default rather than an exception.
        /// </summary>
        public Devise GetDevise(short id)
        {
            Devise devise;
            DicoDeviseById.TryGetValue(id, out devise);

            return devise;
        }

        /// <summary>
        /// Builds a fresh reader each time it is called, but ParametresCial calls it only while its
        /// field is still null.
        /// </summary>
        private ParametresCommercial ReadParametresCommercial()
        {
            return GetNewParametreCialReader().Get();
        }

        private IParametreCialReader GetNewParametreCialReader()
        {
            return new ParametreCialReader(Manager);
        }
        /// <summary>
        /// Builds the map from the full currency list. Two currencies with the same Id would make
        /// Add throw ArgumentException and leave the cache unset, so the next access tries again.
        /// </summary>
        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            var dico = new Dictionary<short, Devise>();

            foreach (var d in Manager.CommonManager.DeviseManager.GetList())
            {
                dico.Add(d.Id, d);
            }

            return dico;
        }
    }
}
