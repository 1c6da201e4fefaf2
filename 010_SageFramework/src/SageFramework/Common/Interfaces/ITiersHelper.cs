/*
 * Disposable contract that checks or initializes the information of a Tiers, given whether gescom
 * is installed.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ITiersHelper : IDisposable
    {
        void CheckOrInitializeInfosTiers(Tiers tiers, Boolean gescomInstalled);
    }
}
