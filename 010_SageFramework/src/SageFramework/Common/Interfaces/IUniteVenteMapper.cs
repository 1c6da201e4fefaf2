/*
 * Disposable contract that reads UniteVente entries: the full list, one by name, or one by Int32
 * id.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IUniteVenteMapper : IDisposable
    {
        List<UniteVente> GetUniteVenteList();
        UniteVente GetUniteVenteByName(String name);
        UniteVente GetUniteVenteById(Int32 id);
    }
}
