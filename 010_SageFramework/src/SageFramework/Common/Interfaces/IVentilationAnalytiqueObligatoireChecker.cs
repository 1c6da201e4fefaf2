/*
 * Disposable contract that checks entries carry the analytic breakdown a mandatory plan requires,
 * using journals and general accounts looked up by string key.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IVentilationAnalytiqueObligatoireChecker : IDisposable
    {
        void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection,
            IReadOnlyDictionary<String, Journal> dicoJournaux, IReadOnlyDictionary<String, CompteGeneral> dicoCompteGeneraux);
    }
}
