/*
 * Declares a disposable actor that inserts a Tiers; the caller states whether Gescom is installed
 * and may pass a creator Guid.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ITiersInsertor : IDisposable
    {
        void InsertTiers(Tiers tiers, bool gescomInstalled, Nullable<Guid> guidCreateur);
    }
}
