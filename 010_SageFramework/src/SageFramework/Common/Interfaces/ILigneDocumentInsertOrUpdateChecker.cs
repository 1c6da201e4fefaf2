/*
 * Declares a disposable Check over a list of LigneDocument that returns nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneDocumentInsertOrUpdateChecker : IDisposable
    {
        void Check(List<LigneDocument> lignesDocument);
    }
}
