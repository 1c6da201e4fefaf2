/*
 * Proxy for IConditionLivraisonService with the same shape as the other proxies in this namespace.
 * The constructor picks a ClientHelper.Instance factory method, and each interface method passes
 * its arguments to the channel and returns the channel's result unchanged. Delivery conditions are
 * available as a full list, by short indice, by name, and through string-typed forms.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class ConditionLivraisonService : IConditionLivraisonService
    {
        /// <summary>
        /// The class's only state, read by each forwarding call.
        /// </summary>
        private IConditionLivraisonService channel;
        public ConditionLivraisonService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IConditionLivraisonService>();
        }

        public ConditionLivraisonService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IConditionLivraisonService>(adresse, "");
        }

        public ConditionLivraisonService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IConditionLivraisonService>(adresse, token);
        }

        /// <summary>
        /// Credentials-only path: no token argument reaches CreatechannelWithSenderId.
        /// </summary>
        public ConditionLivraisonService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IConditionLivraisonService>(adresse, credentials);
        }

        public ConditionLivraisonService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IConditionLivraisonService>(adresse, token, credentials);
        }



        #region Interface 
        public List<ConditionLivraison> ConditionsLivraison()
        {
            return this.channel.ConditionsLivraison();
        }

        /// <summary>
        /// Passes the string indice through as is; GetByIndice is the counterpart that takes a
        /// short.
        /// </summary>
        public ConditionLivraison ConditionsLivraisonIndice(string indice)
        {
            return this.channel.ConditionsLivraisonIndice(indice);
        }

        public ConditionLivraison ConditionsLivraisonName(string name)
        {
            return this.channel.ConditionsLivraisonName(name);
        }

        public ConditionLivraison GetByIndice(short indice)
        {
            return this.channel.GetByIndice(indice);
        }

        public ConditionLivraison GetByName(string name)
        {
            return this.channel.GetByName(name);
        }

        /// <summary>
        /// Single-string V2 form of GetByName; the proxy forwards the string without inspecting it.
        /// </summary>
        public ConditionLivraison GetByNameV2(string data)
        {
            return this.channel.GetByNameV2(data);
        }

        public List<ConditionLivraison> GetList()
        {
            return this.channel.GetList();
        }

        #endregion
    }
}
