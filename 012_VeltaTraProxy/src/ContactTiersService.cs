/*
 * Proxy for contact records tied to a third-party number. Like the other proxies, it stores one
 * channel from ClientHelper at construction and forwards every call to it. Most operations come in
 * pairs: one takes typed arguments, and a V2 form takes a single string named data. This class
 * hands that string to the channel without parsing or checking it. Results, counts and success
 * flags are exactly what the channel returns.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;
using System.Collections.Generic;
using System;

namespace VeltaTra.Proxy
{
    public class ContactTiersService : IContactTiersService
    {
        #region ClientProxy
        /// <summary>
        /// Channel built once in a constructor. All operations below depend on it being set.
        /// </summary>
        private IContactTiersService channel;

        public ContactTiersService() { channel = ClientHelper.Instance.Createchannel<IContactTiersService>(); }

        /// <summary>
        /// Address-only form: it passes an empty string as the token to the same factory that the
        /// token overload uses.
        /// </summary>
        public ContactTiersService(string adresse) { channel = ClientHelper.Instance.Createchannel<IContactTiersService>(adresse, ""); }

        public ContactTiersService(string adresse, string token) { channel = ClientHelper.Instance.Createchannel<IContactTiersService>(adresse, token); }

        /// <summary>
        /// Credentials without a token use the separate CreatechannelWithSenderId factory, not
        /// Createchannel.
        /// </summary>
        public ContactTiersService(string adresse, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithSenderId<IContactTiersService>(adresse, credentials); }

        /// <summary>
        /// When both a token and credentials are given, the combined factory is used, so both reach
        /// the channel setup.
        /// </summary>
        public ContactTiersService(string adresse, string token, SenderIdCredentials credentials) { channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IContactTiersService>(adresse, token, credentials); }


        #endregion


        /// <summary>
        /// Looks up one contact by the tiers number plus an integer contact id. ContactTiersList
        /// below takes the contact id as a string instead.
        /// </summary>
        public ContactTiers GetContactTiers(string numeroTiers, int idContact)
        {
            return channel.GetContactTiers(numeroTiers, idContact);
        }

        public ContactTiers ContactTiersList(string numeroTiers, string idContact)
        {
            return channel.ContactTiersList(numeroTiers, idContact);
        }

        /// <summary>
        /// Null criteria and orders and zero paging values are forwarded unchanged. This class does
        /// no filtering or paging of its own.
        /// </summary>
        public List<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// The whole request travels as one string. Its format is defined by the channel side, not
        /// here.
        /// </summary>
        public List<ContactTiers> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        public List<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            return channel.GetListByTiers(numeroTiers, orders);
        }

        public List<ContactTiers> GetListByTiersV2(string data)
        {
            return channel.GetListByTiersV2(data);
        }

        public List<ContactTiers> ContactTiersByTiers(string numeroTiers)
        {
            return channel.ContactTiersByTiers(numeroTiers);
        }

        /// <summary>
        /// A null criteria is forwarded as null. The int returned is the channel's count as is.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return channel.GetCount(criteria);
        }

        public int GetCountV2(string data)
        {
            return channel.GetCountV2(data);
        }

        /// <summary>
        /// guidCreateur is an optional nullable; null is forwarded when it is omitted. The caller
        /// receives the ContactTiers returned by the channel, not the object passed in.
        /// </summary>
        public ContactTiers Insert(ContactTiers contact, Guid? guidCreateur = null)
        {
            return channel.Insert(contact, guidCreateur);
        }

        public ContactTiers InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public ContactTiers Update(ContactTiers contact)
        {
            return channel.Update(contact);
        }

        public ContactTiers UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }

        /// <summary>
        /// Returns the channel's bool unchanged. This class raises no error for a false result.
        /// </summary>
        public bool Delete(string numeroTiers, int idContact)
        {
            return channel.Delete(numeroTiers, idContact);
        }

        public bool DeleteV2(string data)
        {
            return channel.DeleteV2(data);
        }

        public List<ContactTiers> ContactsTiers(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.ContactsTiers(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Matches on tiers number, last name and first name together, and returns whatever contact
        /// the channel yields for that combination.
        /// </summary>
        public ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName)
        {
            return channel.CheckContactTiers(numeroTiers, contactName, contactFirstName);
        }

        public ContactTiers CheckContactTiersV2(string data)
        {
            return channel.CheckContactTiersV2(data);
        }
    }
}
