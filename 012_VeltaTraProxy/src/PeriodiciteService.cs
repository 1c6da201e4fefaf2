/*
 * Proxy for periodicities. A constructor stores a channel from ClientHelper, and the four methods
 * forward to it: two return the full list and two return one item by index.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    public class PeriodiciteService : IPeriodiciteService
    {
        #region ClientProxy
        /// <summary>
        /// Set once by the chosen constructor. Every call goes through it.
        /// </summary>
        private IPeriodiciteService channel;

        public PeriodiciteService() { channel = ClientHelper.Instance.Createchannel<IPeriodiciteService>(); }

        /// <summary>
        /// The address-only and address-plus-token overloads build the channel with the Streamed
        /// factory. The credential overloads below use the non-streamed factories.
        /// </summary>
        public PeriodiciteService(string adresse) { channel = ClientHelper.Instance.CreatechannelStreamed<IPeriodiciteService>(adresse, ""); }

        public PeriodiciteService(string adresse, string token) { channel = ClientHelper.Instance.CreatechannelStreamed<IPeriodiciteService>(adresse, token); }

        public PeriodiciteService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IPeriodiciteService>(adresse, credentials); }

        public PeriodiciteService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IPeriodiciteService>(adresse, token, credentials); }


        #endregion
        /// <summary>
        /// No arguments, so no paging or filtering; the channel's whole list is returned.
        /// </summary>
        public List<Periodicite> GetList()
        {
            return channel.GetList();
        }

        public List<Periodicite> Periodicites()
        {
            return channel.Periodicites();
        }

        /// <summary>
        /// Index passed as a short. PeriodiciteIndice below takes it as a string and forwards it
        /// without parsing.
        /// </summary>
        public Periodicite GetByIndice(short indice)
        {
            return channel.GetByIndice(indice);
        }

        public Periodicite PeriodiciteIndice(string indice)
        {
            return channel.PeriodiciteIndice(indice);
        }
    }
}
