/*
 * Defines the abstract base for every kind of subscription line. It holds the members common to
 * all lines (identity, line number, reference, designation, renewal, text and audit fields), plus
 * a large set of article and amount fields marked protected internal. Derived classes choose which
 * of those fields to expose publicly by redeclaring them with `new` and forwarding to base, so
 * each line type shows only the subset that makes sense for it. Code in the same assembly can
 * still reach every field directly.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public abstract class AbonnementLigne
    {
        public AbonnementLigne()
        {
            // Each line starts with an undefined renewal mode, so a line that was never configured
            // can be told apart from one that was set explicitly.
            this.Reconduction = ReconductionLigne.NonDefini;
        }
        public int Id { get; set; }
        public int IdAbonnement { get; set; }
        /// <summary>
        /// Gives the line's position within its subscription (IdAbonnement).
        /// </summary>
        public int NumeroLigne { get; set; }
        public string Reference { get; set; }
        public string Designation { get; set; }
        public ReconductionLigne Reconduction { get; set; }
        public string TexteSupplementaire { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        /// <summary>
        /// From here to ReferenceExterne, the members are protected internal: outside this
        /// assembly, only derived classes can see them. AbonnementLigneArticle and
        /// AbonnementLigneTotal republish subsets of them.
        /// </summary>
        protected internal string RefArticle { get; set; }
        protected internal int IdGamme1 { get; set; }
        protected internal int IdGamme2 { get; set; }
        protected internal Decimal Quantite { get; set; }
        protected internal Decimal PoidsNet { get; set; }
        protected internal Decimal PoidsBrut { get; set; }
        /// <summary>
        /// Up to three discounts, each a type-and-value pair. A value has meaning only together
        /// with the RemiseType of the same index.
        /// </summary>
        protected internal RemiseTypeLigne RemiseType1 { get; set; }
        protected internal Decimal RemiseValeur1 { get; set; }
        protected internal RemiseTypeLigne RemiseType2 { get; set; }
        protected internal Decimal RemiseValeur2 { get; set; }
        protected internal RemiseTypeLigne RemiseType3 { get; set; }
        protected internal Decimal RemiseValeur3 { get; set; }
        protected internal Decimal PrixUnitaire { get; set; }
        protected internal Decimal PrixUnitaireTTC { get; set; }
        protected internal string SectionAnalytique { get; set; }
        protected internal string RefFournisseur { get; set; }
        protected internal string Conditionnement { get; set; }
        protected internal Decimal QuantiteConditionnement { get; set; }
        protected internal TypePrix LigneTTC { get; set; }
        protected internal int IdDepot { get; set; }
        protected internal int IdCollaborateur { get; set; }
        protected internal Decimal PrixRevientUnitaire { get; set; }
        protected internal Decimal PrixUnitaireDevise { get; set; }
        protected internal Decimal MontantHT { get; set; }
        protected internal Decimal MontantTTC { get; set; }
        protected internal Decimal CMUP { get; set; }
        protected internal string RefArticleCompose { get; set; }
        protected internal bool EstValorise { get; set; }
        protected internal bool EstNomenclature { get; set; }
        protected internal string CodeTaxe1 { get; set; }
        protected internal string CodeTaxe2 { get; set; }
        protected internal string CodeTaxe3 { get; set; }
        /// <summary>
        /// The line's own billing period and dates, kept separate from the schedule on the parent
        /// Abonnement.
        /// </summary>
        protected internal PeriodiciteLigne Periodicite { get; set; }
        protected internal DateTime DateDebutFacturation { get; set; }
        protected internal DateTime DateFinFacturation { get; set; }
        protected internal AbonnementProrataLigne Prorata { get; set; }
        protected internal bool GestionAnnee { get; set; }
        protected internal short NbPeriodes { get; set; }
        protected internal string ReferenceExterne { get; set; }
        /// <summary>
        /// Null until assigned, like the other reference-typed members.
        /// </summary>
        public ListInfoLibre InfosLibres { get; set; }
    }
}
