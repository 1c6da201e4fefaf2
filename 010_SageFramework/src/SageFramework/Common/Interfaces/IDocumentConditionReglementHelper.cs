/*
 * Public disposable helper whose Apply takes a document's type and number plus a List of
 * ConditionReglementDocument and returns an IList of them.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentConditionReglementHelper: IDisposable
    {
        IList<ConditionReglementDocument> Apply(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement);
    }
}
