/*
 * Adds transaction and helper-holder plumbing to the manager-backed base class.
 * ExecuteInTransaction opens a transaction on the manager's connection manager, commits when the
 * delegate returns, and rolls back then rethrows on any exception. The ExecuteOnHelperHolder
 * overloads pass an IHelperHolder to a delegate. With a token, the first call creates the holder
 * and registers it in the manager's OMCallContextRegistry, so nested calls with the same token
 * reuse it, and that first call later removes and disposes it.
 */
using System.Collections.Generic;
using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework.Common.Interfaces;

namespace SageFramework2.Common
{
	internal abstract class AbstractSageManagerable : AbstractBaseSageManagerable
	{
		protected IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get; private set; }

		protected AbstractSageManagerable(ISageManager manager, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null)
			: base(manager)
		{
			TypeApplicationSageCollection = typeApplicationSageCollection;
		}

		/// <summary>
		/// Passes the application-type collection given to the constructor, which may be null, to
		/// the holder's user GUID checker.
		/// </summary>
		protected Guid? CheckGuidCreateur(Guid? guidCreateur, IHelperHolder helperHolder)
		{
			return helperHolder.GuidUserChecker.CheckUserGuid(guidCreateur, TypeApplicationSageCollection);
		}

		protected void ExecuteInTransaction(Action action)
		{
			if (action == null)
			{
				throw new ArgumentNullException("action");
			}
			Manager.ConnectionManager.BeginTransaction();
			try
			{
				action();
				Manager.ConnectionManager.Commit();
			}
			catch (Exception)
			{
				Manager.ConnectionManager.Rollback();
				// A bare throw keeps the original stack trace after the rollback.
				throw;
			}
		}

		protected T ExecuteInTransaction<T>(Func<T> function)
		{
			if (function == null)
			{
				throw new ArgumentNullException("function");
			}
			Manager.ConnectionManager.BeginTransaction();
			try
			{
				T result = function();
				Manager.ConnectionManager.Commit();
				return result;
			}
			catch (Exception)
			{
				Manager.ConnectionManager.Rollback();
				throw;
			}
		}

		private T ExecuteOnHelperHolderCore<T>(Guid? token, Func<IHelperHolder, T> func)
		{
			if (func == null)
			{
				throw new ArgumentNullException("func");
			}
			// A holder already registered under this token is borrowed rather than created, so
			// this call neither disposes nor unregisters it; only the call that created it does.
			if (token.HasValue && Manager.OMCallContextRegistry.TryGetValue(token.Value, out object value))
			{
				return func((IHelperHolder)value);
			}
			using (IHelperHolder helperHolder = new HelperHolder(Manager))
			{
				if (token.HasValue)
				{
					Manager.OMCallContextRegistry[token.Value] = helperHolder;
				}
				try
				{
					return func(helperHolder);
				}
				finally
				{
					// Removal runs in finally, before the using block disposes the holder, so a
					// later call with this token builds a new holder instead of receiving a
					// disposed one.
					if (token.HasValue)
					{
						Manager.OMCallContextRegistry.TryRemove(token.Value, out value);
					}
				}
			}
		}

		private void ExecuteOnHelperHolderCore(Guid? token, Action<IHelperHolder> action)
		{
			if (token.HasValue && Manager.OMCallContextRegistry.TryGetValue(token.Value, out object value))
			{
				action((IHelperHolder)value);
				return;
			}
			using (IHelperHolder helperHolder = new HelperHolder(Manager))
			{
				if (token.HasValue)
				{
					Manager.OMCallContextRegistry[token.Value] = helperHolder;
				}
				try
				{
					action(helperHolder);
				}
				finally
				{
					if (token.HasValue)
					{
						Manager.OMCallContextRegistry.TryRemove(token.Value, out value);
					}
				}
			}
		}

		/// <summary>
		/// Without a token the holder belongs to this call alone and is never placed in the
		/// registry.
		/// </summary>
		protected T ExecuteOnHelperHolder<T>(Func<IHelperHolder, T> func)
		{
			return ExecuteOnHelperHolderCore((Guid?)null, func);
		}

		protected T ExecuteOnHelperHolder<T>(Guid? token, Func<IHelperHolder, T> func)
		{
			return ExecuteOnHelperHolderCore(token, func);
		}

		protected void ExecuteOnHelperHolder(Action<IHelperHolder> action)
		{
			ExecuteOnHelperHolderCore((Guid?)null, action);
		}

		protected void ExecuteOnHelperHolder(Guid? token, Action<IHelperHolder> action)
		{
			ExecuteOnHelperHolderCore(token, action);
		}
	}
}
