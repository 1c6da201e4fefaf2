/*
 * Configuration that a host application supplies to license management: identity, public key,
 * hosting mode and optional feature settings. Name and public key are checked at construction and
 * are read-only afterwards. The option list, seller settings, design parameters and folder company
 * name stay settable.
 */
using System;
using System.Collections.Generic;

namespace MeldeBex.Core.Classes.Parameters
{
    public class LicenseManagementParameters
    {
        public LicenseManagementParameters(string applicationName, string applicationVersion, string applicationPublicKey, bool isWindowsServiceApp = false, bool displayForms = true)
        {
            // A name or key that is null, empty or only whitespace throws ArgumentNullException,
            // even when the value is not null.
            if (string.IsNullOrWhiteSpace(applicationName))
                throw new ArgumentNullException(nameof(applicationName));

            if (string.IsNullOrWhiteSpace(applicationPublicKey))
                throw new ArgumentNullException(nameof(applicationPublicKey));

            ApplicationName = applicationName;
            // The version is not checked and may be null or empty.
            ApplicationVersion = applicationVersion;
            ApplicationPublicKey = applicationPublicKey;
            IsWindowsServiceApp = isWindowsServiceApp;
            DisplayForms = displayForms;
        }

        public string ApplicationName { get; private set; }
        public string ApplicationVersion { get; private set; }

        public string ApplicationPublicKey { get; private set; }

        public IEnumerable<string> OptionsEnables { get; set; }

        public bool IsODBCConnectable { get; set; }

        public bool CanDefineSeller { get; set; }

        public string DefaultSellerName { get; set; }

        public bool IsWindowsServiceApp { get; private set; }

        public bool DisplayForms { get; set; }

        public LicenseManagementDesignParameters LicenseManagementDesignParameters { get; set; }

        public string LicenceFolderCompanyName { get; set; }

    }
}
