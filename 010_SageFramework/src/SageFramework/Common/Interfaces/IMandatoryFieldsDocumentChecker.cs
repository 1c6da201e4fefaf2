/*
 * Declares a disposable CheckOrInitialize over one Document.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IMandatoryFieldsDocumentChecker : IDisposable
    {
        void CheckOrInitialize(Document document);
    }
}
