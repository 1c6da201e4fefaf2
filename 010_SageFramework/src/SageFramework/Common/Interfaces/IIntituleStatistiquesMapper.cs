/*
 * A disposable mapper that returns either IntituleStatistique objects or a plain list of strings
 * from GetIntitules.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IIntituleStatistiquesMapper : IDisposable
    {
        List<IntituleStatistique> GetIntituleStatistiques();

        List<string> GetIntitules();
    }
}
