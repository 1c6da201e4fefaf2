/*
 * Internal disposable contract that reads SoucheAchat entries: the full list, one by name, or one
 * by Int32 indice.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface ISoucheAchatMapper : IDisposable
    {
        List<SoucheAchat> GetList();
        SoucheAchat GetByName(String nomSouche);
        SoucheAchat GetByIndice(Int32 indice);
    }
}
