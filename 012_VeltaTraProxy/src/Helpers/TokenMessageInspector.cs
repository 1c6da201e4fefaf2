/*
 * Client inspector that puts the stored token into the HTTP Authorization header of each outgoing
 * request, reusing the message's HTTP property when present and creating one otherwise.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;


namespace VeltaTra.Proxy.Helpers
{
    public class TokenMessageInspector : IClientMessageInspector
    {
        private const String AUTHORIZATION = "Authorization";
        string token;

        public TokenMessageInspector(String token)
        {
            this.token = token;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {

        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            HttpRequestMessageProperty MessageProperty;
            object httpRequestMessageObject;

            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpRequestMessageObject))
            {
                MessageProperty = httpRequestMessageObject as HttpRequestMessageProperty;
                // An Authorization value already set on the request wins; the token is written
                // only when that header is missing or empty.
                if (string.IsNullOrEmpty(MessageProperty.Headers[TokenMessageInspector.AUTHORIZATION]))
                {
                    // The token is sent exactly as given, with no scheme prefix added here.
                    MessageProperty.Headers[TokenMessageInspector.AUTHORIZATION] = token;
                }
            }
            else
            {
                MessageProperty = new HttpRequestMessageProperty();
                MessageProperty.Headers.Add(AUTHORIZATION, token);
                request.Properties.Add(HttpRequestMessageProperty.Name, MessageProperty);
            }
            // No correlation state is needed because AfterReceiveReply does nothing.
            return null;
        }
    }
}
