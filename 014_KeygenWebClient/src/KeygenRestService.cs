/*
 * Calls a licensing web service over REST with RestSharp. It can read a license by client code,
 * request a new license, or read a license while reporting machine details. The constructor fixes
 * the base address and the token. InitializeClient attaches the token as a JWT authenticator to
 * the client it is given. Request data is copied into the JSON shapes JLicenseRequest and
 * JLicenceTracking before it is posted.
 */
using System;
using RestSharp;
using RestSharp.Authenticators;
using Keygen.Services;
using Veldevo.Core.Extensions;
using ZALVOTRAWebCommon;

namespace Keygen.WebClient
{
    public class KeygenRestService : RestWebService, IKeygenRestService
    {
        #region Members

        public const string DefaultToken = "YOUR_CLIENT_TOKEN";
        /// <summary>
        /// The same address is used for the GET in GetLicense and the POST in RequestLicense.
        /// </summary>
        private const string AddressLicense = "License";
        private const string AddressLicenseTracking = "LicenseWithTracking";

        public string ClientToken { get; set; }

        #endregion

        public KeygenRestService(string host, string token = null)
        {
            if (host.IsEmpty())
            {
                throw new ArgumentException("L'adresse du service Web obligatoire.");
            }
            // TrimEnd drops every trailing slash, e.g. "host/api//" becomes "host/api".
            WebAddress = host.TrimEnd('/');
            ClientToken = token.ReplaceEmpty(DefaultToken);
        }


        #region Methods

        public string GetLicense(string clientCode)
        {
            var request = GetRestRequestWithCodeClient(AddressLicense, clientCode);
            return ExecuteJson<string>(request);
        }

        public string GetLicenseWithTracking(LicenseTrackingData data)
        {
            // Null data is rejected here, because Create dereferences it.
            var jdata = JLicenceTracking.Create(data ?? throw new ArgumentNullException("data"));
            var request = GetRequest(AddressLicenseTracking, RestSharp.Method.POST);
            request.AddJsonBody(jdata);
            return ExecuteJson<string>(request);
        }

        public void RequestLicense(LicenseRequestData data)
        {
            var jdata = JLicenseRequest.Create(data ?? throw new ArgumentNullException("data"));
            // The body is posted, and the caller gets no result back.
            ExecutePostRequest(jdata, AddressLicense);
        }

        #endregion

        #region Overrides

        protected override void InitializeClient(RestClient client)
        {
            base.InitializeClient(client);

            // ClientToken is public and settable, so it is checked again here in case it was
            // cleared after construction.
            if (ClientToken.IsEmpty())
            {
                throw new InvalidOperationException("Authentication token is required.");
            }
            client.Authenticator = new JwtAuthenticator(ClientToken);
        }

        #endregion

        #region Private methods

        private void ExecutePostRequest<T>(T entity, string adresse)
        {
            var request = GetRequest(adresse, RestSharp.Method.POST);
            request.AddJsonBody(entity);
            ExecuteRequest(request, null);
        }

        /// <summary>
        /// This override has no body, so the base version is not run for requests.
        /// </summary>
        protected override void InitializeRequest(RestRequest request)
        {
        }

        /// <summary>
        /// Adds the client code as the "code" query parameter, e.g. clientCode "A1" on License
        /// gives GET License?code=A1.
        /// </summary>
        private RestRequest GetRestRequestWithCodeClient(string adresse, string clientCode, Method method = Method.GET)
        {
            var request = GetRequest(adresse, method);
            request.AddQueryParameter("code", clientCode);
            return request;
        }

        #endregion

    }
}
