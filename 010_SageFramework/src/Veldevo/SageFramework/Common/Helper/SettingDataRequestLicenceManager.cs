/*
 * Adapts a licence-manager settings interface to a shared settings singleton, reading and writing
 * the licence data and an awaiting-activation flag through it.
 */
using MeldeBex.Core.Classes;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Interfaces;

namespace Veldevo.SageFramework.Common.Helper
{
    public class SettingDataRequestLicenceManager : ISettingDataRequestLicenceManager
    {
        /// <summary>
        /// Initializes the singleton for this application name, so an instance must be constructed
        /// before the other methods read Instance.
        /// </summary>
        public SettingDataRequestLicenceManager(string applicationName)
        {
            SettingsLicenceManager.InitializeInstance(applicationName);
        }

        public DataRequestLicense GetData()
        {
            return SettingsLicenceManager.Instance.LicenceData;
        }

        public bool GetIsWaitingActivation()
        {
            return SettingsLicenceManager.Instance.WaitingLicenseActivation;
        }

        /// <summary>
        /// Stores the data and saves the settings on every call, even when nothing changed.
        /// </summary>
        public void SaveData(DataRequestLicense data)
        {
            SettingsLicenceManager.Instance.LicenceData = data;
            SettingsLicenceManager.Instance.SaveDefaultSettings();
        }

        public void SetIsWaitingActivation(bool waitingActivation)
        {
            var currentWaitingActivation = SettingsLicenceManager.Instance.WaitingLicenseActivation;
            // Only a real change is written and saved, so repeated calls with the same flag do not
            // rewrite the settings.
            if (currentWaitingActivation != waitingActivation)
            {
                SettingsLicenceManager.Instance.WaitingLicenseActivation = waitingActivation;
                SettingsLicenceManager.Instance.SaveDefaultSettings();
            }
        }
    }
}
