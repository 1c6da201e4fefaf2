/*
 * Wraps the ITarifService contract in a class that forwards every operation to a single channel:
 * reads, deletes, insert-or-update calls and RemiseFamilleClient inserts and updates. The channel
 * is built once in the constructor by one of the ClientHelper.Instance factory methods, chosen by
 * whether an address, a token and sender id credentials are given. It is stored in a field that
 * every method uses. Each method passes its arguments through unchanged and returns the channel's
 * result unchanged, including Boolean outcomes and null or empty results. No try/catch is present,
 * so exceptions raised by the channel reach the caller directly. Most typed operations also exist
 * as a V2 variant that sends one unparsed data string.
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
    /// ITarifService is expected; all method bodies depend only on the channel field, so the
    /// transport choice lives entirely in the constructors.
    /// </summary>
    public class TarifService : ServiceContracts.ServiceContract.ITarifService
    {
        /// <summary>
        /// Assigned exactly once by whichever constructor runs and never replaced here; every call
        /// on a given TarifService instance reuses this one channel.
        /// </summary>
        private ServiceContracts.ServiceContract.ITarifService channel;

        /// <summary>
        /// The no-argument factory overload is used, so the address and any credentials come from
        /// whatever ClientHelper.Instance provides by itself.
        /// </summary>
        public TarifService()
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.ITarifService>();
        }

        /// <summary>
        /// Passes an empty token, making new TarifService(a) equivalent to new TarifService(a, "").
        /// </summary>
        public TarifService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.ITarifService>(adresse, "");
        }

        public TarifService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ServiceContracts.ServiceContract.ITarifService>(adresse, token);
        }

        /// <summary>
        /// Sender id credentials go through a separate factory method that takes no token, rather
        /// than through the token overload.
        /// </summary>
        public TarifService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContracts.ServiceContract.ITarifService>(adresse, credentials);
        }

        /// <summary>
        /// Token and credentials together need a third factory method that receives the address,
        /// the token and the credentials at once.
        /// </summary>
        public TarifService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContracts.ServiceContract.ITarifService>(adresse, token, credentials);
        }
  
    
        /// <summary>
        /// Returns whatever Boolean the channel reports. The proxy gives true and false no meaning
        /// of its own, and a failure that throws is not turned into false here.
        /// </summary>
        public System.Boolean DeleteTarifArticle(VeltaTra.Model.DataContract.TarifArticle tarif)
        {
            return channel.DeleteTarifArticle( tarif);
        }



        /// <summary>
        /// The V2 form carries the whole request in data, which is neither parsed nor checked here,
        /// so its layout must match what the service expects.
        /// </summary>
        public System.Boolean DeleteTarifArticleV2(System.String data)
        {
            return channel.DeleteTarifArticleV2( data);
        }



        public System.Boolean DeleteTarifClient(VeltaTra.Model.DataContract.TarifClient tarif)
        {
            return channel.DeleteTarifClient( tarif);
        }



        public System.Boolean DeleteTarifClientV2(System.String data)
        {
            return channel.DeleteTarifClientV2( data);
        }



        /// <summary>
        /// Lookup keyed by article reference alone; GetListTarifArticles below is the criteria,
        /// ordering and paging form of the same kind of list.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> GetListTarifArticle(System.String refArticle)
        {
            return channel.GetListTarifArticle( refArticle);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> GetListTarifArticleV2(System.String data)
        {
            return channel.GetListTarifArticleV2( data);
        }



        /// <summary>
        /// When omitted, criteria and orders are sent as null and the page values as 0. These
        /// defaults apply only through a TarifService reference; through an ITarifService
        /// reference, C# uses the optional values declared on the interface.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> GetListTarifArticles(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListTarifArticles(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> GetListTarifArticlesV2(System.String data)
        {
            return channel.GetListTarifArticlesV2( data);
        }



        /// <summary>
        /// numeroTiers has no default here, unlike TarifClients further down, where it defaults to
        /// the empty string.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> GetListTarifClient(System.String numeroTiers)
        {
            return channel.GetListTarifClient( numeroTiers);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> GetListTarifClientV2(System.String data)
        {
            return channel.GetListTarifClientV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> GetListTarifClients(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListTarifClients(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> GetListTarifClientsV2(System.String data)
        {
            return channel.GetListTarifClientsV2( data);
        }



        /// <summary>
        /// Both keys are required strings and go to the channel in this order: supplier number
        /// first, then article reference.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> GetListTarifFournisseurs(System.String numeroFournisseur, System.String refArticle)
        {
            return channel.GetListTarifFournisseurs( numeroFournisseur,  refArticle);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> GetListTarifFournisseursV2(System.String data)
        {
            return channel.GetListTarifFournisseursV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> GetListTarifFournisseursCritere(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListTarifFournisseursCritere(criteria, orders, pageNumber, rowsPerPage);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> GetListTarifFournisseursCritereV2(System.String data)
        {
            return channel.GetListTarifFournisseursCritereV2( data);
        }



        /// <summary>
        /// idCategorieTarifaire is an Int16, so only values from -32768 to 32767 can be passed;
        /// TarifArticleByCategorie takes the same id as a string instead.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticle(System.String refArticle, System.Int16 idCategorieTarifaire)
        {
            return channel.GetTarifArticle( refArticle,  idCategorieTarifaire);
        }



        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticleV2(System.String data)
        {
            return channel.GetTarifArticleV2( data);
        }



        /// <summary>
        /// idGamme1 is required but idGamme2 defaults to 0, so a single-gamme lookup can omit the
        /// second: GetTarifArticleGamme("A1", 2, 5) sends ("A1", 2, 5, 0).
        /// </summary>
        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticleGamme(System.String refArticle, System.Int16 idCategorieTarifaire, System.Int32 idGamme1, System.Int32 idGamme2 = 0)
        {
            return channel.GetTarifArticleGamme( refArticle,  idCategorieTarifaire,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticleGammeV2(System.String data)
        {
            return channel.GetTarifArticleGammeV2( data);
        }



        /// <summary>
        /// Gammes are given by label instead of id. The second label defaults to the empty string
        /// and is sent as "", not as null.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticleGammeIntitule(System.String refArticle, System.Int16 idCategorieTarifaire, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
            return channel.GetTarifArticleGammeIntitule( refArticle,  idCategorieTarifaire,  intituleGamme1,  intituleGamme2);
        }



        public VeltaTra.Model.DataContract.TarifArticle GetTarifArticleGammeIntituleV2(System.String data)
        {
            return channel.GetTarifArticleGammeIntituleV2( data);
        }



        /// <summary>
        /// Same key order as the other client lookups: article reference first, then the client
        /// number.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifClient GetTarifClient(System.String refArticle, System.String numeroTiers)
        {
            return channel.GetTarifClient( refArticle,  numeroTiers);
        }



        public VeltaTra.Model.DataContract.TarifClient GetTarifClientV2(System.String data)
        {
            return channel.GetTarifClientV2( data);
        }



        /// <summary>
        /// Client-side counterpart of GetTarifArticleGamme: the client number replaces the category
        /// id, and idGamme2 again defaults to 0.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifClient GetTarifClientGamme(System.String refArticle, System.String numeroTiers, System.Int32 idGamme1, System.Int32 idGamme2 = 0)
        {
            return channel.GetTarifClientGamme( refArticle,  numeroTiers,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifClient GetTarifClientGammeV2(System.String data)
        {
            return channel.GetTarifClientGammeV2( data);
        }



        /// <summary>
        /// Labelled-gamme form for a client; an omitted second label is sent as "".
        /// </summary>
        public VeltaTra.Model.DataContract.TarifClient GetTarifClientGammeIntitule(System.String refArticle, System.String numeroTiers, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
            return channel.GetTarifClientGammeIntitule( refArticle,  numeroTiers,  intituleGamme1,  intituleGamme2);
        }



        public VeltaTra.Model.DataContract.TarifClient GetTarifClientGammeIntituleV2(System.String data)
        {
            return channel.GetTarifClientGammeIntituleV2( data);
        }



        /// <summary>
        /// Both gamme ids default to 0, so GetTarifFournisseur("F01", "A1") sends ("F01", "A1", 0,
        /// 0). Unlike GetListTarifFournisseurs, the supplier number comes before the article
        /// reference.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifFournisseur GetTarifFournisseur(System.String numeroFournisseur, System.String refArticle, System.Int32 idGamme1 = 0, System.Int32 idGamme2 = 0)
        {
            return channel.GetTarifFournisseur( numeroFournisseur,  refArticle,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifFournisseur GetTarifFournisseurV2(System.String data)
        {
            return channel.GetTarifFournisseurV2( data);
        }



        /// <summary>
        /// guidCreateur is a nullable Guid defaulting to null; when omitted the channel receives
        /// null, not Guid.Empty.
        /// </summary>
        public System.Boolean InsertOrUpdateTarifArticle(VeltaTra.Model.DataContract.TarifArticle tarif, System.Guid? guidCreateur = null)
        {
            return channel.InsertOrUpdateTarifArticle( tarif,  guidCreateur);
        }



        public System.Boolean InsertOrUpdateTarifArticleV2(System.String data)
        {
            return channel.InsertOrUpdateTarifArticleV2( data);
        }



        /// <summary>
        /// Same creator handling as InsertOrUpdateTarifArticle: an omitted guidCreateur is
        /// forwarded as null, and the Boolean result is returned untouched.
        /// </summary>
        public System.Boolean InsertOrUpdateTarifClient(VeltaTra.Model.DataContract.TarifClient tarif, System.Guid? guidCreateur = null)
        {
            return channel.InsertOrUpdateTarifClient( tarif,  guidCreateur);
        }



        public System.Boolean InsertOrUpdateTarifClientV2(System.String data)
        {
            return channel.InsertOrUpdateTarifClientV2( data);
        }



        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> TarifArticlesByRefArticle(System.String refArticle)
        {
            return channel.TarifArticlesByRefArticle( refArticle);
        }



        /// <summary>
        /// The paging arguments are required here, unlike the optional paging of TarifArticles, and
        /// the category id is a string rather than an Int16.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> TarifArticlesCategorie(System.String idCatTarif, System.Int32 pageNumber, System.Int32 rowsPerPage)
        {
            return channel.TarifArticlesCategorie( idCatTarif,  pageNumber,  rowsPerPage);
        }



        /// <summary>
        /// String-typed category lookup; compare GetTarifArticle, which takes the category as an
        /// Int16.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifArticle TarifArticleByCategorie(System.String refArticle, System.String idCategorieTarifaire)
        {
            return channel.TarifArticleByCategorie( refArticle,  idCategorieTarifaire);
        }



        /// <summary>
        /// String ids throughout; only idGamme2 has a default, the string "0".
        /// </summary>
        public VeltaTra.Model.DataContract.TarifArticle TarifArticlesGamme(System.String refArticle, System.String idCategorieTarifaire, System.String idGamme1, System.String idGamme2 = "0")
        {
            return channel.TarifArticlesGamme( refArticle,  idCategorieTarifaire,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifArticle TarifArticlesGammeIntitule(System.String refArticle, System.String idCategorieTarifaire, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
            return channel.TarifArticlesGammeIntitule( refArticle,  idCategorieTarifaire,  intituleGamme1,  intituleGamme2);
        }



        /// <summary>
        /// Integer gamme ids defaulting to 0, so TarifClientsArticleGamme("A1") sends ("A1", 0, 0)
        /// and lists entries across clients for that article.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> TarifClientsArticleGamme(System.String refArticle, System.Int32 idGamme1 = 0, System.Int32 idGamme2 = 0)
        {
            return channel.TarifClientsArticleGamme( refArticle,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifClient TarifClientsArticle(System.String refArticle, System.String numeroTiers)
        {
            return channel.TarifClientsArticle( refArticle,  numeroTiers);
        }



        /// <summary>
        /// Mixes types: idGamme1 is a string while idGamme2 is an Int32 defaulting to 0, so a call
        /// looks like TarifClientsGamme("A1", "C01", "3").
        /// </summary>
        public VeltaTra.Model.DataContract.TarifClient TarifClientsGamme(System.String refArticle, System.String numeroTiers, System.String idGamme1, System.Int32 idGamme2 = 0)
        {
            return channel.TarifClientsGamme( refArticle,  numeroTiers,  idGamme1,  idGamme2);
        }



        public VeltaTra.Model.DataContract.TarifClient TarifClientsGammeIntitule(System.String refArticle, System.String numeroTiers, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
            return channel.TarifClientsGammeIntitule( refArticle,  numeroTiers,  intituleGamme1,  intituleGamme2);
        }



        /// <summary>
        /// Parameter order is article first, then supplier, the reverse of
        /// GetListTarifFournisseurs; swapping the two strings still compiles, so callers must watch
        /// the order.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> TarifFournisseursByArticleAndFournisseur(System.String article, System.String fournisseur)
        {
            return channel.TarifFournisseursByArticleAndFournisseur( article,  fournisseur);
        }



        /// <summary>
        /// Gamme ids are strings defaulting to "0", so TarifFournisseursGamme("A1", "F01") sends
        /// ("A1", "F01", "0", "0").
        /// </summary>
        public VeltaTra.Model.DataContract.TarifFournisseur TarifFournisseursGamme(System.String refArticle, System.String numeroFournisseur, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
            return channel.TarifFournisseursGamme( refArticle,  numeroFournisseur,  idGamme1,  idGamme2);
        }


   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifArticle> TarifArticles(int pageNumber = 0, int rowsPerPage = 0)
        {
          return channel.TarifArticles(pageNumber, rowsPerPage);
        }
   
        /// <summary>
        /// numeroTiers defaults to the empty string, so TarifClients() sends ("", 0, 0); the proxy
        /// does not turn "" into null.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifClient> TarifClients(System.String numeroTiers = "", int pageNumber = 0, int rowsPerPage = 0)
        {
          return channel.TarifClients(numeroTiers, pageNumber, rowsPerPage);
        }
   
        /// <summary>
        /// The same empty-string default applies to the supplier filter, so
        /// TarifFournisseursByFournisseur() sends ("", 0, 0).
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.TarifFournisseur> TarifFournisseursByFournisseur(System.String fournisseur = "", int pageNumber = 0, int rowsPerPage = 0)
        {
          return channel.TarifFournisseursByFournisseur(fournisseur, pageNumber, rowsPerPage);
        }
   
        /// <summary>
        /// Quantity arrives as text and is forwarded unparsed, with gamme ids defaulting to "0": a
        /// call with ("C01", "A1", "10") sends ("C01", "A1", "10", "0", "0").
        /// </summary>
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticle(System.String numeroTiers, System.String refArticle, System.String quantite, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
          return channel.GetTarifRemiseSurQuantiteByClientAndRefArticle(numeroTiers, refArticle, quantite, idGamme1, idGamme2);
        }
   
        /// <summary>
        /// Amount counterpart of the call above; montant is also text, so number formatting is left
        /// to the caller.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurMontantByClientAndRefArticle(System.String numeroTiers, System.String refArticle, System.String montant, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
          return channel.GetTarifRemiseSurMontantByClientAndRefArticle(numeroTiers, refArticle, montant, idGamme1, idGamme2);
        }
   
        /// <summary>
        /// Keyed by the category id as a string instead of a client number; other arguments and
        /// defaults match the client form.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticle(System.String idCategorieTarifaire, System.String refArticle, System.String quantite, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
          return channel.GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticle(idCategorieTarifaire, refArticle, quantite, idGamme1, idGamme2);
        }
   
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticle(System.String idCategorieTarifaire, System.String refArticle, System.String montant, System.String idGamme1 = "0", System.String idGamme2 = "0")
        {
          return channel.GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticle(idCategorieTarifaire, refArticle, montant, idGamme1, idGamme2);
        }
   
        /// <summary>
        /// Labelled-gamme form: the second label defaults to "" rather than "0", because it is a
        /// label, not an id.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticleWithIntitulesGammes(System.String numeroTiers, System.String refArticle, System.String quantite, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetTarifRemiseSurQuantiteByClientAndRefArticleWithIntitulesGammes(numeroTiers, refArticle, quantite, intituleGamme1, intituleGamme2);
        }
   
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurMontantByClientAndRefArticleWithIntitulesGammes(System.String numeroTiers, System.String refArticle, System.String montant, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetTarifRemiseSurMontantByClientAndRefArticleWithIntitulesGammes(numeroTiers, refArticle, montant, intituleGamme1, intituleGamme2);
        }
   
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticleWithIntitulesGammes(System.String idCategorieTarifaire, System.String refArticle, System.String quantite, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticleWithIntitulesGammes(idCategorieTarifaire, refArticle, quantite, intituleGamme1, intituleGamme2);
        }
   
        /// <summary>
        /// The name ends in WithIntituleGammes, unlike its three siblings' WithIntitulesGammes, and
        /// it mirrors the interface, so callers must use this exact spelling.
        /// </summary>
        public VeltaTra.Model.DataContract.TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticleWithIntituleGammes(System.String idCategorieTarifaire, System.String refArticle, System.String montant, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticleWithIntituleGammes(idCategorieTarifaire, refArticle, montant, intituleGamme1, intituleGamme2);
        }
   
        /// <summary>
        /// Returns IList, as the interface declares; the object produced by the channel is handed
        /// back as is, so its concrete type is not fixed here.
        /// </summary>
        public System.Collections.Generic.IList<VeltaTra.Model.DataContract.TarifRemise> GetListTarifRemiseClient(System.String numeroTiers, System.String refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
          return channel.GetListTarifRemiseClient(numeroTiers, refArticle, idGamme1, idGamme2);
        }
   
        /// <summary>
        /// Category form of the discount list; the category id is an Int16 here, limiting it to
        /// -32768 through 32767.
        /// </summary>
        public System.Collections.Generic.IList<VeltaTra.Model.DataContract.TarifRemise> GetListTarifRemiseCategorieTarifaire(System.Int16 idCategorieTarifaire, System.String refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
          return channel.GetListTarifRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, idGamme1, idGamme2);
        }
   
        /// <summary>
        /// Client discount list by gamme labels; an omitted second label is sent as "".
        /// </summary>
        public System.Collections.Generic.IList<VeltaTra.Model.DataContract.TarifRemise> GetListTarifRemiseClientWithIntitulesGammes(System.String numeroTiers, System.String refArticle, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetListTarifRemiseClientWithIntitulesGammes(numeroTiers, refArticle, intituleGamme1, intituleGamme2);
        }
   
        public System.Collections.Generic.IList<VeltaTra.Model.DataContract.TarifRemise> GetListTarifRemiseCategorieTarifaireWithIntitulesGammes(System.Int16 idCategorieTarifaire, System.String refArticle, System.String intituleGamme1, System.String intituleGamme2 = "")
        {
          return channel.GetListTarifRemiseCategorieTarifaireWithIntitulesGammes(idCategorieTarifaire, refArticle, intituleGamme1, intituleGamme2);
        }
   
        /// <summary>
        /// Returns the RemiseFamilleClient the channel sends back, not the argument, so callers
        /// should use the returned object.
        /// </summary>
        public VeltaTra.Model.DataContract.RemiseFamilleClient UpdateRemiseFamilleClient(VeltaTra.Model.DataContract.RemiseFamilleClient remiseFamilleClient)
        {
          return channel.UpdateRemiseFamilleClient(remiseFamilleClient);
        }
   
        public VeltaTra.Model.DataContract.RemiseFamilleClient UpdateRemiseFamilleClientV2(string data)
        {
          return channel.UpdateRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// Sends the whole list in a single call and returns the list the channel produces; the
        /// input list is passed as the same object.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> UpdateListRemiseFamilleClient(System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> remiseFamilleClientList)
        {
          return channel.UpdateListRemiseFamilleClient(remiseFamilleClientList);
        }
   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> UpdateListRemiseFamilleClientV2(string data)
        {
          return channel.UpdateListRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// An omitted guidCreateur is forwarded as null; the returned object comes from the
        /// channel.
        /// </summary>
        public VeltaTra.Model.DataContract.RemiseFamilleClient InsertRemiseFamilleClient(VeltaTra.Model.DataContract.RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur = null)
        {
          return channel.InsertRemiseFamilleClient(remiseFamilleClient, guidCreateur);
        }
   
        public VeltaTra.Model.DataContract.RemiseFamilleClient InsertRemiseFamilleClientV2(string data)
        {
          return channel.InsertRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// Bulk insert: one channel call carries every item, with the same nullable creator
        /// default.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> InsertListRemiseFamilleClient(System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur = null)
        {
          return channel.InsertListRemiseFamilleClient(remiseFamilleClientList, guidCreateur);
        }
   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> InsertListRemiseFamilleClientV2(string data)
        {
          return channel.InsertListRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// Criteria and orders default to null and paging to 0, matching the other GetList methods.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> GetListRemiseFamilleClient(VeltaTra.Model.DataContract.Criteria criteria = null, System.Collections.Generic.List<VeltaTra.Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
          return channel.GetListRemiseFamilleClient(criteria, orders, pageNumber, rowsPerPage);
        }
   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> GetListRemiseFamilleClientV2(string data)
        {
          return channel.GetListRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// Paging-only listing, forwarded as given; omitted values are sent as 0.
        /// </summary>
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> RemisesFamilleClient(int pageNumber = 0, int rowsPerPage = 0)
        {
          return channel.RemisesFamilleClient(pageNumber, rowsPerPage);
        }
   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> GetListRemiseFamilleClientByCodeFamille(System.String codeFamille)
        {
          return channel.GetListRemiseFamilleClientByCodeFamille(codeFamille);
        }
   
        public System.Collections.Generic.List<VeltaTra.Model.DataContract.RemiseFamilleClient> GetListRemiseFamilleClientByNumeroClient(System.String numeroClient)
        {
          return channel.GetListRemiseFamilleClientByNumeroClient(numeroClient);
        }
   
        /// <summary>
        /// Looks up by the pair codeFamille and numeroClient, the same pair
        /// DeletRemiseFamilleClient takes.
        /// </summary>
        public VeltaTra.Model.DataContract.RemiseFamilleClient GetRemiseFamilleClient(System.String codeFamille, System.String numeroClient)
        {
          return channel.GetRemiseFamilleClient(codeFamille, numeroClient);
        }
   
        /// <summary>
        /// The name DeletRemiseFamilleClient follows the interface as written; the Boolean result
        /// is passed back unchanged.
        /// </summary>
        public System.Boolean DeletRemiseFamilleClient(System.String codeFamille, System.String numeroClient)
        {
          return channel.DeletRemiseFamilleClient(codeFamille, numeroClient);
        }
   
        public System.Boolean DeletRemiseFamilleClientV2(string data)
        {
          return channel.DeletRemiseFamilleClientV2(data);
        }
   
        /// <summary>
        /// All inputs travel in one parameters object, which is sent whole without being read or
        /// altered here.
        /// </summary>
        public VeltaTra.Model.DataContract.PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(VeltaTra.Model.DataContract.PrixUnitaireLigneArticleParams parameters)
        {
          return channel.GetPrixUnitaireLigneArticle(parameters);
        }
   
        /// <summary>
        /// V2 form of the unit price call: the request is one unparsed string, and the result
        /// object is returned as the channel builds it.
        /// </summary>
        public VeltaTra.Model.DataContract.PrixUnitaireLigneArticle GetPrixUnitaireLigneArticleV2(string data)
        {
          return channel.GetPrixUnitaireLigneArticleV2(data);
        }

    }
	
}
