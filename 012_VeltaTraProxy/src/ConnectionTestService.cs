/*
 * Proxy for IConnectionTestService that exposes a single check, TestOMConnection, forwarded to a
 * channel built through ClientHelper.Instance by one of five constructors. It offers the same
 * constructor choices as the other proxies, so a caller can build it with the same address, token
 * and credentials they use elsewhere.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class ConnectionTestService : IConnectionTestService
    {
        /// <summary>
        /// Set once by the chosen constructor and used by the single forwarding method.
        /// </summary>
        private IConnectionTestService channel;
        public ConnectionTestService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IConnectionTestService>();
        }

        public ConnectionTestService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IConnectionTestService>(adresse, "");
        }

        public ConnectionTestService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IConnectionTestService>(adresse, token);
        }

        public ConnectionTestService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IConnectionTestService>(adresse, credentials);
        }

        public ConnectionTestService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IConnectionTestService>(adresse, token, credentials);
        }



        #region Interface 
        /// <summary>
        /// Returns the channel's OMConnectionTestResult as received; if the channel throws, the
        /// exception reaches the caller instead of a result.
        /// </summary>
        public OMConnectionTestResult TestOMConnection()
        {
            return this.channel.TestOMConnection();
        }

        #endregion
    }
}
