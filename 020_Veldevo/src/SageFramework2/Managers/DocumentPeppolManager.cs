/*
 * Exposes Peppol invoice operations (status changes, applying transmission results, reading one
 * document's data, listing invoices) by forwarding each call to the PeppolHelper of a HelperHolder
 * built from the base class's Manager. Each method builds its own holder and disposes it through
 * using once the helper returns, so no holder is kept between calls.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.Common;
using ISageManager=Veldevo.SageFramework.Common.ISageManager;

namespace SageFramework2.Managers
{
    internal class DocumentPeppolManager : AbstractSageManagerable, IDocumentPeppolManager
    {
        /// <summary>
        /// Only the manager is supplied; null is passed as the base class's second argument.
        /// </summary>
        public DocumentPeppolManager(ISageManager manager)
            : base(manager, null)
        {
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            // The using block disposes the holder whether the helper returns or throws; a fresh
            // holder per call means nothing is cached across calls.
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PeppolHelper.ChangeInvoicesStatus(parameters);
            }
        }

        public ChangeStatusPeppolResult ApplyTransmissionResult(ApplyTransmissionParameters parameters)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                // Forwards to the helper's ApplyTranmissionResult as it is spelled there; the
                // result type matches that of ChangeInvoicesStatus.
                return helperHolder.PeppolHelper.ApplyTranmissionResult(parameters);
            }
        }

        public DocumentInvoicePeppol GetDocumentInvoicePeppol(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PeppolHelper.GetPeppolDocumentData(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
            }
        }

        /// <summary>
        /// Takes the same inputs as GetDocumentInvoicePeppol but returns PeppolDocumentData from
        /// the helper's GetPeppolDocumentData2 instead of a DocumentInvoicePeppol.
        /// </summary>
        public PeppolDocumentData GetDocumentInvoicePeppol2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PeppolHelper.GetPeppolDocumentData2(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
            }
        }

        public List<InvoicePeppol> GetInvoicesPeppol(InvoicePeppolParameters parameters)
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PeppolHelper.GetInvoicePeppols(parameters);
            }
        }
    }
}
