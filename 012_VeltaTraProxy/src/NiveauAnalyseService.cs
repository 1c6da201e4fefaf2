/*
 * Proxy for analysis levels. A constructor stores one ClientHelper channel, and each method
 * forwards its arguments to it and returns the result. Levels can be fetched as a filtered list,
 * as a paged list, or singly by id; the id comes either as a short or as a string.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using System.Collections.Generic;

namespace VeltaTra.Proxy
{
    public class NiveauAnalyseService : INiveauAnalyseService
    {
        #region ClientProxy
        /// <summary>
        /// Channel created once in a constructor. All four operations go through it.
        /// </summary>
        private INiveauAnalyseService channel;

        public NiveauAnalyseService() { channel = ClientHelper.Instance.Createchannel<INiveauAnalyseService>(); }

        /// <summary>
        /// Address-only form, sending an empty string as the token.
        /// </summary>
        public NiveauAnalyseService(string adresse) { channel = ClientHelper.Instance.Createchannel<INiveauAnalyseService>(adresse, ""); }

        public NiveauAnalyseService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<INiveauAnalyseService>(adresse, token); }

        public NiveauAnalyseService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<INiveauAnalyseService>(adresse, credentials); }

        public NiveauAnalyseService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<INiveauAnalyseService>(adresse, token, credentials); }



        #endregion

        /// <summary>
        /// Criteria, orders and paging default to null and zero and are forwarded unchanged.
        /// Filtering happens on the channel side.
        /// </summary>
        public List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Takes the id as a short. NiveauAnalyseId below takes it as a string, and no conversion
        /// happens in this class.
        /// </summary>
        public NiveauAnalyse NiveauAnalyseById(short id)
        {
            return channel.NiveauAnalyseById(id);
        }

        public NiveauAnalyse NiveauAnalyseId(string id)
        {
            return channel.NiveauAnalyseId(id);
        }

        /// <summary>
        /// Paging with only page number and rows per page; both default to zero and are forwarded.
        /// </summary>
        public List<NiveauAnalyse> NiveauxAnalyses(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.NiveauxAnalyses(pageNumber, rowsPerPage);
        }
    }
}
