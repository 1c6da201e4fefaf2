/*
 * A disposable Check of a LigneDocument list against one TypeDocument.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILignesDocumentConsistencyChecker : IDisposable
    {
        void Check(List<LigneDocument> ligneList, TypeDocument typeDocument);
    }
}
