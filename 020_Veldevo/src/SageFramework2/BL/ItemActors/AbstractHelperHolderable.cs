/*
 * Base class for the item actors. It wraps the IHelperHolder given to the constructor and exposes
 * the holder's version, context, creator, date bounds and app version as protected read-only
 * properties. Derived classes run their database work through ExecuteInTransaction. It begins a
 * transaction on the holder's connection manager, runs the delegate and commits, and on any
 * exception it rolls back and rethrows. Dispose clears the holder reference and then calls
 * CompleteCleanProcess so subclasses can add their own cleanup.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using IGenericRepository = SageFramework2.Dal.Commons.IGenericRepository;

namespace SageFramework2.BL.ItemActors
{
    /// <summary>
    /// Abstract class for our helpers
    /// </summary>
    internal abstract class AbstractHelperHolderable : IDisposable
    {
        /// <summary>
        /// Guards Dispose(bool) so the release steps run at most once per instance.
        /// </summary>
        private bool _disposedValue;

        protected AbstractHelperHolderable(IHelperHolder helperHolder)
        {
            // Rejecting null here lets every property below dereference HelperHolder without its
            // own check, until Dispose sets it back to null.
            if (helperHolder == null)
            {
                throw new ArgumentNullException("helperHolder");
            }

            HelperHolder = helperHolder;
        }

        protected IHelperHolder HelperHolder { get; private set; }

        protected VersionSage VersionSage
        {
            get
            {
                return HelperHolder.VersionSage;
            }
        }

        protected ISageContext Context
        {
            get
            {
                return HelperHolder.Context;
            }
        }

        /// <summary>
        /// Kept private so subclasses reach transactions only through ExecuteInTransaction, which
        /// pairs each BeginTransaction with either a Commit or a Rollback.
        /// </summary>
        private IConnectionManager ConnectionManager
        {
            get
            {
                return HelperHolder.ConnectionManager;
            }
        }

        protected string Createur
        {
            get
            {
                return HelperHolder.Createur;
            }
        }

        protected DateTime MinDateValue
        {
            get
            {
                return HelperHolder.DateValuesHolder.MinDateValue;
            }
        }

        protected DateTime ModificationMinDateValue
        {
            get
            {
                return HelperHolder.DateValuesHolder.ModificationMinDateValue;
            }
        }

        /// <summary>
        /// Each call builds a new GenericRepository over the current Context; nothing is cached
        /// here.
        /// </summary>
        protected IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        protected Version AppVersion
        {
            get { return HelperHolder.AppVersion; }
        }

        protected void ExecuteInTransaction(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            // If Commit itself throws, the catch still runs Rollback, and throw; rethrows the
            // original exception with its stack trace.
            ConnectionManager.BeginTransaction();
            try
            {
                action.Invoke();
                ConnectionManager.Commit();
            }
            catch (Exception)
            {
                ConnectionManager.Rollback();
                throw;
            }
        }

        protected T ExecuteInTransaction<T>(Func<T> function)
        {
            if (function == null)
            {
                throw new ArgumentNullException("function");
            }

            ConnectionManager.BeginTransaction();
            // The return below is reached only when both the function and Commit succeed, because
            // every failure rethrows, so the default(T) placeholder is never handed back on error.
            T result = default(T);
            try
            {
                result = function.Invoke();
                ConnectionManager.Commit();
            }
            catch (Exception)
            {
                ConnectionManager.Rollback();
                throw;
            }

            return result;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // From here on, properties that read HelperHolder fail with
                    // NullReferenceException, so a disposed instance must not be reused.
                    // CompleteCleanProcess runs after the holder is cleared, so overrides cannot
                    // reach it.
                    HelperHolder = null;
                    CompleteCleanProcess();
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Hook for subclasses, called once and only from Dispose(true).
        /// </summary>
        protected virtual void CompleteCleanProcess()
        {
            //Do nothing by default but send to children classes if needed
        }
    }
}
