/*
 * Client-side proxy for the calendar contract. A constructor picks a ClientHelper factory method
 * according to which of address, token and SenderIdCredentials it is given, and stores the channel
 * it returns. Every operation then passes its arguments unchanged to that channel and returns the
 * channel's result.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using System.Collections.Generic;

namespace VeltaTra.Proxy
{
    public class CalendrierService : ICalendrierService
    {
        #region ClientProxy
        /// <summary>
        /// Set once by whichever constructor runs, and never reassigned in this class. Every call
        /// goes through it.
        /// </summary>
        private ICalendrierService channel;

        public CalendrierService() { channel = ClientHelper.Instance.Createchannel<ICalendrierService>(); }

        /// <summary>
        /// Passes an empty string as the token, so an address-only caller still goes through the
        /// token overload of Createchannel.
        /// </summary>
        public CalendrierService(string adresse) { channel = ClientHelper.Instance.Createchannel<ICalendrierService>(adresse, ""); }

        public CalendrierService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<ICalendrierService>(adresse, token); }

        public CalendrierService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<ICalendrierService>(adresse, credentials); }

        public CalendrierService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICalendrierService>(adresse, token, credentials); }



        #endregion


        public List<Calendrier> Calendriers(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Calendriers(pageNumber, rowsPerPage);
        }
        public Calendrier Get(string idCalendrier)
        {
            return channel.Get(idCalendrier);
        }

        public Calendrier GetCalendrier(int idCalendrier)
        {
            return channel.GetCalendrier(idCalendrier);
        }

        /// <summary>
        /// The declared defaults (null criteria, null orders, zero page number and zero rows per
        /// page) are forwarded as they are. How zero paging values are read is decided by the
        /// channel.
        /// </summary>
        public List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Calendrier> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

    }
}
