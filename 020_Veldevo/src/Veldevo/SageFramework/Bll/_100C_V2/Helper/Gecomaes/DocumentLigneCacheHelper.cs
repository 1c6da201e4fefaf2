/*
 * Memoizes reference-data and document lookups for building document lines, so each repeated
 * request costs one call to the underlying manager instead of one per line. Every accessor checks
 * a lazily created dictionary keyed by the request arguments, calls the manager or a helper only
 * on a miss, and stores the answer. Some accessors store only non-null answers, some store nulls
 * too, and two throw on a missing value. Commercial parameters, preferences and the currency table
 * are each loaded once on first use. Line numbers are handed out per document under a lock,
 * starting from the highest number already saved in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// No entry is ever removed or refreshed, so each answer reflects the first read made through
    /// this instance for as long as the instance lives.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// Built once in the constructor from the same manager; the Arrondis property only forwards
        /// to it.
        /// </summary>
        private ArrondiHelper ArrondiHelper { get; set; }

        internal DocumentLigneCacheHelper(ISageManager manager) : base(manager)
        {
            this.ArrondiHelper = new ArrondiHelper(this.Manager);
        }

        /// <summary>
        /// Shared by GetNextNumeroLigne and GetPreferences; these are the only two members that
        /// take it.
        /// </summary>
        private object locker = new object();

        #region Dictionnaires

        /// <summary>
        /// Articles by reference; only articles that were found are stored, so an unknown reference
        /// is queried again on every call.
        /// </summary>
        Dictionary<string, Article> dicoArticle;
        /// <summary>
        /// Every dictionary property below follows the same pattern: the backing field stays null
        /// until the first read, then holds a new empty dictionary for the life of the instance.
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
        /// Clients by tiers number; only tiers that resolved to a Client are stored.
        /// </summary>
        Dictionary<string, Client> dicoClient;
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
        /// Documents keyed by (type, number); Tuple compares its parts by value, so a new tuple
        /// with the same parts finds the stored entry.
        /// </summary>
        Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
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
        /// Depots by id; only depots that were found are stored.
        /// </summary>
        Dictionary<int, Depot> dicoDepot;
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
        /// Locations keyed by (idDepot, idEmplacement); a null answer is stored as well and
        /// returned from then on.
        /// </summary>
        Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;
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
        /// First-axis variant lists by article reference; a null list from the manager is stored
        /// like any other answer.
        /// </summary>
        Dictionary<string, IList<GammeArticle>> dicoGammes1Article;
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
        /// Second-axis variant lists by article reference, filled the same way as the first-axis
        /// dictionary.
        /// </summary>
        Dictionary<string, IList<GammeArticle>> dicoGammes2Article;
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
        /// Bills of materials keyed by (refArticle, idGamme1, idGamme2); 0 for both variant ids is
        /// the key used when callers pass no variant.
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
        /// Holds the last line number handed out for each (type, number) document, not the next one
        /// to use.
        /// </summary>
        Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;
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
        /// Default location per (idDepot, refArticle, idGamme1, idGamme2); note that the depot
        /// comes first in this key, unlike the method's parameter order.
        /// </summary>
        Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;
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
        /// Main supplier reference keyed by (refArticle, idGamme1, idGamme2).
        /// </summary>
        Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;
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
        /// Supplier reference keyed by (refArticle, idFournisseur, idGamme1, idGamme2).
        /// </summary>
        Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;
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
        /// Client reference keyed by (refArticle, idClient, idGamme1, idGamme2); holds an empty
        /// string when no client price was found.
        /// </summary>
        Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;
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
        /// Internal-document settings keyed by the TypeDocument carried by the returned object.
        /// </summary>
        Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;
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
        /// Taxes by code; unknown codes are never stored because the lookup throws instead.
        /// </summary>
        Dictionary<string, Taxe> dicoTaxe;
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
        /// Article-supplier links keyed by (refArticle, numeroFournisseur); null answers are stored
        /// too.
        /// </summary>
        Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;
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
        /// Packaging lists by article reference, null lists included.
        /// </summary>
        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;
        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle
        {
            get
            {
                if (this.dicoConditionnementArticleListByRefArticle == null)
                {
                    this.dicoConditionnementArticleListByRefArticle = new Dictionary<string, IList<ConditionnementArticle>>();
                }
                return this.dicoConditionnementArticleListByRefArticle;
            }
        }

        /// <summary>
        /// Sales units by name, null answers included.
        /// </summary>
        private Dictionary<string, UniteVente> dicoUniteVenteByName;
        private Dictionary<string, UniteVente> DicoUniteVenteByName
        {
            get
            {
                if (this.dicoUniteVenteByName == null)
                {
                    this.dicoUniteVenteByName = new Dictionary<string, UniteVente>();
                }
                return this.dicoUniteVenteByName;
            }
        }
        /// <summary>
        /// Sales units by id, null answers included.
        /// </summary>
        private Dictionary<int, UniteVente> dicoUniteVenteById;
        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                if (this.dicoUniteVenteById == null)
                {
                    this.dicoUniteVenteById = new Dictionary<int, UniteVente>();
                }
                return this.dicoUniteVenteById;
            }
        }

        #endregion Dictionnaires

        #region Propriétés

        /// <summary>
        /// Read once through ReadParametresCommercial on first access; every parameter-based member
        /// below reads this same object.
        /// </summary>
        private ParametresCommercial _parametresCommercial;
        private ParametresCommercial ParametresCial
        {
            get
            {
                if (_parametresCommercial == null)
                {
                    _parametresCommercial = this.ReadParametresCommercial();
                }
                return _parametresCommercial;
            }
        }

        /// <summary>
        /// The whole currency table keyed by Id, built by GetDicoDeviseBy on first access.
        /// </summary>
        Dictionary<short, Devise> _dicoDeviseById;
        private Dictionary<short, Devise> DicoDeviseById
        {
            get
            {
                if (_dicoDeviseById == null)
                {
                    _dicoDeviseById = this.GetDicoDeviseBy();
                }
                return _dicoDeviseById;
            }
        }
        #endregion

        #region	Accesseurs	des	données

        #region Arrondis
        /// <summary>
        /// Rounding settings as held by the ArrondiHelper created in the constructor.
        /// </summary>
        public Arrondis Arrondis
        {
            get
            {
                return ArrondiHelper.Arrondis;
            }
        }
        #endregion

        #region Articles
        /// <summary>
        /// Returns null for a null reference without touching the cache, because a Dictionary
        /// throws ArgumentNullException on a null key.
        /// </summary>
        public Article GetArticle(string refArticle)
        {
            Article article = null;
            if (refArticle != null)
            {
                // Going through the property here creates the dictionary if needed, which is what
                // lets the Add below use the raw field.
                if (!this.DicArticle.TryGetValue(refArticle, out article))
                {
                    article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                    if (article != null)
                    {
                        this.dicoArticle.Add(refArticle, article);
                    }
                }
            }
            return article;
        }
        #endregion

        #region Clients
        /// <summary>
        /// Same null guard as GetArticle; a tiers that exists but is not a Client becomes null
        /// through the cast, is not stored, and is fetched again on the next call.
        /// </summary>
        public Client GetClient(string numeroTiers)
        {
            Client client = null;
            if (numeroTiers != null)
            {
                if (!this.DicoClient.TryGetValue(numeroTiers, out client))
                {
                    client = this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;

                    if (client != null)
                    {
                        this.dicoClient.Add(numeroTiers, client);
                    }
                }
            }
            return client;
        }
        #endregion

        #region Depots
        /// <summary>
        /// Recupère l'objet Depot à partir de son identifiant
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public Depot GetDepot(int idDepot)
        {
            // Only found depots are cached; a missing id reaches the stock manager on every call.
            Depot depot = null;
            if (!this.DicoDepot.TryGetValue(idDepot, out depot))
            {
                depot = this.Manager.Gecomaes.StockManager.GetDepot(idDepot);

                if (depot != null)
                {
                    this.dicoDepot.Add(idDepot, depot);
                }
            }
            return depot;
        }	//	GetDepot
        #endregion

        #region Document
        /// <summary>
        /// Obtient un document via son type de document et son numéro de document.
        /// </summary>
        /// <param name="idTypeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(short idTypeDocument, string numDocument)
        {
            // Plain numeric cast to the enum with no range check, then the same cached lookup as
            // the TypeDocument overload.
            var typeDocument = (TypeDocument)idTypeDocument;

            return this.GetDocument(typeDocument, numDocument);
        }

        /// <summary>
        /// Obtient un document via son type de document et son numéro de document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document = null;
            // A null number is allowed here since it only goes into the tuple, not directly into a
            // dictionary key.
            Tuple<TypeDocument, string> typeDocAndNumDoc = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!this.DicDocument.TryGetValue(typeDocAndNumDoc, out document))
            {
                document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);

                if (document != null)
                {
                    this.dicoDocument.Add(typeDocAndNumDoc, document);
                }
            }
            return document;
        }
        #endregion

        #region Gammes
        /// <summary>
        /// A null refArticle throws ArgumentNullException from the dictionary, because this method
        /// has no null guard.
        /// </summary>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> result = null;
            if (!this.DicoGammes1Article.TryGetValue(refArticle, out result))
            {
                result = this.Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                this.DicoGammes1Article.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as GetGammeArticle1, but it fills its own dictionary for the second variant
        /// axis.
        /// </summary>
        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> result = null;
            if (!this.DicoGammes2Article.TryGetValue(refArticle, out result))
            {
                result = this.Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                this.DicoGammes2Article.Add(refArticle, result);
            }
            return result;
        }
        #endregion

        #region Emplacements
        /// <summary>
        /// Retourne l'identifiant de l'emplacement par défaut de l'article
        /// </summary>
        /// <param name="refArticle">Référence de l'article dont on cherche l'emplacement par défaut</param>
        /// <returns></returns>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The variant ids default to 0, so a plain-article call and an explicit (0, 0) call
            // share one cache entry.
            Tuple<int, string, int, int> clef1 = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);

            Emplacement result = null;
            if (!this.DicoIdEmplacementDefaut.TryGetValue(clef1, out result))
            {
                result = this.Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                // A null location is cached as well, so an article with no default location in
                // that depot is queried only once.
                this.DicoIdEmplacementDefaut.Add(clef1, result);
            }
            // Callers get an id and never the object; 0 means no default location, so 0 should not
            // be used as a real location id.
            if (result != null)
            {
                return result.Id;
            }
            return 0;
        }

        /// <summary>
        /// A missing location is stored as null and returned as null on later calls without a new
        /// query.
        /// </summary>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement result = null;
            Tuple<int, int> clef = new Tuple<int, int>(idDepot, idEmplacement);
            if (!this.DicoEmplacement.TryGetValue(clef, out result))
            {
                result = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                this.DicoEmplacement.Add(clef, result);
            }
            return result;
        }
        #endregion

        #region Nomenclature
        /// <summary>
        /// Keyed on all three arguments; for example ("A1", 0, 0) and ("A1", 3, 0) are fetched and
        /// stored separately.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> listNomenclatures1 = null;
            Tuple<string, int, int> clef = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            if (!this.DicoNomenclatureArticle.TryGetValue(clef, out listNomenclatures1))
            {
                listNomenclatures1 = this.Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                this.DicoNomenclatureArticle.Add( clef, listNomenclatures1 );
            }
            return listNomenclatures1;
        }
        #endregion

        #region Numeros de lignes
        /// <summary>
        /// Spaces line numbers 1000 apart per document, starting after the highest number already
        /// saved.
        /// </summary>
        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // The read, the increment and the write back must happen as one step, or two callers
            // on the same document could receive the same number.
            lock (this.locker)
            {
                Tuple<TypeDocument, string> typeDocAndNumDoc = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);

                int lasetNum = 0;
                // Only the first request per document reads the database; after that, numbers come
                // from the dictionary alone.
                if (!this.DicoNumLigneParDocument.TryGetValue(typeDocAndNumDoc, out lasetNum))
                {
                    GenericRepository		rep = new GenericRepository(this.Context);
                    // MAX of DL_LIGNE over the rows matching the document type and number; the
                    // schema prefix is joined into the text, while the two values are passed as
                    // SQL parameters.
                    string					req	= @"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    " + this.Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";
                    var				par	= new List<System.Data.SqlClient.SqlParameter>()
                {
                    new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
                    new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                };

                    DataTable	dt	= ((IGenericRepositoryV1)rep).GetData(req, par);
                    // A document with no lines yet gives a DBNull MAX, so the base stays 0 and the
                    // first number returned is 1000.
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        lasetNum = Convert.ToInt32(dt.Rows[0][0]);
                    }
                    // The base is stored before the increment so that the assignment below can
                    // overwrite the entry with the indexer.
                    this.DicoNumLigneParDocument.Add(typeDocAndNumDoc, lasetNum);
                }

                //	Incrémentation de 1000
                lasetNum += 1000;
                // Worked example: if the highest saved line is 3000, the first call returns 4000,
                // the next call 5000, and so on; lines saved by other processes after the first
                // read are not seen.
                this.DicoNumLigneParDocument[typeDocAndNumDoc] = lasetNum;

                // The returned number is also the value stored, so the next call adds 1000 to it.
                return lasetNum;
            }
        }
        #endregion

        #region Emplacement et prioritaires
        /// <summary>
        /// Lit la valeur dans les paramètres commerciaux (Paramètres/commercial) pour savoir si <br />
        /// la gestion des multi-emplacement à été Coché.<br />
        /// </summary>
        public bool GestionEmplacement
        {
            get
            {
                // Comes from the cached commercial parameters, so a change to the setting is not
                // seen by this instance after the first read.
                return this.ParametresCial.GestionMultiEmplacementDepot;
            }
        }

        /// <summary>
        /// Lit la valeur dans les paramètres commerciaux (Paramètres/commercial) pour <br />
        /// savoir qu'elle est le type de gestion des multi-emplacements qui à été choisi. <br />
        /// </summary>
        public PrioriteDestockage GestionPrioriteDestockage
        {
            get
            {
                // Also read from the cached commercial parameters.
                return this.ParametresCial.PrioriteDestockage;
            }
        }
        /// <summary>
        /// Retourne les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        public ParametresCommercial GetParametreCial()
        {
            // Returns the same cached object that the properties above read, loading it on the
            // first call.
            return this.ParametresCial;
        }
        #endregion

        #region Références
        /// <summary>
        /// Creates a new ReferenceArticleHelper on each miss; its answer is cached as is, null
        /// included.
        /// </summary>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            string result = string.Empty;
            Tuple<string, int, int> clef = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!this.DicoRefArticleFournisseurPrincipal.TryGetValue(clef, out result))
            {
                ReferenceArticleHelper helper = new ReferenceArticleHelper(this.Manager);
                result = helper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);
                this.DicoRefArticleFournisseurPrincipal.Add(clef, result);
            }
            return result;
        }
        #endregion

        #region Lot serie
        /// <summary>
        /// Retourne le Format du numéro de série
        /// </summary>
        /// <returns></returns>
        public Int16 GetFormatNumeroLotSerie()
        {
            // Taken from the cached commercial parameters.
            return this.ParametresCial.TypeNumeroLotSerie;
        }

        /// <summary>
        /// Retourne le format du  complément d'information du lot serie
        /// </summary>
        /// <returns></returns>
        public Int16 GetFormatComplementLotSerie()
        {
            // Also from the cached commercial parameters.
            return this.ParametresCial.TypeComplementLot;
        }
        #endregion

        #region Reference client

        /// <summary>
        /// The result is cached per (article, client, variant) key; the lookup goes through
        /// GetArticle, so the article itself also ends up in its own cache.
        /// </summary>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string result = null;
            Tuple<string, string, int, int> clef = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);
            if (!this.DicoRefArticleClient.TryGetValue(clef, out result))
            {
                // A null or unknown reference gives a null article, which matches neither case
                // below.
                var article = this.GetArticle(refArticle);
                TarifClient tarif = null;
                // Only standard and variant-category articles look up a client price; any other
                // article type, or an unknown article, leaves the price null and caches an empty
                // reference.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                    // For a variant article the price for the exact variant pair is tried first;
                    // if none exists, the price for the article without a variant is used.
                    case TypeArticle.Gamme:
                        tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);
                        if (tarif == null)
                        {
                            tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;
                }
                // An empty string, not null, is stored when there is no price, so later hits give
                // the same empty string.
                result = tarif != null ? tarif.RefArticleClient : string.Empty;
                this.DicoRefArticleClient.Add(clef, result);
            }
            return result;
        }

        /// <summary>
        /// Same caching pattern as the main supplier reference, with the supplier as part of the
        /// key.
        /// </summary>
        public string GetRefArticleFournisseur( string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0 )
        {
            string result = null;
            Tuple<string, string, int, int> clef = new Tuple<string, string, int, int>( refArticle, idFournisseur, idGamme1, idGamme2 );
            if (!this.DicoRefArticleFournisseur.TryGetValue(clef, out result))
            {
                // Creates a new helper on each miss, like GetRefArticleFournisseurPrincipal.
                ReferenceArticleHelper helper = new ReferenceArticleHelper(this.Manager);
                result = helper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                this.DicoRefArticleFournisseur.Add(clef, result);
            }
            return result;
        }
        #endregion

        #region Document interne info
        /// <summary>
        /// Retourne les informations d'un document interne
        /// </summary>
        /// <returns></returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // Unlike most lookups here, a missing answer is an error for this method.
            DocumentInterneInfo result = null;
            if (!this.DicoDocInterneInfo.TryGetValue(typeDocument, out result))
            {
                result = this.Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                if (result == null)
                {
                    // Nothing is cached before the throw, so a later call with the same type
                    // queries the manager again.
                    throw new ArgumentException(string.Format("Impossible d'obtenir les informations de document interne pour le type de document '{0}' !", typeDocument));
                }
                // Stored under the type carried by the returned object; a later call finds it in
                // the cache only when that type equals the requested one.
                this.DicoDocInterneInfo.Add(result.TypeDocument, result);
            }
            return result;
        }
        #endregion

        #region Taxe

        /// <summary>
        /// A null code throws ArgumentNullException from the dictionary before any query is made.
        /// </summary>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe result = null;

            if (!this.DicoTaxe.TryGetValue(codeTaxe, out result))
            {
                result = this.Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
                if (result == null)
                {
                    // An unknown code is not stored, so each call with it queries the tax manager
                    // and throws again.
                    throw new ArgumentException(string.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }
                this.DicoTaxe.Add(codeTaxe, result);
            }

            return result;
        }
        #endregion

        #region Article fournisseur

        /// <summary>
        /// A missing article-supplier link is cached as null and not queried again.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur result = null;
            Tuple<string, string> key = new Tuple<string, string> (refArticle, numeroFournisseur);
            if (!this.DicoArticleFournisseur.TryGetValue(key, out result))
            {
                result = this.Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                this.DicoArticleFournisseur.Add(key, result);
            }
            return result;
        }
        #endregion

        #region Conditionnement D3 : Unité de vente et conversion d'unité

        /// <summary>
        /// Null lists are stored too, so an article with no packaging is queried only once.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> result = null;
            if (!this.DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out result))
            {
                result = this.Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                this.DicoConditionnementArticleListByRefArticle.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        ///  Obtient une unité de vente
        /// </summary>
        /// <param name="nomUniteVente"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            // The name is used as the key exactly as given, so names that differ only in letter
            // case are fetched and stored separately.
            UniteVente result = null;
            if (!this.DicoUniteVenteByName.TryGetValue(nomUniteVente, out result))
            {
                result = this.Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                this.DicoUniteVenteByName.Add(nomUniteVente, result);
            }
            return result;
        }
        /// <summary>
        ///  Obtient une unité de vente
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteById(int id)
        {
            // Null answers are stored, like the by-name lookup.
            UniteVente result = null;
            if (!this.DicoUniteVenteById.TryGetValue(id, out result))
            {
                result = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                this.DicoUniteVenteById.Add(id, result);
            }
            return result;
        }
        #endregion

        #region Paramétrages dans les préférences (pour les cptas analytiques)

        /// <summary>
        /// Loaded at most once; the outer null check avoids taking the lock once the value is set.
        /// </summary>
        private Preferences _preferences;
        public Preferences GetPreferences()
        {
            if (_preferences == null)
            {
                // The second null check inside the lock stops two threads that both saw null from
                // loading the preferences twice.
                lock (locker)
                {
                    if (_preferences == null)
                    {
                        _preferences = this.Manager.CommonManager.PreferencesManager.GetPreferences();
                    }
                }
            }
            return _preferences;
        }

        #endregion

        #region Devises

        /// <summary>
        /// Returns null for an id that is not in the table; the table is never reloaded, so a
        /// currency added later is not found.
        /// </summary>
        public Devise GetDevise(Int16 id)
        {
            Devise result = null;
            this.DicoDeviseById.TryGetValue( id, out result );
            return result;
        }

        #endregion

        #endregion

        #region	Méthodes privés

        /// <summary>
        /// Reached only from the ParametresCial getter, the first time it is read.
        /// </summary>
        private ParametresCommercial ReadParametresCommercial()
        {
            return this.GetNewParametreCialReader().Get();
        }

        /// <summary>
        /// Returns a new reader on each call; the reader is used once and not kept.
        /// </summary>
        private IParametreCialReader GetNewParametreCialReader()
        {
            return new Veldevo.SageFramework.Bll._100C.Helper.Gecomaes.ParametreCialReader(this.Manager);
        }

        /// <summary>
        /// Builds the currency table in one pass over the whole list from the currency manager.
        /// </summary>
        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            var result = new Dictionary<short, Devise>();
            foreach( Devise d in this.Manager.CommonManager.DeviseManager.GetList())
            {
                // Add throws ArgumentException if the list holds two currencies with the same Id,
                // which would also fail the first GetDevise call.
                result.Add( d.Id, d );
            }
            return result;
        }
        #endregion
    }
}
