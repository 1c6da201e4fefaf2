using System;
using Newtonsoft.Json;
using RestSharp;

namespace ZALVOTRAWebCommon
{
    /// <summary>
    /// Base of the REST clients: one RestClient per call on <see cref="WebAddress"/>. A call that
    /// cannot reach the service or gets an HTTP error status throws InvalidOperationException.
    /// </summary>
    public abstract class RestWebService
    {
        public string WebAddress { get; protected set; }

        /// <summary>
        /// Called on every new client, before the call (authentication, ...).
        /// </summary>
        protected virtual void InitializeClient(RestClient client)
        {
        }

        /// <summary>
        /// Called on every new request (headers, ...).
        /// </summary>
        protected virtual void InitializeRequest(RestRequest request)
        {
        }

        protected RestRequest GetRequest(string resource, Method method)
        {
            var request = new RestRequest(resource, method);
            InitializeRequest(request);
            return request;
        }

        /// <summary>
        /// Runs the request and reads the JSON body of the response as a <typeparamref name="T"/>.
        /// </summary>
        protected T ExecuteJson<T>(RestRequest request)
        {
            T result = default(T);
            ExecuteRequest(request, response => result = JsonConvert.DeserializeObject<T>(response.Content));
            return result;
        }

        /// <summary>
        /// Runs the request; <paramref name="readResponse"/> (may be null) reads a successful response.
        /// </summary>
        protected IRestResponse ExecuteRequest(RestRequest request, Action<IRestResponse> readResponse)
        {
            var client = new RestClient(WebAddress);
            InitializeClient(client);

            IRestResponse response = client.Execute(request);
            if (response.ResponseStatus != ResponseStatus.Completed)
            {
                throw new InvalidOperationException("Le service Web '" + WebAddress + "' est injoignable : "
                    + (response.ErrorMessage ?? response.ResponseStatus.ToString()), response.ErrorException);
            }
            if (!response.IsSuccessful)
            {
                throw new InvalidOperationException("Le service Web '" + WebAddress + "' a répondu "
                    + (int)response.StatusCode + " " + response.StatusDescription + ".");
            }

            readResponse?.Invoke(response);
            return response;
        }
    }
}
