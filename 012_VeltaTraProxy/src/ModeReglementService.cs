/*
 * Proxies payment-method lookups to a remote service channel, by index, by name or as a full list.
 * A constructor creates the channel once through ClientHelper.Instance, using the overload that
 * matches the address, token or sender credentials given. Each method then forwards its argument
 * unchanged to the channel operation of the same name. A missing result or a service error passes
 * straight back to the caller.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des modes de réglement de Sage 100
    /// </summary>
    public class ModeReglementService : IModeReglementService
    {
        #region Attributs

        /// <summary>
        /// Only the constructors assign this channel, and every lookup uses it.
        /// </summary>
        IModeReglementService channel = null;

        #endregion

        #region Constructeurs

        public ModeReglementService()
        {
            channel = ClientHelper.Instance.Createchannel<IModeReglementService>();
        }

        public ModeReglementService(string adresse)
        {
            // Passes an empty string, not null, as the token, matching the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IModeReglementService>(adresse, "");
        }

        public ModeReglementService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IModeReglementService>(adresse, token);
        }

        public ModeReglementService(string adresse, SenderIdCredentials credentials)
        {
            // A token-less path that adds only the sender credentials through a dedicated helper
            // method.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IModeReglementService>(adresse, credentials);
        }

        public ModeReglementService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IModeReglementService>(adresse, token, credentials);
        }

        public ModeReglement GetByIndice(short indice)
        {
            // Takes the index as a short; ModeReglementsById takes it as a string, and neither
            // form converts between them.
            return channel.GetByIndice(indice);
        }

        public ModeReglement GetByName(string name)
        {
            return channel.GetByName(name);
        }

        public ModeReglement GetByNameV2(string data)
        {
            // The name request is packed into one opaque string and forwarded as is.
            return channel.GetByNameV2(data);
        }

        public List<ModeReglement> GetList()
        {
            // No paging parameters exist on this call, so the full set is whatever the service
            // returns.
            return channel.GetList();
        }

        public List<ModeReglement> ModeReglements()
        {
            return channel.ModeReglements();
        }

        public ModeReglement ModeReglementsById(string indice)
        {
            return channel.ModeReglementsById(indice);
        }

        public ModeReglement ModeReglementsName(string name)
        {
            // Name lookup routed to a different channel operation than GetByName, with the name
            // passed through the same way.
            return channel.ModeReglementsName(name);
        }

        #endregion
    }
}
