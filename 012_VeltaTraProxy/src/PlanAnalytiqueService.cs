/*
 * Forwards analytic-plan lookups to a remote service channel, by index, by name or as a full list.
 * A constructor builds the channel once through ClientHelper.Instance, picking the overload that
 * matches the address, token or sender credentials supplied. Each method calls the channel
 * operation of the same name with its argument unchanged and returns the result directly. No local
 * state other than the channel is kept.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des plans analytiques de Sage 100
    /// </summary>
    public class PlanAnalytiqueService : IPlanAnalytiqueService
    {
        #region Attributs

        /// <summary>
        /// Set in the constructors only and shared by every lookup below.
        /// </summary>
        IPlanAnalytiqueService channel = null;

        #endregion

        #region Constructeurs

        public PlanAnalytiqueService()
        {
            channel = ClientHelper.Instance.Createchannel<IPlanAnalytiqueService>();
        }

        public PlanAnalytiqueService(string adresse)
        {
            // Passes an empty string, not null, as the token, the same as the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IPlanAnalytiqueService>(adresse, "");
        }

        public PlanAnalytiqueService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IPlanAnalytiqueService>(adresse, token);
        }

        public PlanAnalytiqueService(string adresse, SenderIdCredentials credentials)
        {
            // Without a token, a separate helper method attaches only the sender credentials.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IPlanAnalytiqueService>(adresse, credentials);
        }

        public PlanAnalytiqueService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IPlanAnalytiqueService>(adresse, token, credentials);
        }

        public PlanAnalytique GetByIndice(short indice)
        {
            // Takes the index as a short, whereas PlanAnalytiquesById takes it as a string; no
            // conversion happens here.
            return channel.GetByIndice(indice);
        }

        public PlanAnalytique GetByName(string name)
        {
            return channel.GetByName(name);
        }

        public PlanAnalytique GetByNameV2(string data)
        {
            // A V2 name lookup whose request is one opaque string.
            return channel.GetByNameV2(data);
        }

        public List<PlanAnalytique> GetList()
        {
            // The list has no paging, so its size depends only on the service.
            return channel.GetList();
        }

        public List<PlanAnalytique> PlanAnalytiques()
        {
            return channel.PlanAnalytiques();
        }

        public PlanAnalytique PlanAnalytiquesById(string indice)
        {
            return channel.PlanAnalytiquesById(indice);
        }

        public PlanAnalytique PlanAnalytiquesName(string name)
        {
            // Name lookup sent to a different channel operation than GetByName.
            return channel.PlanAnalytiquesName(name);
        }

        #endregion

    }
}
