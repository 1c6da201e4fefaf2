using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    /// <summary>
    /// Per-session cache of the data needed to build document lines. Each lookup hits its manager
    /// once per key and serves later calls from memory, so changes made in the database after the
    /// first read are not seen by this instance.
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// Some caches store only non-null results, so a missing key is queried again on every
        /// call. Others store null too, so a miss is remembered and never re-queried. Each getter
        /// below says which rule it follows.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;

        private Dictionary<string, Client> dicoClient;

        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        private Dictionary<int, Depot> dicoDepot;

        private Dictionary<Tuple<int, int>, Emplacement> dicoEmplacement;

        /// <summary>
        /// Gammes de 1er niveau des articles
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> dicoGammes1Article;

        /// <summary>
        /// Gammes de 2eme niveau des articles
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> dicoGammes2Article;

        /// <summary>
        /// Nomenclature d'un article
        /// </summary>
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> dicoNomenclatureArticle;

        /// <summary>
        /// Numéro de ligne par défaut des documents valorisés
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;

        /// <summary>
        /// Id des emplacements par défaut par article et dépot
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;

        /// <summary>
        /// Reference de l'article fournisseur principal en fonction de l'article et des gammes
        /// </summary>
        private Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;

        /// <summary>
        /// Reference de l'article fournisseur en fonction de l'article et des gammes
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;

        /// <summary>
        /// Reference de l'article client en fonction de l'article et des gammes 
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;

        /// <summary>
        /// Infos document interne
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;

        /// <summary>
        /// Taxes sur les articles
        /// </summary>
        private Dictionary<string, Taxe> dicoTaxe;

        /// <summary>
        /// Articles fournisseurs
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;

        /// <summary>
        /// Condit d'un article fournisseurs
        /// </summary>
        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;

        /// <summary>
        /// unité de vente d'un article
        /// </summary>
        private Dictionary<string, UniteVente> dicoUniteVenteByName;

        /// <summary>
        /// unité de vente d'un article
        /// </summary>
        private Dictionary<int, UniteVente> dicoUniteVenteById;
        /// <summary>
        /// Shared by GetNextNumeroLigne and GetPreferences. The other caches are read and filled
        /// without taking it.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Paramètres commerciaux
        /// </summary>
        private ParametresCommercial _parametresCommercial;

        /// <summary>
        /// Filled in one go from the full currency list on first access, not key by key like the
        /// other caches.
        /// </summary>
        private Dictionary<short, Devise> _dicoDeviseById;

        private Preferences _preferences;

        private ArrondiHelper ArrondiHelper { get; set; }


        /// <summary>
        /// Dico Article
        /// </summary>
        private Dictionary<string, Article> DicArticle => dicoArticle = dicoArticle ?? new Dictionary<string, Article>();

        /// <summary>
        /// Dico Client
        /// </summary>
        private Dictionary<string, Client> DicoClient => dicoClient = dicoClient ?? new Dictionary<string, Client>();

        /// <summary>
        /// Dico Document
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument => dicoDocument = dicoDocument ?? new Dictionary<Tuple<TypeDocument, string>, Document>();

        /// <summary>
        /// Dico Dépot
        /// </summary>
        private Dictionary<int, Depot> DicoDepot => dicoDepot = dicoDepot ?? new Dictionary<int, Depot>();

        /// <summary>
        /// Gammes de 1er niveau des articles
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> DicoGammes1Article => dicoGammes1Article = dicoGammes1Article ?? new Dictionary<string, IList<GammeArticle>>();

        /// <summary>
        /// Gammes de 2eme niveau des articles
        /// </summary>
        private Dictionary<string, IList<GammeArticle>> DicoGammes2Article => dicoGammes2Article = dicoGammes2Article ?? new Dictionary<string, IList<GammeArticle>>();

        /// <summary>
        /// Emplacements des dépôts
        /// </summary>
        private Dictionary<Tuple<int, int>, Emplacement> DicoEmplacement => dicoEmplacement = dicoEmplacement ?? new Dictionary<Tuple<int, int>, Emplacement>();

        /// <summary>
        /// Nomenclature d'un article
        /// </summary>
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> DicoNomenclatureArticle => dicoNomenclatureArticle = dicoNomenclatureArticle ?? new Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>>();

        /// <summary>
        /// Numéro de ligne par défaut des documents valorisés
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> DicoNumLigneParDocument => dicoNextNumLigne = dicoNextNumLigne ?? new Dictionary<Tuple<TypeDocument, string>, int>();

        /// <summary>
        /// Id des emplacements par défaut par article et dépot
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> DicoIdEmplacementDefaut => dicoIdEmplacementDefautArticleDepot = dicoIdEmplacementDefautArticleDepot ?? new Dictionary<Tuple<int, string, int, int>, Emplacement>();

        /// <summary>
        /// Reference de l'article fournisseur principal en fonction de l'article et des gammes
        /// </summary>
        private Dictionary<Tuple<string, int, int>, string> DicoRefArticleFournisseurPrincipal => dicoRefArticleFournisseurPrincipal = dicoRefArticleFournisseurPrincipal ?? new Dictionary<Tuple<string, int, int>, string>();

        /// <summary>
        /// Reference de l'article fournisseur en fonction de l'article et des gammes
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> DicoRefArticleFournisseur => dicoRefArticleFournisseur = dicoRefArticleFournisseur ?? new Dictionary<Tuple<string, string, int, int>, string>();

        /// <summary>
        /// Reference de l'article client en fonction de l'article et des gammes 
        /// </summary>
        private Dictionary<Tuple<string, string, int, int>, string> DicoRefArticleClient => dicoRefArticleClient = dicoRefArticleClient ?? new Dictionary<Tuple<string, string, int, int>, string>();

        /// <summary>
        /// Infos document interne
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> DicoDocInterneInfo => dicoDocInterneInfo = dicoDocInterneInfo ?? new Dictionary<TypeDocument, DocumentInterneInfo>();

        /// <summary>
        /// Taxes sur les articles
        /// </summary>
        private Dictionary<string, Taxe> DicoTaxe => dicoTaxe = dicoTaxe ?? new Dictionary<string, Taxe>();

        /// <summary>
        /// Dico article fournisseurs
        /// </summary>
        private Dictionary<Tuple<string, string>, ArticleFournisseur> DicoArticleFournisseur => dicoArticleFournisseur = dicoArticleFournisseur ?? new Dictionary<Tuple<string, string>, ArticleFournisseur>();

        /// <summary>
        /// Dico condit d'un article fournisseurs
        /// </summary>
        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle => dicoConditionnementArticleListByRefArticle = dicoConditionnementArticleListByRefArticle ?? new Dictionary<string, IList<ConditionnementArticle>>();

        /// <summary>
        /// Dico unité de vente d'un article
        /// </summary>
        private Dictionary<string, UniteVente> DicoUniteVenteByName => dicoUniteVenteByName = dicoUniteVenteByName ?? new Dictionary<string, UniteVente>();

        /// <summary>
        /// Dico unité de vente d'un article
        /// </summary>
        private Dictionary<int, UniteVente> DicoUniteVenteById => dicoUniteVenteById = dicoUniteVenteById ?? new Dictionary<int, UniteVente>();

        /// <summary>
        /// Paramètres commerciaux
        /// </summary>
        private ParametresCommercial ParametresCial
        {
            // The commercial settings are read once, on first use. Every setting exposed by this
            // class then comes from that single read.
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
        /// Dico devise
        /// </summary>
        private Dictionary<short, Devise> DicoDeviseById => _dicoDeviseById ?? (_dicoDeviseById = GetDicoDeviseBy());

        /// <summary>
        /// Arrondis
        /// </summary>
        public Arrondis Arrondis => ArrondiHelper.Arrondis;

        /// <summary>
        /// The rounding helper is built here so that Arrondis is available from the first call.
        /// </summary>
        internal DocumentLigneCacheHelper(ISageManager manager) : base(manager)
        {
            this.ArrondiHelper = new ArrondiHelper(this.Manager);
        }

        /// <summary>
        /// Retourne un article en fonction de son code
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public Article GetArticle(string refArticle)
        {
            // Returns null when refArticle is null or the article does not exist. Only found
            // articles are cached, so an unknown reference is queried again on every call.
            Article article = null;
            if (refArticle != null)
            {
                if (!DicArticle.TryGetValue(refArticle, out article))
                {
                    article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                    if (article != null)
                    {
                        dicoArticle.Add(refArticle, article);
                    }
                }
            }
            return article;
        }

        /// <summary>
        /// Retourne un client en fonction de son code
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        public Client GetClient(string numeroTiers)
        {
            // A tiers that exists but is not a Client gives null through the "as" cast. It is not
            // cached and is read again on the next call.
            Client client = null;
            if (numeroTiers != null)
            {
                if (!DicoClient.TryGetValue(numeroTiers, out client))
                {
                    client = this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                    if (client != null)
                    {
                        dicoClient.Add(numeroTiers, client);
                    }
                }
            }
            return client;
        }

        /// <summary>
        /// Retourne un dépôt en fonction de son id
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public Depot GetDepot(int idDepot)
        {
            // Only found depots are cached; an unknown id is queried again each time.
            Depot depot = null;
            if (!DicoDepot.TryGetValue(idDepot, out depot))
            {
                depot = this.Manager.Gecomaes.StockManager.GetDepot(idDepot);
                if (depot != null)
                {
                    dicoDepot.Add(idDepot, depot);
                }
            }
            return depot;
        }

        /// <summary>
        /// Retourne un document en fonction de son type de document et de son numéro
        /// </summary>
        /// <param name="idTypeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(Int16 idTypeDocument, string numDocument)
        {
            // The raw short is cast straight to the enum without a range check. A value with no
            // matching member is passed on as is.
            TypeDocument typeDocument = (TypeDocument)idTypeDocument;
            return GetDocument(typeDocument, numDocument);
        }

        /// <summary>
        /// Retourne un document en fonction de son type de document et de son numéro
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numDocument"></param>
        /// <returns></returns>
        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document doc = null;
            // Tuple keys compare by value, so a new tuple with the same type and number finds the
            // earlier entry. Only found documents are cached.
            Tuple<TypeDocument, string> lookup = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(lookup, out doc))
            {
                doc = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (doc != null)
                {
                    dicoDocument.Add(lookup, doc);
                }
            }
            return doc;
        }

        /// <summary>
        /// les gammes 1 d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> gammeArticle = null;
            // The list returned by the manager is cached as is, null included, so the manager is
            // called at most once per article.
            if (!DicoGammes1Article.TryGetValue(refArticle, out gammeArticle))
            {
                gammeArticle = this.Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, gammeArticle);
            }
            return gammeArticle;
        }

        /// <summary>
        /// les gammes 2 d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> gammeArticle = null;
            if (!DicoGammes2Article.TryGetValue(refArticle, out gammeArticle))
            {
                gammeArticle = this.Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, gammeArticle);
            }
            return gammeArticle;
        }

        /// <summary>
        /// Idententifiant de l'emplacement par défaut de l'article en cours en tenant compte des gammes
        /// </summary>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The key includes both gammes. The same article in the same depot with different
            // gammes is a separate entry and a separate query.
            Tuple<int, string, int, int> lookup = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);

            Emplacement emplacement = null;
            if (!DicoIdEmplacementDefaut.TryGetValue(lookup, out emplacement))
            {
                // A null result is cached too, so an article with no default location is not
                // queried again.
                emplacement = this.Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                DicoIdEmplacementDefaut.Add(lookup, emplacement);
            }

            // 0 means no default location was found.
            if (emplacement != null)
            {
                return emplacement.Id;
            }

            return 0;
        }

        /// <summary>
        /// Emplacement d'un dépot
        /// </summary>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emplacement = null;
            Tuple<int, int> lookup = new Tuple<int, int>(idDepot, idEmplacement);

            if (!DicoEmplacement.TryGetValue(lookup, out emplacement))
            {
                emplacement = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                // A null result is cached too, so an unknown (depot, location) pair is queried
                // only once.
                DicoEmplacement.Add(lookup, emplacement);
            }
            return emplacement;
        }

        /// <summary>
        /// Nomenclature d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclature = null;

            // Gamme ids default to 0. A call without gammes and a call with 0, 0 share the same
            // entry.
            Tuple<string, int, int> lookup = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoNomenclatureArticle.TryGetValue(lookup, out nomenclature))
            {
                nomenclature = this.Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                DicoNomenclatureArticle.Add(lookup, nomenclature);
            }
            return nomenclature;
        }

        /// <summary>
        /// Retourne le numéro de ligne valorisé supérieur en fonction du type de document et du numéro de document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // The lock ensures two callers on this instance never get the same number for one
            // document.
            lock (locker)
            {
                Tuple<TypeDocument, string> lookup = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);

                // 0 stays as the starting point when the document has no lines yet, so its first
                // line is numbered 1000.
                int lastNumLigne = 0;

                if (!DicoNumLigneParDocument.TryGetValue(lookup, out lastNumLigne))
                {
                    Dal.Common.GenericRepository genericRepository = new Dal.Common.GenericRepository(Context);

                    // MAX(DL_LIGNE) over the existing lines is read only on the first request for
                    // a document. Later numbers come from the cached counter alone, so lines
                    // inserted by other sessions afterwards are not taken into account. NOLOCK
                    // also counts rows not yet committed by others.
                    string sql = $@"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";
                    List<System.Data.SqlClient.SqlParameter> listParameters = new List<System.Data.SqlClient.SqlParameter>(new[]
                    {
                    new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
                    new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                });

                    System.Data.DataTable datatable = genericRepository.GetData(sql, listParameters);

                    // MAX returns one row holding NULL when no line matches, which is why DBNull
                    // is checked before the conversion.
                    if (datatable != null && datatable.Rows.Count > 0 && datatable.Rows[0][0] != DBNull.Value)
                    {
                        lastNumLigne = Convert.ToInt32(datatable.Rows[0][0]);
                    }

                    DicoNumLigneParDocument.Add(lookup, lastNumLigne);
                }

                // Numbers go up in steps of 1000 from the last known one. For example, with an
                // existing max of 3000, successive calls return 4000, 5000, 6000.
                lastNumLigne = lastNumLigne + 1000;
                // The returned number is stored back, so the next call continues from it rather
                // than from the database.
                DicoNumLigneParDocument[lookup] = lastNumLigne;

                return lastNumLigne;
            }
        }

        /// <summary>
        /// Si true alors on gère le multi strock via les emplacements 
        /// </summary>
        public bool GestionEmplacement => ParametresCial.GestionMultiEmplacementDepot;

        /// <summary>
        /// Gestion de la priorité de destockage
        /// </summary>
        public PrioriteDestockage GestionPrioriteDestockage => ParametresCial.PrioriteDestockage;

        /// <summary>
        /// Retourn les paramètres commerciaux
        /// </summary>
        /// <returns></returns>
        public ParametresCommercial GetParametreCial()
        {
            return ParametresCial;
        }

        /// <summary>
        /// Référence d'un article fournisseur
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            // Any result returned by the helper is cached, including null or an empty string.
            string refArticleFournisseur = string.Empty;

            Tuple<string, int, int> lookup = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(lookup, out refArticleFournisseur))
            {
                Bll.I7_70.Helper.Gecomaes.Generals.ReferenceArticleHelper referenceArticleHelper = new Bll.I7_70.Helper.Gecomaes.Generals.ReferenceArticleHelper(this.Manager);

                refArticleFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);
                dicoRefArticleFournisseurPrincipal.Add(lookup, refArticleFournisseur);
            }

            return refArticleFournisseur;
        }

        /// <summary>
        ///  Retourne le format numéro de lot série 
        /// </summary>
        /// <returns></returns>C_NLS
        public short GetFormatNumeroLotSerie()
        {
            return ParametresCial.TypeNumeroLotSerie;
        }

        /// <summary>
        ///  Retourne le format complément numéro de lot
        /// </summary>
        /// <returns></returns>C_NLS
        public short GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        /// <summary>
        /// Référence d'un article client
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idClient"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The key includes the client and both gammes, so each combination is resolved and
            // cached once.
            string refArticleClient = null;

            Tuple<string, string, int, int> lookup = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);

            if (!DicoRefArticleClient.TryGetValue(lookup, out refArticleClient))
            {
                Article article = GetArticle(refArticle);
                TarifClient tarif = null;

                // For an article with gammes, the tariff for the exact gammes is tried first, then
                // the client tariff without gammes. Any other article type never looks up a
                // tariff.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                    case TypeArticle.Gamme:
                        tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2);
                        if (tarif == null)
                        {
                            tarif = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        }
                        break;
                    default:
                        break;
                }
                // No tariff gives an empty string. This is cached, so later calls return ""
                // instead of querying again.
                refArticleClient = tarif != null ? tarif.RefArticleClient : string.Empty;
                dicoRefArticleClient.Add(lookup, refArticleClient);
            }

            return refArticleClient;
        }

        /// <summary>
        /// Référence d'un article fournisseur
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idFournisseur"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Whatever the helper returns for this combination is cached, null included.
            string refArticleFournisseur = null;

            Tuple<string, string, int, int> lookup = new Tuple<string, string, int, int>(refArticle, idFournisseur, idGamme1, idGamme2);

            if (!DicoRefArticleFournisseur.TryGetValue(lookup, out refArticleFournisseur))
            {
                Bll.I7_70.Helper.Gecomaes.Generals.ReferenceArticleHelper referenceArticleHelper = new Bll.I7_70.Helper.Gecomaes.Generals.ReferenceArticleHelper(this.Manager);
                refArticleFournisseur = referenceArticleHelper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                dicoRefArticleFournisseur.Add(lookup, refArticleFournisseur);
            }

            return refArticleFournisseur;
        }

        /// <summary>
        /// Infos document interne
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo = null;
            // An unknown type throws and is not cached, so every call for it fails again.
            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out documentInterneInfo))
            {
                documentInterneInfo = this.Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);

                if (documentInterneInfo == null)
                {
                    throw new ArgumentException($"Impossible d'obtenir les informations de document interne pour le type de document '{typeDocument}' !");
                }

                // The entry is keyed by the TypeDocument carried by the returned info, not by the
                // argument.
                DicoDocInterneInfo.Add(documentInterneInfo.TypeDocument, documentInterneInfo);
            }
            return documentInterneInfo;
        }

        /// <summary>
        /// Retourne une taxe en fonction du code
        /// </summary>
        /// <param name="codeTaxe"></param>
        /// <returns></returns>
        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe taxe = null;

            // An unknown code throws ArgumentException and is not cached; a found tax is cached by
            // the code as given.
            if (!DicoTaxe.TryGetValue(codeTaxe, out taxe))
            {
                taxe = this.Manager.Maestria.TaxeManager.GetByCode(codeTaxe);

                if (taxe == null)
                {
                    throw new ArgumentException($"Le code taxe '{codeTaxe}' n'existe pas !");
                }

                DicoTaxe.Add(codeTaxe, taxe);
            }

            return taxe;
        }

        /// <summary>
        /// Retourne les articles fournisseurs
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroFournisseur"></param>
        /// <returns></returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur articleF = null;

            Tuple<string, string> lookup = new Tuple<string, string>(refArticle, numeroFournisseur);

            if (!DicoArticleFournisseur.TryGetValue(lookup, out articleF))
            {
                // A null result is cached too, so a missing supplier link for this article is not
                // queried again.
                articleF = this.Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);

                DicoArticleFournisseur.Add(lookup, articleF);
            }
            return articleF;
        }

        /// <summary>
        /// Retourne les condit d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> condits = null;

            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out condits))
            {
                // The list from the manager is cached as is, null included.
                condits = this.Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);

                DicoConditionnementArticleListByRefArticle.Add(refArticle, condits);
            }
            return condits;
        }

        /// <summary>
        /// Retourne une unité vente en fonction du nom d'unité
        /// </summary>
        /// <param name="nomUniteVente"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente uniteVente = null;
            // A null result is cached; a null name makes TryGetValue throw ArgumentNullException.
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out uniteVente))
            {
                uniteVente = this.Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                DicoUniteVenteByName.Add(nomUniteVente, uniteVente);
            }

            return uniteVente;
        }

        /// <summary>
        /// Retourne une unité vente en fonction de l'id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente uniteVente = null;
            if (!DicoUniteVenteById.TryGetValue(id, out uniteVente))
            {
                // A null result is cached, so an unknown id is queried only once.
                uniteVente = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, uniteVente);
            }

            return uniteVente;
        }

        /// <summary>
        /// Retourne les préférences
        /// </summary>
        /// <returns></returns>
        public Preferences GetPreferences()
        {
            // Double-checked lock: the outer test skips the lock once loaded, and the inner test
            // keeps two threads that both saw null from loading the preferences twice.
            if (_preferences == null)
            {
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

        /// <summary>
        /// Recupérer un devise à partir de son IS
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Devise GetDevise(short id)
        {
            // Returns null for an id not in the currency list. The list itself is loaded only once
            // per instance.
            Devise devise;
            DicoDeviseById.TryGetValue(id, out devise);

            return devise;
        }

        private ParametresCommercial ReadParametresCommercial()
        {
            return GetNewParametreCialReader().Get();
        }

        private IParametreCialReader GetNewParametreCialReader()
        {
            return new ParametreCialReader(this.Manager);
        }

        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            Dictionary<short, Devise> dicoDevise = new Dictionary<short, Devise>();

            foreach (var devise in this.Manager.CommonManager.DeviseManager.GetList())
            {
                // Add throws ArgumentException if the list holds two currencies with the same Id.
                dicoDevise.Add(devise.Id, devise);
            }

            return dicoDevise;
        }
    }
}
