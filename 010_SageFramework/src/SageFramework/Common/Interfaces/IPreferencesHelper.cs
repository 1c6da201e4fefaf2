/*
 * Internal disposable contract that exposes, as a read-only flag, whether negative stock is
 * allowed.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IPreferencesHelper : IDisposable
    {
        Boolean StockNegatifAutorise { get; }
    }
}
