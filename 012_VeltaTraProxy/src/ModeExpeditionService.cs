/*
 * Client-side proxy for the shipping-mode service: it implements the same contract as the server
 * and forwards every call unchanged to a channel built once in the constructor. The constructor
 * overload picks how the channel is obtained: no address, address only, address with token,
 * address with sender-id credentials, or all three. No call is retried, cached or checked here, so
 * results and exceptions from the channel reach the caller as they are.
 */
using ModelData = VeltaTra.Model.DataContract;
using ServiceContract = VeltaTra.ServiceContracts.ServiceContract;
using System.Collections.Generic;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service qui retourne les modes d'expeditions de Sage.
    /// </summary>
    public class ModeExpeditionService : ServiceContract.IModeExpeditionService
    {
        #region private

        /// <summary>
        /// Set by whichever constructor ran and never reassigned, so one instance talks to one
        /// endpoint for its whole life.
        /// </summary>
        private ServiceContract.IModeExpeditionService channel;

        #endregion private

        #region constructor

        /// <summary>
        /// With no address, the endpoint and credentials come from whatever defaults
        /// ClientHelper.Instance uses.
        /// </summary>
        public ModeExpeditionService()
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IModeExpeditionService>();
        }

        public ModeExpeditionService(string adresse)
        {
            // Passes an empty token, so this overload is the token overload with no token.
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IModeExpeditionService>(adresse, "");
        }

        public ModeExpeditionService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IModeExpeditionService>(adresse, token);
        }

        public ModeExpeditionService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            // Uses a separate factory method that attaches sender-id credentials instead of a
            // token.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContract.IModeExpeditionService>(adresse, credentials);
        }

        public ModeExpeditionService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContract.IModeExpeditionService>(adresse, token, credentials);
        }

        #endregion constructor

        #region Methods

        /// <summary>
        /// Takes the index as a short, while ModesExpeditionIndice takes it as a string; both go
        /// straight to the channel.
        /// </summary>
        public ModelData.ModeExpedition GetByIndice(short indice)
        {
            return channel.GetByIndice(indice);
        }

        public ModelData.ModeExpedition GetByName(string name)
        {
            return channel.GetByName(name);
        }

        /// <summary>
        /// Takes a single string payload in place of typed arguments; its format is whatever the
        /// server-side V2 operation expects.
        /// </summary>
        public ModelData.ModeExpedition GetByNameV2(string data)
        {
            return channel.GetByNameV2(data);
        }

        public List<ModelData.ModeExpedition> GetList()
        {
            return channel.GetList();
        }

        /// <summary>
        /// Renvoi la liste des mode d'expeditions.
        /// </summary>
        /// <returns></returns>
        public List<ModelData.ModeExpedition> ModesExpedition()
        {
            return channel.ModesExpedition();
        }

        /// <summary>
        /// Renvoi un mode d'expeditions en fonction de l'indice.
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns></returns>
        public ModelData.ModeExpedition ModesExpeditionIndice(string indice)
        {
            return channel.ModesExpeditionIndice(indice);
        }

        /// <summary>
        /// Renvoi un mode d'expedition en fonction du nom.
        /// </summary>
        /// <param name="name">name</param>
        /// <returns></returns>
        public ModelData.ModeExpedition ModesExpeditionName(string name)
        {
            return channel.ModesExpeditionName(name);
        }

        #endregion Methods
    }
}
