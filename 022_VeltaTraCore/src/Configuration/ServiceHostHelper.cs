using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Text;

namespace VeltaTra.Core.Configuration
{
    /// <summary>
    /// Classe per inizializzazione e host del webservice.
    /// </summary>
    internal class ServiceHostHelper
    {
        #region Singleton methods

        /// <summary>
        /// The static instance property for the singleton just initializes the singleton if its not already initalized.
        /// </summary>
        public static ServiceHostHelper Instance
        {
            get
            {
                // This uses the double-lock pattern for object initialization -- this works because instance is a static
                // variable and is therefore the same instance for each thread within the application domain

                // See http://en.wikipedia.org/wiki/Double-checked_locking

                if (instance == null)
                {
                    // This syncronizes on a private static variable in the non-static Singleton class, which prevents it from being created
                    // statically.  Therefore, each singleton will get a different instance of this static variable which it will lock on.
                    // If a thread is in this part of the method, no other thread can enter here while the thread is still here.  Once the 
                    // thread has vacated this section, then the next thread can get here. The threads that enter initially will see 
                    // instance == null, and will pause until its their turn to enter there one at a time.

                    lock (padlock)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited, and a second constructor call would
                        // replace it.
                        if (instance == null)
                        {
                            instance = new ServiceHostHelper();
                        }
                    }
                }
                return instance;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public ServiceHostHelper()
        {
        }

        #endregion

        #region Getters

        /// <summary>
        /// Ottiene una serviceHost per HTTPS
        /// </summary>
        /// <param name="serviceType">Tipo del servizio</param>
        /// <param name="interfaceType">Tipo della interfaccia implementata dal servizio</param>
        /// <param name="server">Nome del server</param>
        /// <param name="portHttps">Porta</param>
        /// <param name="name">Nome del servizio</param>
        /// <param name="isSoap">true se SOAP abilitato</param>
        /// <param name="isRest">true se REST abilitato</param>
        /// <param name="token">token per la validazione</param>
        /// <returns></returns>
        public ServiceHost GetServiceHostHttps(Type serviceType, Type interfaceType, string server, int portHttps,
            string name, bool isSoap, bool isRest, string token)
        {

            // Streaming is chosen by matching the class's simple name against streamedServices, so
            // renaming the service class silently switches it to buffered bindings. When the name
            // matches, both the SOAP and the REST endpoint are streamed.
            bool isStreamed = streamedServices.Contains(serviceType.Name);

            var service = new ServiceHost(serviceType, this.GetBaseAddressesHttps(serviceType, server, portHttps, name));

            this.SetServiceMetadataBehavior(service, true);
            this.SetServiceDebugBehavior(service);

            // At open, this behavior attaches the token inspector to every endpoint dispatcher, so
            // the mex endpoint also requires the token.
            service.Description.Behaviors.Add(new TokenValidationServiceBehavior(token));

            // With both isSoap and isRest false, the host exposes only the mex endpoint.
            if (isSoap)
            {
                service.AddServiceEndpoint(interfaceType,
                    isStreamed ? this.GetBasicHttpBindingStreamed(true) : this.GetBasicHttpBinding(true), "soap");
            }

            if (isRest)
            {
                var endpoint = service.AddServiceEndpoint(interfaceType,
                    isStreamed ? this.GetWebHttpBindingStreamed(true) : this.GetWebHttpBinding(true), "rest");
                // A webHttpBinding endpoint needs WebHttpBehavior to map HTTP verbs and URIs onto
                // operations.
                endpoint.EndpointBehaviors.Add(this.GetWebHttpBehavior());
            }

            // The mex binding must use the same scheme as the base address. An HTTP mex binding on
            // this HTTPS-only host would find no matching base address when the host opens.
            var mexBinding = MetadataExchangeBindings.CreateMexHttpsBinding();
            service.AddServiceEndpoint(typeof(IMetadataExchange), mexBinding, "mex");

            return service;
        }

        /// <summary>
        /// Ottiene una serviceHost per HTTP no-security
        /// </summary>
        /// <param name="serviceType">Tipo del servizio</param>
        /// <param name="interfaceType">Tipo della interfaccia implementata dal servizio</param>
        /// <param name="server">Nome del server</param>
        /// <param name="port">Porta</param>
        /// <param name="name">Nome del servizio</param>
        /// <param name="isSoap">true se SOAP abilitato</param>
        /// <param name="isRest">true se REST abilitato</param>
        /// <param name="token">token per la validazione</param>
        /// <returns></returns>
        public ServiceHost GetServiceHostHttp(Type serviceType, Type interfaceType, string server, int port,
         string name, bool isSoap, bool isRest, string token)
        {
            
            bool isStreamed = streamedServices.Contains(serviceType.Name);

            var service = new ServiceHost(serviceType, this.GetBaseAddressesHttp(serviceType, server, port, name));

            this.SetServiceMetadataBehavior(service, false);
            this.SetServiceDebugBehavior(service);

            service.Description.Behaviors.Add(new TokenValidationServiceBehavior(token));


            if (isSoap)
            {
                service.AddServiceEndpoint(interfaceType,
                    isStreamed ? this.GetBasicHttpBindingStreamed(false) : this.GetBasicHttpBinding(false), "soap");
            }
            if (isRest)
            {
                var endpoint = service.AddServiceEndpoint(interfaceType,
                    isStreamed ? this.GetWebHttpBindingStreamed(false) : this.GetWebHttpBinding(false), "rest");
                endpoint.EndpointBehaviors.Add(this.GetWebHttpBehavior());
            }

            var mexBinding = MetadataExchangeBindings.CreateMexHttpBinding();
            service.AddServiceEndpoint(typeof(IMetadataExchange), mexBinding, "mex");

            return service;
        }

        /// <summary>
        /// Host of the version service at the root of the HTTP port (REST, JSON, no token): the update agent reads
        /// the running version there.
        /// </summary>
        public ServiceHost GetVersionServiceHostHttp(string server, int port)
        {
            var service = new ServiceHost(typeof(VersionService), new Uri(string.Format("http://{0}:{1}/", server, port)));
            var endpoint = service.AddServiceEndpoint(typeof(VeltaTra.ServiceContracts.ServiceContract.IVersionService), this.GetWebHttpBinding(false), string.Empty);
            endpoint.EndpointBehaviors.Add(new WebHttpBehavior { DefaultOutgoingResponseFormat = WebMessageFormat.Json });
            // The help page would take the same root address.
            service.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            return service;
        }

        #endregion

        #region Private methods
     

        private Uri[] GetBaseAddressesHttps(Type type, string server, int portHttps, string name)
        {

            Uri baseAddressHttps = new Uri(string.Format("https://{0}:{1}/VeltaTra/{2}/{3}", server, portHttps, name, type.Name));

            return new[] { baseAddressHttps };

        }

        private Uri[] GetBaseAddressesHttp(Type type, string server, int port, string name)
        {
            Uri baseAddressHttp = new Uri(string.Format("http://{0}:{1}/VeltaTra/{2}/{3}", server, port, name, type.Name));

            return new[] { baseAddressHttp };

        }

        /// <summary>
        /// Both the scheme and the port come from the https flag, so portHttps is ignored when
        /// https is false, and port is ignored when it is true.
        /// </summary>
        private Uri[] GetBaseAddresses(Type type, string server, int port, int portHttps, string name, bool https)
        {
            string http = https ? "https" : "http";
            int srvPort = https ? portHttps : port;
            Uri baseAddress = new Uri(string.Format("{0}://{1}:{2}/VeltaTra/{3}/{4}", http, server, srvPort, name, type.Name));

            return new[] { baseAddress };

        }

        private void SetServiceMetadataBehavior(ServiceHost service, bool https)
        {
            // An existing ServiceMetadataBehavior is reused because the behaviors collection is
            // keyed by type and rejects a second instance of the same type.
            var smb = (ServiceMetadataBehavior)service.Description.Behaviors.Where(o => o.GetType() == typeof(ServiceMetadataBehavior)).FirstOrDefault();
            if (smb == null)
            {
                smb = new ServiceMetadataBehavior();
                service.Description.Behaviors.Add(smb);
            }

            // Only one of HttpsGetEnabled and HttpGetEnabled is set; the other keeps whatever
            // value it already had.
            if (https)
            {
                smb.HttpsGetEnabled = true;
            }
            else
            {
                smb.HttpGetEnabled = true;
            }
        }

        private void SetServiceDebugBehavior(ServiceHost service)
        {
            // Reused for the same reason as the metadata behavior: only one behavior per type is
            // allowed.
            var sdb = (ServiceDebugBehavior)service.Description.Behaviors.Where(o => o.GetType() == typeof(ServiceDebugBehavior)).FirstOrDefault();
            if (sdb == null)
            {
                sdb = new ServiceDebugBehavior();
                service.Description.Behaviors.Add(sdb);
            }

            // Fault messages sent to clients will carry exception details.
            sdb.IncludeExceptionDetailInFaults = true;
        }

        private BasicHttpBinding GetBasicHttpBinding(bool https)
        {
            BasicHttpBinding binding = new BasicHttpBinding();

            binding.CloseTimeout = CloseTimeout;
            binding.OpenTimeout = OpenTimeout;
            binding.ReceiveTimeout = ReceiveTimeout;
            binding.SendTimeout = SendTimeout;

            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Int32.MaxValue is 2,147,483,647 bytes, about 2 GB. This is the effective cap on a
            // single message.
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.TextEncoding = System.Text.Encoding.UTF8;

            // Only nesting depth keeps a real limit; documents nested deeper than 32 levels are
            // rejected.
            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            // Without https, Security.Mode stays at its default of None, so traffic is plain HTTP.
            if (https)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            return binding;
        }

        /// <summary>
        /// Differs from the buffered version only in TransferMode.Streamed and in not setting
        /// TextEncoding. MaxReceivedMessageSize still limits the total streamed body to about 2 GB.
        /// </summary>
        private BasicHttpBinding GetBasicHttpBindingStreamed(bool https)
        {
            BasicHttpBinding binding = new BasicHttpBinding();

            binding.CloseTimeout = CloseTimeout;
            binding.OpenTimeout = OpenTimeout;
            binding.ReceiveTimeout = ReceiveTimeout;
            binding.SendTimeout = SendTimeout;

            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.TransferMode = TransferMode.Streamed;

            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            if (https)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            return binding;
        }

        private NetTcpBinding GetNetTcpBinding()
        {
            NetTcpBinding binding = new NetTcpBinding()
            {
                CloseTimeout = CloseTimeout,
                OpenTimeout = OpenTimeout,
                ReceiveTimeout = ReceiveTimeout,
                SendTimeout = SendTimeout,

                TransactionFlow = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                ReaderQuotas =
                {
                    MaxDepth = 32,
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };

            return binding;
        }

        /// <summary>
        /// Buffered REST binding. Its quotas match the SOAP binding, so the same message is
        /// accepted on either endpoint.
        /// </summary>
        private WebHttpBinding GetWebHttpBinding(bool https)
        {
            WebHttpBinding binding = new WebHttpBinding()
            {
                CloseTimeout = CloseTimeout,
                OpenTimeout = OpenTimeout,
                ReceiveTimeout = ReceiveTimeout,
                SendTimeout = SendTimeout,

                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                ReaderQuotas =
                {
                    MaxDepth = 32,
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };

            if (https)
            {
                binding.Security.Mode = WebHttpSecurityMode.Transport;
            }

            return binding;
        }

        private WebHttpBinding GetWebHttpBindingStreamed(bool https)
        {
            WebHttpBinding binding = new WebHttpBinding()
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
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };

            if (https)
            {
                binding.Security.Mode = WebHttpSecurityMode.Transport;
            }
            return binding;
        }


       

        /// <summary>
        /// WrappedRequest means the JSON request body must be an object keyed by parameter names,
        /// while responses are returned bare. For example, an operation with parameters (string a,
        /// int b) expects {"a":"x","b":1}.
        /// </summary>
        private WebHttpBehavior GetWebHttpBehavior()
        {
            WebHttpBehavior behavior = new WebHttpBehavior()
            {
                DefaultOutgoingRequestFormat = WebMessageFormat.Json,
                DefaultOutgoingResponseFormat = WebMessageFormat.Json,
                DefaultBodyStyle = WebMessageBodyStyle.WrappedRequest
            };

            return behavior;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Singleton object
        /// </summary>
        private static ServiceHostHelper instance = null;

        /// <summary>
        /// This is used as the instance to lock on when initializing the singleton
        /// Locking on this, since the method is static, wouldn't specifically prevent
        /// the singleton class from instantiating twice, so we must lock on a static
        /// object defined within the class. Since this field is static, it will be the 
        /// same object amongst any siongleton class that is created as well.
        /// </summary>
        private static readonly object padlock = new object();


        /// <summary>
        /// Entries are compared case-sensitively with Type.Name, without the namespace.
        /// </summary>
        private static List<string> streamedServices = new List<string>()
        {
            "FileService"
        };
      

        /// <summary>
        /// These timeouts are shared by every binding. Receive and send allow 30 minutes, so a slow
        /// transfer can run that long before it is aborted.
        /// </summary>
        private static TimeSpan CloseTimeout = TimeSpan.FromMinutes(1);
        private static TimeSpan OpenTimeout = TimeSpan.FromMinutes(1);
        private static TimeSpan ReceiveTimeout = TimeSpan.FromMinutes(30);
        private static TimeSpan SendTimeout = TimeSpan.FromMinutes(30);

        #endregion

    }
}
