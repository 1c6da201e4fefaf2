/*
 * Proxy for contact service records. A constructor stores a ClientHelper channel, and each method
 * forwards to it. Records are fetched by index (as a short or a string), by name (plain, as a V2
 * data string, or through a second name operation), or as a full list from either of two list
 * operations.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    public class ServiceContactService : IServiceContactService
    {
        #region ClientProxy
        /// <summary>
        /// Built once in a constructor. The methods below rely on it.
        /// </summary>
        private IServiceContactService channel;

        public ServiceContactService() { channel = ClientHelper.Instance.Createchannel<IServiceContactService>(); }

        /// <summary>
        /// Sends an empty token for address-only callers.
        /// </summary>
        public ServiceContactService(string adresse) { channel = ClientHelper.Instance.Createchannel<IServiceContactService>(adresse, ""); }

        public ServiceContactService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IServiceContactService>(adresse, token); }

        public ServiceContactService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IServiceContactService>(adresse, credentials); }

        public ServiceContactService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IServiceContactService>(adresse, token, credentials); }


        #endregion
        /// <summary>
        /// Short index. ServicesContactIndice below takes the index as a string, with no parsing
        /// here.
        /// </summary>
        public ServiceContact GetByIndice(short indice)
        {
            return channel.GetByIndice(indice);
        }

        public ServiceContact ServicesContactIndice(string indice)
        {
            return channel.ServicesContactIndice(indice);
        }

        /// <summary>
        /// Name lookup. The name goes to the channel as is, with no trimming or case change.
        /// </summary>
        public ServiceContact GetByName(string name)
        {
            return channel.GetByName(name);
        }

        /// <summary>
        /// The V2 form wraps the request in one data string. Its format is defined by the channel
        /// side.
        /// </summary>
        public ServiceContact GetByNameV2(string data)
        {
            return channel.GetByNameV2(data);
        }

        public ServiceContact ServicesContactName(string name)
        {
            return channel.ServicesContactName(name);
        }

        /// <summary>
        /// Full list, with no arguments, paging or filter. ServicesContact below is the other list
        /// operation.
        /// </summary>
        public List<ServiceContact> GetList()
        {
            return channel.GetList();
        }

        public List<ServiceContact> ServicesContact()
        {
            return channel.ServicesContact();
        }
    }
}
