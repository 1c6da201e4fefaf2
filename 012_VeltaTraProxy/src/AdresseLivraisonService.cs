/*
 * Client proxy for IAdresseLivraisonService. A constructor obtains a channel from
 * ClientHelper.Instance, and each interface method passes its arguments to the same-named method
 * on that channel and returns the result unchanged. The aliases in the using block bind
 * AdresseLivraison, Criteria and Order to the VeltaTra.Model.DataContract types individually,
 * rather than importing that namespace whole. Delivery addresses are identified either by a tiers
 * number with an int id or through string-only variants, and the proxy converts neither form.
 */
using VeltaTra.ServiceContracts.ServiceContract;
using System.Collections.Generic;
using VeltaTra.Proxy.Helpers;
using AdresseLivraison = VeltaTra.Model.DataContract.AdresseLivraison;
using Criteria = VeltaTra.Model.DataContract.Criteria;
using System;
using Order = VeltaTra.Model.DataContract.Order;

namespace VeltaTra.Proxy
{
    public class AdresseLivraisonService : IAdresseLivraisonService
    {
        /// <summary>
        /// Set only by the constructors and read by every forwarding method.
        /// </summary>
        private IAdresseLivraisonService channel;
        public AdresseLivraisonService()
        {
            this.channel = ClientHelper.Instance.Createchannel<IAdresseLivraisonService>();
        }

        /// <summary>
        /// Same overload as the token constructor, with an empty string as the token.
        /// </summary>
        public AdresseLivraisonService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<IAdresseLivraisonService>(adresse, "");
        }

        public AdresseLivraisonService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<IAdresseLivraisonService>(adresse, token);
        }

        public AdresseLivraisonService(string adresse, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<IAdresseLivraisonService>(adresse, credentials);
        }

        public AdresseLivraisonService(string adresse, string token, SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IAdresseLivraisonService>(adresse, token, credentials);
        }



        #region Interface 
        /// <summary>
        /// The pair numeroTiers and idAdresse identifies an address here and in Delete;
        /// AdresseLivraisonById takes both values as strings, and nothing here converts between the
        /// two forms.
        /// </summary>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            return this.channel.GetAdresseLivraison(numeroTiers, idAdresse);
        }

        public AdresseLivraison GetAdresseLivraisonV2(string data)
        {
            return this.channel.GetAdresseLivraisonV2(data);
        }

        public AdresseLivraison AdresseLivraisonById(string ctnum, string id)
        {
            return this.channel.AdresseLivraisonById(ctnum, id);
        }

        /// <summary>
        /// Omitted arguments are forwarded as default criteria, a null order list and zeros for
        /// both paging values.
        /// </summary>
        public List<AdresseLivraison> GetList(Criteria criteria = default, List<Order> orders = default, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<AdresseLivraison> GetListV2(string data)
        {
            return this.channel.GetListV2(data);
        }

        public List<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = default)
        {
            return this.channel.GetListByTiers(numeroTiers, orders);
        }

        public List<AdresseLivraison> GetListByTiersV2(string data)
        {
            return this.channel.GetListByTiersV2(data);
        }

        public List<AdresseLivraison> AdresseLivraisons(string ctnum)
        {
            return this.channel.AdresseLivraisons(ctnum);
        }

        /// <summary>
        /// Accepts the same Criteria type as GetList; with no argument it forwards default
        /// criteria.
        /// </summary>
        public int GetCount(Criteria criteria = default)
        {
            return this.channel.GetCount(criteria);
        }

        public int GetCountV2(string data)
        {
            return this.channel.GetCountV2(data);
        }

        /// <summary>
        /// guidCreateur defaults to null; the returned address is what the channel gives back.
        /// </summary>
        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur = default)
        {
            return this.channel.Insert(adresse, guidCreateur);
        }

        public AdresseLivraison InsertV2(string data)
        {
            return this.channel.InsertV2(data);
        }

        public AdresseLivraison Update(AdresseLivraison adresse)
        {
            return this.channel.Update(adresse);
        }

        public AdresseLivraison UpdateV2(string data)
        {
            return this.channel.UpdateV2(data);
        }

        /// <summary>
        /// The bool result comes straight from the channel, and the proxy gives it no further
        /// meaning.
        /// </summary>
        public bool Delete(string numeroTiers, int idAdresse)
        {
            return this.channel.Delete(numeroTiers, idAdresse);
        }

        public bool DeleteV2(string data)
        {
            return this.channel.DeleteV2(data);
        }

        public List<AdresseLivraison> AdresseLivraisonList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.AdresseLivraisonList(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Looks up an address by tiers number and intitule rather than by id, forwarding both
        /// unchanged; the V2 form below takes one string instead.
        /// </summary>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            return this.channel.CheckAdresseLivraison(numeroTiers, intitule);
        }

        public AdresseLivraison CheckAdresseLivraisonV2(string data)
        {
            return this.channel.CheckAdresseLivraisonV2(data);
        }

        #endregion
    }
}
