/*
 * Public disposable mapper returning a FamilleStatistique by Int32 indice, whereas
 * IExistenceChecker takes a short index.
 */
using System;
using Veldevo.SageFramework.DataModel;
namespace SageFramework.Common.Interfaces
{
    public interface IFamilleStatistiqueMapper : IDisposable
    {
        FamilleStatistique GetFamilleStatistique(Int32 indice);
    }
}
