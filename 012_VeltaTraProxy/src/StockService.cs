/*
 * Wraps the IStockService contract in an ordinary class that forwards every call to one channel
 * created in the constructor. Each constructor picks a ClientHelper.Instance factory method
 * according to what it is given: nothing, an address, an address and token, sender id credentials,
 * or both. It stores the result in the channel field that all methods then share. Every method
 * passes its arguments to the method of the same name on that channel and returns the result
 * unchanged, with no checks, conversion, caching or exception handling. Most operations come both
 * with typed parameters and as a V2 variant taking a single data string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy.Helpers;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Implements the same interface it forwards to, so an instance can be used wherever
    /// IStockService is expected; the method bodies use only the channel field, so the choice of
    /// endpoint and credentials is made entirely in the constructors.
    /// </summary>
    public class StockService : ServiceContracts.ServiceContract.IStockService
    {
        /// <summary>
        /// Assigned once by whichever constructor runs and never reassigned in this class, so every
        /// call made on one StockService instance goes through the same channel object.
        /// </summary>
        private ServiceContracts.ServiceContract.IStockService channel;

        /// <summary>
        /// Calls the factory overload with no arguments, so the endpoint and any credentials come
        /// from whatever ClientHelper.Instance supplies by itself.
        /// </summary>
        public StockService()
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStockService>();
        }

        /// <summary>
        /// Passes an empty token, so new StockService(a) makes the same factory call as new
        /// StockService(a, "").
        /// </summary>
        public StockService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStockService>(adresse, "");
        }

        public StockService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.IStockService>(adresse, token);
        }

        /// <summary>
        /// Uses the sender-id factory method, which takes no token argument, rather than the token
        /// overload with an empty token.
        /// </summary>
        public StockService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContracts.ServiceContract.IStockService>(adresse, credentials);
        }

        /// <summary>
        /// Both a token and sender id credentials are wanted, so a third factory method receives
        /// all three values together.
        /// </summary>
        public StockService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContracts.ServiceContract.IStockService>(adresse, token, credentials);
        }
  
    
        /// <summary>
        /// Paging values are forwarded exactly as given, so a call with no arguments sends 0 and 0
        /// and the service decides what zero means. These defaults apply only when the call is made
        /// through a StockService reference; through an IStockService reference, C# takes the
        /// optional values declared on the interface instead.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Depot> Depots(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Depots(pageNumber, rowsPerPage);
        }



        /// <summary>
        /// Takes the depot id as a string, while GetDepot takes an Int32; the string is sent
        /// without parsing, so a non-numeric id is not rejected here.
        /// </summary>
        public VeltaTra.Model.DataContract.Depot DepotsById(System.String id)
        {
            return channel.DepotsById( id);
        }



        /// <summary>
        /// The gamme ids default to the string "0", so EmplacementDefaut("A1", "2") sends ("A1",
        /// "2", "0", "0") to the channel.
        /// </summary>
        public VeltaTra.Model.DataContract.Emplacement EmplacementDefaut(System.String refArticle, System.String idDepot, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
            return channel.EmplacementDefaut( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Emplacement> Emplacements(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Emplacements(pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Emplacement> EmplacementsDepot(System.String idDepot)
        {
            return channel.EmplacementsDepot( idDepot);
        }



        public VeltaTra.Model.DataContract.Emplacement EmplacementsDepotById(System.String idDepot, System.String idEmplacement)
        {
            return channel.EmplacementsDepotById( idDepot,  idEmplacement);
        }



        /// <summary>
        /// Int32 form of the depot lookup; compare DepotsById, which takes the same id as text.
        /// </summary>
        public VeltaTra.Model.DataContract.Depot GetDepot(System.Int32 idDepot)
        {
            return channel.GetDepot( idDepot);
        }



        public VeltaTra.Model.DataContract.Emplacement GetEmplacement(System.Int32 idDepot, System.Int32 idEmplacement)
        {
            return channel.GetEmplacement( idDepot,  idEmplacement);
        }



        /// <summary>
        /// Integer form of EmplacementDefaut: omitted gamme ids are sent as the integer 0 instead
        /// of the string "0".
        /// </summary>
        public VeltaTra.Model.DataContract.Emplacement GetEmplacementParDefaut(System.String refArticle, System.Int32 idDepot, System.Int32 idGamme1 = 0, System.Int32 idGamme2 = 0)
        {
            return channel.GetEmplacementParDefaut( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        /// <summary>
        /// The whole request travels in the data string, which this proxy neither parses nor
        /// checks, so its layout must match what the service expects.
        /// </summary>
        public VeltaTra.Model.DataContract.Emplacement GetEmplacementParDefautV2(System.String data)
        {
            return channel.GetEmplacementParDefautV2( data);
        }



        /// <summary>
        /// When omitted, criteria and orders are sent as null. A list that is passed is handed to
        /// the channel as the same object, with no copying or sorting here.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Depot> GetListDepot(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListDepot(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Depot> GetListDepotV2(System.String data)
        {
            return channel.GetListDepotV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Emplacement> GetListEmplacement(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListEmplacement(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Emplacement> GetListEmplacementV2(System.String data)
        {
            return channel.GetListEmplacementV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.Emplacement> GetListEmplacementByDepot(System.Int32 idDepot)
        {
            return channel.GetListEmplacementByDepot( idDepot);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> GetListLotSerie(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListLotSerie(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> GetListLotSerieV2(System.String data)
        {
            return channel.GetListLotSerieV2( data);
        }



        /// <summary>
        /// idDepot defaults to the integer 0 here; ListLotSerieDisponible below is the string form,
        /// whose idDepot defaults to "0".
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> GetListLotSerieDisponible(System.String refArticle, System.Int32 idDepot = 0)
        {
            return channel.GetListLotSerieDisponible( refArticle,  idDepot);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> GetListLotSerieDisponibleV2(System.String data)
        {
            return channel.GetListLotSerieDisponibleV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> ListLotSerieDisponible(System.String refArticle, System.String idDepot = "0")
        {
            return channel.ListLotSerieDisponible( refArticle,  idDepot);
        }



        /// <summary>
        /// The quantity is a decimal here but text in CombinaisonLotSeries. The proxy converts
        /// neither, so with the string form the caller decides the number format, for example "2.5"
        /// versus "2,5".
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> GetCombinaisonLotSerie(System.String refArticle, System.Int32 idDepot, System.Decimal quantite)
        {
            return channel.GetCombinaisonLotSerie( refArticle,  idDepot,  quantite);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> CombinaisonLotSeries(System.String refArticle, System.String idDepot, System.String quantite)
        {
            return channel.CombinaisonLotSeries( refArticle,  idDepot,  quantite);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockDepot> GetListStock(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListStock(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockDepot> GetListStockV2(System.String data)
        {
            return channel.GetListStockV2( data);
        }



        /// <summary>
        /// Arguments go through in order; GetListStockEmplacement("A1", 1) sends ("A1", 1, 0, 0).
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockEmplacement> GetListStockEmplacement(System.String refArticle, System.Int32 idDepot, System.Int32 idGamme1 = 0, System.Int32 idGamme2 = 0)
        {
            return channel.GetListStockEmplacement( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockEmplacement> GetListStockEmplacementV2(System.String data)
        {
            return channel.GetListStockEmplacementV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockDepot> GetListStockGamme(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListStockGamme(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockDepot> GetListStockGammeV2(System.String data)
        {
            return channel.GetListStockGammeV2( data);
        }



        public VeltaTra.Model.DataContract.StockDepot GetStockByRefArticle(System.String refArticle, System.Int32 idDepot)
        {
            return channel.GetStockByRefArticle( refArticle,  idDepot);
        }



        public VeltaTra.Model.DataContract.StockDepot GetStockByRefArticleV2(System.String data)
        {
            return channel.GetStockByRefArticleV2( data);
        }



        public VeltaTra.Model.DataContract.StockDepot GetStockByRefArticleGamme(System.String refArticle, System.Int32 idDepot, System.Int32 idGamme1, System.Int32 idGamme2)
        {
            return channel.GetStockByRefArticleGamme( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.StockDepot GetStockByRefArticleGammeV2(System.String data)
        {
            return channel.GetStockByRefArticleGammeV2( data);
        }



        /// <summary>
        /// Five values are forwarded in declaration order; GetStockEmplacement("A1", 1, 4) sends
        /// gamme ids 0 and 0 after the location id 4.
        /// </summary>
        public VeltaTra.Model.DataContract.StockEmplacement GetStockEmplacement(System.String refArticle, System.Int32 idDepot, System.Int32 idEmplacement, System.Int32 idGamme1 = 0, System.Int32 idGamme2 = 0)
        {
            return channel.GetStockEmplacement( refArticle,  idDepot,  idEmplacement,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.StockEmplacement GetStockEmplacementV2(System.String data)
        {
            return channel.GetStockEmplacementV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.LotSerie> LotSeriesArticle(System.String refArticle)
        {
            return channel.LotSeriesArticle( refArticle);
        }



        /// <summary>
        /// Same paging pass-through as Depots: omitted values are sent as 0.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockDepot> StockDepots(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.StockDepots(pageNumber, rowsPerPage);
        }



        public VeltaTra.Model.DataContract.StockDepot StockDepotArticle(System.String refArticle, System.String idDepot)
        {
            return channel.StockDepotArticle( refArticle,  idDepot);
        }



        /// <summary>
        /// All four ids are strings and none has a default, unlike StockEmplacements, whose gamme
        /// ids default to "0".
        /// </summary>
        public VeltaTra.Model.DataContract.StockDepot StockDepotGamme(System.String refArticle, System.String idDepot, System.String idGamme1, System.String idGamme2)
        {
            return channel.StockDepotGamme( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.StockEmplacement> StockEmplacements(System.String refArticle, System.String idDepot, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
            return channel.StockEmplacements( refArticle,  idDepot,  idGamme1,  idGamme2);
        }



        /// <summary>
        /// String-keyed counterpart of GetStockEmplacement; StockEmplacementById("A1", "1", "4")
        /// sends ("A1", "1", "4", "0", "0").
        /// </summary>
        public VeltaTra.Model.DataContract.StockEmplacement StockEmplacementById(System.String refArticle, System.String idDepot, System.String idEmplacement, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
            return channel.StockEmplacementById( refArticle,  idDepot,  idEmplacement,  idGamme1,  idGamme2);
        }

    }
	
}
