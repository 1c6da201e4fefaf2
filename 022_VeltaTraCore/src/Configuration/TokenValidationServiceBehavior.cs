using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.Net;
using System.ServiceModel.Web;

namespace VeltaTra.Core.Configuration
{
    /// <summary>
    /// Classe per validazione del token nel service behavior.
    /// </summary>
    public class TokenValidationServiceBehavior : IServiceBehavior
    {
        #region Fields
        private string token;
        #endregion

        /// <summary>
        /// Costruttore con parametro
        /// </summary>
        /// <param name="token">token di tipo string</param>
        public TokenValidationServiceBehavior(string token)
        {
            this.token = token;
        }

        #region IServiceBehavior members

        /// <summary>
        /// Metodo per aggiunta parametri
        /// </summary>
        /// <param name="serviceDescription">descrizione del service</param>
        /// <param name="serviceHostBase">base del service host</param>
        /// <param name="endpoints">lista degli endpoints</param>
        /// <param name="bindingParameters">raccolta parametri di binding</param>
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {

        }

        /// <summary>
        /// Metodo per applicare il dispatch di comportamento
        /// </summary>
        /// <param name="serviceDescription">descrizione del service</param>
        /// <param name="serviceHostBase">base del service host</param>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Runs when the host opens, after all endpoints have been added. Endpoints added later
            // get no inspector.
            foreach (ChannelDispatcherBase channelDispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                // Only ChannelDispatcher exposes endpoint dispatchers, so any other dispatcher
                // type is skipped.
                if (channelDispatcherBase is ChannelDispatcher)
                {
                    foreach (var s in (channelDispatcherBase as ChannelDispatcher).Endpoints)
                    {
                        s.DispatchRuntime.MessageInspectors.Add(new TokenValidationInspector(this.token));
                    }
                }
            }
        }

        /// <summary>
        /// Metodo per la validazione 
        /// </summary>
        /// <param name="serviceDescription">descrizione del service</param>
        /// <param name="serviceHostBase">base del service host</param>
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {

        }
        #endregion

    }

    /// <summary>
    /// Classe per inspection della validazione.
    /// </summary>
    public class TokenValidationInspector : IDispatchMessageInspector
    {
        #region Fields
        private string token;
        private const string INVALID_TOKEN_MSG = "Invalid token";
        #endregion

        /// <summary>
        /// Costruttore con parametri
        /// </summary>
        /// <param name="token">token di tipo string</param>
        public TokenValidationInspector(string token)
        {
            this.token = token;
        }

        #region IDispatchMessageInspector members

        /// <summary>
        /// Metodo per richiesta.
        /// </summary>
        /// <param name="request">richiesta</param>
        /// <param name="channel">canale</param>
        /// <param name="instanceContext">contesto di istanza</param>
        /// <returns> un object</returns>
        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel, InstanceContext instanceContext)
        {

            // A request with no web context is rejected with 400 before the token is looked at.
            if (WebOperationContext.Current == null)
            {
                throw WebFault(HttpStatusCode.BadRequest, null);
            }

            // The whole Authorization header value is compared, with no scheme parsing. For
            // example, "Bearer abc" matches only a configured token of exactly "Bearer abc".
            string requestToken = WebOperationContext.Current.IncomingRequest.Headers[HttpRequestHeader.Authorization];

            // Whitespace-only values count as absent, on both the server side and the request
            // side.
            bool tokenData = !string.IsNullOrWhiteSpace(token);
            bool requestData = !string.IsNullOrWhiteSpace(requestToken);

            // No token configured and one sent gives 400. Token configured and none sent gives
            // 401. A mismatch under the case-sensitive ordinal != gives 401. No token on either
            // side lets the request through.
            if (!tokenData && requestData)
            {
                throw WebFault(HttpStatusCode.BadRequest, INVALID_TOKEN_MSG);
            }
            else if (tokenData && !requestData)
            {
                throw WebFault(HttpStatusCode.Unauthorized, INVALID_TOKEN_MSG);
            }
            else if (tokenData && requestToken != token)
            {
                throw WebFault(HttpStatusCode.Unauthorized, INVALID_TOKEN_MSG);
            }
            // No correlation state is needed because BeforeSendReply does nothing.
            return null;
        }

        /// <summary>
        /// Built apart from AfterReceiveRequest: Mono's System.ServiceModel.Web has no WebFaultException,
        /// and a method naming it fails to compile there, which would reject every request. Under Mono a
        /// refused request then ends in a fault (TypeLoadException) instead of the status code.
        /// </summary>
        private static System.Exception WebFault(HttpStatusCode statusCode, string message)
        {
            return message == null ? new WebFaultException(statusCode) : new WebFaultException<string>(message, statusCode);
        }

        /// <summary>
        /// Metodo per risposta
        /// </summary>
        /// <param name="reply">risposta</param>
        /// <param name="correlationState">stato di relazione</param>
        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
        }

        #endregion

    }

}
