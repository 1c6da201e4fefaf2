/*
 * Stores tracking events through the shared CRUD and returns LicenseTrackingInfo as a queryable
 * set, so callers' filters run in the database.
 */
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class LicenseTrackingRepository : RepositoryMain<LicenseTracking>, ILicenseTrackingRepository
    {
        public LicenseTrackingRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }

        public IQueryable<LicenseTrackingInfo> GetInfoList() 
            => Query<LicenseTrackingInfo>();
    }
}
