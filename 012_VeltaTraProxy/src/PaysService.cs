/*
 * Proxy for IPaysService that forwards both of its country-list calls to a channel obtained in the
 * constructor from ClientHelper.Instance, returning the channel's lists unchanged.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class PaysService : IPaysService
    {
        /// <summary>
        /// Set once by the chosen constructor.
        /// </summary>
        private IPaysService channel;
        public PaysService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IPaysService>();
        }

        public PaysService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IPaysService>(adresse, "");
        }

        public PaysService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IPaysService>(adresse, token);
        }

        /// <summary>
        /// Sender-id credentials without a token go through CreatechannelWithSenderId.
        /// </summary>
        public PaysService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IPaysService>(adresse, credentials);
        }

        public PaysService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IPaysService>(adresse, token, credentials);
        }

        #region Interface 
        public List<Pays> GetList()
        {
            return this.channel.GetList();
        }

        /// <summary>
        /// Parameterless like GetList; each is forwarded to its own channel method, and the proxy
        /// neither merges nor compares their results.
        /// </summary>
        public List<Pays> PaysList()
        {
            return this.channel.PaysList();
        }

        #endregion
    }
}
