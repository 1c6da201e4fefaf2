/*
 * Implements the Peppol helper interface for this Sage version by refusing every call: each method
 * throws an ApplicationException whose message includes VersionSage, so callers always get an
 * exception and never a result.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Common;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70.Helpers
{
    internal class PeppolHelper : AbstractSageManagerable, IPeppolHelper
    {
        /// <summary>
        /// The {0} slot receives VersionSage from the base class.
        /// </summary>
        private const string ERROR_MSG = "Il n'est pas possible d'utiliser le service Peppol avec une version de Sage inférieure à la 100C_V5. [Votre version {0}]";
        public PeppolHelper(ISageManager manager) : base(manager)
        {
        }


        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters)
        {
            // The parameters are not read; the exception is thrown before any work is done.
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatus(ApplyTransmissionParameters parameters)
        {
            throw new ApplicationException(string.Format(ERROR_MSG, VersionSage));
        }

        /// <summary>
        /// Both ChangeInvoicesStatus overloads behave the same, whatever the parameter type.
        /// </summary>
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
    }
}
