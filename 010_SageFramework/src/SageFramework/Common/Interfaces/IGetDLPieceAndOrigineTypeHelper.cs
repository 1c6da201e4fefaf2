/*
 * Public disposable helper mapping a set of int dlNo keys to tuples of TypeDocument and document
 * number, for a given DomaineDocument.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IGetDLPieceAndOrigineTypeHelper : IDisposable
    {
        Dictionary<int, (TypeDocument TypeDocument, string NumeroDocument)>
            GetDLPieceAndOrigineTypeHelperDico(HashSet<int> dlNos, DomaineDocument _domaineDocument);
    }
}
