/*
 * Internal disposable contract that reads SoucheInterne entries: the full list, one by name, or
 * one by Int32 indice.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface ISoucheInterneMapper : IDisposable
    {
        List<SoucheInterne> GetList();
        SoucheInterne GetByName(String nomSouche);
        SoucheInterne GetByIndice(Int32 indice);
    }
}
