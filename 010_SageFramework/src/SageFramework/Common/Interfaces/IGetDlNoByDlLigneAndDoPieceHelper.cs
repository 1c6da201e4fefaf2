/*
 * Public disposable helper that, for one document given by type and number, maps a set of int line
 * values to int values in a read-only dictionary.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface
        IGetDlNoByDlLigneAndDoPieceHelper : IDisposable
    {
        IReadOnlyDictionary<int, int> GetDlNoByDlLigneAndNoPiece(TypeDocument typeDocument,
            string numeroDocument,
            HashSet<int> listDlLignes);
    }
}
