/*
 * Forwards account-structure queries to a remote service channel. Unlike the other proxies in this
 * set, this class does not declare that it implements its service interface; it only holds a
 * channel of that interface type. A constructor creates the channel once through
 * ClientHelper.Instance. Each method then calls a channel operation and returns the result
 * unchanged.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des comptes de Sage 100
    /// </summary>
    public class StructureCompteService
    {
        #region Attributs

        /// <summary>
        /// Only the constructors assign this channel, and all three queries use it.
        /// </summary>
        ServiceContracts.ServiceContract.IStructureCompteService channel = null;

        #endregion

        #region Constructeurs

        public StructureCompteService()
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStructureCompteService>();
        }

        public StructureCompteService(string adresse)
        {
            // Passes an empty string, not null, as the token, matching the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStructureCompteService>(adresse, "");
        }

        public StructureCompteService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStructureCompteService>(adresse, token);
        }

        public StructureCompteService(string adresse, SenderIdCredentials credentials)
        {
            // A token-less path that attaches only the sender credentials through a dedicated
            // helper method.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContracts.ServiceContract.IStructureCompteService>(adresse, credentials);
        }

        public StructureCompteService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContracts.ServiceContract.IStructureCompteService>(adresse, token, credentials);
        }

        public List<StructureCompte> GetAll()
        {
            return channel.GetAll();
        }

        public StructureCompte Get(StructureCompteBancaire structure)
        {
            // A StructureCompteBancaire object is sent to the service, and a StructureCompte is
            // returned.
            return channel.Get(structure);
        }

        /// <summary>
        /// The public name is plural, but the call goes to the channel's StructureCompte operation,
        /// with the structure string passed through unchanged.
        /// </summary>
        public StructureCompte StructureComptes(string structure)
        {
            return channel.StructureCompte(structure);
        }

        #endregion
    }
}
