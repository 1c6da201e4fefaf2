/*
 * Disposable contract that deletes the client prices tied to one client number.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface ITarifClientHelper : IDisposable
    {
        void DeleteTarifsClient(String numeroClient);
    }
}
