/*
 * Provides the remote ITypeContactService as a local implementation of that interface. One of five
 * constructors asks ClientHelper.Instance for a channel, using the supplied address, token or
 * SenderIdCredentials where given. Every lookup and list member then forwards directly to that
 * channel and returns its result unchanged.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class TypeContactService : ITypeContactService
    {
        /// <summary>
        /// The only state; set by the constructor and read by every member.
        /// </summary>
        private ITypeContactService channel;

        public TypeContactService()
        {
            this.channel = ClientHelper.Instance.Createchannel<ITypeContactService>();
        }

        public TypeContactService(string adresse)
        {
            // Passes an empty token, the same as calling the (adresse, token) overload with "".
            this.channel = ClientHelper.Instance.Createchannel<ITypeContactService>(adresse, "");
        }

        public TypeContactService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<ITypeContactService>(adresse, token);
        }

        public TypeContactService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<ITypeContactService>(adresse, credentials);
        }

        public TypeContactService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ITypeContactService>(adresse, token, credentials);
        }

        #region Members of ITypeContactService

        /// <summary>
        /// Takes the index as a string, while GetByIndice takes a short; no conversion happens
        /// here.
        /// </summary>
        public TypeContact TypesContact(string indice)
        {
            return this.channel.TypesContact(indice);
        }

        public TypeContact GetByIndice(short indice)
        {
            return channel.GetByIndice(indice);
        }

        public TypeContact GetByName(string name)
        {
            return this.channel.GetByName(name);
        }

        public TypeContact GetByNameV2(string data)
        {
            return this.channel.GetByNameV2(data);
        }

        public TypeContact TypesContactName(string name)
        {
            return this.channel.TypesContactName(name);
        }

        public List<TypeContact> GetList()
        {
            return channel.GetList();
        }

        /// <summary>
        /// Returns the channel's list as is, with no filtering or copying in this class.
        /// </summary>
        public List<TypeContact> Types()
        {
            return channel.Types();
        }

        #endregion Members of ITypeContactService
    }
}
