using System;

namespace SageFramework.Common.Interfaces
{
    /// <summary>
    /// The open Objets Métiers connection of the current call; each OM library has its own.
    /// </summary>
    public interface IOMCallContext : IDisposable
    {
    }
}
