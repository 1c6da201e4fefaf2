/*
 * Carries AR_Ref, AG_No, EG_Enumere, AG_Type and the cb fields as typed properties on a
 * SageObject, using the same setter rule as F_ARTENUMREF. A setter stores the value and raises
 * OnPropertyChanged only on a real change or while IsInitializing is true.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Dal.I7_70
{
    //<summary>
    ///CLASS F_ARTGAMME
    ///</summary>
    internal class F_ARTGAMME : SageObject
    {
        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set { if ((this.ar_ref != value) || this.IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        private System.Nullable<int> ag_no;
        public System.Nullable<int> AG_No
        {
            get { return ag_no; }
            // AG_No treats null and 0 as different values through the HasValue test, so clearing a
            // stored 0 to null notifies.
            set { if ((this.ag_no.GetValueOrDefault() != value.GetValueOrDefault() || this.ag_no.HasValue != value.HasValue) || this.IsInitializing) { this.ag_no = value; OnPropertyChanged("AG_No"); } }
        }

        private string eg_enumere;
        public string EG_Enumere
        {
            get { return eg_enumere; }
            // EG_Enumere compares strings exactly, so trailing spaces or case differences count as
            // changes.
            set { if ((this.eg_enumere != value) || this.IsInitializing) { this.eg_enumere = value; OnPropertyChanged("EG_Enumere"); } }
        }

        private System.Nullable<short> ag_type;
        public System.Nullable<short> AG_Type
        {
            get { return ag_type; }
            set { if ((((System.Nullable<int>)this.ag_type).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.ag_type.HasValue != value.HasValue) || this.IsInitializing) { this.ag_type = value; OnPropertyChanged("AG_Type"); } }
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
            set { if ((this.cbmodification.HasValue != value.HasValue || (this.cbmodification.HasValue && this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())) || this.IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        public override void Initialize()
        {
            // Only AR_Ref starts as string.Empty; EG_Enumere and cbCreateur start as null, and
            // AG_No and AG_Type start as 0.
            AR_Ref = string.Empty;
            AG_No = 0;
            EG_Enumere = default(string);
            AG_Type = 0;
            cbCreateur = default(string);
            // cbModification starts at SqlSmallDateTime.MinValue rather than null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
