/*
 * Wraps the remote IStatistiqueService in a class that implements the same contract. Construction
 * picks one ClientHelper factory call from the supplied address, token and SenderIdCredentials,
 * and stores the resulting channel. Each member, reads and inserts alike, hands its arguments
 * straight to that channel and returns what the channel returns. Nothing is validated, retried or
 * cached here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class StatistiqueService : IStatistiqueService
    {
        /// <summary>
        /// Shared by all members and set only by the constructor that ran.
        /// </summary>
        private IStatistiqueService channel;

        public StatistiqueService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueService>();
        }

        public StatistiqueService(string adresse)
        {
            // An empty token is passed, which makes this overload match the (adresse, token)
            // overload called with "".
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueService>(adresse, "");
        }

        public StatistiqueService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IStatistiqueService>(adresse, token);
        }

        public StatistiqueService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IStatistiqueService>(adresse, credentials);
        }

        public StatistiqueService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IStatistiqueService>(adresse, token, credentials);
        }

        #region Members of IStatistiqueService

        public Statistique GetByIndice(int indice)
        {
            return this.channel.GetByIndice(indice);
        }

        public Statistique GetByName(string name)
        {
            return this.channel.GetByName(name);
        }

        public Statistique GetByNameV2(string data)
        {
            return this.channel.GetByNameV2(data);
        }

        public List<Statistique> GetList()
        {
            return this.channel.GetList();
        }

        /// <summary>
        /// The default null for guidCreateur applies only when calling through this class type; a
        /// call made through the IStatistiqueService interface uses whatever default the interface
        /// declares.
        /// </summary>
        public Statistique Insert(Statistique statistique, Guid? guidCreateur = null)
        {
            return this.channel.Insert(statistique, guidCreateur);
        }

        /// <summary>
        /// The single string carries the input and is sent on unchanged.
        /// </summary>
        public Statistique InsertV2(string data)
        {
            return this.channel.InsertV2(data);
        }

        public List<Statistique> Statistiques()
        {
            return this.channel.Statistiques();
        }

        public Statistique StatistiqueIntitule(string intitule)
        {
            return this.channel.StatistiqueIntitule(intitule);
        }

        #endregion Members of IStatistiqueService
    }
}
