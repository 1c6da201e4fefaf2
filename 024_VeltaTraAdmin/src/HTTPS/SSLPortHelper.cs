using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;

namespace VeltaTra.Admin.HTTPS
{
    public class SSLPortHelper
    {
        private static object _lock = new object();
        /// <summary>
        /// Each entry is searched case-insensitively anywhere in the output; one hit means failure.
        /// </summary>
        private static IEnumerable<string> FailWordCollection = new string[3] { "1312", "erreur", "error" };

        private static SSLPortHelper _instance;
        PowershellHelper powershellHelper = PowershellHelper.Instance;

        private SSLPortHelper()
        {
        }

        public static SSLPortHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new SSLPortHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        public void ReserveSSLPort(int sslPort)
        {
            //The username of the service to bind
            var username = Environment.UserName;
            var args = $@"http add urlacl url=https://+:{sslPort}/ user=""\{username}""";
            this.powershellHelper.ExecuteCommand("netsh", args);
        }

        public void DeleteReserveSSLPort(int sslPort)
        {
            var args = $@"http delete urlacl url=https://+:{sslPort}/";
            this.powershellHelper.ExecuteCommand("netsh", args);
        }

        public bool BindCertificateToSSLPort(int sslPort, string thumbPrint)
        {
            // A new application ID is generated on every binding.
            var appid = Guid.NewGuid();
            // The tripled braces print literal braces around the GUID, giving appid={guid}.
            var args = $"http add sslcert ipport=0.0.0.0:{sslPort} certstorename=Root certhash={thumbPrint} appid={{{appid}}}";
            var result = this.powershellHelper.ExecuteCommand("netsh", args);

            return IsBindingResultSuccess(result, FailWordCollection);
        }

        /// <summary>
        /// Lists all reservations and returns true as soon as a line contains ":" followed by the
        /// port number.
        /// </summary>
        public bool IsUrlReserved(int sslPort)
        {
            var argsShowUrlacl = "http show urlacl";
            var ipPort = $":{sslPort}";

            // Run with logging off, so routine queries do not fill the log.
            var resultShowUrlAcl = this.powershellHelper.ExecuteCommand("netsh", argsShowUrlacl, false);

            var lines = resultShowUrlAcl.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            foreach (var line in lines)
            {
                if (line.Contains(ipPort))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsPortBinded(int sslPort, string wsCertName = null)
        {
            var argsShowSSLCert = $"http show sslcert ipport=0.0.0.0:{sslPort}";
            var resultShowSSLCert = this.powershellHelper.ExecuteCommand("netsh", argsShowSSLCert, false);

            var isPortBinded = resultShowSSLCert.Contains($"0.0.0.0:{sslPort}");
            if (string.IsNullOrWhiteSpace(wsCertName))
            {
                return isPortBinded;
            }
            else
            {
                var wsCertThumbPrint = CertificateHelper.Instance.GetThumbPrint(wsCertName);
                if (isPortBinded)
                {
                    return wsCertThumbPrint != null && resultShowSSLCert.Contains(wsCertThumbPrint.ToLower()); // Le thumbPrint du certificat WS
                }

                return false; // Le port n'est pas bindé
            }
        }

        public void DeletePortBinding(int sslPort)
        {
            var argsShowSSLCert = $"http delete sslcert ipport=0.0.0.0:{sslPort}";
            this.powershellHelper.ExecuteCommand("netsh", argsShowSSLCert);
        }

        /// <summary>
        /// The opposite of IsPortBinded without a name: the port counts as available when netsh
        /// lists no binding for it. This query is logged.
        /// </summary>
        public bool IsPortAvailable(int sslPort)
        {
            var argsShowSSLCert = $"http show sslcert ipport=0.0.0.0:{sslPort}";
            var resultShowSSLCert = this.powershellHelper.ExecuteCommand("netsh", argsShowSSLCert);

            var isPortAvailable = !resultShowSSLCert.Contains($"0.0.0.0:{sslPort}");
            return isPortAvailable;
        }

        /// <summary>
        /// Throws if the fail-word list is null or the output is null or empty. Otherwise returns
        /// false on the first fail word found and true if none appears.
        /// </summary>
        private static bool IsBindingResultSuccess(string bindigResult, IEnumerable<string> failWordCollection)
        {
            if (failWordCollection == null)
            {
                throw new ArgumentNullException("failWordCollection");
            }

            if (string.IsNullOrEmpty(bindigResult))
            {
                throw new ArgumentNullException("bindigResult");
            }

            foreach (var message in failWordCollection)
            {
                var item = bindigResult.IndexOf(message, StringComparison.InvariantCultureIgnoreCase);
                if (item >= 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
