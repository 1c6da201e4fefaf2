/*
 * Models one electronic invoice line and its parts. The line itself carries quantity, amount and
 * period, and links to one Item (the article with its tax category), one Price (unit price and
 * packaging quantity) and an optional AllowanceCharge. None of these classes computes anything.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneDocumentInvoicePeppol
    {
        public int Id { get; set; }

        public decimal Quantite { get; set; }

        public String CodeEDIArticle { get; set; }

        /// <summary>
        /// Montant Hors taxe
        /// </summary>
        public decimal MontantHT { get; set; }

        /// <summary>
        /// Code Iso de la devise de l'article
        /// </summary>
        public String CodeISODevise { get; set; }

        public DateTime? DateDebut { get; set; }

        public DateTime? DateFin { get; set; }

        /// <summary>
		/// Identifiant de la ligne de document.
		/// </summary>
		public int IdLigneDocument { get; set; }

        public string NumeroDocumentBL { get; set; }

        public AllowanceCharge AllowanceCharge { get; set; }

        public Item Item { get; set; }

        public Price Price { get; set; }
    }

    public class Item
    {
        public const string EDI_TAX_CODE = "VAT";

        public string TextSupplementaire { get; set; }

        public string IntituleArticle { get; set; }

        public string ReferenceClient { get; set; }

        public string ReferenceArticle { get; set; }

        public string CodeIsoDeviseArticle { get; set; }

        public string CodeISOPaysOrigine { get; set; }

        public string ReferenceGamme { get; set; }

        public decimal TauxTaxe { get; set; }
        /// <summary>
        /// EDITaxCode has no setter and always returns EDI_TAX_CODE, whatever the item.
        /// </summary>
        public string EDITaxCode => EDI_TAX_CODE;

        public ClassifiedTaxCategory ClassifiedTaxCategory { get; set; }

        public System.Collections.Generic.List<AdditionalProperty> AdditionalProperties { get; set; }
    }

    public class Price
    {
        public decimal PrixUnitaireHT { get; set; }

        /// <summary>
        /// Code Iso de la devise article pour le prix unitaire  
        /// </summary>
        public string CodeIsoDevisePrixUnitaire { get; set; }

        /// <summary>
        /// QuantiteConditionnement is a plain decimal that stays 0 when unset.
        /// </summary>
        public decimal QuantiteConditionnement { get; set; }

        public string CodeEDIUnite { get; set; }
    }

    public class ClassifiedTaxCategory
    {
        /// <summary>
        /// ClassifiedTaxCategory has the same shape as TaxCategory but is a distinct type, so
        /// values must be copied field by field between the two.
        /// </summary>
        public string ID { get; set; }

        public decimal Percent { get; set; }

        public TaxScheme TaxScheme { get; set; }
    }
}
