using System;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// License database repository interface.
    /// </summary>
    public interface ILicenseRepository : IRepository<License>
    {
        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        IQueryable<LicenseInfo> GetInfoList();

        /// <summary>
        /// Sets if an entity is offered.
        /// </summary>
        void SetOffered(int id, bool isOffered, string user);

        /// <summary>
        /// Sets the license sent date.
        /// </summary>
        void SetSendDate(int id, DateTime? date, string user);

        /// <summary>
        /// Sets the license expiration date.
        /// </summary>
        void SetExpiration(int id, DateTime? date, string user);
    }

}
