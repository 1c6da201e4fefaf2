namespace Veldevo.SageFramework.Common;

using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les factures emblématiques Peppol.
/// </summary>
public interface IDocumentPeppolManager
{
    // Public methods

    /// <summary>
    /// Mapper les informations d'un document vente en un document emblématique correspondant à une Invoice Peppol
    /// </summary>
    /// <param name="typeDocument">le type de document à exploiter</param>
    /// <param name="numeroDocument">le numéro du document</param>
    /// <param name="parametresLectureDocumentPeppol">les paramètres esclaves pour la requête sql si utilisé en dehors de la gescom</param>
    /// <returns>Le document emblématique d'une Invoice Peppol; <c>null</c> si aucun document trouvé.</returns>
    DocumentInvoicePeppol GetDocumentInvoicePeppol(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol);

    /// <summary>
    /// Récupérer les informations d'un document vente en fonction de ses méta-données
    /// </summary>
    /// <param name="typeDocument">le type de document à exploiter</param>
    /// <param name="numeroDocument">le numéro du document</param>
    /// <param name="parametresLectureDocumentPeppol">les paramètres esclaves pour la requête sql si utilisé en dehors de la gescom</param>
    /// <returns>Le document emblématique d'une Invoice Peppol; <c>null</c> si aucun document trouvé.</returns>
    PeppolDocumentData GetDocumentInvoicePeppol2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol);

    /// <summary>
    /// Récupérer les factures (de vente uniquement) et leurs métadonnées. Sert à l'intégration Factur-X.
    /// </summary>
    /// <param name="parameters">Les paramètres de la fonction</param>
    /// <returns>La liste des factures à émettre à Peppol filtrées selon les critères définis par les paramètres.</returns>
    List<InvoicePeppol> GetInvoicesPeppol(InvoicePeppolParameters parameters);

    /// <summary>
    /// Appliquer le résultat de la transmission Peppol à une facture
    /// </summary>
    /// <param name="parameters">Les paramètres de la fonction</param>
    ChangeStatusPeppolResult ApplyTransmissionResult(ApplyTransmissionParameters parameters);

    /// <summary>
    /// Changer le statut de plusieurs factures
    /// </summary>
    /// <param name="parameters">Les paramètres de la fonction</param>
    ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters);
}
