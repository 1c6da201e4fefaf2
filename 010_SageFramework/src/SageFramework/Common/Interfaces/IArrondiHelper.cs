/*
 * Declares a disposable source that exposes a read-only Arrondis value.
 */
using Veldevo.SageFramework.Common;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IArrondiHelper : IDisposable
    {
        Arrondis Arrondis { get; }
   
    }
}
