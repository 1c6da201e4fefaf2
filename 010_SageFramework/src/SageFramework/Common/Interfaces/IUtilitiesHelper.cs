/*
 * Disposable contract with two kinds of calls over Sage records. One kind refreshes the display of
 * a tiers, an article or an analytic account after an OperationType. The other throws when a
 * tiers, a document, an article, an analytic account or any journal period in a JMouvKey sequence
 * is in use.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IUtilitiesHelper : IDisposable
    {
        void RefreshSageTiersDisplay(String numeroTiers, OperationType insertion);
        void ThrowExceptionIfTiersIsInUse(String numeroTiers);
        void RefreshSageArticleDisplay(String reference, OperationType operationType);
        void ThrowExceptionIfDocumentIsInUse(TypeDocument typeDocument, String numeroDocument);
        void ThrowExceptionIfArticleIsInUse(String reference);
        void RefreshSageCompteAnalytiqueDisplay(Int16 idPlanAnalytique, String section, OperationType insertion);
        void ThrowExceptionIfCompteAnalytiqueIsInUse(Int16 idPlanAnalytique, String section);
        void ThrowExceptionIfAnyPeriodeJournalIsInUse(IEnumerable<JMouvKey> jmouvKeyCollection);
    }
}
