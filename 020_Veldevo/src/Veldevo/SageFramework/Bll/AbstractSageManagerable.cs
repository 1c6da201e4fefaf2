/*
 * Gives business-layer classes a base that holds one ISageManager and reads its mapper, context,
 * configuration, version and factory from that manager on every access instead of caching them.
 * ExecuteInTransaction runs an action between a begin and a commit on the manager's connection
 * manager, and rolls back on any exception. Disposal calls the overridable CompleteCleanProcess
 * hook at most once.
 */
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework.Common.Interfaces;
using System;

namespace Veldevo.SageFramework.Bll
{
    internal abstract class AbstractSageManagerable: IDisposable
    {

        private bool _disposedValue;
        protected AbstractSageManagerable(ISageManager manager)
        {
            this.Manager = manager ?? throw new ArgumentNullException(nameof(manager));

        }


        protected ISageManager Manager { get; private set; }


        protected MapperHelper Mapper
        {
            get
            {
                // Casts to the concrete SageManager, so any other ISageManager implementation
                // makes this getter throw InvalidCastException.
                return ((SageManager)Manager).Mapper;
            }

        }

        protected ISageContext Context
        {
            get
            {
                // Calls GetContext on each access, and the cast requires the connection manager to
                // implement IContextManager.
                return ((IContextManager)this.Manager.ConnectionManager).GetContext();
            }
        }

        protected ISageConfig Config
        {
            get
            {
                return this.Manager.SageConfig;
            }
        }

        protected VersionSage VersionSage
        {
            get
            {
                return Config.VersionSage;
            }
        }

        protected string VersionSageString
        {
            get
            {
                return VersionSageUserFriendlySingleton.Instance.GetUSerFriendly(Config.VersionSage);
            }
        }

        protected IGlobalFactory GlobalFactory
        {
            get
            {
                return ((IGlobalFactoryHolder)this.Manager).GlobalFactory;
            }
        }

        protected void ExecuteInTransaction(Action action)
        {
           
            
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            // The null check above comes before the transaction begins, so a null action never
            // leaves a transaction open.
            Manager.ConnectionManager.BeginTransaction();
            try
            {
                action();
                // Commit sits inside the try, so a failing Commit is also rolled back, and the
                // bare throw keeps the original stack trace.
                Manager.ConnectionManager.Commit();
            }
            catch (Exception)
            {
                Manager.ConnectionManager.Rollback();
                throw;
            }

        }


        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing, and cleanup runs only when
            // disposing is true.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    CompleteCleanProcess();
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ne changez pas ce code. Placez le code de nettoyage dans la méthode 'Dispose(bool disposing)'
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        protected virtual void CompleteCleanProcess()
        {

        }
    }
}
