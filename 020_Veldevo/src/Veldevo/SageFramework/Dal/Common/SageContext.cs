/*
 * Holds the connection settings, the schema name and the connection and transaction state that
 * repositories share for one database. Until OpenGlobalConnection or BeginTransaction runs, each
 * GetConnection call opens a fresh connection that the caller disposes. After that, one connection
 * is kept and handed out until CloseGlobalConnection or Dispose. Transactions nest by a counter:
 * only the outermost BeginTransaction starts a RepeatableRead transaction, and only the call that
 * brings the counter back to zero commits or rolls back. State changes happen under Locker, the
 * object repositories also lock around each query.
 */
#region Using

using Veldevo.SageFramework.Dal.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

#endregion Using

namespace Veldevo.SageFramework.Dal.Common
{
    sealed class SageContext : ISageContext, IDisposable
    {
        private const string SqlServerConnectionStringIntegratedSecurityFormat = "Data Source={0};Initial Catalog={1};Integrated Security=True";
        private const string SqlServerConnectionStringUserPasswordFormat = "Data Source={0};Initial Catalog={1};User Id={2};Password={3};";
        /// <summary>
        /// Matches '[', ']' and spaces, which are stripped from the configured schema so it can be
        /// bracketed safely in SchemaPrefix.
        /// </summary>
        private static readonly Regex RegexSchema = new Regex(@"[\[\]\ ]");
        
        public SageContext(ISageConfig sageConfig)
        {
            Config = sageConfig;
            Locker = new object();
            SqlConn = null;
            SqlTran = null;
            HasGlobalConnection = false;
            Count = 0;
            SchemaPrefix = string.Empty;
            // A missing config or a blank schema falls back to dbo.
            SchemaName = GetSchemaName(Config);
            if (string.IsNullOrEmpty(SchemaName))
            {
                SchemaName = "dbo";
            }
            // For example, a configured " [Sales] " gives SchemaName "Sales" and SchemaPrefix
            // "[Sales].".
            SchemaPrefix = "[" + SchemaName + "].";
        }

        public string SchemaPrefix { get; private set; }
        public string SchemaName { get; private set; }
        public bool HasGlobalConnection { get; private set; }
        public object Locker { get; private set; }
        public string MaestriaDefaultUserName => Config?.MaestriaDefaultUserName;
        public string MaestriaPassword => Config?.MaestriaPassword;
        public string GescomDefaultUserName => Config?.GescomDefaultUserName;
        public string GescomPassword => Config?.GescomPassword;
        public bool UseOM => Config?.UseOM ?? false;
        public string CompanyName => Config?.CompanyName;
        /// <summary>
        /// True for any schema other than dbo.
        /// </summary>
        public bool IsSPC => !string.IsNullOrWhiteSpace(SchemaName) && SchemaName != "dbo";

        private LoggerTest Logger { get; set; }
        private ISageConfig Config { get; set; }
        private SqlConnection SqlConn { get; set; }
        private SqlTransaction SqlTran { get; set; }
        /// <summary>
        /// Nesting depth of BeginTransaction calls not yet matched by a commit or rollback.
        /// </summary>
        private int Count { get; set; }

        /// <summary>
        /// Without a global connection, a new connection is opened on each call and the caller owns
        /// it. With one, the shared connection is returned and must not be disposed by the caller.
        /// </summary>
        public SqlConnection GetConnection()
        {
            lock (Locker)
            {
                try
                {
                    Logger?.LogEnter("GetConnection");

                    if (!HasGlobalConnection)
                    {
                        Logger?.Log("GetConnection => HasGlobalConnection = false");

                        SqlConnection conn = new SqlConnection(GetConnectionString());
                        conn.Open();
                        return conn;
                    }
                    else
                    {
                        Logger?.Log("GetConnection => HasGlobalConnection = true");

                        return SqlConn;
                    }
                }
                finally
                {
                    Logger?.LogExit("GetConnection");
                }
            }
        }

        public SqlTransaction GetTransaction()
        {
            lock (Locker)
            {
                Logger?.Log("GetTransaction");

                return SqlTran;
            }
        }

        /// <summary>
        /// Repeated calls while a global connection is open do nothing, so BeginTransaction can
        /// call this on every nesting level.
        /// </summary>
        public void OpenGlobalConnection()
        {
            lock (Locker)
            {
                Logger?.LogEnter("OpenGlobalConnection");

                if (!HasGlobalConnection)
                {
                    Logger?.Log("OpenGlobalConnection => HasGlobalConnection = false");

                    SqlConn = new SqlConnection(GetConnectionString());
                    SqlConn.Open();
                    HasGlobalConnection = true;
                }

                Logger?.LogExit("OpenGlobalConnection");
            }
        }

