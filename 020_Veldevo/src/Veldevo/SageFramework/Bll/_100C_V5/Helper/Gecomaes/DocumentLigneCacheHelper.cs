/*
 * Serves the line-building code with lookups for articles, clients, depots, documents, locations,
 * ranges, bills of materials, article references, taxes, units, currencies and commercial
 * settings, keeping each answer in a per-instance dictionary so that a repeated key does not reach
 * the managers or the database again. Each public getter builds a key, tries its dictionary, calls
 * the matching manager through Manager on a miss, and then stores the result. Some getters store
 * null results and others skip them, so a missing entity is remembered by some lookups and queried
 * again by others. Nothing is ever removed, so cached values stay as first read for the life of
 * the instance. Line numbers come from a counter that is read once from F_DOCLIGNE and then
 * advanced in memory under a lock.
 */
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Implements ICacheHelper over the managers reached through the base class's Manager. One
    /// instance holds one set of caches, and every cache is filled on demand rather than at
    /// construction.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        #region Attributs

        /// <summary>
        /// Each dictionary below stays null until its wrapping property is first read. A few Add
        /// calls use the field directly, which works only because the property was read earlier in
        /// the same method.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;
        private Dictionary<string, Client> dicoClient;
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
        private Dictionary<int, Depot> dicoDepot;
        private Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;
        private Dictionary<string, IList<GammeArticle>> dicoGammes1Article;
        private Dictionary<string, IList<GammeArticle>> dicoGammes2Article;
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> dicoNomenclatureArticle;
        /// <summary>
        /// Maps a document (type, piece number) to the last line number handed out for it, not the
        /// next one. GetNextNumeroLigne adds the step before it returns.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;
        /// <summary>
        /// The key order is (depot, article, range 1, range 2), which differs from the argument
        /// order of GetIdEmplacementDefaut.
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;
        private Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;
        /// <summary>
        /// Has the same key shape as dicoRefArticleClient but is a separate dictionary, so a
        /// supplier and a client with the same number never share an entry.
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;
        /// <summary>
        /// Holds only non-null infos, because GetDocumentInterneInfo throws when none exists.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;
        private Dictionary<string, Taxe> dicoTaxe;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;
        private Dictionary<string, UniteVente> dicoUniteVenteByName;
        private Dictionary<int, UniteVente> dicoUniteVenteById;
        /// <summary>
        /// Loaded once by GetPreferences under the lock and kept for the lifetime of the instance.
        /// </summary>
        private Preferences _preferences;
        /// <summary>
        /// Holds every currency from DeviseManager. The whole list is loaded in one pass on first
        /// access rather than one key at a time.
        /// </summary>
        private Dictionary<Int16, Devise> _dicoDeviseById;
        /// <summary>
        /// Read once through ParametresCial. GestionEmplacement, GestionPrioriteDestockage, the lot
        /// and serial format getters and GetParametreCial all share this single copy.
        /// </summary>
        private ParametresCommercial _parametresCommercial;
        /// <summary>
        /// Guards only the line-number counter and the preferences load. The other dictionaries are
        /// read and written without it.
        /// </summary>
        object locker = new object();
        #endregion

        #region Constructeurs

        internal DocumentLigneCacheHelper(ISageManager manager)
            : base(manager)
        {
            // Created eagerly, unlike the dictionaries. The Arrondis property delegates to this
            // helper, so rounding settings are not cached in this class.
            ArrondiHelper = new ArrondiHelper(this.Manager);
        }

        #endregion

        #region Properties

        private ArrondiHelper ArrondiHelper { get; set; }
        /// <summary>
        /// Every dictionary property below follows the same pattern: it creates an empty dictionary
        /// on first read and returns that same instance afterwards.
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
        /// <summary>
        /// Wraps dicoNextNumLigne. Only GetNextNumeroLigne uses it, and always while holding
        /// locker.
        /// </summary>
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
                    dicoConditionnementArticleListByRefArticle = new Dictionary<string, IList<ConditionnementArticle>>();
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
        /// The first read calls ReadParametresCommercial. If the reader returns null, the next read
        /// tries again, because the null check runs on every read.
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
        /// Loads all currencies on first read through GetDicoDeviseBy. If that load throws, the
        /// field stays null and the next read retries the whole list.
        /// </summary>
        private Dictionary<Int16, Devise> DicoDeviseById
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
        #endregion

        #region ICacheHelper
        #region Methodes
        #region Article

        /// <summary>
        /// Retourne un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public Article GetArticle(string refArticle)
        {
            // A null reference returns null without touching the cache, because a Dictionary key
            // cannot be null. An article the manager does not find is not stored, so every later
            // call for that reference queries again.
            Article article = null;
            if (refArticle != null)
            {
                if (!DicArticle.TryGetValue(refArticle, out article))
                {
                    article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                    if (article != null)
                    {
                        dicoArticle.Add(refArticle, article);
                    }
                }
            }

            return article;
        }

        #endregion

        #region Client

        /// <summary>
        /// Retourne le client ayant le numéro de tiers précisé
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        public Client GetClient(string numeroTiers)
        {
            Client client = null;
            if (numeroTiers != null)
            {
                if (!DicoClient.TryGetValue(numeroTiers, out client))
                {
                    // The tiers is cast with as, so a number that exists but belongs to a
                    // non-client tiers yields null, just like an unknown number. Neither case is
                    // cached.
                    client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                    if (client != null)
                    {
                        dicoClient.Add(numeroTiers, client);
                    }
                }
            }

            return client;
        }

        #endregion

        #region Depot
        /// <summary>
        /// Retourne le dépot qui correspond à l'id passé en paramètre
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public Depot GetDepot(int idDepot)
        {
            Depot depot = null;
            // Unknown depots are not cached, so a missing id is looked up again on every call.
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
        #endregion

        #region Document
        /// <summary>
        /// Retourne un document en fonction du numéro et du type du document passé en paramètre
        /// </summary>
        /// <param name="idTypeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(Int16 idTypeDocument, string numDocument)
        {
            // The short is cast straight to the enum. A value with no named member still passes
            // through and is used both as the cache key and as the query type.
            TypeDocument typeDocument = (TypeDocument)idTypeDocument;

            return GetDocument(typeDocument, numDocument);
        }

        /// <summary>
        /// Retourne un document en fonction du numéro et du type du document passé en paramètre
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document = null;

            // Tuple compares by value, so two calls with the same type and piece number hit the
            // same entry. A null piece number is a valid tuple component and does not throw at
            // this point.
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
        #endregion

        #region GammeArticle
        /// <summary>
        /// Retourne la liste des gammes 1 d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {

            IList<GammeArticle> gammes = null;

            // refArticle must not be null, because Dictionary throws on a null key. Whatever the
            // range manager returns is stored, including null or an empty list, so the query runs
            // at most once per article.
            if (!DicoGammes1Article.TryGetValue(refArticle, out gammes))
            {
                gammes = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, gammes);
            }

            return gammes;
        }

        /// <summary>
        /// Retourne la liste des gammes 2 d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {

            IList<GammeArticle> gammes = null;

            // Works like range 1 but with its own dictionary, so range-2 lists are cached
            // independently of range-1 lists for the same article.
            if (!DicoGammes2Article.TryGetValue(refArticle, out gammes))
            {
                gammes = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, gammes);
            }

            return gammes;
        }
        #endregion

        #region Emplacement
        /// <summary>
        /// Retourne l'id de l'emplacement par défaut de l'article passé en paramètre pour le dépot passé en paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            var key = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);

            Emplacement emplacement = null;
            // A missing default location is cached as null too, so an article with no default
            // location in this depot is not queried again.
            if (!DicoIdEmplacementDefaut.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                DicoIdEmplacementDefaut.Add(key, emplacement);
            }

            if (emplacement != null)
            {
                return emplacement.Id;
            }

            // 0 is returned whenever the manager found no default location for this depot, article
            // and range pair.
            return 0;
        }

        /// <summary>
        /// Retourne un emplacement en fonction du dépot et de l'id passé en paramètre
        /// </summary>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emplacement = null;
            var key = new Tuple<int, int>(idDepot, idEmplacement);
            // Null results are stored as well, so a later call with the same depot and id returns
            // null from the cache without querying.
            if (!DicoEmplacement.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                DicoEmplacement.Add(key, emplacement);
            }

            return emplacement;
        }
        #endregion

        #region Generals


        /// <summary>
        /// Méthode qui permet de retourner la liste des articles de la nomenclature passé en paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> listNmc = null;
            // With default range ids of 0, (ref, 0, 0) is a separate key from any range-specific
            // call. The plain bill of materials and each range variant are therefore cached
            // separately.
            var key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            if (!DicoNomenclatureArticle.TryGetValue(key, out listNmc))
            {
                listNmc = Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                DicoNomenclatureArticle.Add(key, listNmc);
            }
            return listNmc;
        }

        /// <summary>
        /// Retourne le prochain numero de ligne du document passé en paramètre
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // The lock makes the read, increment and store sequence atomic for concurrent callers
            // on this instance, so two lines of the same document cannot receive the same number
            // from it.
            lock (locker)
            {
                var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
                int result = 0;
                // On the first request for a document, the counter is seeded from the highest line
                // number already stored in F_DOCLIGNE for that type and piece.
                if (!DicoNumLigneParDocument.TryGetValue(key, out result))
                {
                    var genericRepo = new GenericRepository(this.Context);
                    // WITH (NOLOCK) reads without waiting on row locks, so uncommitted lines from
                    // other transactions can count toward the maximum. The schema prefix comes
                    // from the context.
                    var query = $@"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {this.Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";

                    // The enum is cast to short so the parameter carries its numeric value.
                    var parameters = new List<SqlParameter>
                    {
                        new SqlParameter("@DoType", (short)typeDocument),
                        new SqlParameter("@DoPiece", numeroDocument),
                };

                    var dt = ((Dal.Interface.IGenericRepositoryV1)genericRepo).GetData(query, parameters);
                    // MAX over no rows still returns one row, holding DBNull, so a document with
                    // no lines leaves result at 0.
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        result = Convert.ToInt32(dt.Rows[0][0]);
                    }

                    // The stored value is the existing maximum, not yet stepped. After this call
                    // the table is never queried again for this key, so lines inserted elsewhere
                    // later are not seen.
                    DicoNumLigneParDocument.Add(key, result);
                }

                // Each call advances by 1000. For example, stored lines up to 3000 give 4000 on
                // the first call and 5000 on the second, while an empty document gives 1000 and
                // then 2000.
                result = result + 1000;
                DicoNumLigneParDocument[key] = result;
                return result;
            }
        }

        /// <summary>
        /// Retourne un boolean si la gestion des emplacement est parametré dans les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        public bool GestionEmplacement
        {
            get
            {
                // Reads the flag from the cached commercial parameters, which triggers their
                // one-time load on first use.
                return ParametresCial.GestionMultiEmplacementDepot;
            }
        }

        /// <summary>
        /// Retourne le type du de la priorité de destockage parametré dans les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        public PrioriteDestockage GestionPrioriteDestockage
        {
            get
            {
                return ParametresCial.PrioriteDestockage;
            }
        }

        /// <summary>
        /// Retourne les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        public ParametresCommercial GetParametreCial()
        {
            return ParametresCial;
        }
        #endregion

        #region ReferencesArticle
        /// <summary>
        /// Retourne la référence article chez le fournisseur principal
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            // Whatever the helper returns is stored, including null or an empty string, so the
            // helper runs once per article and range pair.
            string result = string.Empty;
            var key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(key, out result))
            {
                // A new ReferenceArticleHelper is built on each miss and is not kept between
                // calls.
                var helper = new ReferenceArticleHelper(this.Manager);
                result = helper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);

                dicoRefArticleFournisseurPrincipal.Add(key, result);
            }

            return result;
        }

        /// <summary>
        /// Returns the lot and serial number format from the cached commercial parameters, with no
        /// query after the first load.
        /// </summary>
        public short GetFormatNumeroLotSerie()
        {
            return ParametresCial.TypeNumeroLotSerie;
        }

        /// <summary>
        /// Returns the lot complement format from the same cached parameters as
        /// GetFormatNumeroLotSerie.
        /// </summary>
        public short GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        /// <summary>
        /// Retourne la référence article chez le client passé en paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idClient"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            var key = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);
            // The key includes both range ids, so for a range article each combination is resolved
            // and cached on its own, even when it ends up using the article-level tariff.
            if (!DicoRefArticleClient.TryGetValue(key, out result))
            {
                // An unknown article is null here and, like any other article type below, gets
                // no tariff.
                var article = GetArticle(refArticle);

                TarifClient tarifClient = null;

                // Standard articles use the article-level client tariff. Range articles try the
                // range-specific tariff first and fall back to the article-level one when none
                // exists.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:

                        tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;

                    case TypeArticle.Gamme:

                        tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);

                        if (tarifClient == null)
                        {
                            tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;
                }

                // No tariff yields an empty string, and that empty string is cached just like a
                // found reference.
                result = tarifClient != null ? tarifClient.RefArticleClient : string.Empty;
                dicoRefArticleClient.Add(key, result);
            }

            return result;
        }

        /// <summary>
        /// Retourne la référence article chez le fournisseur passé en paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idFournisseur"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            var key = new Tuple<string, string, int, int>(refArticle, idFournisseur, idGamme1, idGamme2);
            if (!DicoRefArticleFournisseur.TryGetValue(key, out result))
            {
                // Null or empty results from the helper are cached the same way as found
                // references.
                var helper = new ReferenceArticleHelper(this.Manager);
                result = helper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                dicoRefArticleFournisseur.Add(key, result);
            }

            return result;
        }
        #endregion

        #region DocumentInterne
        /// <summary>
        /// Retourne les informations de document interne qui correspondent au type de document passé en paramètre
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            DocumentInterneInfo docInterneInfo = null;

            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out docInterneInfo))
            {
                docInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                // When the manager has no info for the type, an ArgumentException is thrown and
                // nothing is cached, so the next call queries again.
                if (docInterneInfo == null)
                {
                    throw new ArgumentException(string.Format("Impossible d'obtenir les informations de document interne pour le type de document '{0}' !", typeDocument));
                }

                // The entry is stored under the TypeDocument of the returned info, while the
                // lookup above uses the requested type. Later calls hit the cache only when the
                // two are equal.
                DicoDocInterneInfo.Add(docInterneInfo.TypeDocument, docInterneInfo);
            }
            return docInterneInfo;
        }
        #endregion

        #region Taxe
        /// <summary>
        /// Retourne la taxe qui est défini par le code de taxe passé en paramètre
        /// </summary>
        /// <param name="codeTaxe"></param>
        /// <returns></returns>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe taxe = null;
            // codeTaxe must not be null, because Dictionary rejects null keys.
            if (!DicoTaxe.TryGetValue(codeTaxe, out taxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
                // An unknown code throws instead of returning null and is not cached, so every
                // call with that code queries and throws again.
                if (taxe == null)
                {
                    throw new ArgumentException(String.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }

                DicoTaxe.Add(codeTaxe, taxe);
            }

            return taxe;
        }
        #endregion

        #region ArticleFournisseur
        /// <summary>
        /// Retourne un article fournisseur correspondant au fournisseur passé paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroFournisseur"></param>
        /// <returns></returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur result = null;
            var key = new Tuple<string, string>(refArticle, numeroFournisseur);
            // Unlike GetArticle, a supplier link that does not exist is cached as null, so it is
            // not queried again for this article and supplier.
            if (!DicoArticleFournisseur.TryGetValue(key, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(key, result);
            }

            return result;
        }
        #endregion

        #region ConditionnementArticle
        /// <summary>
        /// Retourne la liste des conditionnements de l'article passé en paramètre
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> result = null;
            // Null or empty lists from the manager are cached too, so each article is queried at
            // most once.
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, result);
            }

            return result;
        }
        #endregion

        #region UniteVente
        /// <summary>
        /// Retourne l'unite de vente qui a pour nom le nom passé en paramètre
        /// </summary>
        /// <param name="nomUniteVente"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente uniteVente = null;
            // The name must match exactly, because the Dictionary uses the default case-sensitive
            // string comparison. Names that differ only in case get separate entries and separate
            // queries.
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                DicoUniteVenteByName.Add(nomUniteVente, uniteVente);
            }
            return uniteVente;

        }

        /// <summary>
        /// Retourne l'unité de vente désignée par l'id passé en paramètre
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente res = null;
            // This cache is independent of the by-name cache: a unit fetched by id is not added
            // under its name, and a unit fetched by name is not added under its id.
            if (!DicoUniteVenteById.TryGetValue(id, out res))
            {
                res = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, res);
            }

            return res;
        }


        #endregion

        #region Arrondi

        /// <summary>
        /// Retourne les paramètres d'arrondi
        /// </summary>
        public Arrondis Arrondis
        {
            get
            {
                // Nothing is cached here. Every read goes through ArrondiHelper, which decides how
                // often the settings are loaded.
                return ArrondiHelper.Arrondis;
            }
        }

        #endregion

        #region Preferences
        public Preferences GetPreferences()
        {
            if (_preferences == null)
            {
                // Double-checked locking. The outer check skips the lock once preferences are
                // loaded, and the inner check stops a thread that waited on the lock from loading
                // them again. If the manager returns null, the load repeats on the next call.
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
        #endregion

        #region Deviseses
        public Devise GetDevise(Int16 id)
        {
            Devise devise = null;

            // The first call loads every currency. An unknown id leaves devise at null, and that
            // null is returned.
            DicoDeviseById.TryGetValue(id, out devise);

            return devise;
        }
        #endregion
        #endregion

        #region Méthodes Privées

        /// <summary>
        /// Retourne les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        private ParametresCommercial ReadParametresCommercial()
        {
            // Builds a fresh reader each time. ParametresCial calls this method only until it
            // holds a non-null result.
            var reader = GetNewParametreCialReader();
            return reader.Get();
        }

        private IParametreCialReader GetNewParametreCialReader()
        {
            return new _100C_V3.Helper.Gecomaes.ParametreCialReader(this.Manager);
        }
        #endregion
        private Dictionary<Int16, Devise> GetDicoDeviseBy()
        {
            Dictionary<Int16, Devise> result = new Dictionary<Int16, Devise>();
            foreach (var dev in this.Manager.CommonManager.DeviseManager.GetList())
            {
                // Add throws on a duplicate Id, so two currencies sharing an id abort the load and
                // leave DicoDeviseById to retry on its next access.
                result.Add(dev.Id, dev);
            }

            return result;
        }
        #endregion
    }
}
