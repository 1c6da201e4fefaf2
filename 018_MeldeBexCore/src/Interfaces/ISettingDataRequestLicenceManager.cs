using MeldeBex.Core.Classes;

namespace MeldeBex.Core.Interfaces
{
    /// <summary>
    /// Interface for manager settings of License key data
    /// </summary>
    public interface ISettingDataRequestLicenceManager
    {
        /// <summary>
        /// Save the data
        /// </summary>
        /// <param name="data"></param>
        void SaveData(DataRequestLicense data);

        /// <summary>
        /// Retrieve the licence data
        /// </summary>
        /// <returns></returns>
        DataRequestLicense GetData();

        /// <summary>
        /// Retrieve the is waiting activation setting
        /// </summary>
        /// <returns></returns>
        bool GetIsWaitingActivation();

        /// <summary>
        /// Set the value of waiting activation
        /// </summary>
        /// <param name="waitingActivation"></param>
        void SetIsWaitingActivation(bool waitingActivation);
    }
}
