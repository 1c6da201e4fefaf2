/*
 * Disposable, void check on a Document, created by GetNewConditionLivraisonDocumentChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IConditionLivraisonDocumentChecker : IDisposable
{
    void CheckOrInitialize(Document document);
}
