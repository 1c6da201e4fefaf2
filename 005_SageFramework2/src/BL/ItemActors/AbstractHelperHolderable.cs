/*
 * Base for the business actors: it requires a helper holder at construction and exposes its
 * version, context, creator, date bounds and app version through read-only properties that are
 * read on each access, not cached. The two ExecuteInTransaction overloads run a delegate between
 * BeginTransaction and Commit on the holder's connection manager, rolling back and rethrowing on
 * any exception. Dispose drops the holder reference and then calls CompleteCleanProcess, which
 * derived classes override for extra cleanup; after that every property reading HelperHolder fails
 * with a NullReferenceException.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;

namespace SageFramework2.BL.ItemActors
{
    /// <summary>
    /// Base des classes utilisant le détenteur des helpers
    /// </summary>
    internal abstract class AbstractHelperHolderable : IDisposable
    {
        /// <summary>
        /// Set after the first Dispose(bool) call, so repeated calls do nothing.
        /// </summary>
        private bool _disposedValue;

        /// <summary>
        /// Constructeur
        /// </summary>
        protected AbstractHelperHolderable(IHelperHolder helperHolder)
        {
            // Failing here means no later property read needs its own null check on the holder.
            if (helperHolder == null)
            {
                throw new ArgumentNullException(nameof(helperHolder));
            }

            this.HelperHolder = helperHolder;
        }

        /// <summary>
        /// Détenteur des helpers
        /// </summary>
        protected IHelperHolder HelperHolder { get; private set; }

        /// <summary>
        /// Version de Sage
        /// </summary>
        protected VersionSage VersionSage
        {
            get
            {
                return this.HelperHolder.VersionSage;
            }
        }

        /// <summary>
        /// Contexte Sage
        /// </summary>
        protected ISageContext Context
        {
            get
            {
                return this.HelperHolder.Context;
            }
        }

        /// <summary>
        /// Gestionnaire de connexion
        /// </summary>
        private IConnectionManager ConnectionManager
        {
            get
            {
                return this.HelperHolder.ConnectionManager;
            }
        }

        /// <summary>
        /// Créateur
        /// </summary>
        protected string Createur
        {
            get
            {
                return this.HelperHolder.Createur;
            }
        }

        /// <summary>
        /// Date minimale
        /// </summary>
        protected DateTime MinDateValue
        {
            get
            {
                return this.HelperHolder.DatesHolder.MinDateValue;
            }
        }

        /// <summary>
        /// Date minimale de modification
        /// </summary>
        protected DateTime ModificationMinDateValue
        {
            get
            {
                return this.HelperHolder.DatesHolder.ModificationMinDateValue;
            }
        }

        /// <summary>
        /// Obtenir un nouveau repository générique
        /// </summary>
        protected IGenericRepository GetNewGenericRepository()
        {
            // Each call builds a new repository on the current context; nothing is cached here.
            return new GenericRepository(this.Context);
        }

        /// <summary>
        /// Version de l'application
        /// </summary>
        protected Version AppVersion
        {
            get
            {
                return this.HelperHolder.AppVersion;
            }
        }

        /// <summary>
        /// Exécuter une action dans une transaction
        /// </summary>
        protected void ExecuteInTransaction(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            // Begun before the try, so a failure to begin a transaction does not lead to a
            // Rollback call.
            this.ConnectionManager.BeginTransaction();
            try
            {
                action();
                // Commit is inside the try, so a failing commit also triggers the rollback.
                this.ConnectionManager.Commit();
            }
            catch (Exception)
            {
                this.ConnectionManager.Rollback();
                // Bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Exécuter une fonction dans une transaction
        /// </summary>
        protected T ExecuteInTransaction<T>(Func<T> function)
        {
            if (function == null)
            {
                throw new ArgumentNullException(nameof(function));
            }

            this.ConnectionManager.BeginTransaction();
            // Initialised to default(T) for definite assignment; the value is only returned after
            // a successful commit, since every failure rethrows.
            T result = default(T);
            try
            {
                result = function();
                this.ConnectionManager.Commit();
            }
            catch (Exception)
            {
                this.ConnectionManager.Rollback();
                throw;
            }

            return result;
        }

        /// <summary>
        /// Libérer les ressources
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposedValue)
            {
                if (disposing)
                {
                    // Cleared before CompleteCleanProcess runs, so overrides cannot use
                    // HelperHolder or the properties built on it.
                    this.HelperHolder = null;
                    this.CompleteCleanProcess();
                }

                // Set even when disposing is false, so a later Dispose(true) would skip the
                // cleanup.
                this._disposedValue = true;
            }
        }

        /// <summary>
        /// Libérer les ressources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nettoyage complémentaire
        /// </summary>
        protected virtual void CompleteCleanProcess()
        {
        }
    }
}
