/*
 * Passes every gamme query straight to a channel built once in the constructor through the shared
 * ClientHelper instance. The factory method depends on which of address, token and sender-id
 * credentials is supplied. Arguments, results and exceptions cross this class unchanged.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
namespace VeltaTra.Proxy
{
    public class GammeService : IGammeService
    {
        IGammeService channel;
        public GammeService() { channel = ClientHelper.Instance.Createchannel<IGammeService>(); }
        public GammeService(string adresse) { channel = ClientHelper.Instance.Createchannel<IGammeService>(adresse, ""); }
        public GammeService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IGammeService>(adresse, token); }
        public GammeService(string adresse, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IGammeService>(adresse, credentials); }
        public GammeService(string adresse, string token, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IGammeService>(adresse, token, credentials); }
        #region IGammeService Members
        public List<CombinaisonGammeArticle> CombinaisonsGamme(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.CombinaisonsGamme(pageNumber, rowsPerPage);
        }
        /// <summary>
        /// Gammes and GetList take no arguments and both return List&lt;Gamme&gt; from two distinct
        /// channel operations; GetListWithIntitules returns a different element type.
        /// </summary>
        public List<Gamme> Gammes()
        {
            return channel.Gammes();
        }
        /// <summary>
        /// Gammes1 and Gammes2 differ here only in which channel operation they call; both take a
        /// reference string and return GammeArticle lists.
        /// </summary>
        public List<GammeArticle> Gammes1(string refarticle)
        {
            return channel.Gammes1(refarticle);
        }
        public List<GammeArticle> Gammes2(string refarticle)
        {
            return channel.Gammes2(refarticle);
        }
        /// <summary>
        /// Omitted criteria and orders go out as nulls and the paging values as 0, the same way as
        /// in the other list methods.
        /// </summary>
        public List<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetCombinaisonGammeList(criteria, orders, pageNumber, rowsPerPage);
        }
        public List<CombinaisonGammeArticle> GetCombinaisonGammeListV2(string data)
        {
            return channel.GetCombinaisonGammeListV2(data);
        }
        public List<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            return channel.GetCombinaisonGammeListByRefArticle(refArticle);
        }
        public List<Gamme> GetList()
        {
            return channel.GetList();
        }
        public List<GammeWithIntitules> GetListWithIntitules()
        {
            return channel.GetListWithIntitules();
        }
        /// <summary>
        /// The typed and V2 forms for gamme 1 and gamme 2 mirror each other; each V2 form takes one
        /// string named data and forwards it as is.
        /// </summary>
        public List<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            return channel.GetListGamme1ByRefArticle(refArticle);
        }
        public List<GammeArticle> GetListGamme1ByRefArticleV2(string data)
        {
            return channel.GetListGamme1ByRefArticleV2(data);
        }
        public List<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            return channel.GetListGamme2ByRefArticle(refArticle);
        }
        public List<GammeArticle> GetListGamme2ByRefArticleV2(string data)
        {
            return channel.GetListGamme2ByRefArticleV2(data);
        }
        /// <summary>
        /// Both enumeration lookups return plain strings: one keys on the intitule text and the
        /// other on the int id, and both forward the paging values unchanged, defaulting to 0.
        /// </summary>
        public List<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetEnumGammeByIntituleGamme(intituleGamme, pageNumber, rowsPerPage);
        }
        public List<string> GetEnumGammeById(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetEnumGammeById(idGamme, pageNumber, rowsPerPage);
        }
        #endregion
    }
}
