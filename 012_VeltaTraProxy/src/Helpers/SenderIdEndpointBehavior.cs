/*
 * Endpoint behavior whose only job is to attach a SenderIdMessageInspector to the client runtime;
 * the other three IEndpointBehavior members are empty.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace VeltaTra.Proxy.Helpers
{
    /// <summary>
    /// WCF endpoint behavior that installs the SenderId HMAC-SHA256 message inspector
    /// on the client runtime.
    /// </summary>
    public class SenderIdEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// The same credentials instance is handed to the inspector, which signs every outgoing
        /// request with its DerivedKey, so it must be fully built before the behavior is applied.
        /// </summary>
        private readonly SenderIdCredentials _creds;

        public SenderIdEndpointBehavior(SenderIdCredentials creds)
        {
            _creds = creds;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SenderIdMessageInspector(_creds));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
