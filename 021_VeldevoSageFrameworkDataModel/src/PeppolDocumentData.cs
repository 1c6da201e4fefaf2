/*
 * Groups the raw data read for one electronic invoice: the document header, the customer and the
 * paying customer, the delivery address, bank and payment details, an optional attached file, and
 * the lines. Each line carries article, tax, quantity and amount data plus free properties.
 * AllowanceCharge and AdditionalProperty are small building blocks also used by
 * DocumentInvoicePeppol and Item. All values are set by callers, and no type here computes or
 * checks anything.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class PeppolDocumentData
    {
        public PeppolDocument Document { get; set; }

        public PeppolTiers Tiers { get; set; }

        /// <summary>
        /// TiersPayeur uses the same PeppolTiers type as Tiers, and it may hold the same instance
        /// or a different customer.
        /// </summary>
        public PeppolTiers TiersPayeur { get; set; }

        public PeppolAdresseLivraison AdresseLivraison { get; set; }
        
        public PeppolBanqueInfo BanqueInfo { get; set; }
        
        public PeppolFichierFileStreamInfo FichierFileStreamInfo { get; set; }

        public List<PeppolLine> Lines { get; set; }

        /// <summary>
        /// Assigns each argument to the matching property without null checks, so null arguments
        /// stay null. The file info comes last in the argument order.
        /// </summary>
        public PeppolDocumentData(PeppolDocument document, PeppolTiers tiers, PeppolTiers tiersPayeur, PeppolAdresseLivraison adresseLivraison, PeppolBanqueInfo banqueInfo, List<PeppolLine> lines, PeppolFichierFileStreamInfo peppolFichierFileStreamInfo)
        {
            Document = document;
            Tiers = tiers;
            TiersPayeur = tiersPayeur;
            AdresseLivraison = adresseLivraison;
            BanqueInfo = banqueInfo;
            Lines = lines;
            FichierFileStreamInfo = peppolFichierFileStreamInfo;
        }
    }

    public class PeppolBanqueInfo
    {
        public String Intitule { get; set; }

        public String IBAN { get; set; }

        public String BIC { get; set; }

        public String IntituleCompteBancaire { get; set; }

        public String CodeEdiReglement { get; set; }

        public String LibelleReglement { get; set; }
    }

    /// <summary>
    /// These dates are non-nullable, unlike those in DocumentInvoicePeppol, so an unset date reads
    /// as DateTime.MinValue.
    /// </summary>
    public class PeppolDocument
    {
        public String NumeroDocument { get; set; }
        public DateTime Date { get; set; }
        public DateTime DateDebut { get; set; }
        public DateTime DateFin { get; set; }
        public String CodeDeviseIso { get; set; }
        public DateTime DatePaiement { get; set; }
        public String PaymentTerms { get; set; }
        public ProvenanceDocument Provenance { get; set; }
        public decimal TauxEscompte { get; set; }
        public DateTime DateLivraison { get; set; }

        /// <summary>
        /// Total TTC du document
        /// </summary>
        public Decimal TotalTTC { get; set; }

        /// <summary>
        /// Accompte, FraisExpedition and TaxeExpedition are independent decimals, and none of them
        /// is derived from TotalTTC here.
        /// </summary>
        public Decimal Accompte { get; set; }

        public Decimal FraisExpedition { get; set; }
        public Decimal TaxeExpedition { get; set; }
    }

    public class PeppolTiers
    {
        public String Intitule { get; set; }

        #region Adresse 
        public String Adresse { get; set; }

        public String Complement { get; set; }

        public String Ville { get; set; }

        public String CodePostal { get; set; }

        public String AdresseComplete { get; set; }

        public String CodeIsoPays { get; set; }
        #endregion

        #region Financier

        public string NumeroTVA { get; set; }

        public String PeppolId { get; set; }

        public string SchemeId { set; get; }

        #endregion

        #region Contact

        public String ContactName { get; set; }

        public string Email { set; get; }

        public string Phone { set; get; }
        #endregion
    }

    public class PeppolAdresseLivraison
    {
        public String PostalCode { get; set; }

        public String CountryCode { get; set; }

        public String City { get; set; }

        public String Address1 { get; set; }

        public String Address2 { get; set; }
    }

    public class PeppolLine
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }
        
        public String DocumentReference { get; set; }
        public String ClientReference { get; set; }

        public String ArticleTitle { get; set; }
        public String ArticleReference { get; set; }
        public String ArticleCode { get; set; }
        public String ReferenceGamme { get; set; }

        public String EdiCodeArticle { get; set; }
        public String EdiTaxCode { get; set; }
        public String EdiCodeUnit { get; set; }

        public String OriginCountry { get; set; }

        public Decimal Quantity { get; set; }
        public Decimal Amount { get; set; }

        public String AmountCurrency { get; set; }

        /// <summary>
        /// This string ID is separate from the Int32 Id above, and nothing here links the two.
        /// </summary>
        public string ID { get; set; }

        public Decimal TaxRate { get; set; }

        public Decimal AmountPrice { get; set; }

        public String AmountPriceCurrency { get; set; }

        /// <summary>
        /// BaseQuantity is nullable, so an unset price base stays distinct from zero, whereas
        /// Quantity defaults to 0.
        /// </summary>
        public Decimal? BaseQuantity { get; set; }

        public List<AdditionalProperty> AdditionalProperties { get; set; }

        public Decimal FootAllowanceAmount { get; set; }

        public String FreeFieldValueTxtInCbcNote { get; set; }
    }

    public class AllowanceCharge
    {
        /// <summary>
        /// ChargeIndicator is true for a charge and false for an allowance, and the reason code and
        /// text describe which one it is.
        /// </summary>
        public bool ChargeIndicator { get; set; }

        public string AllowanceChargeReasonCode { get; set; }

        public string AllowanceChargeReason { get; set; }

        /// <summary>
        /// MultiplierFactorNumeric and BaseAmount are nullable, so a fixed amount can be given
        /// without a factor or a base. Amount and BaseAmount each have their own currency code.
        /// </summary>
        public decimal? MultiplierFactorNumeric { get; set; }

        public decimal Amount { get; set; }

        public string CodeDeviseIsoAmount { get; set; }

        public decimal? BaseAmount { get; set; }

        public string CodeDeviseIsoBaseAmount { get; set; }

        public TaxCategory TaxCategory { get; set; }
    }

    public class AdditionalProperty
    {
        /// <summary>
        /// Name and Value form one free name-value pair attached to a line or an item.
        /// </summary>
        public string Name { get; set; }

        public string Value { get; set; }
    }


}
