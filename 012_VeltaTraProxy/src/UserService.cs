/*
 * Carries user password checks, password changes and user connection to the remote IUserService by
 * implementing the same interface over a channel. The constructor selects a ClientHelper factory
 * call from the address, token and SenderIdCredentials it receives. Each member passes its
 * arguments unchanged to the channel and returns the channel's answer, with no local validation.
 */
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class UserService : IUserService
    {
        /// <summary>
        /// Set by a constructor and shared by all six members.
        /// </summary>
        private IUserService channel;

        public UserService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IUserService>();
        }

        public UserService(string adresse)
        {
            // Equivalent to the (adresse, token) overload with an empty token.
            this.channel = ClientHelper.Instance.Createchannel<IUserService>(adresse, "");
        }

        public UserService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IUserService>(adresse, token);
        }

        public UserService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IUserService>(adresse, credentials);
        }

        public UserService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IUserService>(adresse, token, credentials);
        }

        #region Members of IUserService

        /// <summary>
        /// The application type, user and password are forwarded exactly as received; the boolean
        /// result comes from the channel.
        /// </summary>
        public bool CheckUserPassword(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            return this.channel.CheckUserPassword(typeApplicationSage, user, password);
        }

        public bool CheckUserPasswordV2(string data)
        {
            return this.channel.CheckUserPasswordV2(data);
        }

        /// <summary>
        /// Returns nothing, so a rejected change can reach the caller only as an exception from the
        /// channel.
        /// </summary>
        public void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword, string newPassword)
        {
            this.channel.ChangeUserPassword(typeApplicationSage, user, oldPassword, newPassword);
        }

        public void ChangeUserPasswordV2(string data)
        {
            this.channel.ChangeUserPasswordV2(data);
        }

        /// <summary>
        /// Same inputs as CheckUserPassword, but the channel returns a UtilisateurSage instead of a
        /// boolean.
        /// </summary>
        public UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, string user, string password)
        {
            return this.channel.ConnectUser(typeApplicationSage, user, password);
        }

        /// <summary>
        /// All input travels in the one data string, sent unchanged.
        /// </summary>
        public UtilisateurSage ConnectUserV2(string data)
        {
            return this.channel.ConnectUserV2(data);
        }

        #endregion Members of IUserService
    }
}
