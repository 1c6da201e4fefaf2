/*
 * Holds one F_NOMENCLAT row as an object that reports its own changes. Each column is a private
 * field behind a public property. The property's setter writes the field and calls the inherited
 * OnPropertyChanged with the property's own name. It does this only when the new value differs
 * from the stored one or when the inherited IsInitializing flag is set. Initialize overrides the
 * base hook and gives every column a default by assigning through those same setters, so the
 * defaults raise notifications under the same rule as any other write.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_NOMENCLAT : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Every non-string column is held as a Nullable field, so null can be kept apart from
        /// zero. String columns use null in the same way.
        /// </summary>
        private string ar_ref;
        private string no_refdet;
        private System.Nullable<decimal> no_qte;
        private System.Nullable<int> ag_no1;
        private System.Nullable<int> ag_no2;
        private System.Nullable<short> no_type;
        private System.Nullable<decimal> no_repartition;
        private string no_operation;
        private string no_commentaire;
        private System.Nullable<int> de_no;
        private System.Nullable<short> no_ordre;
        private System.Nullable<int> ag_no1comp;
        private System.Nullable<int> ag_no2comp;
        private System.Nullable<short> no_soustraitance;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        
        public string AR_Ref
        {
            get { return ar_ref; }
            set 
            {
                // String != compares contents, so assigning an equal string raises nothing. Null
                // and string.Empty count as different, so swapping one for the other does notify.
                // The IsInitializing test makes the setter write and notify even when the value is
                // equal.
                if (ar_ref != value || this.IsInitializing)
                {
                    ar_ref = value;
                    // The string passed here is the only link between the notification and the
                    // property. If the property is renamed, this literal must be renamed with it,
                    // or the notification will carry a name that no longer exists.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        
        public string NO_RefDet
        {
            get { return no_refdet; }
            set 
            {
                if (no_refdet != value || this.IsInitializing)
                {
                    no_refdet = value;
                    OnPropertyChanged("NO_RefDet");
                }
            }
        }
        
        public System.Nullable<decimal> NO_Qte
        {
            get { return no_qte; }
            set 
            {
                // The lifted != on decimal? compares the numeric value and ignores scale. With 2.5
                // stored, assigning 2.50 is equal and raises nothing. With 0 stored, assigning
                // null is unequal and does notify.
                if (no_qte != value || this.IsInitializing)
                {
                    no_qte = value;
                    OnPropertyChanged("NO_Qte");
                }
            }
        }
        
        public System.Nullable<int> AG_No1
        {
            get { return ag_no1; }
            set 
            {
                // Nullable int comparison treats null and null as equal. So outside
                // initialization, a second assignment of null to a null column raises nothing.
                if (ag_no1 != value || this.IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        
        public System.Nullable<int> AG_No2
        {
            get { return ag_no2; }
            set 
            {
                if (ag_no2 != value || this.IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        
        public System.Nullable<short> NO_Type
        {
            get { return no_type; }
            set 
            {
                if (no_type != value || this.IsInitializing)
                {
                    no_type = value;
                    OnPropertyChanged("NO_Type");
                }
            }
        }
        
        public System.Nullable<decimal> NO_Repartition
        {
            get { return no_repartition; }
            set 
            {
                // Same rule as NO_Qte. Repeatedly assigning a ratio that differs only in trailing
                // zeros, such as 1.0 then 1.00, raises one notification at most.
                if (no_repartition != value || this.IsInitializing)
                {
                    no_repartition = value;
                    OnPropertyChanged("NO_Repartition");
                }
            }
        }
        
        public string NO_Operation
        {
            get { return no_operation; }
            set 
            {
                if (no_operation != value || this.IsInitializing)
                {
                    no_operation = value;
                    OnPropertyChanged("NO_Operation");
                }
            }
        }
        
        public string NO_Commentaire
        {
            get { return no_commentaire; }
            set 
            {
                if (no_commentaire != value || this.IsInitializing)
                {
                    no_commentaire = value;
                    OnPropertyChanged("NO_Commentaire");
                }
            }
        }
        
        public System.Nullable<int> DE_No
        {
            get { return de_no; }
            set 
            {
                if (de_no != value || this.IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        
        public System.Nullable<short> NO_Ordre
        {
            get { return no_ordre; }
            set 
            {
                if (no_ordre != value || this.IsInitializing)
                {
                    no_ordre = value;
                    OnPropertyChanged("NO_Ordre");
                }
            }
        }
        
        public System.Nullable<int> AG_No1Comp
        {
            get { return ag_no1comp; }
            set 
            {
                if (ag_no1comp != value || this.IsInitializing)
                {
                    ag_no1comp = value;
                    OnPropertyChanged("AG_No1Comp");
                }
            }
        }
        
        public System.Nullable<int> AG_No2Comp
        {
            get { return ag_no2comp; }
            set 
            {
                if (ag_no2comp != value || this.IsInitializing)
                {
                    ag_no2comp = value;
                    OnPropertyChanged("AG_No2Comp");
                }
            }
        }
        
        public System.Nullable<short> NO_SousTraitance
        {
            get { return no_soustraitance; }
            set 
            {
                if (no_soustraitance != value || this.IsInitializing)
                {
                    no_soustraitance = value;
                    OnPropertyChanged("NO_SousTraitance");
                }
            }
        }
        
        public string cbCreateur
        {
            get { return cbcreateur; }
            set 
            {
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set 
            {
                // DateTime equality compares ticks only. Two values with the same clock time but a
                // different Kind count as equal here and raise nothing.
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Text columns AR_Ref and NO_RefDet become string.Empty, and every numeric column becomes
        /// zero. NO_Operation, NO_Commentaire and cbCreateur become null. cbModification becomes
        /// SqlSmallDateTime.MinValue rather than null.
        /// </summary>
        public override void Initialize()
        {
            // Each assignment goes through its setter, so a listener sees one notification per
            // column whose value changes, or per column when IsInitializing is set. On a new
            // object, AR_Ref moves from null to string.Empty and so notifies.
            AR_Ref = string.Empty;
            NO_RefDet = string.Empty;
            // Zero is a real value here, not null. After Initialize, HasValue is true for every
            // numeric property.
            NO_Qte = decimal.Zero;
            AG_No1 = 0;
            AG_No2 = 0;
            NO_Type = (short)0;
            NO_Repartition = decimal.Zero;
            // These columns start as null, not string.Empty. A later assignment of string.Empty
            // therefore counts as a change and notifies.
            NO_Operation = null;
            NO_Commentaire = null;
            DE_No = 0;
            NO_Ordre = (short)0;
            AG_No1Comp = 0;
            AG_No2Comp = 0;
            NO_SousTraitance = (short)0;
            cbCreateur = null;
            // The default date is taken from SqlSmallDateTime.MinValue instead of being left null,
            // so cbModification.HasValue is true after Initialize.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
