using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Simplified sales document types; values match the sales entries of TypeDocument.
    /// </summary>
    public enum SageDocumentType
    {
        /// <summary>
        /// Type de document non défini
        /// </summary>
        None = 0,
        /// <summary>
        /// Bon de commande
        /// </summary>
        Order = 1,
        /// <summary>
        /// Preparation de livraison
        /// </summary>
        Delivery = 2,
        /// <summary>
        /// Bon de livraison
        /// </summary>
        Delivery_Note = 3,
        /// <summary>
        /// Bon de retour
        /// </summary>
        Delivery_Return = 4,
        /// <summary>
        /// Avoir de livraison
        /// </summary>
        Delivery_Have = 5,
        /// <summary>
        /// Facture
        /// </summary>
        Invoice = 6,
        /// <summary>
        /// Facture comptabilisée
        /// </summary>
        Invoice_Booked = 7,
    }
}
