/*
 * Holds a set of text, number and date values as typed properties on a SageObject, each backed by
 * a private field. A setter stores the new value and calls OnPropertyChanged with the property's
 * name only when the value differs from the stored one or IsInitializing is true. Listeners
 * therefore hear only real changes in normal use, while an initial load announces every field.
 * Initialize assigns a starting value to every property through those same setters, so it follows
 * the same notification rule.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Dal.I7_70
{
    //<summary>
    ///CLASS F_ARTENUMREF
    ///</summary>
    internal class F_ARTENUMREF : SageObject
    {
        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            // Strings compare by value with !=. Null and string.Empty count as different, and case
            // matters: changing "abc" to "ABC" raises the event.
            set { if ((this.ar_ref != value) || this.IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        private System.Nullable<int> ag_no1;
        public System.Nullable<int> AG_No1
        {
            get { return ag_no1; }
            // Both the value and HasValue are compared because GetValueOrDefault turns null into
            // 0. Going from null to 0 matches on the first test but differs on HasValue, so it
            // still counts as a change.
            set { if ((this.ag_no1.GetValueOrDefault() != value.GetValueOrDefault() || this.ag_no1.HasValue != value.HasValue) || this.IsInitializing) { this.ag_no1 = value; OnPropertyChanged("AG_No1"); } }
        }

        private System.Nullable<int> ag_no2;
        public System.Nullable<int> AG_No2
        {
            get { return ag_no2; }
            set { if ((this.ag_no2.GetValueOrDefault() != value.GetValueOrDefault() || this.ag_no2.HasValue != value.HasValue) || this.IsInitializing) { this.ag_no2 = value; OnPropertyChanged("AG_No2"); } }
        }

        private string ae_ref;
        public string AE_Ref
        {
            get { return ae_ref; }
            set { if ((this.ae_ref != value) || this.IsInitializing) { this.ae_ref = value; OnPropertyChanged("AE_Ref"); } }
        }

        private System.Nullable<decimal> ae_prixach;
        public System.Nullable<decimal> AE_PrixAch
        {
            get { return ae_prixach; }
            set { if ((this.ae_prixach.GetValueOrDefault() != value.GetValueOrDefault() || this.ae_prixach.HasValue != value.HasValue) || this.IsInitializing) { this.ae_prixach = value; OnPropertyChanged("AE_PrixAch"); } }
        }

        private string ae_codebarre;
        public string AE_CodeBarre
        {
            get { return ae_codebarre; }
            set { if ((this.ae_codebarre != value) || this.IsInitializing) { this.ae_codebarre = value; OnPropertyChanged("AE_CodeBarre"); } }
        }

        private System.Nullable<decimal> ae_prixachnouv;
        public System.Nullable<decimal> AE_PrixAchNouv
        {
            get { return ae_prixachnouv; }
            set { if ((this.ae_prixachnouv.GetValueOrDefault() != value.GetValueOrDefault() || this.ae_prixachnouv.HasValue != value.HasValue) || this.IsInitializing) { this.ae_prixachnouv = value; OnPropertyChanged("AE_PrixAchNouv"); } }
        }

        private string ae_edicode;
        public string AE_EdiCode
        {
            get { return ae_edicode; }
            set { if ((this.ae_edicode != value) || this.IsInitializing) { this.ae_edicode = value; OnPropertyChanged("AE_EdiCode"); } }
        }

        private System.Nullable<short> ae_sommeil;
        public System.Nullable<short> AE_Sommeil
        {
            get { return ae_sommeil; }
            // The short values are widened to int? before GetValueOrDefault. The test is otherwise
            // the same as for the int fields, with null and 0 told apart by HasValue.
            set { if ((((System.Nullable<int>)this.ae_sommeil).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.ae_sommeil.HasValue != value.HasValue) || this.IsInitializing) { this.ae_sommeil = value; OnPropertyChanged("AE_Sommeil"); } }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if ((this.cbcreateur != value) || this.IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            // Dates are compared only when the stored one has a value. A null-to-null assignment
            // is therefore skipped and does not notify unless IsInitializing is set.
            set { if ((this.cbmodification.HasValue != value.HasValue || (this.cbmodification.HasValue && this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())) || this.IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        public override void Initialize()
        {
            // AR_Ref starts as string.Empty while AE_Ref and the other text fields start as null.
            // Numbers start at zero rather than null, and cbModification starts at
            // SqlSmallDateTime.MinValue.
            AR_Ref = string.Empty;
            AG_No1 = 0;
            AG_No2 = 0;
            AE_Ref = null;
            AE_PrixAch = (Decimal)0.0;
            AE_CodeBarre = default(string);
            AE_PrixAchNouv = (Decimal)0.0;
            AE_EdiCode = default(string);
            AE_Sommeil = 0;
            cbCreateur = default(string);
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
