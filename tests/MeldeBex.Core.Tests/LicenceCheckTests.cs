using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Keygen.Services;
using Keygen.Services.Helpers;
using LicenceServer;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Enums;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using VeltaTra.Setup.Shared;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Helper;
using Xunit;
using LicenseHelper = Veldevo.SageFramework.Common.Helper.LicenseHelper;

namespace MeldeBex.Core.Tests
{
    /// <summary>
    /// The licence files lie where the service keeps them (common application data, ZALVOTRA-Group);
    /// the licence server is the refusing stand-in on 127.0.0.1.
    /// </summary>
    public class LicenceCheckTests : IDisposable
    {
        /// <summary>
        /// Static, so a single server serves every test of the class for the whole run.
        /// </summary>
        private static readonly RefusingLicenceServer Server = StartServer();

        private static RefusingLicenceServer StartServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new RefusingLicenceServer(port);
            server.Start();
            Environment.SetEnvironmentVariable("KEYGEN_URL", server.Url);
            return server;
        }

        private readonly string _requestFile;
        private readonly byte[] _requestFileBefore;

        public LicenceCheckTests()
        {
            // Touching the static field forces its initialiser to run, so the server and
            // KEYGEN_URL exist before the test body runs.
            _ = Server;
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Resolves to CommonApplicationData/ZALVOTRA-Group/WS100/LicenseRequestData.xml, the
            // same path the request writer reports.
            _requestFile = Path.Combine(folder, "ZALVOTRA-Group", "WS100", "LicenseRequestData.xml");
            // Null records that the file did not exist, so Dispose knows to delete rather than
            // restore.
            _requestFileBefore = File.Exists(_requestFile) ? File.ReadAllBytes(_requestFile) : null;
        }

        /// <summary>
        /// Writes the saved bytes back, or removes a file the test created. Later tests then start
        /// from the machine's original state.
        /// </summary>
        public void Dispose()
        {
            if (_requestFileBefore != null)
                File.WriteAllBytes(_requestFile, _requestFileBefore);
            else if (File.Exists(_requestFile))
                File.Delete(_requestFile);
        }

        [Fact]
        public async Task Startup_check_without_licence_and_refusing_server_reports_no_valid_licence()
        {
            var helper = LicenseHelper.Instance;
            var manager = helper.GetLicenceManager();
            // Precondition: the machine holds no WS100 licence file. Otherwise the check would not
            // reach the no-licence path.
            Assert.False(File.Exists(manager.LicenseFilePath));

            // The startup check reports failure by throwing LicenceException carrying the state.
            // The manager keeps the same state, and the refused connection shows up as
            // HasConnectionTrouble.
            var ex = await Assert.ThrowsAsync<LicenceException>(() => helper.CheckLicence());

            // VeltaTra.Core logs this state and goes on.
            Assert.Equal(LicenceResultState.NoLicense, ex.LicenceResultState);
            Assert.Equal(LicenceResultState.NoLicense, manager.LicenceResultState);
            Assert.True(manager.HasConnectionTrouble);
            Assert.False(manager.HasLicense);
            // The licence file is WS100.lic inside LicenseFolderName.
            Assert.Equal(Path.Combine(manager.LicenseFolderName, "WS100.lic"), manager.LicenseFilePath);
        }

