using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Per-instance cache for building document lines. Each lookup reads through a manager once,
    /// then answers from memory. Nothing is ever evicted or refreshed, so changes made in the
    /// database after the first read are not seen by this instance. Only the line-number counter
    /// and the preferences take the lock.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// Dictionnaire des articles.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;

        /// <summary>
        /// Dictionnaire des clients.
        /// </summary>
        private Dictionary<string, Client> dicoClient;

        /// <summary>
        /// Dictionnaire des documents.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        /// <summary>
        /// Dictionnaire des dépôts.
        /// </summary>
        private Dictionary<int, Depot> dicoDepot;

        /// <summary>
        /// Dictionnaire des emplacements.
        /// </summary>
        private Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;

        /// <summary>
        /// Dictionnaire des gammes1 par article.
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> dicoGammes1Article;

        /// <summary>
        /// Dictionnaire des gammes2 par article.
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> dicoGammes2Article;

        /// <summary>
        /// Dictionnaire des NomenclatureArticle par article
        /// </summary>
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> dicoNomenclatureArticle;

        /// <summary>
        /// Dictionnaire du prochain numéro de ligne par document.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;

        /// <summary>
        /// Dictionnaire des emplacements par défaut d'un article / dépôt.
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;

        /// <summary>
        /// Dictionnaire des références fournisseur par article (correspond au tarif fournisseur principal)
        /// </summary>
        private Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;

        /// <summary>
        /// Dictionnaire des références fournisseurs par article et fournisseur
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;

        /// <summary>
        /// Dictionnaire des références client par article et client
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;

        /// <summary>
        /// Dictionnaire des informations document interne par type de document.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;

        /// <summary>
        /// Dictionnaire des taxes par code taxe.
        /// </summary>
        private Dictionary<string, Taxe> dicoTaxe;

        /// <summary>
        /// Dictionnaire des Article Fournisseur par tuple (id article + référenceFournisseur).
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;

        /// <summary>
        /// Dictionnaire des Conditionnement Article par refArticle.
        /// </summary>
        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;

        /// <summary>
        /// Dictionnaire des Unites de vente par nom.
        /// </summary>
        private Dictionary<string, UniteVente> dicoUniteVenteByName;

        /// <summary>
        /// Dictionnaire des Unites de vente par id.
        /// </summary>
        private Dictionary<int, UniteVente> dicoUniteVenteById;

        /// <summary>
        /// Les paramètres commerciaux.
        /// </summary>
        private ParametresCommercial _parametresCommercial;

        /// <summary>
        /// Les préférences.
        /// </summary>
        private Preferences _preferences;

        /// <summary>
        /// Dictionnaire des devises par id.
        /// </summary>
        private Dictionary<short, Devise> _dicoDeviseById;

        /// <summary>
        /// Le locker pour gérer l'accès multithread.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Constructeur. 
        /// </summary>
        /// <param name="manager">Sage Manager.</param>
        internal DocumentLigneCacheHelper(ISageManager manager) : base(manager)
        {
            // Rounding settings are delegated to this helper and exposed through Arrondis.
            ArrondiHelper = new ArrondiHelper(Manager);
        }

        #region Properties

        private ArrondiHelper ArrondiHelper { get; set; }

        /// <summary>
        /// Accès au dictionnaire des article avec initialisation.
        /// </summary>
        private Dictionary<string, Article> DicArticle
        {
            // Each dictionary property creates its dictionary on first use. Callers that write to
            // the backing field must go through the property first.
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
        /// Accès au dictionnaire des clients avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des documents avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des dépôts avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des gammes1Article avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des gammes2Article avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des emplacements avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des NomenclaturesArticle avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des prochains numéro de ligne avec initialisation.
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

        /// <summary>
        /// Accès au dictionnaire de l'emplacement par défaut d'un article pour un dépôt avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des références fournisseurs avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des références fournisseurs avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des références clients avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des informations document interne avec initialisation.
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des taxes avec initialisation.
        /// </summary>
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
        /// Accès au dictionnaire des fournisseur par article avec initialisation.
        /// </summary>
        private Dictionary<Tuple<string,string>, ArticleFournisseur> DicoArticleFournisseur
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
        /// Accès au dictionnaire des conditionnments par refArticle
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des unités de vente par nom
        /// </summary>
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

        /// <summary>
        /// Accès au dictionnaire des unités de vente par id
        /// </summary>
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
        /// Accès aux paramètres commerciaux.
        /// </summary>
        private ParametresCommercial ParametresCial
        {
            get
            {
                if (_parametresCommercial == null)
                {
                    // Read once on first access. Every later setting property uses this same
                    // instance for the lifetime of the cache.
                    _parametresCommercial = ReadParametresCommercial();
                }
                return _parametresCommercial;
            }
        }

        /// <summary>
        /// Dictionnaire des devises par Id
        /// </summary>
        private Dictionary<short, Devise> DicoDeviseById
        {
            get
            {
                if (_dicoDeviseById == null)
                {
                    // Built in one pass from the full currency list, rather than one currency at a
                    // time as the other dictionaries are.
                    _dicoDeviseById = GetDicoDeviseBy();
                }
                return _dicoDeviseById;
            }
        }
        #endregion Properties

        #region Public methods

        /// <summary>
        /// Pour obtenir les paramètres d'arrondis.
        /// </summary>
        public Arrondis Arrondis
        {
            get
            {
                return ArrondiHelper.Arrondis;
            }
        }

        /// <summary>
        /// Pour obtenir un article.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <returns>L'article trouvé sinon null.</returns>
        public Article GetArticle(string refArticle)
        {
            Article result = null;
            // A null reference returns null without calling the manager. An article that is not
            // found is not cached, so each later request for it calls the manager again.
            if (refArticle != null && !DicArticle.TryGetValue(refArticle, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                if (result != null)
                {
                    // Writes to the field directly. This works because DicArticle, evaluated in
                    // the condition above, has already created the dictionary.
                    dicoArticle.Add(refArticle, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir un client.
        /// </summary>
        /// <param name="numeroTiers">Le numero du tiers.</param>
        /// <returns>Le client trouvé sinon null.</returns>
        public Client GetClient(string numeroTiers)
        {
            Client result = null;
            // Same rules as GetArticle. A tiers that exists but is not a Client comes back null
            // from the cast and is likewise never cached.
            if (numeroTiers != null && !DicoClient.TryGetValue(numeroTiers, out result))
            {
                result = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (result != null)
                {
                    // The field is safe to use here because DicoClient in the condition has
                    // already created it.
                    dicoClient.Add(numeroTiers, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir un dépot.
        /// </summary>
        /// <param name="idDepot">Identifiant du dépot.</param>
        /// <returns>Le dépot trouvé sinon null.</returns>
        public Depot GetDepot(int idDepot)
        {
            Depot result = null;
            // Only depots that are found are cached. A missing id hits the stock manager on every
            // call.
            if (!DicoDepot.TryGetValue(idDepot, out result))
            {
                result = Manager.Gecomaes.StockManager.GetDepot(idDepot);
                if (result != null)
                {
                    dicoDepot.Add(idDepot, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir un document.
        /// </summary>
        /// <param name="idTypeDocument">L'identifiant du type de document.</param>
        /// <param name="numDocument">Le numéro de document.</param>
        /// <returns>Le document trouvé sinon null.</returns>
        public Document GetDocument(short idTypeDocument, string numDocument)
        {
            // The short is cast straight to the enum, with no check that it names a defined
            // TypeDocument.
            var type = (TypeDocument)idTypeDocument;
            return GetDocument(type, numDocument);
        }

        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document result = null;
            Tuple<TypeDocument, string> keyTuple = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            // Tuple keys compare by value, so a new Tuple with the same type and number finds the
            // cached document. A null number is accepted as part of the key.
            if (!DicDocument.TryGetValue(keyTuple, out result))
            {
                result = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (result != null)
                {
                    dicoDocument.Add(keyTuple, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir les gammes1 par article.
        /// </summary>
        /// <param name="refArticle">La réf article.</param>
        /// <returns>Les gammes.</returns>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> result = null;
            // Whatever the manager returns is cached, including null or an empty list, so a
            // missing range list is not re-read. A null refArticle throws ArgumentNullException
            // from the dictionary.
            if (!DicoGammes1Article.TryGetValue(refArticle, out result))
            {
                result = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir les gammes2 par article.
        /// </summary>
        /// <param name="refArticle">La réf article.</param>
        /// <returns>La liste des gamme2.</returns>
        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> result = null;
            // Same caching rule as GetGammeArticle1, kept in a separate dictionary.
            if (!DicoGammes2Article.TryGetValue(refArticle, out result))
            {
                result = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir l'id d'un emplacement par défaut d'un article pour un dépôt.
        /// </summary>
        /// <param name="refArticle">La réf article.</param>
        /// <param name="idDepot">L'id dépot.</param>
        /// <param name="idGamme1">L'id Gamme 1.</param>
        /// <param name="idGamme2">L'id Gamme 2.</param>
        /// <returns>L'id de l'emplacement.</returns>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The key order is depot, article, gamme1, gamme2, which differs from the parameter
            // order. The gammes default to 0 when the article has none.
            Tuple<int, string, int, int> keyTuple = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);
            Emplacement result = null;
            if (!DicoIdEmplacementDefaut.TryGetValue(keyTuple, out result))
            {
                result = Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                // A null result is cached too, so an article with no default location for this
                // depot is looked up only once.
                DicoIdEmplacementDefaut.Add(keyTuple, result);
            }
            if (result != null)
            {
                return result.Id;
            }
            // 0 means no default location was found.
            return 0;
        }

        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement result = null;
            Tuple<int, int> keyTuple = new Tuple<int, int>(idDepot, idEmplacement);
            if (!DicoEmplacement.TryGetValue(keyTuple, out result))
            {
                result = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                // Nulls are cached as well, so an unknown depot and location pair is not queried
                // again.
                DicoEmplacement.Add(keyTuple, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir la nomenclature article.
        /// </summary>
        /// <param name="refArticle">La réf article.</param>
        /// <param name="idGamme1">L'id gamme1.</param>
        /// <param name="idGamme2">L'id gamme2.</param>
        /// <returns>La liste des nomenclatures articles.</returns>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> result = null;
            // Each combination of article and gammes has its own entry. The same article with
            // gamme ids 0 and 0 differs from the same article with gammes 3 and 0.
            Tuple<string, int, int> keyTuple = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            if (!DicoNomenclatureArticle.TryGetValue(keyTuple, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                // The manager's result is cached as is, even when it is null.
                DicoNomenclatureArticle.Add(keyTuple, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir le prochain numéro de ligne.
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        /// <param name="numeroDocument">Numero de document.</param>
        /// <returns>Le prochain numéro de ligne.</returns>
        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // The whole read-increment-store sequence runs under the lock. This keeps concurrent
            // callers from receiving the same line number for one document.
            lock (locker)
            {
                Tuple<TypeDocument, string> key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
                int result = 0;
                // The database is queried only the first time a type and number pair is seen.
                // After that the in-memory counter is authoritative, so lines added to the
                // document by other means after that point are not taken into account.
                if (!DicoNumLigneParDocument.TryGetValue(key, out result))
                {
                    IGenericRepositoryV1 repo = new GenericRepository(Context);
                    string requete = $@"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";

                    // The type and piece number are passed as parameters. Only the schema prefix
                    // is spliced into the SQL text.
                    List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
                        new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                    };

                    var dataTable = repo.GetData(requete, parameters);
                    // MAX over no rows yields a single NULL row. In that case, and when no table
                    // comes back, the starting value stays 0.
                    if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
                    {
                        result = Convert.ToInt32(dataTable.Rows[0][0]);
                    }
                    // The database maximum is stored before the increment below. Line 689 then
                    // overwrites it with the number actually returned.
                    DicoNumLigneParDocument.Add(key, result);
                }
                // Line numbers are spaced 1000 apart. If the highest stored DL_LIGNE is 3000,
                // successive calls return 4000, 5000, 6000. A document with no lines starts at
                // 1000.
                result = result + 1000;
                // The last number handed out is written back, so the next call continues from it
                // without querying the database again.
                DicoNumLigneParDocument[key] = result;
                return result;
            }
        }

        /// <summary>
        /// Pour obtenir le paramètre gérer emplacement de dépôt.
        /// </summary>
        /// <returns>OUI si gestion emplacements sinon NON</returns>
        public bool GestionEmplacement
        {
            get
            {
                // True when locations are managed within depots. Callers are expected to skip
                // location lookups when this is false.
                return ParametresCial.GestionMultiEmplacementDepot;
            }
        }

        /// <summary>
        /// Pour obtenir la gestion de la priorité de destockage.
        /// </summary>
        public PrioriteDestockage GestionPrioriteDestockage
        {
            get
            {
                return ParametresCial.PrioriteDestockage;
            }
        }

        /// <summary>
        /// Pour obtenir les paramètres commerciaux.
        /// </summary>
        /// <returns>Les paramètres commerciaux.</returns>
        public ParametresCommercial GetParametreCial()
        {
                return ParametresCial;
        }

        /// <summary>
        /// Pour obtenir la référence article fournisseur principal.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <param name="idGamme1">L'id gamme1.</param>
        /// <param name="idGamme2">L'id gamme2.</param>
        /// <returns>La référence article fournisseur principal.</returns>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            string result = string.Empty;
            Tuple<string, int, int> keyTuple = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            // When the key is missing, TryGetValue resets result to null, so the initial empty
            // string never reaches the caller. The value comes from the helper.
            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(keyTuple, out result))
            {
                var refArticleHelper = new ReferenceArticleHelper(Manager);
                result = refArticleHelper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);
                // Works on the field because the property getter in the condition has already
                // created it.
                dicoRefArticleFournisseurPrincipal.Add(keyTuple, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir le format de numero de lot.
        /// </summary>
        /// <returns>Le format du numero de lot.</returns>
        public short GetFormatNumeroLotSerie()
        {
            // The value is taken as stored in the commercial settings. Its meaning is defined by
            // TypeNumeroLotSerie.
            return ParametresCial.TypeNumeroLotSerie;
        }

        /// <summary>
        /// Pour obtenir le format des compléments de lot.
        /// </summary>
        /// <returns>Le format du complément de lot.</returns>
        public short GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        /// <summary>
        /// Pour obtenir la référence article client.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <param name="idClient">ID Compte.</param>
        /// <returns>La référence article client.</returns>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            var keyTuple = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);
            // A cached empty string means no client tariff was found. It is kept so the tariff
            // lookup is not repeated.
            if (!DicoRefArticleClient.TryGetValue(keyTuple, out result))
            {
                Article article = GetArticle(refArticle);
                TarifClient tarif = null;
                // Only ARTICLE and GAMME query tariffs. Any other article type, or an unknown
                // article, leaves tarif null and yields an empty reference.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                    case TypeArticle.Gamme:
                        tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);
                        // For a ranged article without a tariff for these gammes, the client's
                        // tariff for the article as a whole is used.
                        if (tarif == null)
                        {
                            tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;
                }
                // An empty string rather than null is stored when no tariff exists.
                result = tarif != null ? tarif.RefArticleClient : string.Empty;
                DicoRefArticleClient.Add(keyTuple, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir la référence article fournisseur.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <param name="idFournisseur">ID Compte.</param>
        /// <returns>La référence article fournisseur.</returns>
        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            var keyTuple = new Tuple<string, string, int, int>(refArticle, idFournisseur, idGamme1, idGamme2);
            // Keyed by article, supplier and both gammes, separately from the main supplier
            // reference cache.
            if (!DicoRefArticleFournisseur.TryGetValue(keyTuple, out result))
            {
                var refArticleHelper = new ReferenceArticleHelper(Manager);
                result = refArticleHelper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                // Whatever the helper returns, including null, is cached.
                dicoRefArticleFournisseur.Add(keyTuple, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir les informations d'un document interne.
        /// </summary>
        /// <param name="typeDocument">Le type document.</param>
        /// <returns>Les informations du document interne.</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            DocumentInterneInfo result = null;
            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out result))
            {
                result = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                // Unlike most lookups here, a missing entry is an error rather than a null return.
                if (result == null)
                {
                    throw new ArgumentException(string.Format("Impossible d'obtenir les informations de document interne pour le type de document '{0}' !", typeDocument));
                }
                // Stored under the type carried by the returned info, not under the requested one.
                // Later calls hit the cache only when the two match.
                DicoDocInterneInfo.Add(result.TypeDocument, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir une taxe.
        /// </summary>
        /// <param name="codeTaxe">Le code taxe.</param>
        /// <returns>La taxe.</returns>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe result = null;
            if (!DicoTaxe.TryGetValue(codeTaxe, out result))
            {
                result = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
                // An unknown tax code throws and is not cached, so every request for it goes back
                // to the tax manager.
                if (result == null)
                {
                    throw new ArgumentException(string.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }
                DicoTaxe.Add(codeTaxe, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir l'article Fournisseur
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <param name="numeroFournisseur">Le numéro de fournisseur.</param>
        /// <returns>L'article Fournisseur'.</returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur result = null;
            var keyTuple = new Tuple<string,string>(refArticle, numeroFournisseur);
            // A null result is cached, so a missing supplier link for this article is not re-read.
            if (!DicoArticleFournisseur.TryGetValue(keyTuple, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(keyTuple, result);
            }
            return result;
        }
        /// <summary>
        /// Returns the packaging list for an article. The manager's result is cached per reference,
        /// even when null or empty.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> result = null;
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir une Unité de vente.
        /// </summary>
        /// <param name="nomUniteVente">Le nom de l'unité de vente</param>
        /// <returns>Une unité de vente.</returns>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente result = null;
            // Unit names are matched with the dictionary's default case-sensitive string
            // comparison. A missing unit is cached as null.
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                DicoUniteVenteByName.Add(nomUniteVente, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir une Unité de vente.
        /// </summary>
        /// <param name="id">L'id de l'unité de vente</param>
        /// <returns>Une unité de vente.</returns>
        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente result = null;
            // Separate from the by-name cache. A unit read by name is not visible here, and the
            // reverse also holds.
            if (!DicoUniteVenteById.TryGetValue(id, out result))
            {
                result = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, result);
            }
            return result;
        }

        /// <summary>
        /// Pour obtenir les préférences.
        /// </summary>
        /// <returns>Les préférences.</returns>
        public Preferences GetPreferences()
        {
            // Checked once outside the lock to avoid locking on every call, and again inside so
            // only one thread loads the preferences.
            if (_preferences == null)
            {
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
        /// Pour obtenir la devise par son id
        /// </summary>
        /// <param name="id">L'id de la devise.</param>
        /// <returns>Devise.</returns>
        public Devise GetDevise(short id)
        {
            Devise result = null;
            // Every currency is loaded on first access. An id that is absent returns null without
            // another read.
            DicoDeviseById.TryGetValue(id, out result);
            return result;
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Pour lire les paramètres commerciaux.
        /// </summary>
        /// <returns>Les paramètres commerciaux.</returns>
        private ParametresCommercial ReadParametresCommercial()
        {
            IParametreCialReader reader = GetNewParametreCialReader();
            return reader.Get();
        }

        /// <summary>
        /// Kept as a separate method so the reader creation sits in one place.
        /// </summary>
        private IParametreCialReader GetNewParametreCialReader()
        {
            return new ParametreCialReader(Manager);
        }

        /// <summary>
        /// Pour obtenir le dictionnaire des devises.
        /// </summary>
        /// <returns>Le dictionnaire des devises.</returns>
        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            var result = new Dictionary<short, Devise>();
            // Add throws ArgumentException if two currencies share an id, so the list must have
            // unique ids.
            foreach (var devise in Manager.CommonManager.DeviseManager.GetList())
            {
                result.Add(devise.Id, devise);
            }

            return result;
        }
        #endregion Private methods
    }
}
