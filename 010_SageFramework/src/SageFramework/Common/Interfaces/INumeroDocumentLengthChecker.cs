/*
 * Internal disposable contract whose void Check takes a document number string.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface INumeroDocumentLengthChecker : IDisposable
    {
        void Check(String numeroDocument);
    }
}
