/*
 * Manages licenses in the main context, adding a queryable LicenseInfo set and single-column
 * updates that also stamp the user and the current time.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class LicenseRepository : RepositoryMain<License>, ILicenseRepository
    {
        public LicenseRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }

        public IQueryable<LicenseInfo> GetInfoList() 
            => Query<LicenseInfo>();

        public void SetOffered(int id, bool isOffered, string user)
        {
            // KeyName resolves to LicenseId from the entity type name. The doubled braces leave
            // {0} to {3} for the id, the value, the user and DateTimeOffset.Now, in that order.
            Context.ExecuteSqlUpdate($"UPDATE License SET IsOffered={{1}}, UpdatedBy={{2}}, UpdatedDate={{3}} WHERE {KeyName}={{0}}", id, isOffered, user, DateTimeOffset.Now);
        }

        public void SetSendDate(int id, DateTime? date, string user)
        {
            // A null date writes NULL into SendDate.
            string sql = $"UPDATE License SET SendDate={{1}}, UpdatedBy={{2}}, UpdatedDate={{3}} WHERE {KeyName}={{0}}";
            Context.ExecuteSqlUpdate(sql, id, date, user, DateTimeOffset.Now);
        }

        public void SetExpiration(int id, DateTime? date, string user)
        {
            string sql = $"UPDATE License SET ExpirationDate={{1}}, UpdatedBy={{2}}, UpdatedDate={{3}} WHERE {KeyName}={{0}}";
            Context.ExecuteSqlUpdate(sql, id, date, user, DateTimeOffset.Now);
        }
    }
}
