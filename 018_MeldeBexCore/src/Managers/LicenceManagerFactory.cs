using Keygen.Services;
using Keygen.Services.Helpers;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Interfaces;
using System;

namespace MeldeBex.Core.Managers
{
    /// <summary>
    /// Builds licence managers from the application's licence parameters.
    /// </summary>
    public class LicenceManagerFactory
    {
        private static readonly Lazy<LicenceManagerFactory> _instance = new Lazy<LicenceManagerFactory>(() => new LicenceManagerFactory());

        private LicenceManagerFactory() { }

        public static LicenceManagerFactory Instance => _instance.Value;

        /// <summary>
        /// The user is asked for request data only when the application displays forms. A Windows
        /// service binds its licence to the machine fingerprint, another application to the user
        /// account. The licence lies under the common application data folder, in the company folder
        /// (ZALVOTRA-Group unless the parameters name another).
        /// </summary>
        public LicenceManager GetNewLicenceManager(LicenseManagementParameters parameters, uint latencyPeriodDays, ISettingDataRequestLicenceManager settingDataRequestLicenceManager)
        {
            if (parameters is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            ILicenceUserIdGenerator userIdGenerator = parameters.IsWindowsServiceApp
                ? (ILicenceUserIdGenerator)new MachineFingerprintLicenceUserIdGenerator()
                : new DomainUserLicenceUserIdGenerator();

            return new LicenceManager(
                parameters.ApplicationName,
                parameters.ApplicationPublicKey,
                latencyPeriodDays,
                parameters.DisplayForms,
                settingDataRequestLicenceManager,
                userIdGenerator,
                new ProgramDataRootFolderDefiner(),
                parameters.DefaultSellerName,
                parameters.LicenceFolderCompanyName ?? SettingsLicenceManager.CompanyLicenseFolderName);
        }
    }
}
