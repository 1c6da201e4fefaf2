using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// No operation here carries WebGet or WebInvoke, so this contract is reachable only through
    /// SOAP.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IDocumentPeppolService
    {
        /// <summary>
        /// Retourne le document Invoice de Peppol, 
        /// </summary>
        /// <param name="typeDocument">Type du document OneMind</param>
        /// <param name="numeroDocument">Numéro du document (Numero de facture , BL , Commande..)</param>
        /// <param name="parametresLectureDocumentPeppol">Facultatif - Paramètres de lecture du document Peppol</param>
        [OperationContract]
        DocumentInvoicePeppol GetDocumentInvoicePeppol(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol);

        /// <summary>
        /// Retourne le document Invoice de Peppol, 
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        DocumentInvoicePeppol GetDocumentInvoicePeppolV2(string data);

        /// <summary>
        /// Retourne le document Invoice de Peppol , ainsi que les informations d'un document Peppol [versionPeppol + typeDoc + trackingGuid...] 
        /// </summary>
        /// <param name="typeDocument">Type du document OneMind</param>
        /// <param name="numeroDocument">Numéro du document (Numero de facture , BL , Commande..)</param>
        /// <param name="parametresLectureDocumentPeppol">Facultatif - Paramètres de lecture du document Peppol</param>
        [OperationContract]
        PeppolDocumentData GetDocumentInvoicePeppol2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol);

        /// <summary>
        /// Retourne le document Invoice de Peppol , ainsi que les informations d'un document Peppol [versionPeppol + typeDoc + trackingGuid...] 
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        PeppolDocumentData GetDocumentInvoicePeppol2V2(string data);

        /// <summary>
        /// Retourne la liste de factures correspondant aux paramètres fournit
        /// </summary>
        /// <param name="parameters">Paramètres de lecture des documents Peppol</param>
        [OperationContract]
        List<InvoicePeppol> GetDocumentsInvoicesPeppol(InvoicePeppolParameters parameters);

        /// <summary>
        /// Retourne la liste de factures correspondant aux paramètres fournit
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        List<InvoicePeppol> GetDocumentsInvoicesPeppolV2(string data);


        /// <summary>
        /// Applique un changement d'état sur les fichiers Peppol en provenance d'un webservice JIT
        /// </summary>
        /// <param name="parameters">Paramètres correspondant au changement d'état</param>
        [OperationContract]
        ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters);

        /// <summary>
        /// Applique un changement d'état sur les fichiers Peppol en provenance d'un webservice JIT
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        ChangeStatusPeppolResult ChangeInvoicesStatusV2(string data);


        /// <summary>
        /// Applique les résultats de transmissions des documents Peppol en provenance d'un webservice JIT
        /// </summary>
        /// <param name="parametersPeppol">Paramètres correspondants aux résultats de transmissions */List<TransmissionResult></param>
        [OperationContract]
        ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parametersPeppol);

        /// <summary>
        /// Applique les résultats de transmissions des documents Peppol en provenance d'un webservice JIT
        /// </summary>
        /// <param name="data">Objet contenant les paramètres */List<TransmissionResult></param>
        [OperationContract]
        ChangeStatusPeppolResult ApplyTranmissionResultV2(string data);

    }
}
