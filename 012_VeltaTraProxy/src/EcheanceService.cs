/*
 * Proxies due-date and bank-rejection queries to a remote service channel. Each constructor builds
 * that channel once through ClientHelper.Instance, choosing the overload that matches the address,
 * token or sender credentials it was given. Every method then calls the channel operation of the
 * same name with its arguments unchanged and returns the result directly. Each query comes in up
 * to three shapes: typed criteria with paging, a V2 form that takes one opaque string, and a
 * paging-only form.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Service pour la gestion des échéances de Sage 100
    /// </summary>
    public class EcheanceService : ServiceContracts.ServiceContract.IEcheanceService
    {
        #region Attributs

        /// <summary>
        /// Set only in the constructors; every call below depends on it having been created there.
        /// </summary>
        ServiceContracts.ServiceContract.IEcheanceService channel = null;

        #endregion

        #region Constructeurs

        public EcheanceService()
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IEcheanceService>();
        }

        public EcheanceService(string adresse)
        {
            // Passes an empty string, not null, as the token, which is the same as calling the
            // two-argument constructor with "".
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IEcheanceService>(adresse, "");
        }

        public EcheanceService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IEcheanceService>(adresse, token);
        }

        public EcheanceService(string adresse, SenderIdCredentials credentials)
        {
            // Without a token, a separate helper method is used to attach only the sender
            // credentials.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContracts.ServiceContract.IEcheanceService>(adresse, credentials);
        }

        public EcheanceService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContracts.ServiceContract.IEcheanceService>(adresse, token, credentials);
        }

        public List<Echeance> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Null criteria and orders, and zero for both paging values, are the defaults here and
            // are sent as they are; the remote side decides what those values mean.
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Echeance> GetListV2(string data)
        {
            // The whole request is one string, forwarded without being read or checked on this
            // side.
            return channel.GetListV2(data);
        }

        public List<Echeance> Echeances(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Echeances(pageNumber, rowsPerPage);
        }

        public List<Echeance> GetEcheancesByTiers(string numeroTiers)
        {
            // The third-party number is passed through unchanged, with no trimming or format
            // check.
            return channel.GetEcheancesByTiers(numeroTiers);
        }

        public List<RejetBancaire> GetRejetsBancaires(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same criteria, order and paging shape as GetList, but the service returns bank
            // rejections rather than due dates.
            return channel.GetRejetsBancaires(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<RejetBancaire> GetRejetsBancairesV2(string data)
        {
            return channel.GetRejetsBancairesV2(data);
        }

        public List<RejetBancaire> RejetsBancaires(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.RejetsBancaires(pageNumber, rowsPerPage);
        }

        #endregion
    }
}
