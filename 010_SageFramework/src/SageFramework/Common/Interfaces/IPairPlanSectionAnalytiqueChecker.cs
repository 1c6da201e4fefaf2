/*
 * Disposable contract that validates the plan and section pairs carried by a sequence of
 * EcritureAnalytique entries.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPairPlanSectionAnalytiqueChecker : IDisposable
    {
        void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList);
    }
}
