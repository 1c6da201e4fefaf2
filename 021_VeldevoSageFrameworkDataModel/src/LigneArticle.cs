/*
 * Item line of a commercial document. It extends LigneDocument with the item reference and its two
 * range ids, prices in several forms, several quantity fields, weights and packaging. It also adds
 * lot or serial data, discounts, taxes, and warehouse and location ids. The document type goes to
 * the base at construction. ReferenceExterne and TypeMouvement are hidden by new properties that
 * forward to base, so they share storage with LigneDocument. Every other member is a stored value
 * with no calculation.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneArticle : LigneDocument
    {
        /// <summary>
        /// There is no parameterless constructor, so each line is created for a given document
        /// type, which goes straight to LigneDocument.
        /// </summary>
        public LigneArticle(TypeDocument typeDocument) : base(typeDocument)
        {
        }

        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public DateTime DateLivraison { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal PrixUnitaireBC { get; set; }
        public decimal PrixRevientUnitaire { get; set; }
        public decimal PrixUnitaireTTC { get; set; }
        public decimal PrixUnitaireDevise { get; set; }
        public decimal MontantHT { get; set; }
        public decimal MontantTTC { get; set; }
        public decimal CMUP { get; set; }
        public decimal Quantite { get; set; }
        public decimal QuantiteBC { get; set; }
        public decimal QuantiteBL { get; set; }
        public decimal QuantitePL { get; set; }
        public decimal QuantiteDE { get; set; }
        public decimal PoidsNet { get; set; }
        public decimal PoidsBrut { get; set; }
        public string Conditionnement { get; set; }
        public decimal QuantiteConditionnement { get; set; }
        public string RefFournisseur { get; set; }
        public string RefClient { get; set; }
        public string Reference { get; set; }
        public string RefArticleCompose { get; set; }
        public string SectionAnalytique { get; set; }
        public bool EstValorise { get; set; }
        public bool EstNomenclature { get; set; }
        public TypePrix LigneTTC { get; set; }
        public int IdDepot { get; set; }
        public int IdCollaborateur { get; set; }
        /// <summary>
        /// Three discount slots, each pairing a type and a value by number; an unused slot keeps
        /// the enum's zero value and 0.
        /// </summary>
        public RemiseTypeLigne RemiseType1 { get; set; }
        public decimal RemiseValeur1 { get; set; }
        public RemiseTypeLigne RemiseType2 { get; set; }
        public decimal RemiseValeur2 { get; set; }
        public RemiseTypeLigne RemiseType3 { get; set; }
        public decimal RemiseValeur3 { get; set; }
        /// <summary>
        /// Tax slots 1 to 3 pair by number across CodeTaxe, Taux, TypeTaux and TypeTaxe; slot 2,
        /// for example, uses CodeTaxe2, Taux2, TypeTaux2 and TypeTaxe2.
        /// </summary>
        public string CodeTaxe1 { get; set; }
        public string CodeTaxe2 { get; set; }
        public string CodeTaxe3 { get; set; }
        public decimal Taux1 { get; set; }
        public decimal Taux2 { get; set; }
        public decimal Taux3 { get; set; }
        public int IdEmplacement { get; set; }
        public string NumLotSerie { get; set; }
        public string ComplementLotSerie { get; set; }
        public DateTime DatePeremption { get; set; }
        public DateTime DateFabrication { get; set; }
        public bool FacturationPoids { get; set; }
        public Params AdditionalParams { get; set; }
        public bool EstTypeRemisePied { get; set; }
        public bool EstTypeRemiseExceptionnelle { get; set; }
        /// <summary>
        /// These two forward to the base members, so a LigneDocument reference reads the same
        /// values.
        /// </summary>
        public new string ReferenceExterne { get { return base.ReferenceExterne; } set { base.ReferenceExterne = value; } }
        public new TypeMouvement TypeMouvement { get { return base.TypeMouvement; } set { base.TypeMouvement = value; } }
        public TypeTauxTaxe TypeTaux1 { get; set; }
        public TypeTauxTaxe TypeTaux2 { get; set; }
        public TypeTauxTaxe TypeTaux3 { get; set; }
        public TypeTaxe TypeTaxe1 { get; set; }
        public TypeTaxe TypeTaxe2 { get; set; }
        public TypeTaxe TypeTaxe3 { get; set; }
        public bool PrixUnitaireDeviseCalculeAutomatiquement { get; set; }
    }
}
