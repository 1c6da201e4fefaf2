/*
 * Serves the three souche kinds (achat, interne, vente) by forwarding each lookup unchanged to a
 * channel that the constructor obtains from the shared ClientHelper instance. The constructor
 * picks the factory method by address, token and sender-id credentials. Results and exceptions
 * reach the caller as the channel produces them.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
namespace VeltaTra.Proxy
{
    public class SoucheService : ISoucheService
    {
        ISoucheService channel;
        /// <summary>
        /// Offers the same five construction paths as the other proxies; the parameterless form
        /// leaves address and credentials to ClientHelper.
        /// </summary>
        public  SoucheService() { channel = ClientHelper.Instance.Createchannel<ISoucheService>(); }
        public SoucheService(string adresse) { channel = ClientHelper.Instance.Createchannel<ISoucheService>(adresse, ""); }
        public SoucheService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<ISoucheService>(adresse, token); }
        public SoucheService(string adresse, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<ISoucheService>(adresse, credentials); }
        public SoucheService(string adresse, string token, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ISoucheService>(adresse, token, credentials); }
        #region ISoucheService Members
        /// <summary>
        /// Each souche kind has the same three lookups: by int index, by name, and the full list,
        /// each forwarded to its own channel operation.
        /// </summary>
        public SoucheAchat GetSoucheAchatByIndice(int id)
        {
            return channel.GetSoucheAchatByIndice(id);
        }
        public SoucheAchat GetSoucheAchatByName(string nomSouche)
        {
            return channel.GetSoucheAchatByName(nomSouche);
        }
        public List<SoucheAchat> GetSoucheAchatList()
        {
            return channel.GetSoucheAchatList();
        }
        public SoucheInterne GetSoucheInterneByIndice(int id)
        {
            return channel.GetSoucheInterneByIndice(id);
        }
        public SoucheInterne GetSoucheInterneByName(string nomSouche)
        {
            return channel.GetSoucheInterneByName(nomSouche);
        }
        public List<SoucheInterne> GetSoucheInterneList()
        {
            return channel.GetSoucheInterneList();
        }
        public SoucheVente GetSoucheVenteByIndice(int id)
        {
            return channel.GetSoucheVenteByIndice(id);
        }
        public SoucheVente GetSoucheVenteByName(string nomSouche)
        {
            return channel.GetSoucheVenteByName(nomSouche);
        }
        /// <summary>
        /// This class keeps no copy of the list, so every call goes to the channel again.
        /// </summary>
        public List<SoucheVente> GetSoucheVenteList()
        {
            return channel.GetSoucheVenteList();
        }
        #endregion
    }
}
