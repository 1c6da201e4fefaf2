/*
 * Internal disposable contract with a void check applied to a document number string.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface INumeroDocumentChecker : IDisposable
    {
        void CheckNumeroDocument(String numeroDocument);
    }
}
