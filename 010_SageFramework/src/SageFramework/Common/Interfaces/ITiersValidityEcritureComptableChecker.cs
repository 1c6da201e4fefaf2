/*
 * Disposable contract that validates a sequence of Tiers used by accounting entries.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ITiersValidityEcritureComptableChecker : IDisposable
    {
        void Check(IEnumerable<Tiers> tiersCollection);
    }
}
