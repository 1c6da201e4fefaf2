/*
 * Base class for objects built on an ISageManager. The constructor rejects a null manager and
 * caches the manager, the context from its connection manager, and its global factory. Config and
 * VersionSage read through the manager on every access. CompleteCleanProcess runs at most once,
 * and only from an explicit Dispose.
 */
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;

namespace SageFramework2.Common
{
	internal abstract class AbstractBaseSageManagerable : IDisposable
	{
		private bool _disposedValue;
		protected AbstractBaseSageManagerable(ISageManager manager)
		{
			if (manager == null)
			{
				throw new ArgumentNullException("manager");
			}
			Manager = manager;
			// Both explicit casts throw InvalidCastException when the object does not implement
			// the target interface.
			Context = ((IContextManager)Manager.ConnectionManager).GetContext();
			GlobalFactory = ((IGlobalFactoryHolder)(object)Manager).GlobalFactory;
		}

		protected ISageManager Manager { get; private set; }

		public ISageContext Context { get; private set; }

		public ISageConfig Config => Manager.SageConfig;

		protected VersionSage VersionSage => Config.VersionSage;

		protected IGlobalFactory GlobalFactory { get; private set; }

		protected virtual void Dispose(bool disposing)
		{
			// _disposedValue turns every Dispose after the first into a no-op.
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
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void CompleteCleanProcess()
		{
		}
	}
}
