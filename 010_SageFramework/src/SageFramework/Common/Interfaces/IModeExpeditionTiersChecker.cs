/*
 * A disposable Tiers checker with a gescomInstalled flag; one form takes the Tiers alone and the
 * other also takes the old Tiers.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IModeExpeditionTiersChecker : IDisposable
    {
        void CheckOrInitialize(Tiers tiers, bool gescomInstalled);

        void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled);
    }
}
