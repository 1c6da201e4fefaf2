using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Proxy with a single operation; the channel is chosen by constructor overload like the other
    /// services.
    /// </summary>
    public class DatabaseStructureService : IDatabaseStructureService
    {
        #region ClientProxy
        private IDatabaseStructureService channel;

        public DatabaseStructureService() { channel = ClientHelper.Instance.Createchannel<IDatabaseStructureService>(); }

        /// <summary>
        /// Passes an empty token, so the address-only overload shares the token path of the helper.
        /// </summary>
        public DatabaseStructureService(string adresse) { channel = ClientHelper.Instance.Createchannel<IDatabaseStructureService>(adresse, ""); }

        public DatabaseStructureService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IDatabaseStructureService>(adresse, token); }

        public DatabaseStructureService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IDatabaseStructureService>(adresse, credentials); }

        public DatabaseStructureService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IDatabaseStructureService>(adresse, token, credentials); }

        #endregion
        /// <summary>
        /// Forwards the check to the server; the answer reflects the server's database, not the
        /// client machine.
        /// </summary>
        public bool HaveGescomInstalled()
        {
            return channel.HaveGescomInstalled();
        }
    }
}
