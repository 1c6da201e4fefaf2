/*
 * Manages certificates in the local machine's trusted root store (StoreName.Root under
 * StoreLocation.LocalMachine). It looks them up by subject name, checks their validity window,
 * imports PFX data, removes them, reads thumbprints and lists the names of those that hold a
 * private key. It also builds an RSA key pair and a PKCS#10 signing request for a given common
 * name with BouncyCastle. Every store access targets the machine root store, so writing needs
 * rights to it. A single lazily created instance is shared by all callers.
 */
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using VeltaTra.Admin.Https;
using VeltaTra.Core.Helpers;

namespace VeltaTra.Admin.HTTPS
{
    public class CertificateHelper
    {
        /// <summary>
        /// Created on first read of Instance and never replaced afterwards.
        /// </summary>
        private static CertificateHelper _instance;
        private static object _lock = new object();

        private const string DEFAULT_CERT_NAME = "VeltaTraCertificate";

        private PowershellHelper _powershellHelper = PowershellHelper.Instance;
        private readonly string _tempPath = Path.GetTempPath();

        private CertificateHelper() { }

        /// <summary>
        /// Double-checked locking: the outer null test avoids taking the lock on every read, and
        /// the inner test stops a second thread that waited on the lock from building another
        /// instance.
        /// </summary>
        public static CertificateHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new CertificateHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// True only when exactly one root certificate matches, because GetCertificate returns null
        /// for both zero and several matches; two certificates with the same subject name report
        /// false.
        /// </summary>
        public bool CertificateExist(string subjectName)
        {
            return this.GetCertificate(subjectName) != null;
        }

        /// <summary>
        /// Compares the local clock with NotBefore and NotAfter using strict comparisons, so a
        /// certificate whose NotAfter is 10:00 is already invalid at exactly 10:00. It also returns
        /// false when the name matches no certificate or more than one.
        /// </summary>
        public bool IsCertificatValid(string subjectName)
        {
            var cert = this.GetCertificate(subjectName);
            if (cert == null)
            {
                return false;
            }
            DateTime startDate = cert.NotBefore;
            DateTime expirationDate = cert.NotAfter;
            DateTime currentDateTime = DateTime.Now;
            return currentDateTime > startDate && currentDateTime < expirationDate;
        }

        /// <summary>
        /// Used both for the downloaded root CA bytes and for the PFX built around the server key,
        /// with no password. MachineKeySet with PersistKeySet keeps any private key in the machine
        /// key store after the process ends, so a service can use it from the Root store.
        /// </summary>
        public void ImportPfxCertificateInRootNET(byte[] pfxBytes)
        {
            var cert = new X509Certificate2(pfxBytes, (string)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);

            using (var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
                store.Close();
            }
        }

