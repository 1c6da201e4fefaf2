/*
 * A disposable Check over a list of LigneDocument, with the same signature as the insert-or-update
 * checker.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneDocumentMandatoryFieldsAndExistenceChecker : IDisposable
    {
        void Check(List<LigneDocument> lignesDocument);
    }
}
