using System;
using System.IO;
using System.Xml;
using Standard.Licensing;

namespace Keygen.Services
{
    /// <summary>
    /// The licence of one product is the file &lt;root&gt;\&lt;company folder&gt;\&lt;product&gt;.lic
    /// (e.g. C:\ProgramData\ZALVOTRA-Group\WS100.lic). A licence is only taken when its signature
    /// verifies against the product's public key.
    /// </summary>
    public class LicenseService : ILicenseService
    {
        private const string LicenseFileExtension = ".lic";
        private readonly string _companyFolder;

        public LicenseService(string companyFolder)
        {
            if (string.IsNullOrWhiteSpace(companyFolder))
                throw new ArgumentNullException(nameof(companyFolder));
            _companyFolder = companyFolder;
        }

        public string ProductName { get; set; }

        /// <summary>
        /// Public key of the product (SubjectPublicKeyInfo, Base64).
        /// </summary>
        public string ProductKey { get; set; }

        public ILicenceUserIdGenerator LicenceUserIdGenerator { get; set; }

        public IRootFolderDefiner RootFolderDefiner { get; set; }

        public string UserName { get; private set; }

        /// <summary>
        /// Code under which the licence server keeps this user's licence of this product.
        /// </summary>
        public string ClientCode { get; private set; }

        public string LicenseFolder { get; private set; }

        public string LicenseFilePath { get; private set; }

        /// <summary>
        /// Computes the user id and the paths, and creates the licence folder.
        /// </summary>
        public void Initialize()
        {
            UserName = LicenceUserIdGenerator.GetUserId();
            ClientCode = ProductName + "-" + UserName;
            LicenseFolder = Path.Combine(RootFolderDefiner.GetRootFolder(), _companyFolder);
            LicenseFilePath = Path.Combine(LicenseFolder, ProductName + LicenseFileExtension);
            Directory.CreateDirectory(LicenseFolder);
        }

        /// <summary>
        /// Null when there is no licence file or when it does not load and verify.
        /// </summary>
        public License LoadLocal()
        {
            if (!File.Exists(LicenseFilePath))
            {
                return null;
            }
            return Load(File.ReadAllText(LicenseFilePath), true);
        }

        /// <summary>
        /// Null when the text is blank, is not a licence, or (with <paramref name="verify"/>) is not
        /// signed by the product key.
        /// </summary>
        public License Load(string licenseText, bool verify)
        {
            if (string.IsNullOrWhiteSpace(licenseText))
            {
                return null;
            }

            License license;
            try
            {
                license = License.Load(licenseText.Trim());
            }
            catch (XmlException)
            {
                return null;
            }

            if (verify && !license.VerifySignature(ProductKey))
            {
                return null;
            }
            return license;
        }

        public void Save(License license)
        {
            if (license == null)
                throw new ArgumentNullException(nameof(license));

            Directory.CreateDirectory(LicenseFolder);
            File.WriteAllText(LicenseFilePath, license.ToString());
        }
    }
}
