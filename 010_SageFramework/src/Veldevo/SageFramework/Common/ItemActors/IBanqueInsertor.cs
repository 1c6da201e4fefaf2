/*
 * Declares a disposable actor that inserts a Banque with an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IBanqueInsertor : IDisposable
    {
        void InsertBanque(Banque banque, Nullable<Guid> guidCreateur);
    }
}
