/*
 * Builds WCF client proxies for a set of SOAP services and exposes one thin wrapper class per
 * service contract. ClientHelper turns a base address into a per-contract endpoint and picks a
 * BasicHttpBinding, buffered or streamed, with transport security when the address is https. It
 * then attaches optional token and sender-id endpoint behaviors before creating the channel. Each
 * wrapper class calls one ClientHelper factory method in its constructor, keeps the resulting
 * channel, and forwards every contract method to it unchanged. The timeouts and size limits are
 * static and shared by every binding built here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Net;
using System.IO;
using VeltaTra.Proxy.Helpers;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;
using System.ServiceModel.Web;
using System.ServiceModel.Description;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Factory for channels with no instance fields, so the lazily created Instance and any object
    /// made through the public constructor produce identical channels.
    /// </summary>
    class ClientHelper
    {
        /// <summary>
        /// Created on the first read of Instance and then reused, since nothing here resets it.
        /// </summary>
        private static ClientHelper instance = null;
        /// <summary>
        /// Lock object guarding the first creation of instance, so that concurrent first callers do
        /// not each build one.
        /// </summary>
        private static readonly object padlock = new object();

        /// <summary>
        /// Double-checked lazy initialization. The outer check skips the lock once the instance
        /// exists. The inner check, made under the lock, stops a thread that was waiting on the
        /// lock from replacing the instance another thread has just created.
        /// </summary>
        public static ClientHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new ClientHelper();
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Nothing to initialize, because all configuration lives in static fields.
        /// </summary>
        public ClientHelper()
        {

        }

        /// <summary>
        /// Opening and closing a connection are capped at one minute, while sending and receiving
        /// get thirty minutes so long calls and large transfers are not cut off. Every binding
        /// built below reads these same values.
        /// </summary>
        private static TimeSpan CloseTimeout = TimeSpan.FromMinutes(1);
        private static TimeSpan OpenTimeout = TimeSpan.FromMinutes(1);
        private static TimeSpan ReceiveTimeout = TimeSpan.FromMinutes(30);
        private static TimeSpan SendTimeout = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Unlike the other overloads, this one supplies no binding, address or behavior, so the
        /// channel depends entirely on what a default ChannelFactory resolves on its own. The token
        /// and https handling below do not apply.
        /// </summary>
        public T Createchannel<T>()
        {
            var channelFactory = new ChannelFactory<T>();
            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// Buffered overload. The token defaults to empty, which means no token behavior is
        /// attached. The https check parses the address first, so a relative or malformed address
        /// throws before any factory is built.
        /// </summary>
        public T Createchannel<T>(string address, string token = "")
        {
            return PrivateCreateChannel<T>(address, token, GetBasicHttpBinding(IsAdressHttps(address)));
        }

        /// <summary>
        /// Same as the buffered overload but with TransferMode.Streamed, for contracts whose
        /// messages should not be held whole in memory.
        /// </summary>
        public T CreatechannelStreamed<T>(string address, string token = "")
        {
            return PrivateCreateChannel<T>(address, token, GetBasicHttpBindingStreamed(IsAdressHttps(address)));
        }

        /// <summary>
        /// Attaches only the sender-id behavior; there is no token argument, so no token behavior
        /// can be added.
        /// </summary>
        public T CreatechannelWithSenderId<T>(string address, SenderIdCredentials credentials)
        {
            return PrivateCreateChannel<T>(address, credentials, GetBasicHttpBinding(IsAdressHttps(address)));
        }
        /// <summary>
        /// Streamed counterpart of the sender-id overload; the endpoint address and behaviors are
        /// derived exactly as in the buffered form.
        /// </summary>
        public T CreatechannelWithSenderIdStreamed<T>(string address, SenderIdCredentials credentials)
        {
            return PrivateCreateChannel<T>(address, credentials, GetBasicHttpBindingStreamed(IsAdressHttps(address)));
        }

        /// <summary>
        /// Attaches the sender-id behavior always and the token behavior only when the token is
        /// non-empty.
        /// </summary>
        public T CreatechannelWithTokenAndSenderId<T>(string address, string token, SenderIdCredentials credentials)
        {
            return PrivateCreateChannel<T>(address, token, credentials, GetBasicHttpBinding(IsAdressHttps(address)));
        }

        /// <summary>
        /// Streamed counterpart of the token-and-sender-id overload.
        /// </summary>
        public T CreatechannelWithTokenAndSenderIdStreamed<T>(string address, string token, SenderIdCredentials credentials)
        {
            return PrivateCreateChannel<T>(address, token, credentials, GetBasicHttpBindingStreamed(IsAdressHttps(address)));
        }

        private T PrivateCreateChannel<T>(string address, string token, BasicHttpBinding httpBinding)
        {
            address = address.TrimEnd('/') + "/";
            // Substring(1) drops the first character of the type name, so the route relies on
            // contract interfaces having a one-letter prefix. Path.Combine joins the two parts
            // with the platform directory separator.
            Uri url = new Uri(new Uri(address), Path.Combine(typeof(T).Name.Substring(1), "soap"));

            // A new factory is built on every call and is not cached or closed here, so each
            // wrapper object ends up with its own factory and channel.
            var channelFactory = new ChannelFactory<T>(httpBinding, url.ToString());

            // A null or empty token adds no token behavior, which is what the default "" in the
            // public overloads produces.
            if (!string.IsNullOrEmpty(token))
                channelFactory.Endpoint.EndpointBehaviors.Add(new TokenEndpointBehavior(token));

            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// Sender-id variant: the address is derived identically, but the sender-id behavior is
        /// added whatever credentials were passed.
        /// </summary>
        private T PrivateCreateChannel<T>(string address, SenderIdCredentials credentials, BasicHttpBinding httpBinding)
        {
            address = address.TrimEnd('/') + "/";
            Uri url = new Uri(new Uri(address), Path.Combine(typeof(T).Name.Substring(1), "soap"));
            
            var channelFactory = new ChannelFactory<T>(httpBinding, url.ToString());

             channelFactory.Endpoint.EndpointBehaviors.Add(new SenderIdEndpointBehavior(credentials));
  
            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// Combined variant used by both token-and-sender-id overloads.
        /// </summary>
        private T PrivateCreateChannel<T>(string address, string token, SenderIdCredentials credentials, BasicHttpBinding httpBinding)
        {
            address = address.TrimEnd('/') + "/";
            Uri url = new Uri(new Uri(address), Path.Combine(typeof(T).Name.Substring(1), "soap"));

            var channelFactory = new ChannelFactory<T>(httpBinding, url.ToString());

            // The sender-id behavior is added before the token behavior, and endpoint behaviors
            // are applied in collection order. Changing this order changes which behavior
            // configures the client runtime first.
            channelFactory.Endpoint.EndpointBehaviors.Add(new SenderIdEndpointBehavior(credentials));
            if (!string.IsNullOrEmpty(token))
                channelFactory.Endpoint.EndpointBehaviors.Add(new TokenEndpointBehavior(token));

            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// Buffered SOAP binding with the shared timeouts and message, array, string,
        /// bytes-per-read and name-table limits raised to Int32.MaxValue; only the reader depth
        /// stays at 32 nesting levels.
        /// </summary>
        private BasicHttpBinding GetBasicHttpBinding(bool https)
        {
            var httpBinding = new BasicHttpBinding();
            httpBinding.CloseTimeout = CloseTimeout;
            httpBinding.OpenTimeout = OpenTimeout;
            httpBinding.ReceiveTimeout = ReceiveTimeout;
            httpBinding.SendTimeout = SendTimeout;

            // Requests go through any configured system proxy even for local addresses.
            httpBinding.BypassProxyOnLocal = false;
            httpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Int32.MaxValue lifts the usual size limits, so large responses are accepted instead
            // of failing with a quota-exceeded error on the client.
            httpBinding.MaxBufferPoolSize = Int32.MaxValue;
            httpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            httpBinding.TextEncoding = System.Text.Encoding.UTF8;
            // Depth is the one reader quota left bounded: XML nested deeper than 32 elements is
            // rejected when read.
            httpBinding.ReaderQuotas.MaxDepth = 32;
            httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            // Transport mode puts the HTTP connection under TLS. For http addresses the mode keeps
            // its default, so the binding applies no transport security.
            if (https)
                httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            return httpBinding;
        }

        /// <summary>
        /// Differs from the buffered binding only by using streamed transfer and by leaving
        /// TextEncoding at its default instead of setting it explicitly to UTF-8.
        /// </summary>
        private BasicHttpBinding GetBasicHttpBindingStreamed(bool https)
        {
            var httpBinding = new BasicHttpBinding();
            httpBinding.CloseTimeout = CloseTimeout;
            httpBinding.OpenTimeout = OpenTimeout;
            httpBinding.ReceiveTimeout = ReceiveTimeout;
            httpBinding.SendTimeout = SendTimeout;

            httpBinding.BypassProxyOnLocal = false;
            httpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            httpBinding.MaxBufferPoolSize = Int32.MaxValue;
            httpBinding.MaxReceivedMessageSize = Int32.MaxValue;

            // Streamed transfer moves message bodies as streams instead of buffering the whole
            // message before handing it over.
            httpBinding.TransferMode = TransferMode.Streamed;

            httpBinding.ReaderQuotas.MaxDepth = 32;
            httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            if (https)
                httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            return httpBinding;
        }

        /// <summary>
        /// REST-style counterpart of the streamed binding, with the same timeouts, quotas and
        /// streamed transfer. Unlike the SOAP bindings it takes no https flag, so its security mode
        /// is never changed here.
        /// </summary>
        private static WebHttpBinding GetWebHttpBindingStreamed()
        {
            var httpBinding = new WebHttpBinding()
            {
                CloseTimeout = CloseTimeout,
                OpenTimeout = OpenTimeout,
                ReceiveTimeout = ReceiveTimeout,
                SendTimeout = SendTimeout,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                TransferMode = TransferMode.Streamed,
                ReaderQuotas =
			                        {
				                        MaxDepth = 32,
                                        MaxArrayLength = Int32.MaxValue,
                                        MaxStringContentLength = Int32.MaxValue,
                                        MaxBytesPerRead = Int32.MaxValue,
                                        MaxNameTableCharCount = Int32.MaxValue
			                        }
            };
            return httpBinding;
        }

        /// <summary>
        /// Web behavior that formats outgoing requests and responses as XML with bare bodies, so a
        /// single parameter or return value is sent without a wrapper element.
        /// </summary>
        private static WebHttpBehavior GetWebHttpBehavior()
        {
            var webBehava = new WebHttpBehavior()
            {
                DefaultOutgoingRequestFormat = WebMessageFormat.Xml,
                DefaultOutgoingResponseFormat = WebMessageFormat.Xml,

                DefaultBodyStyle = WebMessageBodyStyle.Bare
            };

            return webBehava;
        }

        private static bool IsAdressHttps(string address)
        {
            Uri uri = new Uri(address);
            return uri.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Registers a process-wide certificate validation callback on ServicePointManager, so it
        /// affects HTTPS connections made through it beyond the channels built here.
        /// </summary>
        public void DisableHttpsWarnings()
        {
            // The callback accepts a server certificate only when there are no SSL policy errors.
            // += appends rather than replaces, so each call adds another copy of this same check.
            ServicePointManager.ServerCertificateValidationCallback +=
          (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
        }
    }

    /// <summary>
    /// Client wrapper for IBanqueService. Each constructor chooses a ClientHelper factory method.
    /// Every method forwards its arguments to the stored channel and returns the result unchanged,
    /// so faults and communication exceptions from the channel reach the caller as they are.
    /// </summary>
    public class BanqueService : IBanqueService
    {
        /// <summary>
        /// Set once by whichever constructor runs and used by every call; the wrapper never closes
        /// or replaces it.
        /// </summary>
        IBanqueService channel;
        /// <summary>
        /// Uses the factory method that takes no address, so this code configures no endpoint,
        /// binding or behavior for it.
        /// </summary>
        public BanqueService()
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueService>();
        }
        /// <summary>
        /// Address only: buffered binding, with no token and no sender id.
        /// </summary>
        public BanqueService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueService>(adresse);
        }
        /// <summary>
        /// An empty token here adds no token behavior, the same result as the address-only
        /// constructor.
        /// </summary>
        public BanqueService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueService>(adresse, token);
        }
        /// <summary>
        /// Sender id without a token, over the buffered binding.
        /// </summary>
        public BanqueService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IBanqueService>(adresse, credentials);
        }
        /// <summary>
        /// Both sender id and token; the token is still skipped if it is empty.
        /// </summary>
        public BanqueService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IBanqueService>(adresse, token, credentials);
        }

        public Banque BanquesAbrege(string abrege)
        {
            return channel.BanquesAbrege(abrege);
        }

        /// <summary>
        /// Default values declared on a class method apply only when the caller's reference is
        /// typed as BanqueService; a caller holding IBanqueService gets the defaults declared on
        /// the interface. The zeros are forwarded as given, and their meaning is decided by the
        /// service.
        /// </summary>
        public List<Banque> Banques(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.Banques(pageNumber, rowsPerPage);
        }

        public bool DeleteByAbrege(string abregeBanque)
        {
            return channel.DeleteByAbrege(abregeBanque);
        }

        /// <summary>
        /// The V2 methods take a single string and forward it untouched; this class neither builds
        /// nor checks its content.
        /// </summary>
        public bool DeleteByAbregeV2(string data)
        {
            return channel.DeleteByAbregeV2(data);
        }

        public bool DeleteById(int idBanque)
        {
            return channel.DeleteById(idBanque);
        }

        public Banque GetByAbrege(string abrege)
        {
            return channel.GetByAbrege(abrege);
        }

        /// <summary>
        /// Null criteria and orders are passed through as null; no filtering, sorting or paging
        /// happens on the client.
        /// </summary>
        public List<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<Banque> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        /// <summary>
        /// The nullable guid is forwarded as given, including null when the caller omits it.
        /// </summary>
        public Banque Insert(Banque banque, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            return channel.Insert(banque, useSageProcess, guidCreateur);
        }

        public Banque InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public Banque Update(Banque banque)
        {
            return channel.Update(banque);
        }

        public Banque UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }

        public Banque GetById(int banqueId)
        {
            return channel.GetById(banqueId);
        }
    }

    /// <summary>
    /// Client wrapper for IBanqueTiersService, built the same way as BanqueService: the constructor
    /// picks the channel variant, and each method passes straight through to that channel.
    /// </summary>
    public class BanqueTiersService : IBanqueTiersService
    {
        IBanqueTiersService channel;
        public BanqueTiersService()
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueTiersService>();
        }
        public BanqueTiersService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueTiersService>(adresse);
        }
        public BanqueTiersService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IBanqueTiersService>(adresse, token);
        }
        public BanqueTiersService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IBanqueTiersService>(adresse, credentials);
        }
        public BanqueTiersService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IBanqueTiersService>(adresse, token, credentials);
        }

        public List<BanqueTiers> BanquesTiersByNum(string numeroTiers)
        {
            return channel.BanquesTiersByNum(numeroTiers);
        }

        public List<BanqueTiers> BanquesTiers(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.BanquesTiers(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// The flag and the user guid both have defaults here. The client performs no deletion
        /// logic of its own and returns the service's boolean.
        /// </summary>
        public bool Delete(int id, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false, Guid? guidUtilisateur = null)
        {
            return channel.Delete(id, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee, guidUtilisateur);
        }

        public List<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<BanqueTiers> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        public List<BanqueTiers> GetListBanqueTiers(string numeroTiers)
        {
            return channel.GetListBanqueTiers(numeroTiers);
        }

        public List<BanqueTiers> GetListBanqueTiersV2(string data)
        {
            return channel.GetListBanqueTiersV2(data);
        }

        public BanqueTiers GetById(int id)
        {
            return channel.GetById(id);
        }

        public BanqueTiers Insert(BanqueTiers banqueTiers, Guid? guidCreateur = null)
        {
            return channel.Insert(banqueTiers, guidCreateur);
        }

        public BanqueTiers InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public BanqueTiers Update(BanqueTiers banqueTiers, Guid? guidUtilisateur = null)
        {
            return channel.Update(banqueTiers, guidUtilisateur);
        }

        public BanqueTiers UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
    }

    /// <summary>
    /// Client wrapper for ICompteAnalytiqueService, with the same five constructors and direct
    /// forwarding.
    /// </summary>
    public class CompteAnalytiqueService : ICompteAnalytiqueService
    {
        ICompteAnalytiqueService channel;
        public CompteAnalytiqueService()
        {
            channel = ClientHelper.Instance.Createchannel<ICompteAnalytiqueService>();
        }
        public CompteAnalytiqueService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteAnalytiqueService>(adresse);
        }
        public CompteAnalytiqueService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteAnalytiqueService>(adresse, token);
        }
        public CompteAnalytiqueService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ICompteAnalytiqueService>(adresse, credentials);
        }
        public CompteAnalytiqueService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICompteAnalytiqueService>(adresse, token, credentials);
        }

        public List<CompteAnalytique> CompteAnalytiques(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.CompteAnalytiques(pageNumber, rowsPerPage);
        }

        /// <summary>
        /// This method takes the plan id as a string, while GetCompteAnalytique takes it as a
        /// short; both are forwarded without conversion.
        /// </summary>
        public CompteAnalytique CompteAnalytiquesPlan(string IdPlanAnalytique, string compte)
        {
            return channel.CompteAnalytiquesPlan(IdPlanAnalytique, compte);
        }

        public CompteAnalytique GetCompteAnalytique(short IdPlanAnalytique, string compte)
        {
            return channel.GetCompteAnalytique(IdPlanAnalytique, compte);
        }

        public CompteAnalytique GetCompteAnalytiqueV2(string data)
        {
            return channel.GetCompteAnalytiqueV2(data);
        }

        public List<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<CompteAnalytique> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        public CompteAnalytique Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur = null)
        {
            return channel.Insert(compteAnalytique, guidCreateur);
        }

        public CompteAnalytique InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public CompteAnalytique Update(CompteAnalytique compteAnalytique)
        {
            return channel.Update(compteAnalytique);
        }

        public CompteAnalytique UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
    }

    /// <summary>
    /// Client wrapper for ICompteBancaireService, with the same constructors and direct forwarding.
    /// </summary>
    public class CompteBancaireService : ICompteBancaireService
    {
        ICompteBancaireService channel;
        public CompteBancaireService()
        {
            channel = ClientHelper.Instance.Createchannel<ICompteBancaireService>();
        }
        public CompteBancaireService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteBancaireService>(adresse);
        }
        public CompteBancaireService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteBancaireService>(adresse, token);
        }
        public CompteBancaireService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ICompteBancaireService>(adresse, credentials);
        }
        public CompteBancaireService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICompteBancaireService>(adresse, token, credentials);
        }

        /// <summary>
        /// Takes the bank id as a string, whereas GetListByBanque takes it as an int; each is
        /// forwarded as given.
        /// </summary>
        public List<CompteBancaire> ComptesBancaireByBanque(string idBanque)
        {
            return channel.ComptesBancaireByBanque(idBanque);
        }

        public List<CompteBancaire> ComptesBancaire(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.ComptesBancaire(pageNumber, rowsPerPage);
        }

        public bool Delete(int idCompteBancaire, Guid? guidUtilisateur = null)
        {
            return channel.Delete(idCompteBancaire, guidUtilisateur);
        }

        public List<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<CompteBancaire> GetListByBanque(int idBanque)
        {
            return channel.GetListByBanque(idBanque);
        }

        public CompteBancaire GetById(int idCompteBancaire)
        {
            return channel.GetById(idCompteBancaire);
        }

        public CompteBancaire GetByAbrege(string abrege)
        {
            return channel.GetByAbrege(abrege);
        }

        public CompteBancaire Insert(CompteBancaire compteBancaire, Guid? guidCreateur = null)
        {
            return channel.Insert(compteBancaire, guidCreateur);
        }

        public CompteBancaire InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public CompteBancaire Update(CompteBancaire compteBancaire, Guid? guidUtilisateur = null)
        {
            return channel.Update(compteBancaire, guidUtilisateur);
        }

        public CompteBancaire UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
    }

    /// <summary>
    /// Client wrapper for ICompteGeneralService, with the same constructors and direct forwarding.
    /// </summary>
    public class CompteGeneralService : ICompteGeneralService
    {
        ICompteGeneralService channel;
        public CompteGeneralService()
        {
            channel = ClientHelper.Instance.Createchannel<ICompteGeneralService>();
        }
        public CompteGeneralService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteGeneralService>(adresse);
        }
        public CompteGeneralService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<ICompteGeneralService>(adresse, token);
        }
        public CompteGeneralService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ICompteGeneralService>(adresse, credentials);
        }
        public CompteGeneralService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ICompteGeneralService>(adresse, token, credentials);
        }

        public CompteGeneral CompteGenerauxCompte(string compte)
        {
            return channel.CompteGenerauxCompte(compte);
        }

        public List<CompteGeneral> CompteGeneraux(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.CompteGeneraux(pageNumber, rowsPerPage);
        }

        public CompteGeneral GetCompteGeneral(string compte)
        {
            return channel.GetCompteGeneral(compte);
        }

        public List<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<CompteGeneral> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        public CompteGeneral Insert(CompteGeneral compte, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            return channel.Insert(compte, useSageProcess, guidCreateur);
        }

        public CompteGeneral InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        /// <summary>
        /// The list is forwarded as given, including null or empty, and the boolean result comes
        /// from the service.
        /// </summary>
        public bool UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            return channel.UpdateInfosLibres(numeroCompte, infoLibreList);
        }

        public bool UpdateInfosLibresV2(string data)
        {
            return channel.UpdateInfosLibresV2(data);
        }

        public CompteGeneral Update(CompteGeneral compte)
        {
            return channel.Update(compte);
        }

        public CompteGeneral UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }

        public bool Delete(string numeroCompte)
        {
            return channel.Delete(numeroCompte);
        }

        public bool DeleteV2(string data)
        {
            return channel.DeleteV2(data);
        }
    }

    /// <summary>
    /// Client wrapper for IContactBanqueService, with the same constructors and direct forwarding.
    /// </summary>
    public class ContactBanqueService : IContactBanqueService
    {
        IContactBanqueService channel;
        public ContactBanqueService()
        {
            channel = ClientHelper.Instance.Createchannel<IContactBanqueService>();
        }
        public ContactBanqueService(string adresse)
        {
            channel = ClientHelper.Instance.Createchannel<IContactBanqueService>(adresse);
        }
        public ContactBanqueService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IContactBanqueService>(adresse, token);
        }
        public ContactBanqueService(string adresse, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IContactBanqueService>(adresse, credentials);
        }
        public ContactBanqueService(string adresse, string token, SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IContactBanqueService>(adresse, token, credentials);
        }

        public List<ContactBanque> ContactsBanque(int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.ContactsBanque(pageNumber, rowsPerPage);
        }

        public List<ContactBanque> ContactsBanqueByIdBanque(string idBanque)
        {
            return channel.ContactsBanqueByIdBanque(idBanque);
        }

        public bool Delete(int idContact)
        {
            return channel.Delete(idContact);
        }

        public ContactBanque GetContactBanque(int idContact)
        {
            return channel.GetContactBanque(idContact);
        }

        /// <summary>
        /// Null criteria is forwarded as null. The count comes from the service rather than from
        /// counting a fetched list here.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return channel.GetCount(criteria);
        }

        public List<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ContactBanque> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        /// <summary>
        /// Only ordering is supplied here; this call has no paging parameters.
        /// </summary>
        public List<ContactBanque> GetListByBanque(int idBanque, List<Order> orders = null)
        {
            return channel.GetListByBanque(idBanque, orders);
        }

        public List<ContactBanque> GetListByBanqueV2(string data)
        {
            return channel.GetListByBanqueV2(data);
        }

        public ContactBanque Insert(ContactBanque contact, Guid? guidCreateur = null)
        {
            return channel.Insert(contact, guidCreateur);
        }

        public ContactBanque InsertV2(string data)
        {
            return channel.InsertV2(data);
        }

        public ContactBanque Update(ContactBanque contact)
        {
            return channel.Update(contact);
        }

        public ContactBanque UpdateV2(string data)
        {
            return channel.UpdateV2(data);
        }
    }
}
