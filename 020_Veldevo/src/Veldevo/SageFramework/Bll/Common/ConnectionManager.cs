/*
 * Owns one SageContext built from the given configuration, hands it out as ISageContext, and
 * forwards the transaction and Dispose calls to it. The instance and the context share one
 * lifetime: disposing the manager disposes the context.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using Veldevo.SageFramework.Bll.Interface;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal.Common;
    using System;

    internal class ConnectionManager : IConnectionManager, IDisposable, IContextManager
    {
        /// <summary>
        /// Internal, so code in this assembly can reach the concrete SageContext and not only the
        /// interface.
        /// </summary>
        internal SageContext context;

        public ConnectionManager(ISageConfig config)
        {
            context = new SageContext(config);
        }

        public Veldevo.SageFramework.Dal.Interface.ISageContext GetContext()
        {
            return context;
        }

        public void BeginTransaction()
        {
            context.BeginTransaction();
        }

        public void Commit()
        {
            context.CommitTransaction();
        }

        public void Rollback()
        {
            context.RollbackTransaction();
        }

        public void Dispose()
        {
            context.Dispose();
        }
    }
}