        /// <summary>
        /// Clears the global flag, so later GetConnection calls go back to opening one connection
        /// per call.
        /// </summary>
        public void CloseGlobalConnection()
        {
            lock (Locker)
            {
                Logger?.LogEnter("CloseGlobalConnection");

                SqlConn.Close();
                DisposeSqlConn();

                HasGlobalConnection = false;

                Logger?.LogExit("CloseGlobalConnection");
            }
        }

        /// <summary>
        /// For example, two nested calls leave Count at 2 with a single SqlTransaction, started by
        /// the first call on the global connection.
        /// </summary>
        public void BeginTransaction()
        {
            lock (Locker)
            {
                Logger?.LogEnter("BeginTransaction");

                OpenGlobalConnection();

                if (Count == 0)
                {
                    SqlTran = SqlConn.BeginTransaction(System.Data.IsolationLevel.RepeatableRead);
                }
                Count++;

                Logger?.LogExit(string.Format("BeginTransaction : sortie : Count = {0}", Count));
            }
        }

        /// <summary>
        /// With Count at 2, a commit only lowers it to 1. The transaction is committed when Count
        /// reaches 0. The global connection stays open afterwards.
        /// </summary>
        public void CommitTransaction()
        {
            lock (Locker)
            {
                Logger?.LogEnter("CommitTransaction");

                Logger?.Log(string.Format("CommitTransaction : Entrée : Count = {0}", Count));

                Count--;
                if (Count == 0)
                {
                    Logger?.Log("CommitTransaction : Count = 0");

                    SqlTran.Commit();
                    DisposeSqlTran();
                }

                Logger?.LogExit("CommitTransaction");
            }
        }

        /// <summary>
        /// An inner rollback only decrements Count. Whichever call brings Count to zero decides
        /// whether the whole transaction commits or rolls back.
        /// </summary>
        public void RollbackTransaction()
        {
            lock (Locker)
            {
                Logger?.LogEnter("RollbackTransaction");

                Logger?.Log(string.Format("RollbackTransaction : Entrée : Count = {0}", Count));

                Count--;
                if (Count == 0)
                {
                    Logger?.Log("RollbackTransaction : Count = 0");

                    SqlTran.Rollback();
                    DisposeSqlTran();
                }

                Logger?.LogExit("RollbackTransaction");
            }
        }

        /// <summary>
        /// Releases any pending transaction and the global connection.
        /// </summary>
        public void Dispose()
        {
            lock (Locker)
            {
                Logger?.LogEnter("Dispose");

                if (SqlTran != null)
                    DisposeSqlTran();

                if (SqlConn != null)
                    DisposeSqlConn();

                SchemaPrefix = null;

                Logger?.LogExit("Dispose");
            }
        }

        /// <summary>
        /// Windows authentication uses integrated security and ignores the configured user name and
        /// password.
        /// </summary>
        private string GetConnectionString()
        {
            Logger?.Log("GetConnectionString");

            if (Config.AuthenticationType == AuthenticationType.Windows)
            {
                return string.Format(SqlServerConnectionStringIntegratedSecurityFormat, QuoteValue(Config.ServerName), QuoteValue(Config.DbName));
            }
            return string.Format(SqlServerConnectionStringUserPasswordFormat, QuoteValue(Config.ServerName), QuoteValue(Config.DbName), QuoteValue(Config.UserName), QuoteValue(Config.Password));
        }

        /// <summary>Encloses a connection string value in double quotes, doubling any inner double quote, so a ';' in it does not end the value.</summary>
        private static string QuoteValue(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private void DisposeSqlTran()
        {
            lock (Locker)
            {
                Logger?.LogEnter("DisposeSqlTran");

                SqlTran.Dispose();
                SqlTran = null;

                Logger?.LogExit("DisposeSqlTran");
            }
        }

        private void DisposeSqlConn()
        {
            lock (Locker)
            {
                Logger?.LogEnter("DisposeSqlConn");

                SqlConn.Dispose();
                SqlConn = null;

                Logger?.LogExit("DisposeSqlConn");
            }
        }

        /// <summary>
        /// Trims the configured name and strips brackets and spaces. A null config or blank name
        /// gives empty, which the constructor turns into dbo.
        /// </summary>
        private static string GetSchemaName(ISageConfig sageConfig)
        {
            if (sageConfig == null)
            {
                return string.Empty;
            }

            string resultat = sageConfig.SchemaName?.Trim();

            if (string.IsNullOrEmpty(resultat))
            {
                return string.Empty;
            }

            return RegexSchema.Replace(resultat, "");
        }
    }
}
