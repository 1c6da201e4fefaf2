using System;
using System.Collections.Generic;
#region à décommenter chaque fois que le client veut interroger un service wcf
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
#endregion

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Forwards every call unchanged to a channel built by ClientHelper; the constructor picked
    /// decides how requests are authenticated.
    /// </summary>
    public class DeviseService : IDeviseService
    {
        #region à décommenter chaque fois que le client veut interroger un service
        /// <summary>
        /// Il existe 5 constructeurs de cette classe
        /// </summary>
        IDeviseService channel;
        /// <summary>
        /// Constructeur sans parametre
        /// </summary>
        public DeviseService()
        {
            channel = ClientHelper.Instance.Createchannel<IDeviseService>();
        }
        /// <summary>
        /// Constructeur avec adresse en parametre
        /// </summary>
        /// <param name="adresse"></param>
        public DeviseService(String adresse)
        {
            // An empty token is passed, so this channel is built the same way as the token
            // constructor but with no token value.
            channel = ClientHelper.Instance.Createchannel<IDeviseService>(adresse, "");

        }

        /// <summary>
        /// Constructeur avec adresse et token en parametre
        /// </summary>
        /// <param name="adresse">Adresse du serveur</param>
        /// <param name="token">le token a envoyer</param>
        public DeviseService(String adresse, String token)
        {
            channel = ClientHelper.Instance.Createchannel<IDeviseService>(adresse, token);
        }

        /// <summary>
        /// Message signé SHA-256 : adresse serveur + credentials SenderId/CustomerCode/SecretKey.
        /// Aucun token transmis — le serveur identifie le partenaire via les en-têtes X-Sender-Id / X-Customer-Id.
        /// </summary>
        public DeviseService(String adresse, Proxy.Helpers.SenderIdCredentials credentials)
        {
            // Only the signed sender and customer headers are sent; no authorization token is
            // added.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IDeviseService>(adresse, credentials);
        }

        /// <summary>
        /// Message signé SHA-256 combiné avec le token existant.
        /// </summary>
        public DeviseService(String adresse, String token, Proxy.Helpers.SenderIdCredentials credentials)
        {
            // Both the token and the signed sender and customer headers are sent on each request.
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IDeviseService>(adresse, token, credentials);
        }
        #endregion

        public List<Devise> Devises()
        {
            return channel.Devises();
        }

        public Devise DevisesById(string id)
        {
            return channel.DevisesById(id);
        }

        /// <summary>
        /// The index is a 16-bit value and is passed to the service unchanged.
        /// </summary>
        public Devise GetByIndice(Int16 indice)
        {
            return channel.GetByIndice(indice);
        }

        public List<Devise> GetList()
        {
            return channel.GetList();
        }
    }
}
