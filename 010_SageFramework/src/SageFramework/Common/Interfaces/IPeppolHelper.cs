/*
 * Disposable Peppol invoice contract: list invoices from parameters, change their status, read a
 * document's Peppol data and apply a transmission result.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeppolHelper : IDisposable
    {
        List<InvoicePeppol> GetInvoicePeppols(InvoicePeppolParameters parameters);
        ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters);
        /// <summary>
        /// Takes the same inputs as GetPeppolDocumentData2 but returns a DocumentInvoicePeppol
        /// instead of a PeppolDocumentData.
        /// </summary>
        DocumentInvoicePeppol GetPeppolDocumentData(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametres);
        PeppolDocumentData GetPeppolDocumentData2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol);
        ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters);
    }
}
