/*
 * Declares a disposable actor that inserts a list of EcritureAnalytique entries with an optional
 * creator Guid and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IEcritureAnalytiqueInsertor : IDisposable
    {
        void InsertAnalytiques(List<EcritureAnalytique> ecritureAnalytiqueList, Nullable<Guid> guidCreateur);
    }
}
