/*
 * Internal disposable checker that takes a Document together with its list of LigneDocument in one
 * void Check call.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentAndLignesOMChecker : IDisposable
    {
        void Check(Document document, List<LigneDocument> ligneDocuments);
    }
}
