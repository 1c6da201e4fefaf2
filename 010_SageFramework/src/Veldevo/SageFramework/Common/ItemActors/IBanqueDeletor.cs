/*
 * Declares a disposable actor that deletes a bank by its integer id.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IBanqueDeletor : IDisposable
    {
        void DeleteBanque(int idBanque);
    }
}
