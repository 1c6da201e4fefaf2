using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Per-instance lookup caches; nothing is ever evicted, so data changed in the database after
    /// the first read is not seen for the lifetime of this object.
    /// </summary>
    internal class LigneDocumentCacheHelper : AbstractHelperHolderable, ILigneDocumentCacheHelper
    {
        private Dictionary<string, IList<ConditionnementArticle>> _dicoConditionnementArticleListByRefArticle;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> dicoArticleFournisseur;
        private Dictionary<Tuple<int, string, int, int>, Emplacement> _dicoIdEmplacementDefautArticleDepot;
        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> _dicoNomenclatureArticle;
        private Dictionary<string, Article> _dicoArticle;
        private Dictionary<Tuple<TypeDocument, string>, Document> _dicoDocument;
        private Dictionary<ValueTuple<int, string, string>, IList<LotSerie>> _dicoLotSerie;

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

        private Dictionary<Tuple<int, string, int, int>, Emplacement> DicoIdEmplacementDefaut
        {
            get
            {
                if (_dicoIdEmplacementDefautArticleDepot == null)
                {
                    _dicoIdEmplacementDefautArticleDepot = new Dictionary<Tuple<int, string, int, int>, Emplacement>();
                }
                return _dicoIdEmplacementDefautArticleDepot;
            }
        }

        private Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>> DicoNomenclatureArticle
        {
            get
            {
                if (_dicoNomenclatureArticle == null)
                {
                    _dicoNomenclatureArticle = new Dictionary<Tuple<string, int, int>, IList<NomenclatureArticle>>();
                }
                return _dicoNomenclatureArticle;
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

        private Dictionary<Tuple<TypeDocument, string>, Document> DicoDocument
        {
            get
            {
                if (_dicoDocument == null)
                {
                    _dicoDocument = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }
                return _dicoDocument;
            }
        }

        private Dictionary<ValueTuple<int, string, string>, IList<LotSerie>> DicoLotSerie
        {
            get
            {
                if (_dicoLotSerie == null)
                {
                    _dicoLotSerie = new Dictionary<ValueTuple<int, string, string>, IList<LotSerie>>();
                }
                return _dicoLotSerie;
            }
        }

        public LigneDocumentCacheHelper(IHelperHolder helperHolder) : base(helperHolder) { }

        public Arrondis Arrondis
        {
            get
            {
                return HelperHolder.ArrondiHelper.Arrondis;
            }
        }

        /// <summary>
        /// Récupère la liste des conditionnements pour un refArticle avec gestion d'un cache pour éviter les appels trop répétés à la gescomAES
        /// </summary>
        /// <param name="refArticle">référence de l'article pour lequel on veut récupérer les conditionnements</param>
        /// <returns>une liste de conditionnement, vide si aucun condtionnement</returns>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            // Dictionary lookup throws on a null refArticle, before any database call.
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> lcond))
            {
                lcond = HelperHolder.SageManager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                // on ajoute !!TOUS!! les conditionnements dans le cache
                DicoConditionnementArticleListByRefArticle.Add(refArticle, lcond);
            }
            return lcond;
        }

        /// <summary>
        /// Récupère un ArticleFournisseur en cache
        /// </summary>
        /// <param name="refArticle">La référence de l'article fournisseur</param>
        /// <param name="numeroFournisseur">Le numéro de fournisseur associé à l'article</param>
        /// <returns>L'objet ArticleFournisseur associé à l'article et au fournisseur en paramètre</returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            ArticleFournisseur articleFournisseur = null;
            Tuple<string, string> clefDicoArticleFournisseur = new Tuple<string, string>(refArticle, numeroFournisseur);

            if (!DicoArticleFournisseur.TryGetValue(clefDicoArticleFournisseur, out articleFournisseur))
            {
                articleFournisseur = HelperHolder.SageManager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                // A null result is cached too, so a missing supplier item is not re-read on each
                // call.
                DicoArticleFournisseur.Add(clefDicoArticleFournisseur, articleFournisseur);
            }

            return articleFournisseur;
        }

        /// <summary>
        /// Récupère l'identifiant de l'emplacement par défaut d'un article dans un dépôt, depuis la BDD ou le cache si présent
        /// </summary>
        /// <param name="refArticle">la référence de l'article</param>
        /// <param name="idDepot">l'identifiant du dépôt</param>
        /// <param name="idGamme1">la gamme 1 si nécessaire</param>
        /// <param name="idGamme2">la gamme 2 si nécessaire</param>
        /// <returns>l'identifiant de l'emplacement par défaut, 0 si aucun</returns>
        public int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Key order is depot, item, range 1, range 2; the same item in two depots gives two
            // entries.
            Tuple<int, string, int, int> clefDicoEmplacementDefaut = new Tuple<int, string, int, int>(idDepot, refArticle, idGamme1, idGamme2);

            if (!DicoIdEmplacementDefaut.TryGetValue(clefDicoEmplacementDefaut, out Emplacement emplacement))
            {
                emplacement = HelperHolder.SageManager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
                // A null location is cached, and the method then returns 0 for it every time.
                DicoIdEmplacementDefaut.Add(clefDicoEmplacementDefaut, emplacement);
            }

            // 0 means no default location.
            if (emplacement != null) return emplacement.Id;

            return 0;
        }

        /// <summary>
        /// Récupère une nomenclature d'article depuis la BDD ou le cache si présent
        /// </summary>
        /// <param name="refArticle">la référence de l'article</param>
        /// <param name="idGamme1">la gamme 1 si nécessaire</param>
        /// <param name="idGamme2">la gamme 2 si nécessaire</param>
        /// <returns>une liste de NomenclatureArticle</returns>
        public IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclature = null;

            Tuple<string, int, int> clefDicoNomenclature = new Tuple<string, int, int>(refArticle, idGamme1, idGamme2);

            if (!DicoNomenclatureArticle.TryGetValue(clefDicoNomenclature, out nomenclature))
            {
                nomenclature = HelperHolder.SageManager.Gecomaes.ArticleManager.GetNomenclature(refArticle, idGamme1, idGamme2);
                // Cached per item and pair of ranges; an item with range 1 = 3 and range 2 = 0 is
                // a different entry from 3 and 5.
                DicoNomenclatureArticle.Add(clefDicoNomenclature, nomenclature);
            }

            return nomenclature;
        }

        /// <summary>
        /// Récupère un article depuis la BDD ou le cache si présent
        /// </summary>
        /// <param name="refArticle">la référence de l'article</param>
        /// <returns>un article</returns>
        public Article GetArticle(string refArticle)
        {
            Article article = null;

            // A null reference skips the cache and the lookup and returns null instead of
            // throwing.
            if ((refArticle != null) && !DicoArticle.TryGetValue(refArticle, out article))
            {
                article = HelperHolder.ExistenceChecker.GetArticleThrowExceptionIfNotExists(refArticle);
                // Only non-null articles are cached; the lookup is expected to throw for a missing
                // item.
                if (article != null)
                {
                    DicoArticle.Add(refArticle, article);
                }
            }

            return article;
        }

        /// <summary>
        /// Récupère un document depuis la BDD ou le cache si présent
        /// </summary>
        /// <param name="typeDocument">le type du document à récupérer</param>
        /// <param name="numDocument">le numéro du document</param>
        /// <returns>Un document de type Document</returns>
        public Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document = null;
            Tuple<TypeDocument, string> clefDicoDoc = new Tuple<TypeDocument, string>(typeDocument, numDocument);

            // The key is type plus number, so the same number under two document types gives two
            // separate entries.
            if (!DicoDocument.TryGetValue(clefDicoDoc, out document))
            {
                document = HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(typeDocument, numDocument);
                if (document != null)
                {
                    DicoDocument.Add(clefDicoDoc, document);
                }
            }

            return document;
        }

        /// <summary>
        /// Récupère une liste de lots/série depuis le cache ou la bdd 
        /// </summary>
        /// <avertissement>ne peut pas être utilisé pour récupérer les lots/série lors de création document</avertissement>
        /// <param name="idDepot">l'identifiant du dépôt</param>
        /// <param name="refArticle">la référence de l'article</param>
        /// <param name="numLotSerie">le numéro de lot série</param>
        /// <returns>une liste de lotsErie</returns>
        public IList<LotSerie> GetLotSerie(int idDepot, string refArticle, string numLotSerie)
        {
            IList<LotSerie> lstLS = null;
            ValueTuple<int, string, string> clefDicoLS = new ValueTuple<int, string, string>(idDepot, refArticle, numLotSerie);

            // The second condition is always true when the key is missing, because TryGetValue
            // sets lstLS to null.
            if (!DicoLotSerie.TryGetValue(clefDicoLS, out lstLS) && lstLS == null)
            {
                // Lots are matched on depot, lot number and item together.
                Criteria criteria =
                    new CriteriaLogical(LogicalOperator.And,
                        new CriteriaComparison[]
                        {   new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot),
                            new CriteriaComparison("NumLotSerie", ComparisonOperator.Equals, numLotSerie),
                            new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle)
                        });

                lstLS = HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerie(criteria);
                // An empty result is cached, so a lot created later under the same key is not
                // found through this cache.
                DicoLotSerie.Add(clefDicoLS, lstLS);

            }
            return lstLS;
        }
    }
}
