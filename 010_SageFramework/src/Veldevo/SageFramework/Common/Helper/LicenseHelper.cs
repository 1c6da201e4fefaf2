/*
 * Wraps an external licence manager in a lazily created process-wide instance. Construction reads
 * the assembly version and builds the manager once, from a product code, that version, a public
 * key and a settings adapter that persists licence data. CheckLicence first loads the licence,
 * after checking that the manager's licence folder exists, then turns the no-licence, expired and
 * latency states into LicenceException with French messages. Callers must go through Instance,
 * since the constructor is private.
 */
using MeldeBex.Core.Classes.Parameters;
using Veldevo.SageFramework.Common.Exceptions;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace Veldevo.SageFramework.Common.Helper
{
    public class LicenseHelper
    {
        /// <summary>
        /// Guards creation of the shared instance so that concurrent first calls build only one.
        /// </summary>
        private static object LOCKER = new object();

        private static LicenseHelper instance;

        /// <summary>
        /// Created in the constructor and kept for the life of the instance; every public method
        /// relies on it being set.
        /// </summary>
        private MeldeBex.Core.Managers.LicenceManager _licenceManager;

        private const string PUBLIC_KEY =
            "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAElTa66D0//7WDvB9cGurhau7Zo9cjKnbvG9drBMxU9ykIz4NXaKDUpOg6EvDWMRJOs7qan7yF5G/mHAZQHZ+pUA==";

        public const string PRODUCT_NAME = "WS100";
        public const string CompanyName = "Veldevo Informatique";
        public const string DefaultSellerCompanyName = "Contoso";
        public const bool IS_WINDOWS_SERVICE_APP = true;
        public const int LatencyDaysNumber = 15;

        public string Version;

        private LicenseHelper()
        {
            // The version read here is the version of the assembly holding this class; it is read
            // first, since the licence parameters carry it.
            this.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            this.InitializeLicenceManager();
        }

        /// <summary>
        /// The outer null test skips locking once the instance exists; the inner test stops a
        /// thread that waited on the lock from building a second one. If the constructor throws,
        /// nothing is stored and the next access tries again.
        /// </summary>
        public static LicenseHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (LOCKER)
                    {
                        if (instance == null)
                        {
                            instance = new LicenseHelper();
                        }
                    }
                }
                return instance;
            }
        }      

        /// <summary>
        /// Loading happens before the state is read, so the state reflects the licence just loaded;
        /// a missing licence folder surfaces here as the plain Exception thrown by LoadLicense.
        /// </summary>
        public async Task CheckLicence()
        {
            try
            {
                await this.LoadLicense();

                // When the manager reports a virtual expiration date, no state is examined and the
                // call succeeds.
                if (!_licenceManager.IsVirtualExpirationDate)
                {
                    var licenceExpirationDate = _licenceManager.LicenseExpirationDate;
                    var licenceLatencyDate = _licenceManager.LatencyExpirationDate;


                    // Only NoLicense, Expired and Latency throw; every other state lets the call
                    // return normally.
                    switch (_licenceManager.LicenceResultState)
                    {
                        case MeldeBex.Core.Enums.LicenceResultState.NoLicense:
                            throw new LicenceException("Vous n'avez pas de licence valide.", _licenceManager.LicenceResultState);

                        case MeldeBex.Core.Enums.LicenceResultState.Expired:
                            throw new LicenceException("Votre licence a expiré le : " + licenceExpirationDate.ToShortDateString()
                                + ". Vous devez procéder au renouvellement de votre licence [Empreinte machine : " + _licenceManager.UserName + "] !",
                                _licenceManager.LicenceResultState);

                        case MeldeBex.Core.Enums.LicenceResultState.Latency:
                            {
                                throw new LicenceException("Votre licence a expiré le " + _licenceManager.LicenseExpirationDate.ToShortDateString()
                                    + ". Le service Veltatra cessera de fonctionner si vous ne renouvelez pas votre licence avant le "
                                    + _licenceManager.LatencyExpirationDate.ToShortDateString() + " !",
                                    _licenceManager.LicenceResultState);
                            }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so callers receive the LicenceException
                // or the load error unchanged.
                throw;
            }
        }

        /// <summary>
        /// The tracking data may be null if building it failed; it is still handed to the manager.
        /// </summary>
        public async Task LoadLicense()
        {
            var licenseFolderPath = _licenceManager.LicenseFolderName;

            if (!Directory.Exists(licenseFolderPath))
            {
                throw new Exception("Impossible d'accéder au répertoire '" + licenseFolderPath
                    + "' ou le répertoire n'existe pas !");
            }

            var licenceCompanyInfoData = GetDataLicenseTracking();
            await _licenceManager.LoadCheckedLicense(licenceCompanyInfoData);
        }

        public MeldeBex.Core.Managers.LicenceManager GetLicenceManager()
        {
            return _licenceManager;
        }

        #region Private methods

        /// <summary>
        /// Version must already be set, since it goes into the licence parameters built here.
        /// </summary>
        private void InitializeLicenceManager()
        {
            var userLicenceIdGenerator = new Keygen.Services.Helpers.MachineFingerprintLicenceUserIdGenerator();
            var rootFolderDefiner = new Keygen.Services.Helpers.ProgramDataRootFolderDefiner();
            var settingDataRequestLicenceManager = new SettingDataRequestLicenceManager(PRODUCT_NAME);

            var param = new LicenseManagementParameters(
                PRODUCT_NAME,
                Version,
                PUBLIC_KEY, true, false);


            // Built through the factory's shared instance together with the settings adapter,
            // which initializes the persisted licence settings for this product code when it is
            // constructed.
            _licenceManager = MeldeBex.Core.Managers.LicenceManagerFactory.Instance
                .GetNewLicenceManager(param, 15, settingDataRequestLicenceManager);
        }

        /// <summary>
        /// Any exception while building the tracking data is swallowed and reported as null.
        /// </summary>
        private MeldeBex.Core.Classes.DataLicenseTracking GetDataLicenseTracking()
        {
            try
            {
                return new MeldeBex.Core.Classes.DataLicenseTracking(PRODUCT_NAME, Version);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
