/*
 * Public disposable mapper returning DocumentInterneInfo entries: the full list, or one by
 * TypeDocument or by intitule string.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentInterneInfoMapper : IDisposable
    {
        IList<DocumentInterneInfo> GetList();
        DocumentInterneInfo GetByType(TypeDocument typeDocument);
        DocumentInterneInfo GetByIntitule(string intitule);
    }
}
