/*
 * Internal disposable contract that reads PlanAnalytique entries: all of them, one by Int16
 * indice, or one by name.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface IPlanAnalytiqueMapper : IDisposable
    {
        List<PlanAnalytique> GetAll();
        PlanAnalytique GetByIndice(Int16 indice);
        PlanAnalytique GetByName(String name);
    }
}
