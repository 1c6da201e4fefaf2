/*
 * Sets up HTTP.sys to serve HTTPS on a chosen port, which needs a server certificate in the local
 * root store, a root CA for the default certificate, a URL reservation and a port-to-certificate
 * binding. SetHTTPS first records the state of each piece in instance flags through
 * CheckAllHttpsConfigurations and returns early when all are present. Otherwise it fetches missing
 * certificates from a remote certificate service, clears old reservations and bindings, then
 * reserves and binds again. The default certificate comes from a locally generated CSR, sent with
 * public and local IP details and joined with its private key into a PFX. ResetHttps undoes
 * reservations, bindings and default certificates. The flags belong to a singleton, so
 * IsHttpsConfigured reflects only the most recent check.
 */
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using VeltaTra.Admin.Helpers;
using VeltaTra.Admin.HTTPS;
using VeltaTra.Admin.ViewModel;
using VeltaTra.Core.Helpers;
using VeltaTra.HTTPS.Client;

namespace VeltaTra.Admin.Https
{
    /// <summary>
    /// Gives a display name for a certificate, used by CertificateHelper for import results and the
    /// certificate list.
    /// </summary>
    internal static class X509CertificateExtension
    {
        /// <summary>
        /// Retourne le Common Name. Sinon FriendlyName.
        /// </summary>
        public static string GetCertificateName(this System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            string commonName = GetCommonName(cert);
            // A null or empty CN falls back to FriendlyName, which may itself be empty.
            if (string.IsNullOrEmpty(commonName))
            {
                commonName = cert.FriendlyName;
            }
            return commonName;
        }

        /// <summary>
        /// Splits the subject on commas and returns the first part starting with "CN=", compared
        /// case-insensitively. For example, "CN=host1, O=WebServices" yields "host1". Returns null
        /// when no part matches.
        /// </summary>
        private static string GetCommonName(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            if (certificate.Subject != null)
            {
                var certificateInfoArray = certificate.Subject.Split(',');
                foreach (var item in certificateInfoArray)
                {
                    if (item.Trim().StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
                    {
                        // Substring(3) removes the three characters "CN=", and the remaining value
                        // is trimmed.
                        return item?.Trim().Substring(3).Trim();
                    }
                }
            }
            return null;
        }
    }
    public class HttpsConfigurator
    {
        private static object _lock = new object();
        private static HttpsConfigurator _instance;
        #region Fields
        /// <summary>
        /// Subject name used both to check for the root CA and to remove it on reset.
        /// </summary>
        private readonly string _RootCAName = "WS-RootCA";
        /// <summary>
        /// Used as the CN of the generated CSR, as the PFX alias, and as the name looked up when
        /// the custom certificate option is off.
        /// </summary>
        private string _defaultWSCertName = "VeltaTraCertificate";

        private CertificateHelper _certificateHelper = CertificateHelper.Instance;
        private SSLPortHelper _sslPortHelper = SSLPortHelper.Instance;
        private WSHttpsClient _httpsClient;
        /// <summary>
        /// Indique si la création du certificat pour le WS est déjà validée.
        /// </summary>
        private bool _isWSCertificateCreate;
        /// <summary>
        /// Indique si la déclaration de l'url est faite.
        /// </summary>
        private bool _isUrlReserved;
        /// <summary>
        /// Indique si la liaison du port avec l'adresse ip et le certificat est faite.
        /// </summary>
        private bool _isPortBinded;
        /// <summary>
        /// Indique si le certificat (CA pour le ws) est présent dans la machine.
        /// </summary>
        private bool _isRootCAInstalled;
        /// <summary>
        /// Indique si la liaison du port avec l'adresse ip et le certificat WS est justement avec le certificat WS.
        /// </summary>
        private bool _isPortBindedWithCertifName;
        #endregion

        /// <summary>
        /// The client is built once, so every call on the shared instance talks to the same service
        /// endpoint.
        /// </summary>
        private HttpsConfigurator()
        {
            var httpsApiHost = "https://webservices-https.example/";
            var secretKey = "<secret-key>";
            this._httpsClient = new WSHttpsClient(httpsApiHost, secretKey);
        }

