/*
 * Proxies bank statement queries and statement-line queries to a remote service channel. A
 * constructor builds that channel once through ClientHelper.Instance, using whichever overload
 * matches the address, token or sender credentials supplied. Each method then forwards its
 * arguments unchanged to the channel operation of the same name and returns what the service sends
 * back. Statements and their lines can each be fetched by typed criteria with paging, or by a V2
 * string request. Lines can also be fetched by the parent statement's id, in either an int form or
 * a string form.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des extractions bancaires de Sage 100
    /// </summary>
    public class ExtraitBancaireService : IExtraitBancaireService
    {
        #region Attributs

        /// <summary>
        /// Set only in the constructors and used by every method below.
        /// </summary>
        IExtraitBancaireService channel = null;

        #endregion

        #region Constructeurs

        public ExtraitBancaireService()
        {
            channel = ClientHelper.Instance.Createchannel<IExtraitBancaireService>();
        }

        public ExtraitBancaireService(string adresse)
        {
            // Passes an empty string, not null, as the token, matching the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IExtraitBancaireService>(adresse, "");
        }

        public ExtraitBancaireService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IExtraitBancaireService>(adresse, token);
        }

        public ExtraitBancaireService(string adresse, SenderIdCredentials credentials)
        {
            // Without a token, a separate helper method attaches only the sender credentials.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IExtraitBancaireService>(adresse, credentials);
        }

        public ExtraitBancaireService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IExtraitBancaireService>(adresse, token, credentials);
        }

        public List<ReleveBancaire> GetRelevesBancaires(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Null criteria and orders, and zero paging values, are the defaults and are sent as
            // they are; their meaning is left to the service.
            return channel.GetRelevesBancaires(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ReleveBancaire> GetRelevesBancairesV2(string data)
        {
            // The request is one opaque string, forwarded without being read.
            return channel.GetRelevesBancairesV2(data);
        }

        public List<ReleveBancaire> RelevesBancaires(int pageNumber = 0, int rowsPerPage = 0)
        {
            // A paging-only variant with no filter or ordering parameters.
            return channel.RelevesBancaires(pageNumber, rowsPerPage);
        }

        public List<LigneReleveBancaire> GetLignesByReleve(int idReleve)
        {
            // Int-id form of the lookup; LignesReleve below takes the statement id as a string.
            return channel.GetLignesByReleve(idReleve);
        }

        public List<LigneReleveBancaire> LignesReleve(string idReleve)
        {
            return channel.LignesReleve(idReleve);
        }

        public List<LigneReleveBancaire> GetLignesRelevesBancaires(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Queries lines across statements by criteria rather than by a single statement id.
            return channel.GetLignesRelevesBancaires(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<LigneReleveBancaire> GetLignesRelevesBancairesV2(string data)
        {
            return channel.GetLignesRelevesBancairesV2(data);
        }

        #endregion
    }
}
