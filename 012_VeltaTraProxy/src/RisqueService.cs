/*
 * Proxy for risk entries. Its shape matches the periodicity proxy: a stored ClientHelper channel,
 * two whole-list getters, and two single-item getters by index.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    public class RisqueService : IRisqueService
    {
        #region ClientProxy
        /// <summary>
        /// Channel assigned in a constructor and reused for every call.
        /// </summary>
        private IRisqueService channel;

        public RisqueService() { channel = ClientHelper.Instance.Createchannel<IRisqueService>(); }

        /// <summary>
        /// Both the address and the address-plus-token overloads use CreatechannelStreamed. The
        /// credential overloads use the non-streamed factories.
        /// </summary>
        public RisqueService(string adresse) { channel = ClientHelper.Instance.CreatechannelStreamed<IRisqueService>(adresse, ""); }

        public RisqueService(string adresse, string token) { channel = ClientHelper.Instance.CreatechannelStreamed<IRisqueService>(adresse, token); }

        public RisqueService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IRisqueService>(adresse, credentials); }

        public RisqueService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IRisqueService>(adresse, token, credentials); }


        #endregion
        /// <summary>
        /// Forwards with no filter or paging and returns the channel's list as is.
        /// </summary>
        public List<Risque> GetList()
        {
            return channel.GetList();
        }

        public List<Risque> Risques()
        {
            return channel.Risques();
        }

        /// <summary>
        /// Short index here; RisqueIndice takes a string index. Both are forwarded unchanged.
        /// </summary>
        public Risque GetByIndice(short indice)
        {
            return channel.GetByIndice(indice);
        }

        public Risque RisqueIndice(string indice)
        {
            return channel.RisqueIndice(indice);
        }
    }
}
