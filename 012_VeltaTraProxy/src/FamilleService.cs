/*
 * Forwards family lookups unchanged to a channel that the constructor obtains from the shared
 * ClientHelper instance, choosing the factory method by the address, token and sender-id
 * credentials given. The class adds no filtering, caching or error handling of its own.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
namespace VeltaTra.Proxy
{
    public class FamilleService : IFamilleService
    {
        IFamilleService channel;
        public FamilleService() { channel = ClientHelper.Instance.Createchannel<IFamilleService>(); }
        public FamilleService(string adresse) { channel = ClientHelper.Instance.Createchannel<IFamilleService>(adresse, ""); }
        public FamilleService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IFamilleService>(adresse, token); }
        public FamilleService(string adresse, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IFamilleService>(adresse, credentials); }
        public FamilleService(string adresse, string token, Helpers.SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IFamilleService>(adresse, token, credentials); }
        #region IFamilleService Members
        public Famille FamillesCode(string code)
        {
            return channel.FamillesCode(code);
        }
        public List<Famille> Familles(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Familles(pageNumber, rowsPerPage);
        }
        /// <summary>
        /// FamillesType takes the family type as a string and GetByType takes a TypeFamille value;
        /// the proxy does not convert between them, and each reaches its own operation.
        /// </summary>
        public List<Famille> FamillesType(string typeFamille, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.FamillesType(typeFamille, pageNumber, rowsPerPage);
        }
        public List<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetByType(typeFamille, orders, pageNumber, rowsPerPage);
        }
        public List<Famille> GetByTypeV2(string data)
        {
            return channel.GetByTypeV2(data);
        }
        /// <summary>
        /// GetFamille and FamillesCode both take a string code and are forwarded to separate
        /// channel operations.
        /// </summary>
        public Famille GetFamille(string code)
        {
            return channel.GetFamille(code);
        }
        public Famille GetFamilleV2(string data)
        {
            return channel.GetFamilleV2(data);
        }
        /// <summary>
        /// When omitted, criteria and orders are sent as explicit nulls and the paging values as 0;
        /// the channel decides what those mean.
        /// </summary>
        public List<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }
        public List<Famille> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }
        #endregion
    }
}
