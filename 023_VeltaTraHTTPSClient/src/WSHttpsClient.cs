/*
 * Wraps a certificate web API with RestSharp: one RestClient on the base URL sends both calls, and
 * each call adds the stored token as the X-Auth-Token header. One call posts a certificate request
 * as JSON; the other gets the root CA.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using RestSharp;

namespace VeltaTra.HTTPS.Client
{
    public class WSHttpsClient
    {
        private const string BASE_RESOURCE_API = "/api/WSHttps";
        private const string REQUEST_RESOURCE = "RequestForCertificate";
        private const string GET_ROOTCA_RESOURCE = "GetRootCA";
        private const string TOKEN_HEADER_NAME = "X-Auth-Token";

        private readonly string _token;
        private readonly RestClient _restClient;

        public WSHttpsClient(string urlHttpsApi, string token)
        {
            _restClient = new RestClient(urlHttpsApi);
            _token = token;
        }

        public async Task<IRestResponse> RequestForCertificate(RequestCertificateDTO request)
        {
            // Path.Combine uses the platform separator, so backslashes are turned into slashes,
            // giving /api/WSHttps/RequestForCertificate on Windows too.
            var restRequest = new RestRequest(Path.Combine(BASE_RESOURCE_API, REQUEST_RESOURCE)?.Replace('\\', '/'), Method.POST);
            restRequest.AddHeader(TOKEN_HEADER_NAME, _token);
            restRequest.AddJsonBody(request);

            return await _restClient.ExecuteAsync(restRequest);
        }

        public async Task<IRestResponse> GetPublicRootCA()
        {
            var restRequest = new RestRequest(Path.Combine(BASE_RESOURCE_API, GET_ROOTCA_RESOURCE)?.Replace('\\', '/'), Method.GET);
            restRequest.AddHeader(TOKEN_HEADER_NAME, _token);

            // Returns the raw response without checking its status.
            return await _restClient.ExecuteAsync(restRequest);
        }
    }
}
