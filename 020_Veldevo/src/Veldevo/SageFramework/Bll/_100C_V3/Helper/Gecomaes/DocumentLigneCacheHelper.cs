/*
 * Caches, per instance, the reference data that document line import needs: articles, clients,
 * depots, documents, ranges, locations, bills of materials, tax codes, units, supplier and client
 * article references, commercial settings, preferences and currencies. Each getter first looks in
 * its own dictionary. On a miss it calls the matching manager reached through Manager and stores
 * the result, so later calls for the same key skip the back end. Nothing is ever evicted, so a
 * value read once stays fixed for the life of the instance. Only GetNextNumeroLigne and
 * GetPreferences take the shared lock; the other dictionaries are read and filled without it.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Helper gestion des lignes de document dédié au import de document
    /// </summary>
    internal class DocumentLigneCacheHelper : AbstractSageManagerable, ICacheHelper
    {
        /// <summary>
        /// The rounding helper is built once here from the same manager, so Arrondis always
        /// forwards to this single instance.
        /// </summary>
        internal DocumentLigneCacheHelper(ISageManager manager) : base(manager) { ArrondiHelper = new ArrondiHelper(Manager); }

        /// <summary>
        /// Shared lock object, used by the line number counters in GetNextNumeroLigne and by the
        /// one-time load in GetPreferences.
        /// </summary>
        private object locker = new object();

        #region Properties

        private ArrondiHelper ArrondiHelper { get; set; }
        /// <summary>
        /// Article cache keyed by article reference; it holds only articles that were found, since
        /// GetArticle stores nothing for a null result.
        /// </summary>
        private Dictionary<string, Article> dicoArticle;
        /// <summary>
        /// Each dictionary property below follows the same pattern: the backing field stays null
        /// until the first read, which creates an empty dictionary. Getters that later write
        /// through the backing field rely on having read the property just before.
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
        /// Documents are keyed by document type plus document number, so the same number under two
        /// types gives two separate entries.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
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
        /// Range lists per article reference; null lists returned by the manager are stored too, so
        /// a missing range is not asked for again.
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
        /// Keyed by article reference and both range ids, which default to 0 when
        /// GetNomenclatureArticle is called without them.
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
        /// Holds, per document type and number, the last line number already handed out, not the
        /// next one; GetNextNumeroLigne adds the step before returning.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, int> dicoNextNumLigne;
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
        /// The first read of this loads the commercial settings through ParametresCial.
        /// </summary>
        public bool GestionEmplacement
        {
            get { return ParametresCial.GestionMultiEmplacementDepot; }
        }

        public PrioriteDestockage GestionPrioriteDestockage
        {
            get { return ParametresCial.PrioriteDestockage; }
        }

        /// <summary>
        /// Keyed by depot, article reference and both range ids, in that order; a null value
        /// records that no default location was found.
        /// </summary>
        private Dictionary<Tuple<int, string, int, int>, Emplacement> dicoIdEmplacementDefautArticleDepot;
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
        /// Keyed by article reference and both range ids; whatever the reference helper returned,
        /// null included, is kept.
        /// </summary>
        private Dictionary<Tuple<string, int, int>, string> dicoRefArticleFournisseurPrincipal;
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

        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleFournisseur;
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

        private Dictionary<Tuple<string, string, int, int>, string> dicoRefArticleClient;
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
        /// Entries are inserted under the TypeDocument carried by the returned info object.
        /// </summary>
        private Dictionary<TypeDocument, DocumentInterneInfo> dicoDocInterneInfo;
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

        private Dictionary<string, IList<ConditionnementArticle>> dicoConditionnementArticleListByRefArticle;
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
        /// Units are cached by name here and by id below, independently, so one unit read both ways
        /// is fetched twice.
        /// </summary>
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
        /// Loaded through ReadParametresCommercial on first access and reused by
        /// GestionEmplacement, GestionPrioriteDestockage, GetParametreCial and the lot/serial
        /// format getters. If the reader returns null, the next access tries again.
        /// </summary>
        private ParametresCommercial _parametresCommercial;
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
        /// Unlike the other caches, this one is filled completely on first access with every
        /// currency from the currency manager.
        /// </summary>
        private Dictionary<short, Devise> _dicoDeviseById;
        private Dictionary<short, Devise> DicoDeviseById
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

        public Arrondis Arrondis
        {
            get
            {
                return ArrondiHelper.Arrondis;
            }
        }

        public Article GetArticle(string refArticle)
        {
            Article article = null;
            // A null reference skips both the cache and the manager and returns null, because a
            // dictionary lookup with a null key throws. A reference that is not found is not
            // cached, so each later call for it asks the manager again.
            if (refArticle != null && !DicArticle.TryGetValue(refArticle, out article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                if (article != null)
                {
                    // Writes through the backing field; DicArticle was read in the condition
                    // above, so the field is no longer null here.
                    dicoArticle.Add(refArticle, article);
                }
            }
            return article;
        }

        public Client GetClient(string numeroTiers)
        {
            Client client = null;
            if (numeroTiers != null && !DicoClient.TryGetValue(numeroTiers, out client))
            {
                // The tiers is cast with as, so a tiers that exists but is not a Client yields
                // null and, like a missing one, is not cached.
                client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client != null)
                {
                    dicoClient.Add(numeroTiers, client);
                }
            }
            return client;
        }

        public Depot GetDepot(int idDepot)
        {
            Depot depot;
            // Only found depots are cached; a missing id is asked of the stock manager on every
            // call.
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

        public Document GetDocument(short idTypeDocument, string numDocument)
        {
            // The short id is cast straight to TypeDocument with no range check, then shares the
            // cache of the typed overload.
            var typeDocument = ((TypeDocument)idTypeDocument);
            return GetDocument(typeDocument, numDocument);
        }

        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document;
            var key = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(key, out document))
            {
                // A document that is not found is not cached, so it is looked up again on the next
                // call.
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (document != null)
                {
                    dicoDocument.Add(key, document);
                }
            }
            return document;
        }

        public IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            IList<GammeArticle> gammeArticle1List;
            // There is no null guard here: a null refArticle makes TryGetValue throw
            // ArgumentNullException. Whatever the manager returns, null included, is cached.
            if (!DicoGammes1Article.TryGetValue(refArticle, out gammeArticle1List))
            {
                gammeArticle1List = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle);
                DicoGammes1Article.Add(refArticle, gammeArticle1List);
            }
            return gammeArticle1List;
        }

        public IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            IList<GammeArticle> gammeArticle2List;
            // Same rule as GetGammeArticle1, for the second range list.
            if (!DicoGammes2Article.TryGetValue(refArticle, out gammeArticle2List))
            {
                gammeArticle2List = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle);
                DicoGammes2Article.Add(refArticle, gammeArticle2List);
            }
            return gammeArticle2List;
        }

        /// <summary>
        /// Retourne l'identifiant d'emplacement par défaut (0 si aucun emplacement n'est trouvé)
        /// </summary>
        /// <returns>Identifiant de l'emplacement par défaut ou 0</returns>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            var key = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);
            Emplacement emplacement = null;
            // Example: GetIdEmplacementDefaut("A1", 2) looks up key (2, "A1", 0, 0). If the stock
            // manager finds no default location, the null is cached and 0 is returned now and on
            // every later call for that key.
            if (!DicoIdEmplacementDefaut.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                DicoIdEmplacementDefaut.Add(key, emplacement);
            }

            return emplacement != null ? emplacement.Id : 0;
        }

        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emplacement = null;
            var key = new Tuple<int, int>(idDepot, idEmplacement);
            // A null location is cached as well, so a missing depot and location pair is not asked
            // for again.
            if (!DicoEmplacement.TryGetValue(key, out emplacement))
            {
                emplacement = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
                DicoEmplacement.Add(key, emplacement);
            }
            return emplacement;
        }

        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclatureArticle = null;
            Tuple<string, int, int> key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            // The manager result is cached as is, null or empty list included, under the article
            // and range triple.
            if (!DicoNomenclatureArticle.TryGetValue(key, out nomenclatureArticle))
            {
                nomenclatureArticle = Manager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                DicoNomenclatureArticle.Add(key, nomenclatureArticle);
            }

            return nomenclatureArticle;
        }

        public int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument)
        {
            // The lock makes the read, increment and store of the counter one step, so two callers
            // for the same document do not receive the same number.
            lock (locker)
            {
                //Dictionnaire qui contient le maximum des numéros de lignes par type de document et numéro de document
                var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
                int maxNumLigne = 0;
                // On a miss TryGetValue sets maxNumLigne to 0, which stands when the table has no
                // line for this document. The database is read only on this first call per
                // document; later numbers come from the counter alone.
                if (!DicoNumLigneParDocument.TryGetValue(key, out maxNumLigne))
                {
                    IGenericRepositoryV1 repository = new GenericRepository(Context);
                    // The schema prefix is concatenated into the text, while type and number go in
                    // as parameters. WITH (NOLOCK) reads without shared locks, so uncommitted
                    // lines also count toward the maximum.
                    string sql = @"
                SELECT
                    MAX(DL_LIGNE) AS LASTNUMLIGNE
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece                
                ";

                    List<SqlParameter> parameters = new List<SqlParameter>
                {
                    new SqlParameter("@DoType", (short)typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                };

                    DataTable data = repository.GetData(sql, parameters);

                    // MAX over no matching rows returns one row holding NULL, hence the DBNull
                    // check that leaves the value at 0.
                    if (data != null && data.Rows.Count > 0 && data.Rows[0][0] != DBNull.Value)
                    {
                        maxNumLigne = Convert.ToInt32(data.Rows[0][0]);
                    }
                    DicoNumLigneParDocument.Add(key, maxNumLigne);
                }

                // Lines are numbered in steps of 1000. Example: with an existing maximum of 3000,
                // the first call returns 4000 and the next 5000; for a document with no line yet,
                // the calls return 1000, then 2000.
                maxNumLigne = maxNumLigne + 1000;
                DicoNumLigneParDocument[key] = maxNumLigne;
                return maxNumLigne;
            }
        }

        #region MaximumLigneDocumentParDocument

        /// <summary>
        /// Returns the same cached settings object to callers and loads it on first use.
        /// </summary>
        public ParametresCommercial GetParametreCial()
        {
            return ParametresCial;
        }

        /// <summary>
        /// Recupere référence article fournisseur principal.
        /// </summary>
        public string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            // On a miss TryGetValue overwrites this empty string with null, so the value cached is
            // whatever the reference helper returns. A new helper is created for each miss.
            var returnValue = string.Empty;
            var key = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);
            if (!DicoRefArticleFournisseurPrincipal.TryGetValue(key, out returnValue))
            {
                var helper = new ReferenceArticleHelper(Manager);
                returnValue = helper.GetReferenceArticleFournisseurPrincipal(refArticle, idGamme1, idGamme2);
                dicoRefArticleFournisseurPrincipal.Add(key, returnValue);
            }

            return returnValue;
        }

        #endregion

        /// <summary>
        /// Both lot/serial format values come from the cached commercial settings and trigger their
        /// load on first use.
        /// </summary>
        public short GetFormatNumeroLotSerie()
        {
            return ParametresCial.TypeNumeroLotSerie;
        }

        public short GetFormatComplementLotSerie()
        {
            return ParametresCial.TypeComplementLot;
        }

        public string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0)
        {
            string returnValue = null;
            var key = new Tuple<string, string, int, int>(refArticle, idClient, idGamme1, idGamme2);
            // On a miss the article is loaded through GetArticle. A null or unknown refArticle
            // gives no article, so no tariff and string.Empty.
            if (!DicoRefArticleClient.TryGetValue(key, out returnValue))
            {
                var article = GetArticle(refArticle);
                TarifClient tarif = null;
                // Any article type other than Standard and Gamme matches no case and leaves tarif
                // null, which gives string.Empty.
                switch (article?.TypeArticle)
                {
                    case TypeArticle.Standard:
                        tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                    case TypeArticle.Gamme:
                        // For a range article the tariff for the exact range pair is tried first,
                        // and the article-level tariff is the fallback when none exists.
                        tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient, idGamme1, idGamme2) ??
                                Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, idClient);
                        break;
                }
                returnValue = tarif != null ? tarif.RefArticleClient : string.Empty;
                // The empty string is cached too, so an article with no client reference is not
                // looked up again for this key.
                dicoRefArticleClient.Add(key, returnValue);
            }
            return returnValue;
        }

        public string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            string returnvValue = null;
            var key = new Tuple<string, string, int, int>(refArticle, idFournisseur, idGamme1, idGamme2);
            // Cached per article, supplier and range pair, with a fresh ReferenceArticleHelper for
            // each miss; a null result is kept as well.
            if (!DicoRefArticleFournisseur.TryGetValue(key, out returnvValue))
            {
                var helper = new ReferenceArticleHelper(Manager);
                returnvValue = helper.GetRefArticleFournisseur(refArticle, idFournisseur, idGamme1, idGamme2);
                dicoRefArticleFournisseur.Add(key, returnvValue);
            }
            return returnvValue;
        }

        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            DocumentInterneInfo returnValue = null;
            // A missing info throws ArgumentException and nothing is cached, so the next call for
            // that type asks the manager again.
            if (!DicoDocInterneInfo.TryGetValue(typeDocument, out returnValue))
            {
                returnValue = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                if (returnValue == null)
                {
                    throw new ArgumentException(string.Format("Impossible d'obtenir les informations de document interne pour le type de document '{0}' !", typeDocument));
                }
                DicoDocInterneInfo.Add(returnValue.TypeDocument, returnValue);
            }
            return returnValue;
        }

        public Taxe GetTaxe(string codeTaxe)
        {
            Taxe returnValue = null;
            // A null code throws ArgumentNullException from the lookup itself. An unknown code
            // throws ArgumentException and is not cached.
            if (!DicoTaxe.TryGetValue(codeTaxe, out returnValue))
            {
                returnValue = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
                if (returnValue == null)
                {
                    throw new ArgumentException(string.Format("Le code taxe '{0}' n'existe pas !", codeTaxe));
                }
                DicoTaxe.Add(codeTaxe, returnValue);
            }
            return returnValue;
        }

        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur returnValue = null;
            var tuple = new Tuple<string, string>(refArticle, numeroFournisseur);
            // A null result for the article and supplier pair is cached, so it is not asked for
            // again.
            if (!DicoArticleFournisseur.TryGetValue(tuple, out returnValue))
            {
                returnValue = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(tuple, returnValue);
            }
            return returnValue;
        }

        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            IList<ConditionnementArticle> returnValue = null;
            // A null refArticle throws ArgumentNullException from the lookup; any manager result,
            // null included, is cached.
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out returnValue))
            {
                returnValue = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, returnValue);
            }
            return returnValue;
        }

        public UniteVente GetUniteVenteByName(string nomUniteVente)
        {
            UniteVente returnValue = null;
            // A null name throws ArgumentNullException from the lookup; an unknown name caches
            // null.
            if (!DicoUniteVenteByName.TryGetValue(nomUniteVente, out returnValue))
            {
                returnValue = Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente);
                DicoUniteVenteByName.Add(nomUniteVente, returnValue);
            }
            return returnValue;
        }

        public UniteVente GetUniteVenteById(int id)
        {
            UniteVente returnValue = null;
            // An unknown id caches null, so it is not asked for again.
            if (!DicoUniteVenteById.TryGetValue(id, out returnValue))
            {
                returnValue = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, returnValue);
            }
            return returnValue;
        }

        private Preferences _preferences;
        public Preferences GetPreferences()
        {
            // Double-checked load: the outer test skips the lock once preferences are set, and the
            // inner test stops a caller that waited on the lock from loading them a second time. A
            // null result leaves the field null, so the next call loads again.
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

        public Devise GetDevise(short id)
        {
            Devise returnValue = null;
            // The whole currency list is built on first use; an unknown id leaves returnValue
            // null, which is returned with no further lookup.
            DicoDeviseById.TryGetValue(id, out returnValue);
            return returnValue;
        }

        private ParametresCommercial ReadParametresCommercial()
        {
            // A new reader is made for each call; ParametresCial calls this only while its field
            // is null.
            return GetNewParametreCialReader().Get();
        }

        private IParametreCialReader GetNewParametreCialReader()
        {
            return new ParametreCialReader(Manager);
        }

        private Dictionary<short, Devise> GetDicoDeviseBy()
        {
            var dico = new Dictionary<short, Devise>();

            // A currency list with two entries sharing an Id makes Add throw ArgumentException,
            // and the cache stays unset for the next attempt.
            foreach (var devise in Manager.CommonManager.DeviseManager.GetList())
            {
                dico.Add(devise.Id, devise);
            }
            return dico;
        }
    }
}
