/*
 * Forwards accounting journal queries to a remote service channel, including single-journal
 * lookups, filtered and paged lists, and journal periods. A constructor creates the channel once
 * through ClientHelper.Instance, using the overload that fits the address, token or sender
 * credentials given. Each method calls the channel operation of the same name with its arguments
 * unchanged and returns the result directly. Nothing is cached here, so each call is a separate
 * round trip to the service.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des journaux comptables de Sage 100
    /// </summary>
    public class JournalService : IJournalService
    {
        #region Attributs

        /// <summary>
        /// Assigned by the constructors only; all queries go through this channel.
        /// </summary>
        IJournalService channel = null;

        #endregion

        #region Constructeurs

        public JournalService()
        {
            channel = ClientHelper.Instance.Createchannel<IJournalService>();
        }

        public JournalService(string adresse)
        {
            // Passes an empty string, not null, as the token, the same as the two-argument
            // constructor called with "".
            channel = ClientHelper.Instance.Createchannel<IJournalService>(adresse, "");
        }

        public JournalService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IJournalService>(adresse, token);
        }

        public JournalService(string adresse, SenderIdCredentials credentials)
        {
            // A token-less path that attaches only the sender credentials through a dedicated
            // helper method.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IJournalService>(adresse, credentials);
        }

        public JournalService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IJournalService>(adresse, token, credentials);
        }

        public Journal GetJournal(string code)
        {
            // Looks up by journal code; JournauxCode takes the same code and forwards it to a
            // different channel operation.
            return channel.GetJournal(code);
        }

        public List<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Null criteria and orders, and zero paging values, are the defaults and are forwarded
            // unchanged.
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Journal> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        public Journal JournauxCode(string code)
        {
            return channel.JournauxCode(code);
        }

        public List<Journal> Journaux(int pageNumber = 0, int rowsPerPage = 0)
        {
            // A paging-only listing with no filter or ordering parameters.
            return channel.Journaux(pageNumber, rowsPerPage);
        }

        public List<PeriodeJournal> GetPeriodesJournal(string code, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Periods of a single journal chosen by code; GetPeriodesJournalList selects them by
            // criteria instead.
            return channel.GetPeriodesJournal(code, pageNumber, rowsPerPage);
        }

        public List<PeriodeJournal> GetPeriodesJournalList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetPeriodesJournalList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<PeriodeJournal> GetPeriodesJournalListV2(string data)
        {
            // The request is one opaque string, sent without parsing.
            return channel.GetPeriodesJournalListV2(data);
        }

        #endregion
    }
}
