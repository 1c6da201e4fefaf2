using System;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy.Maestria
{
    /// <summary>
    /// Forwards every call unchanged to a channel built by ClientHelper; the constructor picked
    /// decides how requests are authenticated.
    /// </summary>
    public class RegistreRevisionService : IRegistreRevisionService
    {
        /// <summary>
        /// Il existe 5 constructeurs de cette classe
        /// </summary>
        IRegistreRevisionService channel;


        public RegistreRevisionService()
        {
            channel = ClientHelper.Instance.Createchannel<IRegistreRevisionService>();
        }

        public RegistreRevisionService(String adresse)
        {
            // An empty token is passed, so this channel is built the same way as the token
            // constructor but with no token value.
            channel = ClientHelper.Instance.Createchannel<IRegistreRevisionService>(adresse, "");

        }

        /// <summary>
        /// Constructeur avec adresse et token en parametre
        /// </summary>
        /// <param name="adresse">Adresse du serveur</param>
        /// <param name="token">le token a envoyer</param>
        public RegistreRevisionService(String adresse, String token)
        {
            channel = ClientHelper.Instance.Createchannel<IRegistreRevisionService>(adresse, token);
        }

        /// <summary>
        /// Message signé SHA-256 : adresse serveur + credentials SenderId/CustomerCode/SecretKey.
        /// Aucun token transmis — le serveur identifie le partenaire via les en-têtes X-Sender-Id / X-Customer-Id.
        /// </summary>
        public RegistreRevisionService(String adresse, Proxy.Helpers.SenderIdCredentials credentials)
        {
            // Only the signed sender and customer headers are sent; no authorization token is
            // added.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IRegistreRevisionService>(adresse, credentials);
        }

        /// <summary>
        /// Message signé SHA-256 combiné avec le token existant.
        /// </summary>
        public RegistreRevisionService(String adresse, String token, Proxy.Helpers.SenderIdCredentials credentials)
        {
            // Both the token and the signed sender and customer headers are sent on each request.
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IRegistreRevisionService>(adresse, token, credentials);
        }

        public bool Delete(int idEcriture)
        {
            return channel.Delete(idEcriture);
        }

        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage); 
        }

        /// <summary>
        /// A null guidCreateur is forwarded as null; the service decides what that means.
        /// </summary>
        public RegistreRevision Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            return channel.Insert(registreRevision, guidCreateur);
        }

        public RegistreRevision InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        /// <summary>
        /// Takes the entry id as a string, while RegistreRevisionByIdEcriture takes it as an int.
        /// </summary>
        public RegistreRevision RegistreRevision(string idEcriture)
        {
            return channel.RegistreRevision(idEcriture);
        }

        public RegistreRevision RegistreRevisionByIdEcriture(int idEcriture)
        {
            return channel.RegistreRevisionByIdEcriture(idEcriture);
        }
    }
}
