/*
 * Disposable contract that validates the analytic plans used by a sequence of EcritureAnalytique
 * entries.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPlanAnalytiqueChecker : IDisposable
    {
        void Check(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection);
    }
}