        /// <summary>
        /// Returns (true, certificate name) on success. Any failure, including a wrong extension, a
        /// bad password or a store error, is logged and returned as (false, exception message)
        /// instead of being thrown.
        /// </summary>
        public (bool, string) ImportPfxCertificateInRootNET(string path, string password)
        {
            try
            {
                // Lower-casing makes ".PFX" acceptable. A null path gives a null extension, which
                // fails the check and ends in the caught exception.
                var extension = Path.GetExtension(path)?.ToLower();
                if(extension != ".pfx" && extension != ".p12")
                {
                    throw new ArgumentException("Le certificat doit être au format pfx ou p12.");
                }

                var cert = new X509Certificate2(path, password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);

                using (var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine))
                {
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(cert);
                    store.Close();
                }

                // Reports the subject CN, or the friendly name when there is no CN, via
                // GetCertificateName.
                return (true, cert.GetCertificateName());
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteLog(ex.Message);
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// Removes every match rather than one. FindBySubjectName matches subject names containing
        /// the given text, so other certificates whose subject includes it are removed too.
        /// </summary>
        public void RemoveCertificate(string certificateName)
        {
            var caStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            caStore.Open(OpenFlags.ReadWrite);

            // validOnly is false, so expired or untrusted certificates are matched as well; that
            // lets an expired default certificate be removed.
            var certCaCollection = caStore.Certificates.Find(X509FindType.FindBySubjectName, certificateName, false);

            foreach (var certif in certCaCollection)
            {
                caStore.Remove(certif);
            }

            caStore.Close();
        }

        /// <summary>
        /// Returns the thumbprint of the first match with spaces removed, or an empty string when
        /// nothing matches. The result feeds the certhash of the netsh binding and the binding
        /// check.
        /// </summary>
        public string GetThumbPrint(string deliveredName)
        {
            var thumbprint = string.Empty;
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            var certificates = store.Certificates.Find(X509FindType.FindBySubjectName, deliveredName, false);
            if (certificates.Count > 0)
            {
                thumbprint = certificates[0].Thumbprint;
                thumbprint = thumbprint?.Replace(" ", "")?.Trim(); // Remove all spaces
            }
            return thumbprint;
        }


        /// <summary>
        /// With the default throwException of false, zero or several matches both give null. With
        /// true, each case throws an ArgumentException naming the subject.
        /// </summary>
        private X509Certificate2 GetCertificate(string subjectName, bool throwException = false)
        {
            var writeStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            writeStore.Open(OpenFlags.ReadOnly);

            var certificates = writeStore.Certificates.Find(X509FindType.FindBySubjectName, subjectName, false);

            if (certificates.Count > 1 & throwException)
            {
                throw new ArgumentException($"Il y a plusieurs certificats avec le nom '{subjectName}'");
            }

            if (certificates.Count == 0 & throwException)
            {
                throw new ArgumentException($"Aucun certificat du nom '{subjectName}' n'a été trouvé");
            }

            return certificates.Count == 1 ? certificates[0] : null;
        }

        /// <summary>
        /// Only the public key goes into the request. The caller keeps the returned private key to
        /// join it with the certificate the authority sends back.
        /// </summary>
        public (AsymmetricKeyParameter, Pkcs10CertificationRequest) GenerateCSRWSCertificateAPINET(string wsCertificateName)
        {
            var keyPair = GenerateRsaKeyPair();
            AsymmetricKeyParameter privateKey = keyPair.Private;
            Pkcs10CertificationRequest csr = GenerateCsr(keyPair, wsCertificateName);
            return (privateKey, csr);
        }

        /// <summary>
        /// Lists display names of root certificates that have a private key, skipping blank names
        /// and the default server certificate. The list is sorted with the default string comparer
        /// and can contain duplicates.
        /// </summary>
        public List<string> GetCertificateList()
        {
            var optionList = new List<string>();
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);

            var certificates = store.Certificates;
            foreach (var cert in certificates)
            {
                if (cert.HasPrivateKey)
                {
                    var optionName = cert.GetCertificateName();
                    if (!string.IsNullOrWhiteSpace(optionName))
                    {
                        // On ne veut pas afficher le certificat VeltaTraCertificate
                        if (string.Equals(optionName, DEFAULT_CERT_NAME))
                        {
                            continue;
                        }
                        optionList.Add(optionName);
                    }
                }
            }

            optionList = optionList.OrderBy(x => x).ToList();
            return optionList;
        }

        /// <summary>
        /// 4096-bit RSA with a fresh SecureRandom; generation at this size can take noticeable
        /// time.
        /// </summary>
        private AsymmetricCipherKeyPair GenerateRsaKeyPair()
        {
            var generator = new RsaKeyPairGenerator();

            generator.Init(new KeyGenerationParameters(new SecureRandom(), 4096));

            return generator.GenerateKeyPair();
        }



        /// <summary>
        /// Fixed organisation fields with CN set to the given name, signed with SHA-256 RSA using
        /// the pair's private key. Attributes are null, so the request carries no extensions.
        /// </summary>
        private Pkcs10CertificationRequest GenerateCsr(AsymmetricCipherKeyPair keyPair, string commonName)
        {
            //  /CN={commonName} e.g {hostname}
            var issuerExpression = $"C=LU, ST=Luxembourg, L=Sampleville, O=WebServices, OU=WebServices, CN={commonName}, emailAddress=api@company.example";
            X509Name subject = new X509Name(issuerExpression);
            return new Pkcs10CertificationRequest("SHA256WITHRSA", subject, keyPair.Public, null, keyPair.Private);
        }
    }
}