        [Fact]
        public void Licence_not_signed_by_the_product_key_or_tampered_is_refused()
        {
            // A throwaway key made here, never stored: only the signature check is under test.
            var gen = new ECKeyPairGenerator();
            // A P-256 key pair. Its signatures differ from the product key's, which is the case
            // the test needs.
            gen.Init(new ECKeyGenerationParameters(X9ObjectIdentifiers.Prime256v1, new SecureRandom()));
            AsymmetricCipherKeyPair keys = gen.GenerateKeyPair();
            // The public key as DER SubjectPublicKeyInfo in Base64, the form that
            // PublicKeyFactory.CreateKey is given after Base64 decoding in
            // License.VerifySignature.
            string otherPublicKey = Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keys.Public).GetDerEncoded());
            // The licence is built without a Signature element; Sign appends one after signing.
            string signed = Sign(new XElement("License",
                new XElement("Id", Guid.NewGuid()),
                new XElement("Type", "Standard"),
                new XElement("Expiration", DateTime.UtcNow.AddYears(1).ToString("r")),
                new XElement("Customer", new XElement("Company", "Contoso")),
                new XElement("ProductFeatures", new XElement("Feature", new XAttribute("name", "Base SQL"), "yes"))), keys.Private);

            var service = new LicenseService("ZALVOTRA-Group") { ProductKey = otherPublicKey };
            // With ProductKey set to the throwaway key, the untouched licence loads. Replacing the
            // company name changes the signed bytes, so the same signature no longer verifies and
            // Load returns null.
            Assert.NotNull(service.Load(signed, true));
            Assert.Null(service.Load(signed.Replace("Contoso", "Fabrikam"), true));

            // The service's manager checks against the product key: the licence is refused and not saved.
            var manager = LicenseHelper.Instance.GetLicenceManager();
            // This manager checks against the service's own product key, not the throwaway one, so
            // the same licence is rejected and no file is written.
            manager.ValidateManualLicense(signed);
            Assert.False(manager.HasLicense);
            Assert.False(File.Exists(manager.LicenseFilePath));
        }

        [Fact]
        public void Request_file_written_by_the_installer_is_read_back_by_the_licence_manager()
        {
            // Passed to the writer as its field-naming function: each LicenceRequestField is
            // written under its enum name.
            string Name(LicenceRequestField f) => f.ToString();
            var manager = LicenseHelper.Instance.GetLicenceManager();
            var writer = new LicenceRequestWriter(new PhysicalFileSystem(), Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Name);
            // The writer targets exactly the snapshotted file, so Dispose undoes whatever Apply
            // writes.
            Assert.Equal(_requestFile, writer.RequestFilePath);
            var request = new LicenceRequest(new[] { "SAGEXP-PREMIUM", "SAGEXP-STANDARD" }, "ZALVOTRA-Group", "C001", "Jeanne", "Martin", "j@example.com");
            // Apply must not skip here, which needs the manager not to be waiting for activation.
            Assert.NotEqual(LicenceRequestOutcome.SkippedWaitingForActivation, writer.Apply(request));

            // Loads the request file into LicenceData, which is checked field by field below.
            SettingsLicenceManager.Instance.GetDefaultSettings();
            var data = SettingsLicenceManager.Instance.LicenceData;
            Assert.Equal(LicenseTypes.Standard, data.Type);
            Assert.Equal("ZALVOTRA-Group", data.SellerName);
            Assert.Equal("C001", data.AccountName);
            Assert.Equal("Jeanne", data.FirstName);
            Assert.Equal("Martin", data.LastName);
            Assert.Equal("j@example.com", data.Email);
            // Notes begin with the document's header and a CRLF, then "Options = ", then the
            // options joined by commas between asterisks.
            Assert.StartsWith(LicenceRequestDocument.NotesHeader + "\r\nOptions = *SAGEXP-PREMIUM,SAGEXP-STANDARD*", data.Notes);
            Assert.Equal(new[] { "SAGEXP-PREMIUM", "SAGEXP-STANDARD" }, data.SelectedOptions);
            // Nothing has set WaitingLicenseActivation yet, so no licence counts as requested.
            Assert.False(manager.LicenseRequested);

            // Written back by the licence manager, the file holds the same elements (the order of the
            // namespace declarations differs under Mono).
            Func<string> content = () => string.Concat(XDocument.Load(_requestFile).Root.Elements());
            // Snapshot taken before SaveDefaultSettings rewrites the file. Comparing only the
            // root's child elements ignores the root's namespace declarations.
            var written = content();
            SettingsLicenceManager.Instance.SaveDefaultSettings();
            Assert.Equal(written, content());

            // Once the manager waits for the activation, the installer leaves the request alone.
            SettingsLicenceManager.Instance.WaitingLicenseActivation = true;
            // Saving with the flag set persists it. The manager then reports LicenseRequested, and
            // the writer's Apply returns SkippedWaitingForActivation.
            SettingsLicenceManager.Instance.SaveDefaultSettings();
            Assert.True(manager.LicenseRequested);
            Assert.Equal(LicenceRequestOutcome.SkippedWaitingForActivation, writer.Apply(request));
        }

        /// <summary>
        /// Signature as Standard.Licensing makes it: ECDSA with SHA-512 (DER, Base64) of the XML without
        /// the Signature element.
        /// </summary>
        private static string Sign(XElement licence, AsymmetricKeyParameter privateKey)
        {
            // The unformatted serialisation is signed because License.VerifySignature removes the
            // Signature element and re-serialises with DisableFormatting. Only identical bytes
            // verify.
            var document = Encoding.UTF8.GetBytes(licence.ToString(SaveOptions.DisableFormatting));
            ISigner signer = SignerUtilities.GetSigner(X9ObjectIdentifiers.ECDsaWithSha512.Id);
            signer.Init(true, privateKey);
            signer.BlockUpdate(document, 0, document.Length);
            // The signature is added after signing, as the last child; VerifySignature removes it
            // again before hashing.
            licence.Add(new XElement("Signature", Convert.ToBase64String(signer.GenerateSignature())));
            // Returned indented. License.Load parses with LoadOptions.None, which drops that
            // whitespace, so the re-serialised bytes match the signed ones.
            return licence.ToString();
        }
    }
}
