/*
 * Base for the data managers. It wraps each piece of repository work in a context scope from the
 * Mehdime factory, a TransactionScope, or both. Every helper routes exceptions through
 * FilterException, so callers see ConcurrencyException or InvalidConnectionException in place of
 * the matching Entity Framework or SQL Server errors. The read helper opens a read-only scope and
 * the Do*Action helpers open a writable one. The transaction helpers complete only when the action
 * returns without throwing.
 */
using Mehdime.Entity;
using System;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Transactions;

namespace Keygen.Data
{
    /// <summary>
    /// Clase base para los gestores de datos
    /// </summary>
    internal abstract class DbManager
    {
        protected readonly IDbContextScopeFactory UnitOfWork;
        /// <summary>
        /// GetTransaction uses this default when no timeout is passed; subclasses can change it
        /// because it is protected and not readonly.
        /// </summary>
        protected TimeSpan TransactionTimeout = TimeSpan.FromMinutes(5);

        protected DbManager(IDbContextScopeFactory unitOfWork)
        {
            UnitOfWork = unitOfWork;
        }

        /// <summary>
        /// The concurrency exception is tested before DbUpdateException because
        /// DbUpdateConcurrencyException derives from it. With the order swapped, concurrency errors
        /// would take the second branch. Any other exception is returned unchanged.
        /// </summary>
        private static Exception FilterException(Exception e)
        {
            if (e is DbUpdateConcurrencyException) return new ConcurrencyException();
            if (e is DbUpdateException) return new ConcurrencyException(e);
            // The SqlException may be the exception itself or its direct inner exception; deeper
            // nesting is not searched.
            var sqlEx = e as SqlException ?? e.InnerException as SqlException;
            // Only an SqlException with this ErrorCode and a Number below 50000 is examined
            // further. The listed numbers become an InvalidConnectionException wrapping it; any
            // other number falls through and the original exception is returned.
            if (sqlEx != null && sqlEx.ErrorCode == -2146232060 && sqlEx.Number < 50000)
            {
                switch (sqlEx.Number)
                {
                    case -1:
                    case 0:
                    case 2:
                    case 4060:
                    case 11001:
                    case 18456:
                        return new InvalidConnectionException(sqlEx);
                }
            }
            return e;
        }

        /// <summary>
        /// Crea una instancia de transacción
        /// </summary>
        /// <param name="timeout">milisegundos de expiración, si es nulo se usa el valor por defecto del sistema</param>
        /// <returns>Una instancia de transacción</returns>
        protected TransactionScope GetTransaction(TimeSpan? timeout = null)
        {
            // A null timeout takes TransactionTimeout, which is five minutes unless a subclass
            // changes it. TransactionScopeOption.Required joins an ambient transaction when one
            // exists.
            timeout = timeout ?? TransactionTimeout;
            return new TransactionScope(TransactionScopeOption.Required, timeout.Value);
        }

        protected void DoTransaction(Action action, TimeSpan? timeout = null)
        {
            try
            {
                using (var transaction = GetTransaction(timeout))
                {
                    action();
                    // Complete is reached only if the action did not throw; disposing a scope that
                    // was never completed rolls the transaction back.
                    transaction.Complete();
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected T DoTransaction<T>(Func<T> action, TimeSpan? timeout = null)
        {
            try
            {
                using (var transaction = GetTransaction(timeout))
                {
                    var res = action();
                    transaction.Complete();
                    // The result is returned after Complete, and the scope is then disposed on the
                    // way out.
                    return res;
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected T DoReadAction<T>(Func<T> action)
        {
            try
            {
                using (UnitOfWork.CreateReadOnly())
                {
                    // The lambda must materialize its query, as callers do with ToList or
                    // FirstOrDefault, because the read-only scope is disposed as soon as this
                    // returns.
                    return action();
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected void DoAction(Action action)
        {
            try
            {
                // No SaveChanges call is made on this scope; the scope only brackets the action.
                using (UnitOfWork.Create())
                {
                    action();
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected T DoAction<T>(Func<T> action)
        {
            try
            {
                using (UnitOfWork.Create())
                {
                    return action();
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected void DoTransactionAction(Action action, TimeSpan? timeout = null)
        {
            try
            {
                using (var transaction = GetTransaction(timeout))
                {
                    // The context scope sits inside the transaction and is disposed before
                    // Complete, so its work has ended before the transaction is marked complete.
                    using (UnitOfWork.Create())
                    {
                        action();
                    }
                    transaction.Complete();
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }

        protected T DoTransactionAction<T>(Func<T> action, TimeSpan? timeout = null)
        {
            try
            {
                using (var transaction = GetTransaction(timeout))
                {
                    T res;
                    using (UnitOfWork.Create())
                    {
                        res = action();
                    }
                    // Same order as above: the scope is closed, then Complete is called, then the
                    // stored result is returned.
                    transaction.Complete();
                    return res;
                }
            }
            catch (Exception e)
            {
                throw FilterException(e);
            }
        }
    }
}