        /// <summary>
        /// Same double-checked lazy creation as the other helpers.
        /// </summary>
        public static HttpsConfigurator Instance {
            get
            {
                if (_instance == null)
                {
                    lock(_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new HttpsConfigurator();
                        }
                    }
                }
                return _instance;
            }
        }


        /// <summary>
        /// Recupère les informations sur la (re)configuration https.
        /// </summary>
        private void CheckAllHttpsConfigurations(HttpsConfigDTO config)
        {
            // A missing port becomes 0, and every netsh query below then uses port 0.
            var sslPort = config.PortHttps.GetValueOrDefault();
            var useCustomCertif = config.UseCustomCertificate;
            var wsCertifName = this.GetWsCertName(config);

            this._isWSCertificateCreate = this._certificateHelper.CertificateExist(wsCertifName);
            // A custom certificate cannot be downloaded, so it must already be in the root store.
            // The exception reaches the catch in SetHTTPS, which returns (false, false).
            if (useCustomCertif && !this._isWSCertificateCreate)
            {
                throw new Exception($"Impossible d'effectuer le paramétrage HTTPS : le certificat '{wsCertifName}' n'existe pas.");
            }

            // A custom certificate is treated as not needing WS-RootCA, so the flag is forced true
            // for it.
            this._isRootCAInstalled = useCustomCertif || this._certificateHelper.CertificateExist(_RootCAName);

            // Each of these three checks runs a netsh show command and searches its text output.
            this._isUrlReserved = this._sslPortHelper.IsUrlReserved(sslPort);
            this._isPortBinded = this._sslPortHelper.IsPortBinded(sslPort);
            // Stricter than the previous check: the port must be bound to the thumbprint of this
            // particular certificate.
            this._isPortBindedWithCertifName = this._sslPortHelper.IsPortBinded(sslPort, wsCertifName);
        }

        /// <summary>
        /// The custom name is used only when the option is on and the name is not blank. For
        /// example, UseCustomCertificate true with an empty name gives the default name, and
        /// CheckAllHttpsConfigurations then requires that default certificate to exist.
        /// </summary>
        private string GetWsCertName(HttpsConfigDTO config)
        {
            if (string.IsNullOrWhiteSpace(config.CustomCertificateName) || !config.UseCustomCertificate)
            {
                return _defaultWSCertName; // Nomal (VeltaTraCertificate)
            }
            return config.CustomCertificateName;
        }

        /// <summary>
        /// Indique si la configuration pour l'adresse https:// est bien validée.
        /// </summary>
        public bool IsHttpsConfigured()
        {
            // All five flags must be true; the flags only change when CheckAllHttpsConfigurations
            // or SetHTTPS runs.
            return this._isWSCertificateCreate && this._isUrlReserved && this._isPortBinded && this._isRootCAInstalled && this._isPortBindedWithCertifName;
        }

