/*
 * Client proxy for Peppol invoice documents: the constructor picks how the channel to
 * IDocumentPeppolService is built (default, address, token, SenderId signature, or token plus
 * signature), and every method passes its arguments to that channel and returns the reply as is.
 * Most operations come in pairs: a typed form, and a V2 form that takes a single string named
 * data. The proxy passes that string through without parsing it, so its content must match what
 * the service expects.
 */
using System.Collections.Generic;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Proxy.Gecomaes
{
    public class DocumentPeppolService : IDocumentPeppolService
    {
        /// <summary>
        /// Assigned only in the constructors and never replaced, so one instance always talks to
        /// the same endpoint with the same credentials.
        /// </summary>
        IDocumentPeppolService channel;

        public DocumentPeppolService()
        {
            channel = ClientHelper.Instance.Createchannel<IDocumentPeppolService>();
        }

        public DocumentPeppolService(string adresse)
        {
            // Passing an empty string as the token goes through the same Createchannel overload as
            // the token constructor.
            channel = ClientHelper.Instance.Createchannel<IDocumentPeppolService>(adresse, "");
        }

        public DocumentPeppolService(string adresse, string token)
        {
            channel = ClientHelper.Instance.Createchannel<IDocumentPeppolService>(adresse, token);
        }

        /// <summary>
        /// Message signé SHA-256 : adresse serveur + credentials SenderId/CustomerCode/SecretKey.
        /// Aucun token transmis — le serveur identifie le partenaire via les en-têtes X-Sender-Id / X-Customer-Id.
        /// </summary>
        public DocumentPeppolService(string adresse, VeltaTra.Proxy.Helpers.SenderIdCredentials credentials)
        {
            // The credentials object already holds its derived key, computed when it was built, so
            // signing each request does not recompute the HMAC of the shared secret.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<IDocumentPeppolService>(adresse, credentials);
        }

        /// <summary>
        /// Message signé SHA-256 combiné avec le token existant.
        /// </summary>
        public DocumentPeppolService(string adresse, string token, VeltaTra.Proxy.Helpers.SenderIdCredentials credentials)
        {
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<IDocumentPeppolService>(adresse, token, credentials);
        }

        public DocumentInvoicePeppol GetDocumentInvoicePeppol(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            return channel.GetDocumentInvoicePeppol(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
        }

        public DocumentInvoicePeppol GetDocumentInvoicePeppolV2(string data)
        {
            return channel.GetDocumentInvoicePeppolV2(data);
        }

        public List<InvoicePeppol> GetDocumentsInvoicesPeppol(InvoicePeppolParameters parameters)
        {
            return channel.GetDocumentsInvoicesPeppol(parameters);
        }

        public List<InvoicePeppol> GetDocumentsInvoicesPeppolV2(string data)
        {
            return channel.GetDocumentsInvoicesPeppolV2(data);
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            return channel.ChangeInvoicesStatus(parameters);
        }

        public ChangeStatusPeppolResult ChangeInvoicesStatusV2(string data)
        {
            return channel.ChangeInvoicesStatusV2(data);
        }

        /// <summary>
        /// The operation name is spelled ApplyTranmissionResult to match the IDocumentPeppolService
        /// member it calls; renaming it here alone would break the interface implementation.
        /// </summary>
        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parametersPeppol)
        {
            return channel.ApplyTranmissionResult(parametersPeppol);
        }

        public ChangeStatusPeppolResult ApplyTranmissionResultV2(string data)
        {
            return channel.ApplyTranmissionResultV2(data);
        }

        public PeppolDocumentData GetDocumentInvoicePeppol2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            return channel.GetDocumentInvoicePeppol2(typeDocument, numeroDocument, parametresLectureDocumentPeppol);
        }

        public PeppolDocumentData GetDocumentInvoicePeppol2V2(string data)
        {
            return channel.GetDocumentInvoicePeppol2V2(data);
        }
    }
}
