/*
 * Main window view model: it reads the application version and builds the view model that shows
 * licence information. The constructor fills both, reading the version from the executing assembly
 * and passing it to licence parameters built from the product constants below. The client code is
 * read back from the licence view model.
 */
using MeldeBex.Core.Classes.Parameters;

using MeldeBex.WPF.Interfaces;
using MeldeBex.WPF.ViewModel;
using System;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;

namespace VeltaTra.Admin.ViewModel
{
    public class MainViewModel : DefaultViewModel
    {
        private Version _version;

        /// <summary>
        /// Public key passed to the licence parameters as the application key.
        /// </summary>
        private const string PUBLIC_KEY = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAElTa66D0//7WDvB9cGurhau7Zo9cjKnbvG9drBMxU9ykIz4NXaKDUpOg6EvDWMRJOs7qan7yF5G/mHAZQHZ+pUA==";

        public const string PRODUCT_NAME = "WS100";

        public const bool IS_WINDOWS_SERVICE_APP = true;

        public const bool DISPLAY_FORM = true;


        // Binding
        private DisplayLicenseInfoViewModel _displayLicenceInfoViewModel;

        public MainViewModel()
        {
            _version = GetVersion();
            InitializeDisplayLicenceInfoDataContext();


        }


        public string Version
        {
            get { return $"Version : {_version}"; }
        }

         
        public DisplayLicenseInfoViewModel DisplayLicenseInfoViewModelContext
        {
            get { return _displayLicenceInfoViewModel; }
        }

        private void InitializeDisplayLicenceInfoDataContext()
        {
            string version = string.Empty;
            try
            {
                // If this throws, the licence parameters get an empty version string.
                version = GetVersion().ToString();
            }
            catch { }

            // The parameters allow a seller to be defined, with a default seller name, and enable
            // a single option, "PREMIUM".
            LicenseManagementParameters licenseManagementParameters = new LicenseManagementParameters(
                                                                                applicationName: PRODUCT_NAME,
                                                                                applicationVersion: version,
                                                                                applicationPublicKey: PUBLIC_KEY,
                                                                                isWindowsServiceApp: IS_WINDOWS_SERVICE_APP,
                                                                                displayForms: DISPLAY_FORM)
            {
                CanDefineSeller = true,
                DefaultSellerName = "Northwind-Seller",
                OptionsEnables = new List<string>() { "PREMIUM" }
            };

            // The second constructor argument is passed as null.
            _displayLicenceInfoViewModel = new DisplayLicenseInfoViewModel(licenseManagementParameters, null);
        }

        private Version GetVersion()
        {
            Version version = null;
            try
            {
                // A failure here is swallowed and handled by the null check below.
                version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch (Exception ex)
            {
            }

            if (version == null)
            {
                version = new Version(0, 0, 0, 0);
            }
            return version;
        }

        public string GetClientCode()
        {
            // Returns whatever user domain name the licence view model currently holds.
            return _displayLicenceInfoViewModel.UserDomainName;
        }
    }
}
