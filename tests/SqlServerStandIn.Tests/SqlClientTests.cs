/*
 * Sends the repositories' SQL shapes through SqlClient and checks the results. The checks cover
 * typed column values, collation-driven case sensitivity, ROW_NUMBER paging, a schema probe,
 * identity and rollback inside a transaction, and bulk copy into a temp table. They also check the
 * error numbers for a missing object and a failed login. Fill runs every statement, optionally
 * inside a transaction, and buffers what comes back in a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace SqlServerStandIn.Tests
{
    /// <summary>
    /// The SQL shapes of the product's repositories (020 Dal/Common/SageRepositoryV1, SageFramework2's
    /// SageRepository and GenericRepository) sent through SqlClient to the stand-in started by
    /// stubs/SqlServer/start.sh (seed company SAGEDEMO).
    /// </summary>
    public class SqlClientTests
    {
        /// <summary>
        /// SQL authentication as sa against the seeded catalog. The wrong-password test builds its
        /// string by replacing the password text in this one, so the two must change together.
        /// </summary>
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SAGEDEMO;User Id=sa;Password=Sage100!;";

        /// <summary>
        /// The adapter leaves an already open connection open. For a statement with no result set
        /// it returns an empty table, which is why CREATE and DROP also go through Fill.
        /// </summary>
        private static DataTable Fill(SqlConnection conn, SqlTransaction tran, string sql, params SqlParameter[] parameters)
        {
            using (var command = conn.CreateCommand())
            {
                // SqlClient rejects a command without its Transaction on a connection with a
                // pending local transaction. Callers inside one must therefore pass it, and null
                // is passed outside.
                command.Transaction = tran;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                using (var adapter = new SqlDataAdapter(command))
                {
                    var table = new DataTable();
                    adapter.Fill(table);
                    return table;
                }
            }
        }

        [Fact]
        public void Reads_typed_rows_pages_and_probes_the_schema()
        {
            using (var conn = new SqlConnection(ConnectionString))
            {
                conn.Open();

                var items = Fill(conn, null, "SELECT * FROM [dbo].F_ARTICLE WITH (NOLOCK) WHERE ([AR_Ref] = @AR_Ref COLLATE SQL_Latin1_General_CP1_CS_AS) ORDER BY [cbMarq] ASC",
                    new SqlParameter("@AR_Ref", SqlDbType.VarChar) { Value = "BAOR01" });
                Assert.Equal(1, items.Rows.Count);
                var row = items.Rows[0];
                // Unboxing casts need the exact CLR type. The (short) and (decimal) casts below
                // therefore also assert that those columns arrive as smallint and a decimal type.
                Assert.IsType<int>(row["cbMarq"]);
                Assert.Equal((short)1, (short)row["AR_UniteVen"]);
                Assert.Equal(420m, (decimal)row["AR_PrixVen"]);
                Assert.Equal("Bague or jaune 18 carats", (string)row["AR_Design"]);
                Assert.Equal(new DateTime(2026, 1, 5), (DateTime)row["AR_DateCreation"]);

                // case-insensitive unless COLLATE ..._CS_AS
                Assert.Equal(1, Fill(conn, null, "SELECT * FROM [dbo].[F_ARTICLE] WHERE ([AR_Ref] = @p)", new SqlParameter("@p", "baor01")).Rows.Count);
                // Under the case-sensitive collation, the lowercase parameter no longer matches,
                // so the count drops from one to zero.
                Assert.Equal(0, Fill(conn, null, "SELECT * FROM [dbo].[F_ARTICLE] WHERE ([AR_Ref] = @p COLLATE SQL_Latin1_General_CP1_CS_AS)", new SqlParameter("@p", "baor01")).Rows.Count);

                // ROW_NUMBER numbers the family's rows by reference from 1. BETWEEN is inclusive,
                // so BETWEEN 2 AND 3 returns exactly the second and third rows.
                var page = Fill(conn, null, "SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY [AR_Ref] ASC) AS NUMBER, * FROM [dbo].F_ARTICLE WITH (NOLOCK) WHERE ([FA_CodeFamille] = @FA)) AS T WHERE NUMBER BETWEEN 2 AND 3",
                    new SqlParameter("@FA", SqlDbType.VarChar) { Value = "bagues" });
                Assert.Equal(2, page.Rows.Count);
                Assert.Equal("BAAR01", page.Rows[0]["AR_Ref"]);
                Assert.Equal("BAOR01", page.Rows[1]["AR_Ref"]);

                // The SELECT runs only when the table exists in the given schema. Otherwise no
                // result set comes back and Rows[0] would throw, so the check needs both the table
                // and a matching line.
                var probe = Fill(conn, null, "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCLIGNE' AND TABLE_SCHEMA=@schemaName) SELECT TOP 1 1 FROM [dbo].F_DOCLIGNE WHERE AR_Ref = @AR_Ref",
                    new SqlParameter("@schemaName", "dbo"), new SqlParameter("@AR_Ref", "BAAR01"));
                Assert.Equal(1, Convert.ToInt32(probe.Rows[0][0]));
            }
        }

        [Fact]
        public void Inserts_with_scope_identity_in_a_transaction_that_rolls_back()
        {
            using (var conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                // Counted outside the transaction to compare with the count after the rollback.
                int before = Convert.ToInt32(Fill(conn, null, "SELECT COUNT(*) FROM [dbo].F_FAMILLE").Rows[0][0]);

                using (var tran = conn.BeginTransaction(IsolationLevel.RepeatableRead))
                using (var command = conn.CreateCommand())
                {
                    command.Transaction = tran;
                    // INSERT yields no result set, so ExecuteScalar returns the SELECT
                    // SCOPE_IDENTITY() value from the same batch.
                    command.CommandText = "INSERT INTO [dbo].F_FAMILLE ([FA_CodeFamille],[FA_Intitule],[FA_Type],[FA_Coef]) VALUES (@FA_CodeFamille,@FA_Intitule,@FA_Type,@FA_Coef) SELECT SCOPE_IDENTITY()";
                    command.Parameters.Add(new SqlParameter("@FA_CodeFamille", SqlDbType.VarChar) { Value = "COLLIERS" });
                    command.Parameters.Add(new SqlParameter("@FA_Intitule", SqlDbType.VarChar) { Value = "Colliers" });
                    command.Parameters.Add(new SqlParameter("@FA_Type", SqlDbType.SmallInt) { Value = (short)0 });
                    command.Parameters.Add(new SqlParameter("@FA_Coef", SqlDbType.Decimal) { Value = 2.5m });
                    object identity = command.ExecuteScalar();
                    // SCOPE_IDENTITY() is typed numeric(38,0), so SqlClient returns a decimal, not
                    // an int; Convert.ToInt32 narrows it.
                    Assert.IsType<decimal>(identity);
                    int cbMarq = Convert.ToInt32(identity);

                    // Passes the transaction because SqlClient requires it while the row is still
                    // uncommitted.
                    var inserted = Fill(conn, tran, "SELECT * FROM [dbo].F_FAMILLE WHERE cbMarq=@cbMarq", new SqlParameter("@cbMarq", cbMarq));
                    Assert.Equal("COLLIERS", inserted.Rows[0]["FA_CodeFamille"]);
                    Assert.Equal(2.5m, (decimal)inserted.Rows[0]["FA_Coef"]);
                    tran.Rollback();
                }

                // Equal counts show the rolled-back insert left no row behind.
                Assert.Equal(before, Convert.ToInt32(Fill(conn, null, "SELECT COUNT(*) FROM [dbo].F_FAMILLE").Rows[0][0]));
                var error = Assert.Throws<SqlException>(() => Fill(conn, null, "SELECT * FROM [dbo].F_NOTATABLE"));
                // 208 is SQL Server's invalid object name error.
                Assert.Equal(208, error.Number);
            }
        }

        [Fact]
        public void Bulk_copies_keys_into_a_temp_table_and_joins_them()
        {
            // GenericRepository.GetDataWithBulkInsert as DocumentFilesMapper calls it
            using (var conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                // A # table belongs to the session, so the bulk copy and the join must use this
                // same open connection.
                Fill(conn, null, "CREATE TABLE #DocumentsKeys (DO_Type SMALLINT NOT NULL, DO_Piece NVARCHAR(50) NOT NULL);");
                var keys = new DataTable();
                keys.Columns.Add("DO_Type", typeof(short));
                keys.Columns.Add("DO_Piece", typeof(string));
                keys.Rows.Add((short)6, "FA00001");
                keys.Rows.Add((short)6, "FA99999");
                // With no column mappings, SqlBulkCopy maps by ordinal, so the DataTable's columns
                // follow the temp table's column order.
                using (var bcp = new SqlBulkCopy(conn))
                {
                    bcp.DestinationTableName = "#DocumentsKeys";
                    bcp.WriteToServer(keys);
                }

                var rows = Fill(conn, null, "SELECT e.DO_Piece, dk.DO_Type FROM F_DOCENTETE e INNER JOIN #DocumentsKeys dk ON dk.DO_Type = e.DO_Type AND dk.DO_Piece = e.DO_Piece");
                // Only one of the two keys is expected to match a header, so the inner join gives
                // one row.
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("FA00001", rows.Rows[0]["DO_Piece"]);
                Assert.Equal((short)6, rows.Rows[0]["DO_Type"]);
                Fill(conn, null, "DROP TABLE #DocumentsKeys");
            }
        }

        [Fact]
        public void Refuses_a_wrong_password()
        {
            var error = Assert.Throws<SqlException>(() =>
            {
                // Only the password text changes, so server and catalog stay the same and only the
                // login fails.
                using (var conn = new SqlConnection(ConnectionString.Replace("Sage100!", "wrong")))
                    conn.Open();
            });
            // 18456 is SQL Server's login failed error.
            Assert.Equal(18456, error.Number);
        }
    }
}
