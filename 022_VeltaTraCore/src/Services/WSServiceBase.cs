/*
 * Base for the WCF service classes: every call runs inside a wrapper that hands any exception to
 * ExceptionHelper.ThrowFaultException. The manager variants also get a SageManager from
 * ManagerHelper for that one call and dispose of it afterwards.
 */
using Veldevo.SageFramework.Common;
using System;
using VeltaTra.Core.Helpers;

namespace VeltaTra.Core.Services
{
    public abstract class WSServiceBase
    {
        protected void EnsureNotNullOrWhiteSpace(string value, string paramName)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                // Null, empty and whitespace-only values all fail, and paramName is passed to the
                // helper that throws.
                ExceptionHelper.Instance.ThrowArgumentException(paramName, null, null);
            }
        }

        protected T ExecuteWithSageManagerInTryCatch<T>(Func<ISageManager, T> func)
        {
            return ExecuteFuncInTryCatch(delegate () {
                // The manager is disposed when func returns or throws, so results must be fully
                // built inside func.
                using (var manager = ManagerHelper.Instance.SageManager)
                {
                    return func.Invoke(manager);
                }
            });
        }

        protected void ExecuteActionWithSageManagerInTryCatch(Action<ISageManager> action)
        {
            ExecuteActionInTrycatch(delegate () {
                using (var manager = ManagerHelper.Instance.SageManager)
                {
                    action.Invoke(manager);
                }
            });
        }

        protected void ExecuteActionInTrycatch(Action action)
        {
            try
            {
                if (action == null)
                {
                    throw new ArgumentNullException("action");
                }

                action.Invoke();
            }
            catch (Exception ex)
            {
                // If ThrowFaultException returns instead of throwing, the original exception is
                // rethrown.
                ExceptionHelper.Instance.ThrowFaultException(ex);
                throw;
            }
        }

        protected T ExecuteFuncInTryCatch<T>(Func<T> func)
        {
            try
            {
                if (func == null)
                {
                    throw new ArgumentNullException("func");
                }

                return func.Invoke();
            }
            catch (Exception ex)
            {
                ExceptionHelper.Instance.ThrowFaultException(ex);
                throw;
            }
        }

        protected Guid GetNewIdCallToken()
        {
            return Guid.NewGuid();
        }
    }
}
