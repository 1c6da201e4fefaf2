using System;
using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// LicenseRequest management interface.
    /// </summary>
    public interface ILicenseRequestManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<LicenseRequest> GetList();

        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<LicenseRequestInfo> GetInfoList();

        /// <summary>
        /// Gets the list of licenses that are treated and not treated.
        /// </summary>
        List<LicenseRequestInfo> GetInfoList(bool isTreated);

        /// <summary>
        /// Gets the list of licenses that are treated and not treated between two dates.
        /// </summary>
        List<LicenseRequestInfo> GetInfoList(bool isTreated, DateTimeOffset date1, DateTimeOffset date2);

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        LicenseRequest GetById(int id);

        /// <summary>
        /// Gets an info item by identifier.
        /// </summary>
        LicenseRequestInfo GetInfoById(int id);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(LicenseRequest entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id);

        /// <summary>
        /// Sets the treated flag for a request.
        /// </summary>
        void SetTreated(int id, bool isTreated, string user);

    }
}
