/*
 * Declares the WCF contract for Article data and related reference data: ArticleFournisseur,
 * NomenclatureArticle, conditionnement lists, UniteVente, Catalogue and StatistiqueArticle. For
 * several calls, a typed SOAP operation is paired with a V2 twin that takes one data string, and
 * with WebGet or WebInvoke operations that expose the same kinds of data at HTTP URI templates.
 * HTTP reads take ids as strings because WCF binds path-segment variables only to strings, while
 * their SOAP counterparts take int or short. Two regions share the name Articles, which only
 * affects editor folding, not the contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Uses the same namespace constant as the other contracts, so messages from all of them share
    /// one XML namespace.
    /// </summary>
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IArticleService
    {
        #region GetArticle

        /// <summary>
        /// Looks up one Article by its string reference.
        /// </summary>
        [OperationContract]
        Article GetArticle(string reference);

        /// <summary>
        /// V2 twin that takes a single data string in place of the reference argument.
        /// </summary>
        [OperationContract]
        Article GetArticleV2(string data);

        #endregion

        #region Articles

        /// <summary>
        /// HTTP GET at Articles/{reference}; the path segment binds straight to the string
        /// reference.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Articles/{reference}")]
        Article ArticlesReference(string reference);

        #endregion

        #region GetList

        /// <summary>
        /// criteria and orders default to null, paging values to 0, for callers using this
        /// interface directly.
        /// </summary>
        [OperationContract]
        List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Article> GetListV2(string data);

        #endregion

        #region Articles

        /// <summary>
        /// Paging values come from the query string, e.g. Articles?pageNumber=1&amp;rowsPerPage=20
        /// binds 1 and 20; a missing value binds the int default 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Articles?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Article> Articles(int pageNumber = 0, int rowsPerPage = 0);

        #endregion

        #region GetArticleFournisseurList

        [OperationContract]
        List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null);

        [OperationContract]
        List<ArticleFournisseur> GetArticleFournisseurListV2(string data);

        #endregion GetArticleFournisseurList

        #region GetArticleFournisseur

        /// <summary>
        /// An ArticleFournisseur is identified by the pair refArticle and numeroTiers.
        /// </summary>
        [OperationContract]
        ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers);

        [OperationContract]
        ArticleFournisseur GetArticleFournisseurV2(string data);

        #endregion GetArticleFournisseur

        #region ArticleFournisseurs

        /// <summary>
        /// Both parts of the key come from path segments, in the order refArticle then numeroTiers.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ArticleFournisseur/{refArticle}/{numeroTiers}")]
        ArticleFournisseur ArticleFournisseurs(string refArticle, string numeroTiers);
        #endregion

        #region GetNomenclature
        /// <summary>
        /// idGamme1 and idGamme2 default to 0 for direct callers.
        /// </summary>
        [OperationContract]
        List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        [OperationContract]
        List<NomenclatureArticle> GetNomenclatureV2(string data);
        #endregion GetNomenclature

        #region Nomenclatures

        /// <summary>
        /// The template's own defaults {idGamme1=0} and {idGamme2=0} let Nomenclatures/A1 match
        /// with both gammes set to "0"; the C# defaults play no part in URI matching.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Nomenclatures/{refArticle}/{idGamme1=0}/{idGamme2=0}")]
        List<NomenclatureArticle> Nomenclatures(string refArticle, string idGamme1 = "0", string idGamme2 = "0");

        #endregion Nomenclatures

        #region GetEnumereConditionnementList
        /// <summary>
        /// Paged query over EnumereConditionnement with optional criteria and orders.
        /// </summary>
        [OperationContract]
        IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        IList<EnumereConditionnement> GetEnumereConditionnementListV2(string data);
        #endregion

        #region EnumereConditionnementByRefArticle

        /// <summary>
        /// refArticle comes from the path segment after EnumereConditionnementByRefArticle.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "EnumereConditionnementByRefArticle/{refArticle}")]
        IList<EnumereConditionnement> EnumereConditionnementByRefArticle(string refArticle);

        #endregion EnumereConditionnementByRefArticle

        #region GetEnumereConditionnementByRefArticle

        [OperationContract]
        IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle);

        [OperationContract]
        IList<EnumereConditionnement> GetEnumereConditionnementByRefArticleV2(string data);

        #endregion GetEnumereConditionnementByRefArticle

        #region EnumereConditionnementByIdConditionnement

        /// <summary>
        /// idConditionnement arrives as a string from the path; the SOAP
        /// GetEnumereConditionnementByIdConditionnement takes an int.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "EnumereConditionnementByIdConditionnement/{idConditionnement}")]
        IList<EnumereConditionnement> EnumereConditionnementByIdConditionnement(string idConditionnement);

        #endregion EnumereConditionnementByIdConditionnement

        #region GetEnumereConditionnementByIdConditionnement

        /// <summary>
        /// This lookup has no V2 twin.
        /// </summary>
        [OperationContract]
        IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement);

        #endregion GetEnumereConditionnementByIdConditionnement

        #region GetConditionnementArticleList

        /// <summary>
        /// Paged query over ConditionnementArticle, with the same optional arguments as GetList.
        /// </summary>
        [OperationContract]
        IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        IList<ConditionnementArticle> GetConditionnementArticleListV2(string data);

        #endregion GetConditionnementArticleList

        #region GetConditionnementArticleListByRefArticle

        /// <summary>
        /// Filters by article reference; the V2 twin takes one data string instead.
        /// </summary>
        [OperationContract]
        IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle);

        [OperationContract]
        IList<ConditionnementArticle> GetConditionnementArticleListByRefArticleV2(string data);

        #endregion GetConditionnementArticleListByRefArticle

        #region ConditionnementArticleListByRefArticle

        [OperationContract]
        [WebGet(UriTemplate = "ConditionnementArticleList/{refArticle}")]
        IList<ConditionnementArticle> ConditionnementArticleListByRefArticle(string refArticle);

        #endregion ConditionnementArticleListByRefArticle

        #region ConditionnementList

        /// <summary>
        /// Takes no arguments; GetConditionnementList is the SOAP counterpart.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ConditionnementList")]
        IList<Conditionnement> ConditionnementList();

        #endregion ConditionnementList

        #region GetConditionnementList

        [OperationContract]
        IList<Conditionnement> GetConditionnementList();

        #endregion GetConditionnementList

        #region NombreArticles

        /// <summary>
        /// criteria defaults to null for direct callers; GetCountV2 takes one data string instead.
        /// </summary>
        [OperationContract]
        int GetCount(Criteria criteria = null);

        [OperationContract]
        int GetCountV2(string data);

        #endregion

        #region Insert

        /// <summary>
        /// Mapped to HTTP POST; the boolean flag defaults to true and guidCreateur to null, both
        /// only for direct callers of this interface.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        Article Insert(Article article, bool useSageProcess = true, System.Nullable<System.Guid> guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        Article InsertV2(string data);

        #endregion

        #region InsertArticle

        /// <summary>
        /// Takes all its inputs bundled in a ParametresInsertArticle object rather than as separate
        /// parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertArticle")]
        Article InsertArticle(ParametresInsertArticle data);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertArticleV2")]
        Article InsertArticleV2(string data);

        #endregion

        #region Update

        /// <summary>
        /// Mapped to HTTP PUT; guidUtilisateur defaults to null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        Article Update(Article article, System.Nullable<System.Guid> guidUtilisateur = null);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        Article UpdateV2(string data);

        #endregion

        #region Delete
        /// <summary>
        /// Removes an article by reference and returns a bool; mapped to HTTP DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        bool Delete(string reference);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteV2")]
        bool DeleteV2(string data);
        #endregion Delete

        #region GetUniteVenteList

        [OperationContract]
        List<UniteVente> GetUniteVenteList();

        #endregion GetUniteVenteList

        #region UnitesVente

        /// <summary>
        /// HTTP GET counterpart of GetUniteVenteList, with no arguments.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "UnitesVente")]
        List<UniteVente> UnitesVente();

        #endregion UnitesVente

        #region GetUniteVenteById

        /// <summary>
        /// id is an int over SOAP.
        /// </summary>
        [OperationContract]
        UniteVente GetUniteVenteById(int id);

        #endregion GetUniteVenteById

        #region UnitesVenteById

        /// <summary>
        /// The same lookup over HTTP takes the id as a string, e.g. UnitesVente/3 passes "3".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "UnitesVente/{id}")]
        UniteVente UnitesVenteById(string id);

        #endregion UnitesVenteById

        #region GetUniteVenteByName

        /// <summary>
        /// Looks a UniteVente up by name; the V2 twin takes one data string.
        /// </summary>
        [OperationContract]
        UniteVente GetUniteVenteByName(string name);

        [OperationContract]
        UniteVente GetUniteVenteByNameV2(string data);


        #endregion

        #region UnitesVenteName

        /// <summary>
        /// name comes from the path segment after UnitesVenteName.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "UnitesVenteName/{name}")]
        UniteVente UnitesVenteName(string name);

        #endregion UnitesVenteName

        #region GetCatalogueList

        [OperationContract]
        List<Catalogue> GetCatalogueList();

        #endregion GetCatalogueList

        #region Catalogues

        [OperationContract]
        [WebGet(UriTemplate = "Catalogue")]
        List<Catalogue> Catalogues();

        #endregion Catalogues

        #region GetCatalogue

        /// <summary>
        /// Reads one Catalogue by int id; CatalogueById is the string path-segment twin.
        /// </summary>
        [OperationContract]
        Catalogue GetCatalogue(int id);

        #endregion GetCatalogue

        #region CatalogueById

        [OperationContract]
        [WebGet(UriTemplate = "Catalogue/{id}")]
        Catalogue CatalogueById(string id);

        #endregion CatalogueById

        #region GetCataloguesByParent
        /// <summary>
        /// Takes the parent id as an int.
        /// </summary>
        [OperationContract]
        List<Catalogue> GetCataloguesByParent(int parentId);
        #endregion

        #region CatalogueParent

        /// <summary>
        /// CatalogueParent takes the parent id as a string path segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CatalogueParent/{id}")]
        List<Catalogue> CatalogueParent(string id);

        #endregion CatalogueParent

        #region GetCatalogueRacineList

        /// <summary>
        /// Takes no arguments; CataloguesRacines is its HTTP counterpart.
        /// </summary>
        [OperationContract]
        List<Catalogue> GetCatalogueRacineList();

        #endregion GetCatalogueRacineList

        #region CataloguesRacines

        [OperationContract]
        [WebGet(UriTemplate = "CataloguesRacine")]
        List<Catalogue> CataloguesRacines();

        #endregion

        #region GetStatistiqueList

        [OperationContract]
        List<StatistiqueArticle> GetStatistiqueList();

        #endregion GetStatistiqueList

        #region StatistiquesArticle

        [OperationContract]
        [WebGet(UriTemplate = "StatistiquesArticle")]
        List<StatistiqueArticle> StatistiquesArticle();

        #endregion StatistiquesArticle

        #region GetStatistiqueArticleListByIdChamp

        /// <summary>
        /// idChamp is a short, the only short-typed id in this contract.
        /// </summary>
        [OperationContract]
        StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp);

        #endregion GetStatistiqueArticleListByIdChamp

        #region StatistiquesArticleById

        /// <summary>
        /// The HTTP twin takes the same id as a string path segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StatistiquesArticle/{id}")]
        StatistiqueArticle StatistiquesArticleById(string id);

        #endregion StatistiquesArticleById
    }
}
