/*
 * Decides whether to record a licence request and writes it through IFileSystem. The constructor
 * fixes two paths under the common application data folder: the licence file at company-folder
 * level and the request file inside a product subfolder. Apply checks for the licence file first,
 * then for the waiting flag in any existing request, and only then writes a freshly built
 * document.
 */
using System;
using System.IO;

namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// Records the licence request in the common application data folder, unless the product
    /// is already licensed or still waiting for its activation.
    /// </summary>
    public sealed class LicenceRequestWriter : ILicenceRequestWriter
    {
        private const string CompanyFolder = "ZALVOTRA-Group";
        private const string ProductName = "WS100";
        private const string RequestFileName = "LicenseRequestData.xml";

        private readonly IFileSystem _fileSystem;
        private readonly Func<LicenceRequestField, string> _nameOf;

        public LicenceRequestWriter(
            IFileSystem fileSystem,
            string commonAppDataFolder,
            Func<LicenceRequestField, string> nameOf)
        {
            // A blank folder is rejected, because Path.Combine would otherwise yield paths
            // relative to the current directory.
            if (string.IsNullOrWhiteSpace(commonAppDataFolder))
            {
                throw new ArgumentException(
                    "The common application data folder is required.",
                    "commonAppDataFolder");
            }

            _fileSystem = fileSystem ?? throw new ArgumentNullException("fileSystem");
            _nameOf = nameOf ?? throw new ArgumentNullException("nameOf");

            var companyDataFolder = Path.Combine(commonAppDataFolder, CompanyFolder);
            // With folder F, the licence file is F\<company>\<product>.lic and the request file is
            // F\<company>\<product>\LicenseRequestData.xml, so the .lic file sits beside the
            // product folder, not inside it.
            LicenceFilePath = Path.Combine(companyDataFolder, ProductName + ".lic");
            RequestFilePath = Path.Combine(companyDataFolder, ProductName, RequestFileName);
        }

        public string LicenceFilePath { get; }
        public string RequestFilePath { get; }

        public LicenceRequestOutcome Apply(LicenceRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");

            if (_fileSystem.FileExists(LicenceFilePath))
            {
                // The product already holds a licence file.
                return LicenceRequestOutcome.SkippedAlreadyLicensed;
            }

            var alreadyRequested = _fileSystem.FileExists(RequestFilePath);
            // The && means ReadAllBytes runs only when the request file exists.
            if (alreadyRequested
                && LicenceRequestDocument.IsWaitingForActivation(_fileSystem.ReadAllBytes(RequestFilePath)))
            {
                // The existing request is still waiting for activation and is left as it is.
                return LicenceRequestOutcome.SkippedWaitingForActivation;
            }

            // The product subfolder may not exist on a first install, so it is created before
            // writing.
            _fileSystem.CreateDirectory(Path.GetDirectoryName(RequestFilePath));
            _fileSystem.WriteAllBytes(RequestFilePath, LicenceRequestDocument.Build(request, _nameOf));

            // The outcome depends on the existence check made before the write, not on the file as
            // it is now.
            return alreadyRequested
                ? LicenceRequestOutcome.Replaced
                : LicenceRequestOutcome.Written;
        }
    }
}
