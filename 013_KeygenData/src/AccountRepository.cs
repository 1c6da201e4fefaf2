/*
 * Reads and writes accounts in the main context. Besides the inherited CRUD for Account, it gives
 * a queryable AccountInfo set, per-product user counts read row by row from a stored procedure,
 * and direct SQL to read or set the WarningsSage text.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class AccountRepository : RepositoryMain<Account>, IAccountRepository
    {
        public AccountRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }

        public IQueryable<AccountInfo> GetInfoList()
            => Query<AccountInfo>();

        public List<AccountUsers> GetAccountUsers(int productId)
        {
            return Context.ExecuteList(ReadAccountUsers, "sp_AccountUsersForProduct @ID", new SqlParameter("@ID", productId));
        }

        /// <summary>
        /// Columns are read by position, so their order must match the procedure's result set. Null
        /// ids and counts become 0, a null flag becomes false, and a null language becomes enum
        /// value 0.
        /// </summary>
        private static AccountUsers ReadAccountUsers(IDataRecord record)
        {
            return new AccountUsers
            {
                AccountId = record[0].DbInt32() ?? 0,
                Label = record[1].DbString(),
                SageId = record[2].DbString(),
                Warnings = record[3].DbString(),
                WarningsSage = record[4].DbString(),
                IsBlackListed = record[5].DbBool() ?? false,
                Language = (Languages)(record[6].DbInt32() ?? 0),
                AllowedUsers = record[7].DbInt32() ?? 0,
                ActiveUsers = record[8].DbInt32() ?? 0,
                LicencesOfferedNumber = record[9].DbInt32() ?? 0,
            };
        }

        public string GetWarningsSage(int id)
        {
            return Context.ExecuteString("SELECT WarningsSage FROM [Account] WHERE IsDeleted = 0 AND AccountId=@ID", new SqlParameter("@ID", id));
        }

        public void SetWarningsSage(int id, string text)
        {
            // The doubled braces keep {0} and {1} literal for the id and text, while KeyName
            // interpolates to AccountId. Unlike the read above, this update does not filter on
            // IsDeleted.
            Context.ExecuteSqlUpdate($"UPDATE [Account] SET WarningsSage={{1}} WHERE {KeyName}={{0}}", id, text);
        }
    }
}
