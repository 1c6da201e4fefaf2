/*
 * A disposable Check over a sequence of EcritureAnalytique; IHelpersFactory creates it.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IMontantEcritureAnalytiqueChecker : IDisposable
    {
        void Check(IEnumerable<EcritureAnalytique> ecrituresAnalytiques);
    }
}
