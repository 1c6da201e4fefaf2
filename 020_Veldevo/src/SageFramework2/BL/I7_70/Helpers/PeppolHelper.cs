/*
 * Rejects every Peppol operation on this Sage generation: each method of the IPeppolHelper
 * contract, including both ChangeInvoicesStatus overloads, throws an ApplicationException instead
 * of doing any work. The message is formatted with the current VersionSage and tells the caller
 * that Peppol needs a Sage version of at least 100C_V5, along with the version in use. The only
 * state read is that version, so any caller of a Peppol operation here must be ready to catch the
 * exception.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;

namespace SageFramework2.BL.I7_70.Helpers
{
    internal class PeppolHelper : AbstractSageManagerable, IPeppolHelper
    {
        #region Constructors
        public PeppolHelper(ISageManager manager)
            : base(manager)
        {
        }
        #endregion

        #region Fields

        /// <summary>
        /// French text for the exception; {0} receives VersionSage, so the caller sees which
        /// version was refused.
        /// </summary>
        private const string ERROR_MSG = "Il n'est pas possible d'utiliser le service Peppol avec une version de Sage inférieure à la 100C_V5. [Votre version {0}]";
        #endregion

        #region Methods
        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatus(ApplyTransmissionParameters parameters)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public List<InvoicePeppol> GetInvoicePeppols(InvoicePeppolParameters parameters)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public DocumentInvoicePeppol GetPeppolDocumentData(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public PeppolDocumentData GetPeppolDocumentData2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }
        #endregion
    }
}
