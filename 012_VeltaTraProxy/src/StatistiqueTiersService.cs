/*
 * Gives local access to the remote IStatistiqueTiersService by implementing that interface over a
 * channel. The constructor overloads differ only in which ClientHelper factory they call and with
 * which address, token or SenderIdCredentials. After construction every member delegates directly
 * to the stored channel, passing arguments unchanged and returning its result, so behaviour on
 * missing or unknown entries is decided by the channel.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class StatistiqueTiersService : IStatistiqueTiersService
    {
        /// <summary>
        /// Set once per instance by a constructor; every member reads it.
        /// </summary>
        private IStatistiqueTiersService channel;

        public StatistiqueTiersService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueTiersService>();
        }

        public StatistiqueTiersService(string adresse)
        {
            // Equivalent to calling the (adresse, token) overload with an empty token.
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueTiersService>(adresse, "");
        }

        public StatistiqueTiersService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueTiersService>(adresse, token);
        }

        public StatistiqueTiersService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IStatistiqueTiersService>(adresse, credentials);
        }

        public StatistiqueTiersService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IStatistiqueTiersService>(adresse, token, credentials);
        }

        #region Members of IStatistiqueTiersService

        /// <summary>
        /// The index here is a short, unlike the int used by the statistics and payment-model
        /// proxies.
        /// </summary>
        public StatistiqueTiers GetByIndice(short indice)
        {
            return this.channel.GetByIndice(indice);
        }

        public StatistiqueTiers GetByIntitule(string intitule)
        {
            return this.channel.GetByIntitule(intitule);
        }

        public StatistiqueTiers GetByIntituleV2(string data)
        {
            return this.channel.GetByIntituleV2(data);
        }

        public List<StatistiqueTiers> GetList()
        {
            return this.channel.GetList();
        }

        /// <summary>
        /// Forwards the same short index as GetByIndice, but to a separate channel member.
        /// </summary>
        public StatistiqueTiers StatistiqueTiersByIndice(short indice)
        {
            return this.channel.StatistiqueTiersByIndice(indice);
        }

        public List<StatistiqueTiers> StatistiquesTiers()
        {
            return this.channel.StatistiquesTiers();
        }

        public StatistiqueTiers StatistiqueTiersByIntitule(string intitule)
        {
            return this.channel.StatistiqueTiersByIntitule(intitule);
        }

        #endregion Members of IStatistiqueTiersService
    }
}
