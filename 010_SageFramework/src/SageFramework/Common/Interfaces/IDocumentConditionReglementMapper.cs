/*
 * Public disposable mapper returning the ConditionReglementDocument list of one document,
 * identified by its TypeDocument and number.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentConditionReglementMapper : IDisposable
    {
        IList<ConditionReglementDocument> GetConditionReglementsOfDocument(TypeDocument typeDocument, string numeroDocument);
    }
}
