/*
 * Client proxy for the preferences service: each constructor stores one IPreferencesService
 * channel obtained from ClientHelper.Instance, and both operations pass the call to that channel
 * and return its result unchanged. The constructor you choose fixes how requests are authenticated
 * for the life of the object.
 */
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
  
namespace VeltaTra.Proxy.Common
{
    public class PreferencesService : IPreferencesService
    {
        /// <summary>
        /// Set once by whichever constructor runs; both methods call through it.
        /// </summary>
        IPreferencesService channel;

        public PreferencesService()
        {
            channel = ClientHelper.Instance.Createchannel<IPreferencesService>();
        }

        public PreferencesService(string adresse)
        {
            // Unlike the other proxies here, the address constructors in this class call
            // CreatechannelStreamed rather than Createchannel; an empty token is passed when none
            // is given.
            channel = ClientHelper.Instance.CreatechannelStreamed<IPreferencesService>(adresse, "");
        }

        public PreferencesService(string adresse, string token)
        {
            channel = ClientHelper.Instance.CreatechannelStreamed<IPreferencesService>(adresse, token);
        }

        /// <summary>
        /// Message signé SHA-256 : adresse serveur + credentials SenderId/CustomerCode/SecretKey.
        /// Aucun token transmis — le serveur identifie le partenaire via les en-têtes X-Sender-Id / X-Customer-Id.
        /// </summary>
        public PreferencesService(string adresse, VeltaTra.Proxy.Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IPreferencesService>(adresse, credentials);
        }

        /// <summary>
        /// Message signé SHA-256 combiné avec le token existant.
        /// </summary>
        public PreferencesService(string adresse, string token, VeltaTra.Proxy.Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IPreferencesService>(adresse, token, credentials);
        }

        public Preferences GetPreferences()
        {
            return channel.GetPreferences();
        }

        public Preferences Preferences()
        {
            return channel.Preferences();
        }
    }
}
