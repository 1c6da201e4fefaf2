/*
 * Declares a disposable actor that updates a Banque and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IBanqueUpdator : IDisposable
    {
        void UpdateBanque(Banque banque);
    }

}
