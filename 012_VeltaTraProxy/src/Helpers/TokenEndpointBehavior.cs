// --------------------------------------------------------
// Defines the endpoint behavior 
// to add to the headers the token for Serveur
// --------------------------------------------------------
using System;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;


namespace VeltaTra.Proxy.Helpers
{
    /// <summary>
    /// This class has method shim to change the header message
    /// before the call is made
    /// </summary>
    public class TokenEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// The same token is handed to every inspector this behaviour creates.
        /// </summary>
        string token;

        public TokenEndpointBehavior(String token)
        {
            this.token = token;
        }


        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            //not implemented
        }

        /// <summary>
        /// Called once, when the channel's client runtime is built. It adds the inspector that
        /// writes the Authorization header.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            //Get an instance of the message inspector and 
            //add to the collection of inspectors to execute
            TokenMessageInspector inspector = new TokenMessageInspector(token);

            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {

        }

        public void Validate(ServiceEndpoint endpoint)
        {
            //not implemented
        }
    }
}
