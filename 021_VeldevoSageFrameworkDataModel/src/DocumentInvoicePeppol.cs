/*
 * Flattens one invoice into a single object for an electronic invoice: header, customer, delivery
 * address, payment and bank details, tax totals, allowances and charges, document totals, an
 * optional attached PDF, and the lines. Every value is a plain settable property and nothing is
 * computed here, so whoever fills the object must keep the totals and currency codes consistent
 * with the lines.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{

    public class DocumentInvoicePeppol
    {
        /// <summary>
        /// This public tax scheme code is defined again, separately, as Item.EDI_TAX_CODE, so the
        /// two must be changed together.
        /// </summary>
        public const string EDI_TAX_CODE = "VAT";
        /// <summary>
        /// Being internal, this unit code can be read only by code in this assembly.
        /// </summary>
        internal const string STANDARD_CODE_EDI_UNITE = "C62";

        #region Entête

        #region Document

        public String NumeroDocument { get; set; }
        public DateTime Date { get; set; }

        public DateTime DatePaiement { get; set; }

        /// <summary>
        /// Libellé document
        /// </summary>
        public String Note { get; set; }

        public String CodeDeviseISO { get; set; }

        /// <summary>
        /// DateDebut and DateFin are nullable, so a document without a period leaves them null
        /// rather than at a default date.
        /// </summary>
        public DateTime? DateDebut { get; set; }

        public DateTime? DateFin { get; set; }

        #endregion

        #region Tiers

        public String IntituleTiers { get; set; }

        public String AdresseTiers { get; set; }

        public String ComplementTiers { get; set; }

        public String VilleTiers { get; set; }

        public String CodePostalTiers { get; set; }

        public String TiersAdresseComplete { get; set; }

        public String CodeIsoPaysTiers { get; set; }

        public String NumeroTVATiers { get; set; }

        public String CompagnyID { get; set; }

        public String PaymentTerms { get; set; }

        public String Contact { get; set; }

        public String ContactTelephone { get; set; }

        public String ContactMail { get; set; }

        #endregion

        #region Adresse livraison

        /// <summary>
        /// DateLivraison is nullable, while AdresseLivraisonID is a plain int that stays 0 when it
        /// is never assigned.
        /// </summary>
        public DateTime? DateLivraison { get; set; }

        public int AdresseLivraisonID { get; set; }

        public String AdresseLivraisonAdresse { get; set; }

        public String AdresseLivraisonComplement { get; set; }

        public String AdresseLivraisonVille { get; set; }

        public String AdresseLivraisonCodePostal { get; set; }

        public String AdresseLivraisonComplete { get; set; }

        public String AdresseLivraisonPays { get; set; }

        public String CodeIsoPaysAdresseLivraison { get; set; }

        #endregion

        #region Règlement 

        public String CodeEdiReglement { get; set; }

        public String LibelleReglement { get; set; }

        public String IntituleBanque { get; set; }

        public String IBAN { get; set; }

        public String IntitleCompteBancaire { get; set; }

        #endregion

        #region Escompte

        /// <summary>
        /// TauxEscompte is nullable, so an unset rate stays distinguishable from a zero rate.
        /// </summary>
        public decimal? TauxEscompte { get; set; }

        #endregion

        /// <summary>
        /// AllowanceCharges and LignesDocumentPeppol start null, and callers must assign lists
        /// before adding items.
        /// </summary>
        public IList<AllowanceCharge> AllowanceCharges { get; set; }

        #region Total TVA

        public TaxTotal TaxTotal { get; set; }

        #endregion

        #region Total

        public decimal TotalHTLignes { get; set; }

        /// <summary>
        /// Total HT du document
        /// </summary>
        public Decimal TotalHT { get; set; }

        /// <summary>
        /// Total TTC du document
        /// </summary>
        public Decimal TotalTTC { get; set; }
        /// <summary>
        /// From TotalTTC onward, each total is paired with its own currency code property, so every
        /// amount carries its own code.
        /// </summary>
        public String CodeDeviseIsoTTC { get; set; }

        public Decimal TotalEscompte { get; set; }

        public String CodeDeviseIsoEscompte { get; set; }

        public Decimal TotalChargesDocument { get; set; }

        public String CodeIsoDeviseChargesDocument { get; set; }

        public Decimal TotalAcomptes { get; set; }

        public String CodeDeviseIsoAcompte { get; set; }

        /// <summary>
        /// Total TTC à payer
        /// </summary>
        public Decimal TotalAPayer { get; set; }

        public String CodeDeviseIsoTotalAPayer { get; set; }

        #endregion

        #region Provenance

        public ProvenanceDocument Provenance { get; set; }

        #endregion

        #region FichierFileStream

        /// <summary>
        /// FacturePDF holds the whole file in memory as bytes when it is set, and it may stay null.
        /// </summary>
        public PeppolFichierFileStreamInfo FacturePDF { get; set; }

        #endregion

        public String SchemeIdTiers { get; set; }

        #endregion

        #region Lignes

        public IList<LigneDocumentInvoicePeppol> LignesDocumentPeppol { get; set; }

        #endregion
    }
}
