/*
 * Exposes license requests through the shared CRUD, a queryable LicenseRequestInfo set and an
 * update of the IsTreated flag.
 */
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class LicenseRequestRepository : RepositoryMain<LicenseRequest>, ILicenseRequestRepository
    {
        public LicenseRequestRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }

        public IQueryable<LicenseRequestInfo> GetInfoList() 
            => Query<LicenseRequestInfo>();

        public void SetTreated(int id, bool isTreated, string user)
        {
            // {0} is the id, {1} the flag, {2} the user and {3} the local current time.
            Context.ExecuteSqlUpdate($"UPDATE LicenseRequest SET IsTreated={{1}}, UpdatedBy={{2}}, UpdatedDate={{3}} WHERE {KeyName}={{0}}", id, isTreated, user, System.DateTimeOffset.Now);
        }
    }
}
