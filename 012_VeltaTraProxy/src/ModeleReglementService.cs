/*
 * Exposes the payment-model lookups of the remote IModeleReglementService as a local class that
 * implements the same interface, so callers can use it wherever the contract is expected. Each
 * constructor obtains a channel from ClientHelper.Instance, choosing the factory method by which
 * of address, token and SenderIdCredentials are supplied. Every interface member then forwards its
 * arguments unchanged to that channel and returns the channel's result. No logic, caching or error
 * handling sits between caller and channel.
 */
using System.Collections.Generic;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    public class ModeleReglementService : IModeleReglementService
    {
        /// <summary>
        /// Assigned only in the constructors and shared by every member; exceptions thrown by calls
        /// on it reach the caller unchanged.
        /// </summary>
        private IModeleReglementService channel;

        public ModeleReglementService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IModeleReglementService>();
        }

        /// <summary>
        /// Same factory call as the two-argument overload with an empty token, so new
        /// ModeleReglementService(a) is equivalent to new ModeleReglementService(a, "").
        /// </summary>
        public ModeleReglementService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IModeleReglementService>(adresse, "");
        }

        public ModeleReglementService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IModeleReglementService>(adresse, token);
        }

        public ModeleReglementService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IModeleReglementService>(adresse, credentials);
        }

        public ModeleReglementService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IModeleReglementService>(adresse, token, credentials);
        }

        #region Members of IModeleReglementService

        public ModeleReglement GetByIndice(int indice)
        {
            return channel.GetByIndice(indice);
        }

        /// <summary>
        /// Takes the index as a string, while GetByIndice takes an int; the value is passed through
        /// with no conversion here.
        /// </summary>
        public ModeleReglement ModelesReglementIndice(string indice)
        {
            return this.channel.ModelesReglementIndice(indice);
        }

        public ModeleReglement GetByName(string name)
        {
            return channel.GetByName(name);
        }

        /// <summary>
        /// The whole request is one string, forwarded as is.
        /// </summary>
        public ModeleReglement GetByNameV2(string data)
        {
            return this.channel.GetByNameV2(data);
        }

        public ModeleReglement ModelesReglementName(string name)
        {
            return this.channel.ModelesReglementName(name);
        }

        public List<ModeleReglement> GetList()
        {
            return channel.GetList();
        }

        public List<ModeleReglement> ModelesReglement()
        {
            return this.channel.ModelesReglement();
        }

        #endregion Members of IModeleReglementService
    }
}
