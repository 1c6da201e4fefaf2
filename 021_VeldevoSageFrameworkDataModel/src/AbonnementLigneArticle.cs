/*
 * Represents an article subscription line. It republishes nearly every protected internal field of
 * AbonnementLigne as a public property declared with `new`. Each property only forwards to the
 * base member, so no extra state exists. Reading through an AbonnementLigneArticle reference or
 * through base-class code in the same assembly returns the same value. Only the article line
 * exposes the article, range, pricing, discount, tax, depot and billing-period data together.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementLigneArticle : AbonnementLigne
    {
        /// <summary>
        /// Reference of the article being billed. It is stored in the base field, so base-class
        /// code sees any change made here.
        /// </summary>
        public new string RefArticle
        {
            get { return base.RefArticle; }
            set { base.RefArticle = value; }
        }

        /// <summary>
        /// IdGamme1 and IdGamme2 hold the two range identifiers, matching the two ranges an
        /// ArticleGamme can carry.
        /// </summary>
        public new int IdGamme1
        {
            get { return base.IdGamme1; }
            set { base.IdGamme1 = value; }
        }

        public new int IdGamme2
        {
            get { return base.IdGamme2; }
            set { base.IdGamme2 = value; }
        }

        /// <summary>
        /// Quantity on the line. AbonnementLigneTotal exposes the same base field, so both line
        /// kinds share one storage definition.
        /// </summary>
        public new Decimal Quantite
        {
            get { return base.Quantite; }
            set { base.Quantite = value; }
        }

        public new Decimal  PoidsNet
        {
            get { return base.PoidsNet; }
            set { base.PoidsNet = value; }
        }

        public new Decimal  PoidsBrut
        {
            get { return base.PoidsBrut; }
            set { base.PoidsBrut = value; }
        }

        /// <summary>
        /// First discount pair: RemiseType1 says how RemiseValeur1 is read. The second and third
        /// pairs follow the same pattern.
        /// </summary>
        public new RemiseTypeLigne RemiseType1
        {
            get { return base.RemiseType1; }
            set { base.RemiseType1 = value; }
        }

        public new Decimal  RemiseValeur1
        {
            get { return base.RemiseValeur1; }
            set { base.RemiseValeur1 = value; }
        }

        public new RemiseTypeLigne RemiseType2
        {
            get { return base.RemiseType2; }
            set { base.RemiseType2 = value; }
        }

        public new Decimal  RemiseValeur2
        {
            get { return base.RemiseValeur2; }
            set { base.RemiseValeur2 = value; }
        }

        public new RemiseTypeLigne RemiseType3
        {
            get { return base.RemiseType3; }
            set { base.RemiseType3 = value; }
        }

        public new Decimal  RemiseValeur3
        {
            get { return base.RemiseValeur3; }
            set { base.RemiseValeur3 = value; }
        }

        /// <summary>
        /// PrixUnitaire and PrixUnitaireTTC are stored independently. No code here derives one from
        /// the other, so callers must keep them consistent.
        /// </summary>
        public new Decimal  PrixUnitaire
        {
            get { return base.PrixUnitaire; }
            set { base.PrixUnitaire = value; }
        }

        public new Decimal  PrixUnitaireTTC
        {
            get { return base.PrixUnitaireTTC; }
            set { base.PrixUnitaireTTC = value; }
        }

        public new string SectionAnalytique
        {
            get { return base.SectionAnalytique; }
            set { base.SectionAnalytique = value; }
        }

        public new string RefFournisseur
        {
            get { return base.RefFournisseur; }
            set { base.RefFournisseur = value; }
        }

        public new string Conditionnement
        {
            get { return base.Conditionnement; }
            set { base.Conditionnement = value; }
        }

        /// <summary>
        /// The quantity that goes with the Conditionnement code above.
        /// </summary>
        public new Decimal  QuantiteConditionnement
        {
            get { return base.QuantiteConditionnement; }
            set { base.QuantiteConditionnement = value; }
        }

        /// <summary>
        /// The TypePrix value recording whether the line is priced with or without tax.
        /// </summary>
        public new TypePrix LigneTTC
        {
            get { return base.LigneTTC; }
            set { base.LigneTTC = value; }
        }

        public new int IdDepot
        {
            get { return base.IdDepot; }
            set { base.IdDepot = value; }
        }

        public new int IdCollaborateur
        {
            get { return base.IdCollaborateur; }
            set { base.IdCollaborateur = value; }
        }

        /// <summary>
        /// Cost price, currency price and CMUP are plain stored values. This class computes none of
        /// them.
        /// </summary>
        public new Decimal  PrixRevientUnitaire
        {
            get { return base.PrixRevientUnitaire; }
            set { base.PrixRevientUnitaire = value; }
        }

        public new Decimal  PrixUnitaireDevise
        {
            get { return base.PrixUnitaireDevise; }
            set { base.PrixUnitaireDevise = value; }
        }

        /// <summary>
        /// MontantHT and MontantTTC are stored, not calculated from quantity, price or discounts
        /// here.
        /// </summary>
        public new Decimal  MontantHT
        {
            get { return base.MontantHT; }
            set { base.MontantHT = value; }
        }

        public new Decimal  MontantTTC
        {
            get { return base.MontantTTC; }
            set { base.MontantTTC = value; }
        }

        public new Decimal  CMUP
        {
            get { return base.CMUP; }
            set { base.CMUP = value; }
        }

        /// <summary>
        /// RefArticleCompose, EstValorise and EstNomenclature are passed through as plain stored
        /// values.
        /// </summary>
        public new string RefArticleCompose
        {
            get { return base.RefArticleCompose; }
            set { base.RefArticleCompose = value; }
        }

        public new bool EstValorise
        {
            get { return base.EstValorise; }
            set { base.EstValorise = value; }
        }

        public new bool EstNomenclature
        {
            get { return base.EstNomenclature; }
            set { base.EstNomenclature = value; }
        }

        /// <summary>
        /// TexteSupplementaire is already public on the base class. This redeclaration forwards to
        /// the same property, so both names read and write one value.
        /// </summary>
        public new string TexteSupplementaire
        {
            get { return base.TexteSupplementaire; }
            set { base.TexteSupplementaire = value; }
        }

        /// <summary>
        /// Up to three tax codes, stored as strings with no validation.
        /// </summary>
        public new string CodeTaxe1
        {
            get { return base.CodeTaxe1; }
            set { base.CodeTaxe1 = value; }
        }

        public new string CodeTaxe2
        {
            get { return base.CodeTaxe2; }
            set { base.CodeTaxe2 = value; }
        }

        public new string CodeTaxe3
        {
            get { return base.CodeTaxe3; }
            set { base.CodeTaxe3 = value; }
        }

        /// <summary>
        /// The line-level periodicity, distinct from Abonnement.Periodicite on the parent
        /// subscription.
        /// </summary>
        public new PeriodiciteLigne Periodicite
        {
            get { return base.Periodicite; }
            set { base.Periodicite = value; }
        }

        /// <summary>
        /// Billing window for this line. Unset dates hold DateTime.MinValue.
        /// </summary>
        public new DateTime DateDebutFacturation
        {
            get { return base.DateDebutFacturation; }
            set { base.DateDebutFacturation = value; }
        }

        public new DateTime DateFinFacturation
        {
            get { return base.DateFinFacturation; }
            set { base.DateFinFacturation = value; }
        }

        /// <summary>
        /// Prorata, GestionAnnee and NbPeriodes are passed through unchanged, with no calculation
        /// in this class.
        /// </summary>
        public new AbonnementProrataLigne Prorata
        {
            get { return base.Prorata; }
            set { base.Prorata = value; }
        }

        public new bool GestionAnnee
        {
            get { return base.GestionAnnee; }
            set { base.GestionAnnee = value; }
        }

        public new short NbPeriodes
        {
            get { return base.NbPeriodes; }
            set { base.NbPeriodes = value; }
        }

        public new string ReferenceExterne
        {
            get { return base.ReferenceExterne; }
            set { base.ReferenceExterne = value; }
        }
        #region Constructeurs
        /// <summary>
        /// Goes through the base constructor, so Reconduction starts as
        /// ReconductionLigne.NonDefini.
        /// </summary>
        public AbonnementLigneArticle() : base() { }
        #endregion
    }

}
