/*
 * Exposes article data from the Sage business layer as a service. It covers article and supplier
 * lookups, catalogues, counts, paged lists, nomenclatures, statistics, sales units and
 * conditionnements, plus insert, update and delete. Each core method runs a lambda through
 * ExecuteWithSageManagerInTryCatch, calls manager.Gecomaes.ArticleManager, and converts results
 * with ArticleMapper; CommonMapper turns criteria and sort orders into framework types. V2
 * variants decode one data string with JSonHelper, read named fields and forward them to the core
 * method. Route-style variants parse text ids and forward likewise. The class has no fields, so
 * every call depends only on its arguments and the manager supplied by the base class.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework;
using Veldevo.SageFramework.DataModel;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using Article = VeltaTra.Model.DataContract.Article;
using ArticleFournisseur = VeltaTra.Model.DataContract.ArticleFournisseur;
using Catalogue = VeltaTra.Model.DataContract.Catalogue;
using Conditionnement = VeltaTra.Model.DataContract.Conditionnement;
using ConditionnementArticle = VeltaTra.Model.DataContract.ConditionnementArticle;
using Criteria = VeltaTra.Model.DataContract.Criteria;
using EnumereConditionnement = VeltaTra.Model.DataContract.EnumereConditionnement;
using NomenclatureArticle = VeltaTra.Model.DataContract.NomenclatureArticle;
using Order = VeltaTra.Model.DataContract.Order;
using ParametresInsertArticle = VeltaTra.Model.DataContract.ParametresInsertArticle;
using StatistiqueArticle = VeltaTra.Model.DataContract.StatistiqueArticle;
using UniteVente = VeltaTra.Model.DataContract.UniteVente;

namespace VeltaTra.Core
{
    public class ArticleService : WSServiceBase, IArticleService
    {
        # region GetArticle

        /// <summary>
        /// Validation runs inside the lambda handed to the wrapper, so a null or blank reference is
        /// rejected after a manager has been supplied rather than before the call.
        /// </summary>
        public Article GetArticle(string reference)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(reference, "reference");
                // The manager's article is converted to the contract type. What comes back for an
                // unknown reference depends on ArticleManager.GetArticle and the mapper, not on
                // this method.
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticle(reference));
            });
        }
        /// <summary>
        /// Decodes data with GetJObjectFrom64 and reads the "reference" field. A payload whose JSON
        /// is {"reference":"ART01"} ends as GetArticle("ART01"), so the reference check is made
        /// once, in GetArticle.
        /// </summary>
        public Article GetArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var reference = JSonHelper.GetObject<string>(jtoken, "reference");

                return GetArticle(reference);
            });
        }

        /// <summary>
        /// Route-style entry that forwards the raw string unchanged. The ExecuteFuncInTryCatch here
        /// wraps a call that GetArticle already wraps itself.
        /// </summary>
        public Article ArticlesReference(string reference)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetArticle(reference);
            });
        }
        # endregion
        # region GetArticleFournisseur

        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Both values are required. The argument exception names both parameters whichever
                // one was blank: refArticle "ART01" with numeroTiers " " still reports refArticle
                // and numeroTiers.
                if(string.IsNullOrWhiteSpace(refArticle) || string.IsNullOrWhiteSpace(numeroTiers))
                    ExceptionHelper.Instance.ThrowArgumentException("refArticle", "numeroTiers");

                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroTiers));
            });
        }
        /// <summary>
        /// Reads refArticle and numeroTiers from the decoded object. The emptiness check in
        /// GetArticleFournisseur decides whether the values read are usable.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseurV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var refArticle = JSonHelper.GetObject<string>(jtoken, "refArticle");
                var numeroTiers = JSonHelper.GetObject<string>(jtoken, "numeroTiers");

                return GetArticleFournisseur(refArticle, numeroTiers);
            });
        }

        public ArticleFournisseur ArticleFournisseurs(string refArticle, string numeroTiers)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetArticleFournisseur(refArticle, numeroTiers);
            });
        }

        /// <summary>
        /// Criteria is optional and is handed to CommonMapper as received, null included. The
        /// manager's sequence is copied with ToList, so it is enumerated inside the lambda before
        /// the list overload of Map converts it.
        /// </summary>
        public List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticleFournisseurList(CommonMapper.Instance.Map(criteria)).ToList());
            });
        }
        public List<ArticleFournisseur> GetArticleFournisseurListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // List and count variants pass true as the second argument of GetJObjectFrom64,
                // unlike the single-record variants. These are the calls whose typed counterparts
                // have only optional parameters.
                var jtoken = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jtoken, "criteria");

                return GetArticleFournisseurList(criteria);
            });
        }
        # endregion
        # region GetCatalogue
        public Catalogue GetCatalogue(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetCatalogue(id));
            });
        }
        public Catalogue CatalogueById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idParse = 0;
                // The id arrives as text. A value that int.TryParse rejects, such as "12a" or
                // "3000000000", is reported under the name id. Otherwise the parsed number goes to
                // GetCatalogue.
                if (!int.TryParse(id, out idParse))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });

                return GetCatalogue(idParse);
            });
        }
        public List<Catalogue> GetCatalogueList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetCatalogueList().ToList());
            });
        }
        public List<Catalogue> Catalogues()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetCatalogueList();
            });
        }

        /// <summary>
        /// Returns the catalogues under parentId as a materialised list. CatalogueParent feeds it
        /// after parsing a string id the same way CatalogueById does.
        /// </summary>
        public List<Catalogue> GetCataloguesByParent(int parentId)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetCataloguesByParent(parentId).ToList());
            });
        }
        public List<Catalogue> CatalogueParent(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idParse = 0;
                if (!int.TryParse(id, out idParse))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });

                return GetCataloguesByParent(idParse);
            });
        }
        /// <summary>
        /// Route-style entry with no parameters that forwards to GetCatalogueRacineList.
        /// </summary>
        public List<Catalogue> CataloguesRacines()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetCatalogueRacineList();
            });
        }

        public List<Catalogue> GetCatalogueRacineList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetCataloguesRacines().ToList());
            });
        }
        # endregion

        /// <summary>
        /// Returns the manager's count for the mapped criteria directly; the result is already an
        /// int, so no mapper is involved.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return manager.Gecomaes.ArticleManager.GetCount(CommonMapper.Instance.Map(criteria));
            });
        }
        public int GetCountV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jtoken, "criteria");

                return GetCount(criteria);
            });
        }

        /// <summary>
        /// pageNumber and rowsPerPage are forwarded untouched, including their default of 0. How 0
        /// is treated is decided by ArticleManager.GetList, not here.
        /// </summary>
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }
        public List<Article> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads criteria, orders, pageNumber and rowsPerPage by name, each on its own, and
                // passes them in that order to GetList.
                var jtoken = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jtoken, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jtoken, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jtoken, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jtoken, "rowsPerPage");
               

                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Unfiltered, unsorted listing: criteria and orders are both null and only paging comes
        /// from the caller. Articles(2, 50) becomes GetList(null, null, 2, 50).
        /// </summary>
        public List<Article> Articles(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        # region GetNomenclature
        /// <summary>
        /// idGamme1 and idGamme2 default to 0 and are passed to the manager as given; only
        /// refArticle is checked for blankness.
        /// </summary>
        public List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetNomenclature(refArticle,idGamme1,idGamme2).ToList());
            });
        }
        public List<NomenclatureArticle> GetNomenclatureV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var refArticle = JSonHelper.GetObject<string>(jtoken, "refArticle");
                var idGamme1 = JSonHelper.GetObject<int>(jtoken, "idGamme1");
                var idGamme2 = JSonHelper.GetObject<int>(jtoken, "idGamme2");

                return GetNomenclature(refArticle,idGamme1,idGamme2);
            });
        }

        public List<NomenclatureArticle> Nomenclatures(string refArticle, string idGamme1 = "0", string idGamme2 = "0")
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Both gamme ids are parsed before anything is thrown, so one exception can name
                // every bad field. For example, idGamme1 "x" with idGamme2 "2" collects only
                // idGamme1, while "x" and "y" collect both names.
                List<string> list = new List<string>();

                var idGamme1Int = 0;
                if (!int.TryParse(idGamme1, out idGamme1Int))
                    list.Add("idGamme1");

                var idGamme2Int = 0;
                if (!int.TryParse(idGamme2, out idGamme2Int))
                    list.Add("idGamme2");

                // An empty list means both strings parsed. The defaults "0" and "0" give
                // idGamme1Int and idGamme2Int of 0, the same as the typed method's defaults.
                if (list.Count > 0)
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(list);

                return GetNomenclature(refArticle, idGamme1Int, idGamme2Int);
            });
        }
        # endregion

        # region GetStatistiqueArticle
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetStatistiqueArticleListByIdChamp(idChamp));
            });
        }
        public StatistiqueArticle StatistiquesArticleById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idParse = (short)0;
                // The id must fit a short. "12" parses, but "40000" exceeds short.MaxValue
                // (32767), so TryParse fails and id is reported.
                if (!short.TryParse(id, out idParse))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });

                return GetStatistiqueArticleListByIdChamp(idParse);
            });
        }

        public List<StatistiqueArticle> GetStatistiqueList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetStatistiqueList().ToList());
            });
        }
        public List<StatistiqueArticle> StatistiquesArticle()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetStatistiqueList();
            });
        }
        # endregion

        # region GetUniteVente
        public UniteVente GetUniteVenteById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetUniteVenteById(id));
            });
        }
        /// <summary>
        /// Parses the text id with int.TryParse, reports id on failure, and otherwise looks the
        /// sales unit up by the parsed number.
        /// </summary>
        public UniteVente UnitesVenteById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idParse = 0;
                if (!int.TryParse(id, out idParse))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });

                return GetUniteVenteById(idParse);
            });
        }

        public UniteVente GetUniteVenteByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The name must be non-blank. UnitesVenteName and GetUniteVenteByNameV2 both
                // forward here, so this check covers every way into the name lookup.
                EnsureNotNullOrWhiteSpace(name, "name");
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetUniteVenteByName(name));
            });
        }

        public UniteVente GetUniteVenteByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Passes false explicitly as the second argument of GetJObjectFrom64, where the
                // other single-record variants omit it.
                var jtoken = JSonHelper.GetJObjectFrom64(data, false);
                var name= JSonHelper.GetObject<string>(jtoken, "name");
                return GetUniteVenteByName(name);
            });
        }

        public UniteVente UnitesVenteName(string name)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetUniteVenteByName(name);
            });
        }

        public List<UniteVente> GetUniteVenteList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetUniteVenteList().ToList());
            });
        }
        public List<UniteVente> UnitesVente()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetUniteVenteList();
            });
        }
        # endregion

        # region Insert

        /// <summary>
        /// Maps the contract article to the business type, inserts it, then reads it back by the
        /// mapped Reference, so the caller gets the stored record rather than the object it sent.
        /// The two pairs of gamme arguments are passed as null and false, unlike InsertArticle.
        /// </summary>
        public Article Insert(Article article, bool useSageProcess = true, System.Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The null check comes before mapping because the mapped object's Reference is
                // used to read the article back after the insert.
                if (article == null)
                    ExceptionHelper.Instance.ThrowArgumentException("article");

                var orig = ArticleMapper.Instance.Map(article);
                manager.Gecomaes.ArticleManager.Insert(orig, guidCreateur, useSageProcess, null, false, null, false);
                // The lookup key is orig.Reference, the value the mapper produced from article,
                // not a field read from the contract object.
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticle(orig.Reference));
            });
        }

        public Article InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var article = JSonHelper.GetObject<Article>(jtoken, "article");
                // useSageProcess is read from the payload like the other fields, so Insert's
                // default of true does not apply on this path; the value GetObject<bool> returns
                // is used as is.
                var useSageProcess = JSonHelper.GetObject<bool>(jtoken, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<System.Guid?>(jtoken, "guidCreateur");

                return Insert(article, useSageProcess, guidCreateur);
            });
        }

        /// <summary>
        /// data is checked before data.Article so that the second check never dereferences null.
        /// The insert parameters may also carry gamme enumeration sets.
        /// </summary>
        public Article InsertArticle(ParametresInsertArticle data)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (data == null)
                    ExceptionHelper.Instance.ThrowArgumentException("data");
                if (data.Article == null)
                    ExceptionHelper.Instance.ThrowArgumentException("Article");

                // The whole parameter object is mapped once. The mapped Article and gamme sets
                // feed Insert, while GuidCreateur and UseSageProcess are read from the unmapped
                // data.
                var ParametresInsertArticle = ArticleMapper.Instance.Map(data);
                // When ParametresEnumereGamme1 or ParametresEnumereGamme2 is null, the
                // null-conditional access passes null for both its Enumeres and Inclure arguments.
                manager.Gecomaes.ArticleManager.Insert(ParametresInsertArticle.Article, data.GuidCreateur, data.UseSageProcess,
                                                        ParametresInsertArticle.ParametresEnumereGamme1?.Enumeres, ParametresInsertArticle.ParametresEnumereGamme1?.Inclure,
                                                        ParametresInsertArticle.ParametresEnumereGamme2?.Enumeres, ParametresInsertArticle.ParametresEnumereGamme2?.Inclure);

                // Re-reads the article by the mapped reference, so the result reflects what the
                // manager stored.
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticle(ParametresInsertArticle.Article.Reference));
            });
        }
        public Article InsertArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                // The parameters sit under the "data" key of the decoded object. InsertArticle
                // then makes the null checks on them.
                var parametre = JSonHelper.GetObject<ParametresInsertArticle>(jtoken, "data");

                return InsertArticle(parametre);
            });
        }
        # endregion
        # region Update

        /// <summary>
        /// Follows the same map, write and re-read sequence as Insert, with guidUtilisateur passed
        /// to the manager's Update. The returned article is fetched by orig.Reference after the
        /// update.
        /// </summary>
        public Article Update(Article article, System.Guid? guidUtilisateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (article == null)
                    ExceptionHelper.Instance.ThrowArgumentException("article");

                var orig = ArticleMapper.Instance.Map(article);
                manager.Gecomaes.ArticleManager.Update(orig, guidUtilisateur);
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetArticle(orig.Reference));
            });
        }

        public Article UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var article = JSonHelper.GetObject<Article>(jtoken, "article");
                var guidUtilisateur = JSonHelper.GetObject<System.Guid?>(jtoken, "guidUtilisateur");

                return Update(article, guidUtilisateur);
            });
        }
        # endregion
        # region Delete

        public bool Delete(string reference)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(reference, "reference");

                // The result is the constant true reached once Delete returns; nothing from the
                // manager call is inspected.
                manager.Gecomaes.ArticleManager.Delete(reference);
                return true;
            });
        }
        public bool DeleteV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var reference = JSonHelper.GetObject<string>(jtoken, "reference");

                return Delete(reference);
            });
        }
        # endregion

        // EnumereConditionnement
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same paged listing shape as GetList: criteria and orders are mapped, page settings
            // are passed as given, and the result is materialised before mapping.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetEnumereConditionnementList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Decoded with true as the second argument like the other list variants, then the
                // four named fields are read and passed in the typed method's order.
                var jtoken = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jtoken, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jtoken, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jtoken, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jtoken, "rowsPerPage");


                return GetEnumereConditionnementList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Route-style entry that forwards refArticle as received to
        /// GetEnumereConditionnementByRefArticle.
        /// </summary>
        public IList<EnumereConditionnement> EnumereConditionnementByRefArticle(string refArticle)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetEnumereConditionnementByRefArticle(refArticle);
            });
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetEnumereConditionnementByRefArticle(refArticle).ToList());
            });
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var refArticle = JSonHelper.GetObject<string>(jtoken, "refArticle");

                return GetEnumereConditionnementByRefArticle(refArticle);
            });
        }

        public IList<EnumereConditionnement> EnumereConditionnementByIdConditionnement(string idConditionnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idInt = 0;
                // The text is parsed as an int and, on failure, reported under the name
                // idConditionnement, matching the parameter of the typed method it feeds.
                if (!int.TryParse(idConditionnement, out idInt))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "idConditionnement" });

                return GetEnumereConditionnementByIdConditionnement(idInt);
            });
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetEnumereConditionnementByIdConditionnement(idConditionnement).ToList());
            });
        }

        /// <summary>
        /// Lists ConditionnementArticle records with the same criteria, orders and paging pipeline
        /// as GetEnumereConditionnementList.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetConditionnementArticleList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }
        public IList<ConditionnementArticle> GetConditionnementArticleListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Decoded with true as the second argument like the other list variants, then
                // criteria, orders, pageNumber and rowsPerPage are read by name.
                var jtoken = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jtoken, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jtoken, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jtoken, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jtoken, "rowsPerPage");


                return GetConditionnementArticleList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle).ToList());
            });
        }
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads refArticle from the decoded object and forwards it to
                // GetConditionnementArticleListByRefArticle.
                var jtoken = JSonHelper.GetJObjectFrom64(data);
                var refArticle = JSonHelper.GetObject<string>(jtoken, "refArticle");


                return GetConditionnementArticleListByRefArticle(refArticle);
            });
        }
        public IList<ConditionnementArticle> ConditionnementArticleListByRefArticle(string refArticle)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetConditionnementArticleListByRefArticle(refArticle);
            });
        }

        /// <summary>
        /// Route-style entry for GetConditionnementList, which takes no arguments and maps the
        /// whole list the manager returns.
        /// </summary>
        public IList<Conditionnement> ConditionnementList()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetConditionnementList();
            });
        }
        public IList<Conditionnement> GetConditionnementList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ArticleMapper.Instance.Map(manager.Gecomaes.ArticleManager.GetConditionnementList().ToList());
            });
        }
    }
}
