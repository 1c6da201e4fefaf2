/*
 * Implements ITiersService as a client over a single channel obtained from ClientHelper.Instance
 * in whichever constructor is used. Almost every member forwards its arguments unchanged to the
 * same-named channel member and returns the result, covering third-party lookups, paged lists,
 * counts, payment conditions, inserts, updates, deletes and invoice-routing collections. The
 * regions group members under other contract names, yet all of them are reached through this one
 * ITiersService channel. Many calls come in pairs: a typed form with criteria, ordering and
 * paging, and a V2 form taking one string. Errors from the channel are not caught here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Proxy
{
    public class TiersService : ITiersService
    {
        /// <summary>
        /// Created by the constructor and used by all forwarding members; the shown code never
        /// reassigns it.
        /// </summary>
        private ITiersService channel;

        public TiersService()
        {
            this.channel = ClientHelper.Instance.Createchannel<ITiersService>();
        }

        /// <summary>
        /// Passes an empty token, so this matches TiersService(adresse, "").
        /// </summary>
        public TiersService(string adresse)
        {
            this.channel = ClientHelper.Instance.Createchannel<ITiersService>(adresse, "");
        }

        public TiersService(string adresse, string token)
        {
            this.channel = ClientHelper.Instance.Createchannel<ITiersService>(adresse, token);
        }

        public TiersService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithSenderId<ITiersService>(adresse, credentials);
        }

        public TiersService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            this.channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ITiersService>(adresse, token, credentials);
        }

        #region Members of ITiersService

        public void Test()
        {
        }

        public Tiers GetTiers(string numeroTiers)
        {
            return this.channel.GetTiers(numeroTiers);
        }

        /// <summary>
        /// All four parameters default, so GetList() sends null criteria, null orders and 0 for
        /// both pageNumber and rowsPerPage; what those values select is left to the channel. These
        /// defaults apply when calling through TiersService; a call through ITiersService uses the
        /// interface's own defaults.
        /// </summary>
        public List<Tiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Takes its whole input as one string instead of the typed criteria, orders and paging,
        /// and sends it on unchanged.
        /// </summary>
        public List<Tiers> GetListV2(string data)
        {
            return this.channel.GetListV2(data);
        }

        public List<Client> GetListClient(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetListClient(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Client> GetListClientV2(string data)
        {
            return this.channel.GetListClientV2(data);
        }

        public List<Fournisseur> GetListFournisseur(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetListFournisseur(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Fournisseur> GetListFournisseurV2(string data)
        {
            return this.channel.GetListFournisseurV2(data);
        }

        public List<Salarie> GetListSalarie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetListSalarie(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Salarie> GetListSalarieV2(string data)
        {
            return this.channel.GetListSalarieV2(data);
        }

        public List<AutresTiers> GetListAutresTiers(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetListAutresTiers(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<AutresTiers> GetListAutresTiersV2(string data)
        {
            return this.channel.GetListAutresTiersV2(data);
        }

        /// <summary>
        /// Takes only criteria, with no ordering or paging, so it can be paired with GetList using
        /// the same Criteria object.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return this.channel.GetCount(criteria);
        }

        public int GetCountV2(string data)
        {
            return this.channel.GetCountV2(data);
        }

        /// <summary>
        /// Returns IList rather than List, as the channel member does; guidCreateur defaults to
        /// null when omitted.
        /// </summary>
        public IList<ReglementTiers> DefinirConditionReglement(string numeroTiers, List<ConditionReglement> listConditionReglement, Guid? guidCreateur = null)
        {
            return this.channel.DefinirConditionReglement(numeroTiers, listConditionReglement, guidCreateur);
        }

        public IList<ReglementTiers> DefinirConditionReglementV2(string data)
        {
            return this.channel.DefinirConditionReglementV2(data);
        }

        /// <summary>
        /// Same numeroTiers input as ConditionReglementByNumeroTiers below, but forwarded to a
        /// different channel member.
        /// </summary>
        public IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers)
        {
            return this.channel.GetConditionReglementByNumeroTiers(numeroTiers);
        }

        public IList<ReglementTiers> GetConditionReglementByNumeroTiersV2(string data)
        {
            return this.channel.GetConditionReglementByNumeroTiersV2(data);
        }

        public IList<ReglementTiers> ConditionReglementByNumeroTiers(string numeroTiers)
        {
            return this.channel.ConditionReglementByNumeroTiers(numeroTiers);
        }

        /// <summary>
        /// Returns nothing, so failures can reach the caller only as exceptions from the channel
        /// call.
        /// </summary>
        public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur = null)
        {
            this.channel.AppliquerModeleReglement(numeroTiers, idModeleReglement, guidCreateur);
        }

        public void AppliquerModeleReglementV2(string data)
        {
            this.channel.AppliquerModeleReglementV2(data);
        }

        /// <summary>
        /// guidCreateur defaults to null here, and the Tiers returned is the channel's result, not
        /// the object passed in.
        /// </summary>
        public Tiers Insert(Tiers tiers, Guid? guidCreateur = null)
        {
            return this.channel.Insert(tiers, guidCreateur);
        }

        public Tiers InsertV2(string data)
        {
            return this.channel.InsertV2(data);
        }

        /// <summary>
        /// Unlike Insert, no guidCreateur is sent.
        /// </summary>
        public Tiers Update(Tiers tiers)
        {
            return this.channel.Update(tiers);
        }

        public Tiers UpdateV2(string data)
        {
            return this.channel.UpdateV2(data);
        }

        /// <summary>
        /// The boolean comes straight from the channel; no meaning is added or checked here.
        /// </summary>
        public bool Delete(string numeroTiers)
        {
            return this.channel.Delete(numeroTiers);
        }

        public bool DeleteV2(string data)
        {
            return this.channel.DeleteV2(data);
        }

        /// <summary>
        /// Returns a single Client for one ctnum, forwarded unchanged.
        /// </summary>
        public Client Clients(string ctnum)
        {
            return this.channel.Clients(ctnum);
        }

        public Fournisseur Fournisseurs(string ctnum)
        {
            return this.channel.Fournisseurs(ctnum);
        }

        public Salarie Salaries(string ctnum)
        {
            return this.channel.Salaries(ctnum);
        }

        public AutresTiers AutreTiers(string ctnum)
        {
            return this.channel.AutreTiers(ctnum);
        }

        /// <summary>
        /// Paging only, with no criteria or ordering; both values default to 0 when omitted.
        /// </summary>
        public List<Client> ClientsList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.ClientsList(pageNumber, rowsPerPage);
        }

        public List<Fournisseur> FournisseursList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.FournisseursList(pageNumber, rowsPerPage);
        }

        public List<Salarie> SalariesList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.SalariesList(pageNumber, rowsPerPage);
        }

        public List<AutresTiers> AutresTiersList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.AutresTiersList(pageNumber, rowsPerPage);
        }

        #endregion Members of ITiersService

        #region Members of IReceptionFactureElectroniqueService

        /// <summary>
        /// Same parameter defaults as GetList: null criteria, null orders, and 0 for pageNumber and
        /// rowsPerPage.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.channel.GetRoutageReceptionFactureElectroniqueList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListV2(string data)
        {
            return this.channel.GetRoutageReceptionFactureElectroniqueListV2(data);
        }

        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers)
        {
            return this.channel.GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(numeroTiers);
        }

        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiersV2(string data)
        {
            return this.channel.GetRoutageReceptionFactureElectroniqueListDuNumeroTiersV2(data);
        }

        public List<RoutageReceptionFactureElectronique> RoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers)
        {
            return this.channel.RoutageReceptionFactureElectroniqueListDuNumeroTiers(numeroTiers);
        }

        /// <summary>
        /// The typed collection object is passed whole to the channel, and the list the channel
        /// returns is handed back.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data)
        {
            return this.channel.InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(data);
        }

        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data)
        {
            return this.channel.InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(data);
        }

        /// <summary>
        /// Same input type as the insert call above, but forwarded to the Replace member of the
        /// channel.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data)
        {
            return this.channel.ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(data);
        }

        public List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data)
        {
            return this.channel.ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(data);
        }

        /// <summary>
        /// Uses a different collection type from the AuTiersNumero insert above, and a different
        /// channel member.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollection(RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData data)
        {
            return this.channel.InsertRoutageReceptionFactureElectroniqueCollection(data);
        }

        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionV2(string data)
        {
            return this.channel.InsertRoutageReceptionFactureElectroniqueCollectionV2(data);
        }

        public List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollection(RoutageReceptionFactureElectroniqueUpdateCollectionData data)
        {
            return this.channel.UpdateRoutageReceptionFactureElectroniqueCollection(data);
        }

        public List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollectionV2(string data)
        {
            return this.channel.UpdateRoutageReceptionFactureElectroniqueCollectionV2(data);
        }

        #endregion Members of IReceptionFactureElectroniqueService

        #region Members of ITiersParametresService

        /// <summary>
        /// No input, and the channel's list is returned as is.
        /// </summary>
        public List<ParametresTiers> GetListParametresTiers()
        {
            return this.channel.GetListParametresTiers();
        }

        public List<ParametresTiers> ListParametresTiers()
        {
            return this.channel.ListParametresTiers();
        }

        #endregion Members of ITiersParametresService

        #region Members of IMetierService

        /// <summary>
        /// The general account number is sent unchanged; the TypeTiers comes from the channel.
        /// </summary>
        public TypeTiers GetTypeTiersByNumCompteGeneral(string numCompteGeneral)
        {
            return this.channel.GetTypeTiersByNumCompteGeneral(numCompteGeneral);
        }

        #endregion Members of IMetierService
    }
}
