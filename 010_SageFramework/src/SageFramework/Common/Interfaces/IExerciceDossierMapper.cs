/*
 * Public disposable mapper returning the full list of Periode.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IExerciceDossierMapper : IDisposable
    {
        IList<Periode> GetList();
    }
}
