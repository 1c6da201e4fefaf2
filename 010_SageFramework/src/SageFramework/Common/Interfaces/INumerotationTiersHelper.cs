/*
 * Disposable contract that checks or initializes the numbering of a given Tiers.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface INumerotationTiersHelper : IDisposable
    {
        void CheckOrInitialize(Tiers tiers);
    }
}
