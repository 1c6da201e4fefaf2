/*
 * Internal disposable contract that reads SoucheVente entries: the full list, one by name, or one
 * by Int32 indice.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface ISoucheVenteMapper : IDisposable
    {
        List<SoucheVente> GetList();
        SoucheVente GetByName(String nomSouche);
        SoucheVente GetByIndice(Int32 indice);
    }
}
