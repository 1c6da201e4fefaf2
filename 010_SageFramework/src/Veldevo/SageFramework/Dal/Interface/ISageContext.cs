/*
 * Declares the internal database context: access to a SqlConnection and SqlTransaction, global
 * connection and transaction control, schema naming, a shared lock object, default application
 * credentials and company flags.
 */
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.Interface
{
    internal interface ISageContext
    {
       bool HasGlobalConnection { get; }

        string SchemaName { get; }

        string SchemaPrefix { get; }

        /// <summary>
        /// Locker is typed as object, the usual shape for a lock statement target shared between
        /// callers.
        /// </summary>
        object Locker { get; }
        string MaestriaDefaultUserName { get; }
        string MaestriaPassword { get; }

        string GescomDefaultUserName { get; }

        string GescomPassword { get; }

        bool UseOM { get; }

        string CompanyName { get; }
        bool IsSPC { get; }
        /// <summary>
        /// Callers get the connection and the current transaction here so that their commands can
        /// take part in the same transaction.
        /// </summary>
        SqlConnection GetConnection();
        SqlTransaction GetTransaction();
        void OpenGlobalConnection();
        void CloseGlobalConnection();
        /// <summary>
        /// Begin, commit and rollback return nothing, so the context itself holds the transaction
        /// state.
        /// </summary>
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }
}
