using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Keygen.Data;
using LightInject;
using Mehdime.Entity;

namespace Keygen.Data.Tests
{
    /// <summary>
    /// The licence server database on the SQL Server stand-in (stubs/SqlServer): database KeygenData, its
    /// objects created from 013_KeygenData/sql/KeygenData.sql when they are missing. The managers come from
    /// ManagerFactory, or from DataBootstrapper's container with the scope factory bound to this connection.
    /// </summary>
    public sealed class KeygenDatabase
    {
        public static readonly TaskEnvironment Connection = new TaskEnvironment
        {
            DbServer = Environment.GetEnvironmentVariable("KEYGEN_TEST_SERVER") ?? "127.0.0.1,1433",
            DbDatabase = "KeygenData",
            DbUser = "sa",
            DbPassword = "Sage100!"
        };

        public ServiceContainer Container { get; } = new ServiceContainer();

        public KeygenDatabase()
        {
            var cs = $"Server={Connection.DbServer};Database={Connection.DbDatabase};User ID={Connection.DbUser};Password={Connection.DbPassword}";
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                using (var probe = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'LicenseTracking'", conn))
                {
                    if (Convert.ToInt32(probe.ExecuteScalar()) == 0)
                    {
                        var ddl = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KeygenData.sql"));
                        foreach (var batch in Regex.Split(ddl, @"^\s*GO\s*$", RegexOptions.Multiline))
                        {
                            if (batch.Trim().Length == 0) continue;
                            using (var command = new SqlCommand(batch, conn)) command.ExecuteNonQuery();
                        }
                    }
                }
            }

            DataBootstrapper.Initialize(Container);
            Container.Register<IDbContextScopeFactory>(factory => DataContextHelper.GetMainContext(Connection));
        }
    }
}
