using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// LicenseRequest database repository interface.
    /// </summary>
    public interface ILicenseRequestRepository : IRepository<LicenseRequest>
    {
        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        IQueryable<LicenseRequestInfo> GetInfoList();

        /// <summary>
        /// Sets the treated flag for a request.
        /// </summary>
        void SetTreated(int id, bool isTreated, string user);
    }

}
