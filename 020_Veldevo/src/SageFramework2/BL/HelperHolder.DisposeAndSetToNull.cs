/*
 * Disposes a non-null object held in a ref variable, then nulls the variable, so a second call
 * does nothing.
 */
using System;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I8_01;
using SageFramework2.Common;

namespace SageFramework2.BL
{
    internal partial class HelperHolder : AbstractBaseSageManagerable, IHelperHolder
    {
        private static void DisposeAndSetToNull<T>(ref T disposable) where T : class, IDisposable
        {
            disposable?.Dispose();
            disposable = null;
        }
    }
}
