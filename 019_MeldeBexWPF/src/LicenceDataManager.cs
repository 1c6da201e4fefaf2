/*
 * Adapts the licence-settings singleton to the core licence-manager interface, so that core code
 * can read and store the licence request data and the waiting-for-activation flag.
 */
using MeldeBex.Core.Classes;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Interfaces;

namespace MeldeBex.WPF
{
    public class LicenceDataManager : ISettingDataRequestLicenceManager
    {

        /// <summary>
        /// Sets up the singleton under the application name; the other methods use
        /// SettingsLicenceManager.Instance, so this constructor must run before any of them.
        /// </summary>
        public LicenceDataManager(string applicationName) 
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
        /// Each setter saves the default settings as soon as it has assigned its value, so the data
        /// and the flag are persisted together on every change.
        /// </summary>
        public void SaveData(DataRequestLicense data)
        {
            SettingsLicenceManager.Instance.LicenceData = data;
            SettingsLicenceManager.Instance.SaveDefaultSettings();
        }

        public void SetIsWaitingActivation(bool waitingActivation)
        {
            SettingsLicenceManager.Instance.WaitingLicenseActivation = waitingActivation;
            SettingsLicenceManager.Instance.SaveDefaultSettings();
        }
    }
}
