/*
 * Exposes the article contract to callers without doing any of the work locally. Every member
 * passes its arguments unchanged to a channel object and returns whatever that channel returns.
 * The constructor decides how the channel is obtained from the shared ClientHelper instance, based
 * on which of an address, a token and sender-id credentials it receives. That channel then serves
 * every later call. No member validates input, catches exceptions or changes results, so nulls,
 * empty lists and failures from the channel reach the caller as they are.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
namespace VeltaTra.Proxy
{
    /// <summary>
    /// Implements IArticleService itself, so code written against the contract can receive this
    /// proxy or any other implementation without change.
    /// </summary>
    public class ArticleService : IArticleService
    {
        /// <summary>
        /// Set once by whichever constructor runs and never reassigned in this class. Every method
        /// below uses it without a null check, so if ClientHelper hands back null, each call throws
        /// NullReferenceException.
        /// </summary>
        IArticleService channel;
        /// <summary>
        /// The parameterless form leaves the choice of address and credentials entirely to
        /// ClientHelper's own Createchannel overload.
        /// </summary>
        public ArticleService() { channel = ClientHelper.Instance.Createchannel<IArticleService>(); }
        /// <summary>
        /// Passes an empty string as the token, so this behaves like the two-argument constructor
        /// called with token "".
        /// </summary>
        public ArticleService(string adresse) { channel = ClientHelper.Instance.Createchannel<IArticleService>(adresse, ""); }
        public ArticleService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IArticleService>(adresse, token); }
        /// <summary>
        /// Uses a separate ClientHelper factory method for sender-id credentials without a token,
        /// instead of the plain Createchannel path.
        /// </summary>
        public ArticleService(string adresse, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IArticleService>(adresse, credentials); }
        /// <summary>
        /// Only this overload supplies both a token and sender-id credentials, through a third
        /// factory method.
        /// </summary>
        public ArticleService(string adresse, string token, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IArticleService>(adresse, token, credentials); }
        #region IArticleService Members
        public bool Delete(string reference)
        {
            return channel.Delete(reference);
        }
        /// <summary>
        /// Each V2 member takes one string named data in place of the typed parameters of its
        /// counterpart and forwards it untouched; this proxy does no parsing of it.
        /// </summary>
        public bool DeleteV2(string data)
        {
            return channel.DeleteV2(data);
        }
        public Article GetArticle(string reference)
        {
            return channel.GetArticle(reference);
        }
        public Article GetArticleV2(string data)
        {
            return channel.GetArticleV2(data);
        }
        /// <summary>
        /// ArticlesReference and GetArticle take the same kind of string argument but go to
        /// separate channel operations; this class does not route one through the other.
        /// </summary>
        public Article ArticlesReference(string reference)
        {
            return channel.ArticlesReference(reference);
        }
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers)
        {
            return channel.GetArticleFournisseur(refArticle, numeroTiers);
        }
        public ArticleFournisseur GetArticleFournisseurV2(string data)
        {
            return channel.GetArticleFournisseurV2(data);
        }
        public ArticleFournisseur ArticleFournisseurs(string refArticle, string numeroTiers)
        {
            return channel.ArticleFournisseurs(refArticle, numeroTiers);
        }
        /// <summary>
        /// An omitted criteria is sent to the channel as an explicit null. C# takes default values
        /// from the type the caller uses, so a call made through an IArticleService reference gets
        /// the interface's defaults, not these.
        /// </summary>
        public List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            return channel.GetArticleFournisseurList(criteria);
        }
        public List<ArticleFournisseur> GetArticleFournisseurListV2(string data)
        {
            return channel.GetArticleFournisseurListV2(data);
        }
        /// <summary>
        /// GetCatalogue takes an int id and CatalogueById takes a string; nothing is converted
        /// here, and each reaches its own channel operation.
        /// </summary>
        public Catalogue GetCatalogue(int id)
        {
            return channel.GetCatalogue(id);
        }
        public Catalogue CatalogueById(string id)
        {
            return channel.CatalogueById(id);
        }
        public List<Catalogue> GetCatalogueList()
        {
            return channel.GetCatalogueList();
        }
        public List<Catalogue> Catalogues()
        {
            return channel.Catalogues();
        }
        public List<Catalogue> GetCataloguesByParent(int parentId)
        {
            return channel.GetCataloguesByParent(parentId);
        }
        public List<Catalogue> CatalogueParent(string id)
        {
            return channel.CatalogueParent(id);
        }
        public List<Catalogue> CataloguesRacines()
        {
            return channel.CataloguesRacines();
        }
        public List<Catalogue> GetCatalogueRacineList()
        {
            return channel.GetCatalogueRacineList();
        }
        public int GetCount(Criteria criteria = null)
        {
            return channel.GetCount(criteria);
        }
        public int GetCountV2(string data)
        {
            return channel.GetCountV2(data);
        }
        /// <summary>
        /// pageNumber and rowsPerPage default to 0 and are forwarded as given; the meaning of a
        /// zero page size is decided by the channel, not here.
        /// </summary>
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }
        public List<Article> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }
        public List<Article> Articles(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Articles(pageNumber, rowsPerPage);
        }
        public List<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            return channel.GetNomenclature(refArticle, idGamme1, idGamme2);
        }
        public List<NomenclatureArticle> GetNomenclatureV2(string data)
        {
            return channel.GetNomenclatureV2(data);
        }
        /// <summary>
        /// Unlike GetNomenclature, the range ids here are strings defaulting to "0", and they are
        /// passed on as text without being parsed into ints.
        /// </summary>
        public List<NomenclatureArticle> Nomenclatures(string refArticle, string idGamme1 = "0", string idGamme2 = "0")
        {
            return channel.Nomenclatures(refArticle, idGamme1, idGamme2);
        }
        /// <summary>
        /// Returns a single StatistiqueArticle, not a list, exactly as the channel gives it back.
        /// </summary>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            return channel.GetStatistiqueArticleListByIdChamp(idChamp);
        }
        public StatistiqueArticle StatistiquesArticleById(string id)
        {
            return channel.StatistiquesArticleById(id);
        }
        public List<StatistiqueArticle> GetStatistiqueList()
        {
            return channel.GetStatistiqueList();
        }
        public List<StatistiqueArticle> StatistiquesArticle()
        {
            return channel.StatistiquesArticle();
        }
        public UniteVente GetUniteVenteById(int id)
        {
            return channel.GetUniteVenteById(id);
        }
        public UniteVente UnitesVenteById(string id)
        {
            return channel.UnitesVenteById(id);
        }
        public UniteVente GetUniteVenteByName(string name)
        {
            return channel.GetUniteVenteByName(name);
        }
        public UniteVente GetUniteVenteByNameV2(string data)
        {
            return channel.GetUniteVenteByNameV2(data);
        }
        public UniteVente UnitesVenteName(string name)
        {
            return channel.UnitesVenteName(name);
        }
        public List<UniteVente> GetUniteVenteList()
        {
            return channel.GetUniteVenteList();
        }
        public List<UniteVente> UnitesVente()
        {
            return channel.UnitesVente();
        }
        /// <summary>
        /// The boolean flag defaults to true and guidCreateur to null; both are forwarded as given,
        /// and the caller receives the channel's returned Article.
        /// </summary>
        public Article Insert(Article article, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            return channel.Insert(article, useSageProcess, guidCreateur);
        }
        public Article InsertV2(string data)
        {
            return channel.InsertV2(data);
        }
        /// <summary>
        /// Takes one ParametresInsertArticle object rather than separate arguments, yet it is
        /// forwarded the same way as Insert.
        /// </summary>
        public Article InsertArticle(ParametresInsertArticle data)
        {
            return channel.InsertArticle(data);
        }
        public Article InsertArticleV2(string data)
        {
            return channel.InsertArticleV2(data);
        }
        /// <summary>
        /// guidUtilisateur is optional; when omitted through this type, null is sent.
        /// </summary>
        public Article Update(Article article, Guid? guidUtilisateur = null)
        {
            return channel.Update(article, guidUtilisateur);
        }
        public Article UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
        /// <summary>
        /// The conditionnement lookups return IList as the contract declares, so callers get
        /// whatever list implementation the channel produces.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetEnumereConditionnementList(criteria, orders, pageNumber, rowsPerPage);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementListV2(string data)
        {
            return channel.GetEnumereConditionnementListV2(data);
        }
        public IList<EnumereConditionnement> EnumereConditionnementByRefArticle(string refArticle)
        {
            return channel.EnumereConditionnementByRefArticle(refArticle);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            return channel.GetEnumereConditionnementByRefArticle(refArticle);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticleV2(string data)
        {
            return channel.GetEnumereConditionnementByRefArticleV2(data);
        }
        /// <summary>
        /// This by-id lookup takes the id as a string, while
        /// GetEnumereConditionnementByIdConditionnement takes an int; neither converts to the
        /// other.
        /// </summary>
        public IList<EnumereConditionnement> EnumereConditionnementByIdConditionnement(string idConditionnement)
        {
            return channel.EnumereConditionnementByIdConditionnement(idConditionnement);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            return channel.GetEnumereConditionnementByIdConditionnement(idConditionnement);
        }
        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetConditionnementArticleList(criteria, orders, pageNumber, rowsPerPage);
        }
        public IList<ConditionnementArticle> GetConditionnementArticleListV2(string data)
        {
            return channel.GetConditionnementArticleListV2(data);
        }
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return channel.GetConditionnementArticleListByRefArticle(refArticle);
        }
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticleV2(string data)
        {
            return channel.GetConditionnementArticleListByRefArticleV2(data);
        }
        public IList<ConditionnementArticle> ConditionnementArticleListByRefArticle(string refArticle)
        {
            return channel.ConditionnementArticleListByRefArticle(refArticle);
        }
        /// <summary>
        /// ConditionnementList and GetConditionnementList take no arguments and are each forwarded
        /// to their own channel operation.
        /// </summary>
        public IList<Conditionnement> ConditionnementList()
        {
            return channel.ConditionnementList();
        }
        public IList<Conditionnement> GetConditionnementList()
        {
            return channel.GetConditionnementList();
        }
        #endregion
    }
}