        /// <summary>
        /// Checks whether the current process token belongs to the Administrators role. Under UAC
        /// an unelevated administrator gets false.
        /// </summary>
        public bool IsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);

            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Returns (true, false) when nothing needed doing, (true, true) after a full setup that
        /// requires a service restart, and (false, false) after any failure.
        /// </summary>
        public async Task<HttpsConfigResultDTO> SetHTTPS(HttpsConfigDTO configDTO)
        {
            try
            {
                this.CheckAllHttpsConfigurations(configDTO);

                var wsCertName = this.GetWsCertName(configDTO);
                var sslPort = configDTO.PortHttps.GetValueOrDefault();

                // An expired or not-yet-valid default certificate is deleted and its flag cleared,
                // so the steps below request a new one and rebind the port. A custom certificate
                // is never removed here.
                if (!configDTO.UseCustomCertificate && this._isWSCertificateCreate && !_certificateHelper.IsCertificatValid(wsCertName))
                {
                    LogManager.Instance.WriteLog($"Le Certificat {wsCertName} n'est plus valide.");
                    _certificateHelper.RemoveCertificate(wsCertName);
                    this._isWSCertificateCreate = false;
                    LogManager.Instance.WriteLog($"Suppression du certificat {wsCertName}.");
                }

                var isCertifChanged = configDTO.UseCustomCertificate == configDTO.OldUseCustomCertificate ? !string.Equals(configDTO.CustomCertificateName, configDTO.OldCustomCertificateName) : true;

                // Re-vérification pour voir si tout est OK
                if (this.IsHttpsConfigured())
                {
                    // Reached after the validity check, so an expired default certificate always
                    // forces the full setup.
                    return new HttpsConfigResultDTO(true, false); // Tout est déjà OK, le service n'est pas redémarré.
                }

                var oldPort = configDTO.OldPortHttps;
                // For example, on a first setup OldPortHttps is 0 and the new port is 8443. That
                // counts as a change, so availability is checked, but the old-port cleanup below
                // is skipped because the old port is 0.
                var portChanged = oldPort != sslPort;

                // Vérification du port, avant de commencer la config
                if (portChanged && !_sslPortHelper.IsPortAvailable(sslPort))
                {
                    // Thrown before anything is modified; SetHTTPS then returns (false, false).
                    throw new ArgumentException($"Le port {sslPort} n'est pas disponible pour HTTPS.\nMerci de choisir un autre port.");
                }

                // Création de certificat
                if (!this._isWSCertificateCreate)
                {
                    // The certificate must exist before the binding step, because the binding uses
                    // its thumbprint taken from the store.
                    await this.DownloadCertifFromHTTPSApi();
                }

                // Install root CA
                if (!this._isRootCAInstalled)
                {
                    // Only reached for the default certificate, since custom certificates mark the
                    // root CA as installed.
                    await this.DownloadRootCAFromHTTPSApi();
                }

                // Si le port a changé, on l'enlève d'abord.
                if (portChanged && oldPort != 0)
                {
                    // 1) Supprimer la déclaration de l'url
                    if (_sslPortHelper.IsUrlReserved(oldPort))
                    {
                        // The reservation and the binding on the previous port are removed so the
                        // old port no longer serves HTTPS.
                        _sslPortHelper.DeleteReserveSSLPort(oldPort);
                    }

                    // 2) Supprimer la liaison avec le certificat
                    if (_sslPortHelper.IsPortBinded(oldPort))
                    {
                        _sslPortHelper.DeletePortBinding(oldPort);
                    }
                }

                // Réservation du port
                if (this._isUrlReserved)
                {
                    // Any existing reservation or binding on the target port is removed first,
                    // even if it points to another certificate, so the add commands below do not
                    // collide with existing entries.
                    _sslPortHelper.DeleteReserveSSLPort(sslPort);
                }
                if (this._isPortBinded)
                {
                    _sslPortHelper.DeletePortBinding(sslPort);
                }

                _sslPortHelper.ReserveSSLPort(sslPort);

                // Liaison du port
                var certThumbPrint = _certificateHelper.GetThumbPrint(wsCertName);
                // The binding refers to the certificate by its root-store thumbprint. Success is
                // judged only by scanning the netsh output for fail words.
                var res = _sslPortHelper.BindCertificateToSSLPort(sslPort, certThumbPrint);
                if (!res)
                {
                    throw new Exception("Une erreur est survenue lors de la liaison du certificat avec le port !");
                }

                // IsModified true tells the caller to restart the service.
                return new HttpsConfigResultDTO(true, true);
            }
            catch (Exception ex)
            {
                // Steps that succeeded before the failure, such as an imported certificate or a
                // removed reservation, stay in place.
                LogManager.Instance.WriteLog($"Erreur lors de la configuration HTTPS.\n{ex.Message}\nStackTrace : {ex.StackTrace}");
                return new HttpsConfigResultDTO(false, false);
            }
        }

        /// <summary>
        /// Supprimer la réservation de l'url suite la suppression du port.
        /// </summary>
        public void DeleteUrlReservation(int sslPort)
        {
            // Checking first avoids a netsh delete for a URL that is not reserved.
            if (_sslPortHelper.IsUrlReserved(sslPort))
            {
                _sslPortHelper.DeleteReserveSSLPort(sslPort);
            }
        }

