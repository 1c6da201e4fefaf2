using Keygen.Services;
using System;
using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// License management interface.
    /// </summary>
    public interface ILicenseManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<License> GetList();

        /// <summary>
        /// Gets the list of all available items by account.
        /// </summary>
        List<License> GetList(int accountId);

        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        List<LicenseInfo> GetInfoList();

        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        List<LicenseInfo> GetInfoList(int accountId);

        /// <summary>
        /// Gets the list of licenses for an account and a product.
        /// </summary>
        List<License> GetListByAccountAndProduct(int accountId, int productId);

        /// <summary>
        /// Gets the list of licenses that need to be notified on a specific date.
        /// </summary>
        List<LicenseInfo> GetNotificationList(DateTime date);

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        License GetById(int id);

        /// <summary>
        /// Gets an info item by identifier.
        /// </summary>
        LicenseInfo GetInfoById(int id);

        /// <summary>
        /// Finds an item by clientCode.
        /// </summary>
        License Find(string clientCode);

        /// <summary>
        /// Finds an info item by clientCode.
        /// </summary>
        LicenseInfo FindInfo(string clientCode);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(License entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id, string user);

        /// <summary>
        /// Sets the entity offered.
        /// </summary>
        void SetOffered(int id, bool isOffered, string user);

        /// <summary>
        /// Sets the entity sended.
        /// </summary>
        void SetSendDate(int id, DateTime? date, string user);

        /// <summary>
        /// Sets the expiration date.
        /// </summary>
        void SetExpiration(int id, DateTime? date, string user);

        /// <summary>
        /// Gets the list of feature ids for a specific license.
        /// </summary>
        ISet<int> GetFeatures(int id);

        /// <summary>
        /// Gets the list of feature names for a specific license.
        /// </summary>
        List<string> GetFeaturesNames(int id);

        /// <summary>
        /// Gets the list of feature info for a specific license.
        /// </summary>
        List<FeatureInfo> GetFeaturesInfo(int id);

        /// <summary>
        /// Sets the features for a license. The license needs to be saved after this call with Save method.
        /// </summary>
        void SetFeatures(int id, IEnumerable<int> features);

    }
}
