// Stands in for Standard.Licensing.License of the Standard.Licensing package: a licence in its XML form
// (<License><Id/><Type/><Expiration/><Customer/><LicenseAttributes/><ProductFeatures/><Signature/></License>)
// whose Signature is an ECDSA signature with SHA-512 (DER, Base64) of the XML without the Signature element,
// checked against the product's public key (SubjectPublicKeyInfo, Base64).
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Security;

namespace Standard.Licensing
{
    public class License
    {
        private static readonly string SignatureAlgorithm = X9ObjectIdentifiers.ECDsaWithSha512.Id;

        private readonly XElement _xmlData;

        private License(XElement xmlData)
        {
            _xmlData = xmlData;
        }

        public Guid Id => Guid.Parse(GetTag("Id") ?? Guid.Empty.ToString());

        public LicenseType Type => (LicenseType)Enum.Parse(typeof(LicenseType), GetTag("Type"), false);

        public int Quantity => int.Parse(GetTag("Quantity") ?? "0", CultureInfo.InvariantCulture);

        /// <summary>
        /// Written in RFC 1123 form ("r"); a licence without the element never expires.
        /// </summary>
        public DateTime Expiration => DateTime.ParseExact(
            GetTag("Expiration") ?? DateTime.MaxValue.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture),
            "r", CultureInfo.InvariantCulture);

        public Customer Customer
        {
            get
            {
                var element = _xmlData.Element("Customer");
                return element == null ? null : new Customer(element);
            }
        }

        public LicenseAttributes AdditionalAttributes
        {
            get
            {
                var element = _xmlData.Element("LicenseAttributes");
                return element == null ? null : new LicenseAttributes(element, "Attribute");
            }
        }

        public LicenseAttributes ProductFeatures
        {
            get
            {
                var element = _xmlData.Element("ProductFeatures");
                return element == null ? null : new LicenseAttributes(element, "Feature");
            }
        }

        public string Signature => GetTag("Signature");

        /// <summary>
        /// True only when the Signature element holds a valid signature of the rest of the licence
        /// by the private key matching <paramref name="publicKey"/>.
        /// </summary>
        public bool VerifySignature(string publicKey)
        {
            var signTag = _xmlData.Element("Signature");
            if (signTag == null)
            {
                return false;
            }

            try
            {
                signTag.Remove();
                var pubKey = PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
                var document = Encoding.UTF8.GetBytes(_xmlData.ToString(SaveOptions.DisableFormatting));
                var signer = SignerUtilities.GetSigner(SignatureAlgorithm);
                signer.Init(false, pubKey);
                signer.BlockUpdate(document, 0, document.Length);
                return signer.VerifySignature(Convert.FromBase64String(signTag.Value));
            }
            catch (FormatException)
            {
                return false;
            }
            finally
            {
                _xmlData.Add(signTag);
            }
        }

        public static License Load(string xmlString)
        {
            return new License(XElement.Parse(xmlString, LoadOptions.None));
        }

        public static License Load(Stream stream)
        {
            return new License(XElement.Load(stream, LoadOptions.None));
        }

        public void Save(Stream stream)
        {
            _xmlData.Save(stream);
        }

        public override string ToString()
        {
            return _xmlData.ToString();
        }

        private string GetTag(string name)
        {
            return _xmlData.Element(name)?.Value;
        }
    }
}