        /// <summary>
        /// Clears the reservation and binding on both ports and, when no custom certificate is
        /// used, deletes the default server certificate and the root CA. Returns false after
        /// logging if anything throws.
        /// </summary>
        public bool ResetHttps(int? sslPort, int? oldPort, bool useCustomCertificateName)
        {
            try
            {
                // When both ports are equal, the second pair of deletes is skipped because the
                // first pair already cleared that port.
                var isSamePortValue = sslPort.HasValue && oldPort.HasValue && sslPort.Value == oldPort.Value;
                if (sslPort.HasValue)
                {
                    DeleteUrlReservation(sslPort.Value);
                    DeleteSslBinding(sslPort.Value);
                }

                // Si le port est toujours le même, ('sslPort' == 'oldPort'), on ne fait plus la suppression.
                if (!isSamePortValue && oldPort.HasValue)
                {
                    DeleteUrlReservation(oldPort.Value);
                    DeleteSslBinding(oldPort.Value);
                }


                // A custom certificate and any CA it relies on are left in the store.
                if (!useCustomCertificateName)
                {
                    // Pas besoin de supprimer le certificat CA s'il s'agit d'un projet externe déjà signé.
                    _certificateHelper.RemoveCertificate(_defaultWSCertName);
                    _certificateHelper.RemoveCertificate(_RootCAName);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteLog($"Erreur lors du reset HTTPS : {ex.Message}\nStackTrace : {ex.StackTrace}");
                return false;
            }
        }

        /// <summary>
        /// Deletes the binding only when netsh reports one on that port.
        /// </summary>
        private void DeleteSslBinding(int port)
        {
            if (this._sslPortHelper.IsPortBinded(port))
            {
                this._sslPortHelper.DeletePortBinding(port);
            }
        }

        /// <summary>
        /// Gets the root CA bytes from the service and imports them into the machine root store. A
        /// failed response becomes an exception carrying the response details.
        /// </summary>
        private async Task DownloadRootCAFromHTTPSApi()
        {
            if (this._httpsClient == null)
            {
                throw new ApplicationException($"{this._httpsClient} n'est pas initialisé.");
            }

            var response = await this._httpsClient.GetPublicRootCA();
            if (response.IsSuccessful)
            {
                // The raw body is imported through the byte overload with no password.
                var crtBytes = response.RawBytes;
                this._certificateHelper.ImportPfxCertificateInRootNET(crtBytes);
            }
            else
            {
                var errorMsg = GetResponseErrorMsg(response);
                throw new Exception($"Erreur lors du chargement du certificat WS-RootCA : {errorMsg}.");
            }
        }


        /// <summary>
        /// Generates a key pair and CSR locally, sends the CSR with the client code and IP
        /// information to the service, and receives a signed certificate. It then packs that
        /// certificate with the private key into a PFX and imports the PFX into the root store.
        /// </summary>
        private async Task DownloadCertifFromHTTPSApi()
        {
            if (this._httpsClient == null)
            {
                throw new ApplicationException($"{this._httpsClient} n'est pas initialisé.");
            }

            // 1) Générer la CertificateSigningRequest (CSR) 
            var keyCsrResult = _certificateHelper.GenerateCSRWSCertificateAPINET(_defaultWSCertName); // Contenu à copier dans CREATE CSR via l'API
            // The private key never leaves this method except inside the PFX built below.
            var (privateKey, csr) = keyCsrResult;
            // The CSR is DER-encoded and sent as Base64.
            var csrByte = csr.GetEncoded();
            var publicIp = await PublicIpHelper.Instance.GetPublicIp();
            // The public IP and client code identify the requester to the certificate service.
            var clientCode = ViewModelProvider.Main.GetClientCode();

            // Noms de toutes les adresses ips locales.
            var localIPsWithDnsName = GetLocalsIPWithDnsName();

            // 2) Demande de création du certificat à l'API à l'aide de la CSR
            var createWsCertDto = new RequestCertificateDTO()
            {
                ClientCode = clientCode,
                PublicIp = publicIp,
                Csr = Convert.ToBase64String(csrByte),
                LocalIPsWithDnsName = localIPsWithDnsName
            };
            // Only the HTTP success flag is checked; the body is then parsed as a certificate.
            var crtResponse = await this._httpsClient.RequestForCertificate(createWsCertDto);

            // 3) Générer le certificat (le combiner avec la clé privée) à partir de la CRT
            if (crtResponse.IsSuccessful)
            {
                var crtBytes = crtResponse.RawBytes;
                // A body that cannot be parsed as a certificate throws here and surfaces in
                // SetHTTPS as a failure.
                X509Certificate certificate = new X509CertificateParser().ReadCertificate(crtBytes);

                var certStore = new Pkcs12StoreBuilder().Build();
                var certEntry = new X509CertificateEntry(certificate);

                certStore.SetCertificateEntry(_defaultWSCertName, certEntry);
                // The key entry stores the private key under the same alias, with a chain holding
                // only the signed certificate.
                certStore.SetKeyEntry(_defaultWSCertName, new AsymmetricKeyEntry(privateKey), new[] { certEntry });

                byte[] pfxByte;
                using (var ms = new MemoryStream())
                {
                    // Saved with an empty password, and ImportPfxCertificateInRootNET(byte[])
                    // loads it with a null password.
                    certStore.Save(ms, new char[0], new Org.BouncyCastle.Security.SecureRandom());
                    pfxByte = ms.ToArray();
                }

                // The certificate is imported with its private key into the root store, where the
                // netsh binding (certstorename=Root) looks for it.
                this._certificateHelper.ImportPfxCertificateInRootNET(pfxByte);
            }
            else
            {
                var errorMsg = GetResponseErrorMsg(crtResponse);
                // The public IP is included in the error message.
                throw new Exception($"Erreur lors du chargement du certificat WebServices ({publicIp}).\n{errorMsg}");
            }
        }

        /// <summary>
        /// Builds one line each for body content, error message, exception text and exception stack
        /// trace, skipping blank parts. A null response or one with no error details gives an empty
        /// string.
        /// </summary>
        private string GetResponseErrorMsg(IRestResponse response)
        {
            var errorMsgBld = new StringBuilder();
            var content = response?.Content;
            if (!string.IsNullOrWhiteSpace(content))
            {
                errorMsgBld.AppendLine($"Contenu de la response : {content}");
            }
            content = response?.ErrorMessage;
            if (!string.IsNullOrWhiteSpace(content))
            {
                errorMsgBld.AppendLine($"Error message : {content}");
            }
            content = response?.ErrorException?.ToString();
            if (!string.IsNullOrWhiteSpace(content))
            {
                errorMsgBld.AppendLine($"Exception de la réponse : {content}");
            }
            content = response?.ErrorException?.StackTrace;
            if (!string.IsNullOrWhiteSpace(content))
            {
                errorMsgBld.AppendLine($"Stack Trace de la réponse : {content}");
            }
            return errorMsgBld.ToString();
        }

        private static Dictionary<string, string> GetLocalsIPWithDnsName()
        {
            var localsIPWithDnsName = new Dictionary<string, string>();

            NetworkInterface[] networks = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface network in networks)
            {
                IPInterfaceProperties ipProps = network.GetIPProperties();

                UnicastIPAddressInformationCollection addresses = ipProps.UnicastAddresses;

                foreach (UnicastIPAddressInformation address in addresses)
                {
                    // IPv6 addresses are ignored.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        var addressString = address.Address.ToString();
                        try
                        {
                            var dnsName = addressString == "127.0.0.1" ? "localhost" : Dns.GetHostEntry(address.Address).HostName;
                            // Keeps only the part before the first dot.
                            dnsName = dnsName?.Split('.')[0];
                            if (!string.IsNullOrWhiteSpace(dnsName) && !localsIPWithDnsName.ContainsKey(addressString))
                            {
                                localsIPWithDnsName[addressString] = dnsName;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return localsIPWithDnsName;
        }
    }
}
