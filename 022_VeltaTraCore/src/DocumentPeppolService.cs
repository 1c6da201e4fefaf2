/*
 * Exposes the Peppol document operations of the service contract by passing them on to the
 * Gecomaes DocumentPeppolManager. Each typed method runs inside ExecuteWithSageManagerInTryCatch,
 * which hands it a manager. The method checks its arguments, converts contract objects with
 * DocumentPeppolMapper, calls the manager and maps the manager's result back. Each V2 method takes
 * one encoded string, reads a JSON object from it with JSonHelper and pulls out named properties.
 * It then calls its typed counterpart inside ExecuteFuncInTryCatch, so both entry points share one
 * set of checks and mappings. No state is kept between calls.
 */
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using Newtonsoft.Json;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;

namespace VeltaTra.Core
{
    internal class DocumentPeppolService : WSServiceBase, IDocumentPeppolService
    {
        public PeppolDocumentData GetDocumentInvoicePeppol2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            // The argument checks sit inside the lambda, so they run only once the wrapper has
            // supplied a manager. Any exception they raise passes through the same wrapper as a
            // failure in the manager call.
            return ExecuteWithSageManagerInTryCatch((manager) => { 
                // A numeroDocument that is null, empty or whitespace is rejected before any
                // manager call.
                this.EnsureNotNullOrWhiteSpace(numeroDocument, nameof(numeroDocument));
                if (parametresLectureDocumentPeppol == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(parametresLectureDocumentPeppol));
                var mapper = VeltaTra.Core.Mappers.Gecomaes.DocumentPeppolMapper.Instance;

                // The contract parameters and the document type are converted to the manager's own
                // types before the call. The same mapper converts the returned document back, with
                // the Map overload chosen by argument type.
                var parametres = mapper.Map(parametresLectureDocumentPeppol);
                return mapper.Map(manager.Gecomaes.DocumentPeppolManager.GetDocumentInvoicePeppol2(DocumentMapper.Instance.Map(typeDocument), numeroDocument, parametres));

            });
        }

        /// <summary>
        /// Reads the keys typeDocument, numeroDocument and parametresLectureDocumentPeppol from the
        /// decoded JSON. No checks are made here; they happen in GetDocumentInvoicePeppol2, which
        /// is reached inside a second wrapper layer.
        /// </summary>
        public PeppolDocumentData GetDocumentInvoicePeppol2V2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var json = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(json, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(json, "numeroDocument");
                var parametresLectureDocumentPeppol = JSonHelper.GetObject<ParametresLectureDocumentPeppol>(json, "parametresLectureDocumentPeppol");

                return GetDocumentInvoicePeppol2(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
            });
        }

        /// <summary>
        /// Follows the same steps as GetDocumentInvoicePeppol2 but calls the manager's
        /// GetDocumentInvoicePeppol, so the result is mapped to a DocumentInvoicePeppol instead of
        /// PeppolDocumentData.
        /// </summary>
        public DocumentInvoicePeppol GetDocumentInvoicePeppol(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            return ExecuteWithSageManagerInTryCatch((manager) => { 
                this.EnsureNotNullOrWhiteSpace(numeroDocument, nameof(numeroDocument));
                if (parametresLectureDocumentPeppol == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(parametresLectureDocumentPeppol));
                var mapper = VeltaTra.Core.Mappers.Gecomaes.DocumentPeppolMapper.Instance;

                var parametres = mapper.Map(parametresLectureDocumentPeppol);
                return mapper.Map(manager.Gecomaes.DocumentPeppolManager.GetDocumentInvoicePeppol(DocumentMapper.Instance.Map(typeDocument), numeroDocument, parametres));

            });
        }

        /// <summary>
        /// Uses the same JSON keys as GetDocumentInvoicePeppol2V2 and leaves all argument checks to
        /// GetDocumentInvoicePeppol.
        /// </summary>
        public DocumentInvoicePeppol GetDocumentInvoicePeppolV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var json = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(json, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(json, "numeroDocument");
                var parametresLectureDocumentPeppol = JSonHelper.GetObject<ParametresLectureDocumentPeppol>(json, "parametresLectureDocumentPeppol");

                return GetDocumentInvoicePeppol(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
            });
        }

        /// <summary>
        /// Only a null parameters object is rejected. Its contents are mapped and handed to the
        /// manager without further checks.
        /// </summary>
        public List<InvoicePeppol> GetDocumentsInvoicesPeppol(InvoicePeppolParameters parameters)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
           {
               if (parameters == null)
                   ExceptionHelper.Instance.ThrowArgumentException(nameof(parameters));

               var mapper = VeltaTra.Core.Mappers.Gecomaes.DocumentPeppolMapper.Instance;

               var p = mapper.Map(parameters);
               // The mapper's list overload converts each manager invoice into an InvoicePeppol
               // contract.
               return mapper.Map(manager.Gecomaes.DocumentPeppolManager.GetInvoicesPeppol(p));
           });
        }

        /// <summary>
        /// The payload must carry the filter under the key parameters, which is the same key the
        /// other single-parameter V2 methods read.
        /// </summary>
        public List<InvoicePeppol> GetDocumentsInvoicesPeppolV2(string data)
        {
            return ExecuteFuncInTryCatch(() => {
                var json = JSonHelper.GetJObjectFrom64(data);
                var parameters = JSonHelper.GetObject<InvoicePeppolParameters>(json, "parameters");

                return GetDocumentsInvoicesPeppol(parameters);

            });
        }

        /// <summary>
        /// Maps the status change request to the manager's type, applies it through
        /// ChangeInvoicesStatus and maps the manager's result back.
        /// </summary>
        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (parameters == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(parameters));

                var mapper = VeltaTra.Core.Mappers.Gecomaes.DocumentPeppolMapper.Instance;

                var p = mapper.Map(parameters);
                var r = manager.Gecomaes.DocumentPeppolManager.ChangeInvoicesStatus(p);
                return mapper.Map(r);
            });
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatusV2(string data)
        {
            return ExecuteFuncInTryCatch(() => {
                var json = JSonHelper.GetJObjectFrom64(data);
                var parameters = JSonHelper.GetObject<ChangeStatusParameters>(json, "parameters");

                return ChangeInvoicesStatus(parameters);

            });
        }

        /// <summary>
        /// Uses the same null check and mapper round trip as ChangeInvoicesStatus. The manager's
        /// ApplyTransmissionResult result is mapped to the same ChangeStatusPeppolResult type.
        /// </summary>
        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters)
        {
            return this.ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (parameters == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(parameters));

                var mapper = VeltaTra.Core.Mappers.Gecomaes.DocumentPeppolMapper.Instance;

                var p = mapper.Map(parameters);
                var r = manager.Gecomaes.DocumentPeppolManager.ApplyTransmissionResult(p);

                return mapper.Map(r); });
        }

        /// <summary>
        /// Reads the key parameters from the payload and leaves the null check to
        /// ApplyTranmissionResult.
        /// </summary>
        public ChangeStatusPeppolResult ApplyTranmissionResultV2(string data)
        {
            return ExecuteFuncInTryCatch(() => {
                var json = JSonHelper.GetJObjectFrom64(data);
                var parameters = JSonHelper.GetObject<ApplyTransmissionParameters>(json, "parameters");

                return ApplyTranmissionResult(parameters);

            });
        }

    }
}
