/*
 * Holds one F_DOCLIGNEEMPL row as six properties on SageObjectV1, each backed by its own private
 * field. Every setter stores the value and calls the inherited OnPropertyChanged with the
 * property's name, but only when the value differs or IsInitializing is true. Outside
 * initialization, assigning an equal value again does nothing. Initialize, which overrides the
 * base method, returns every property to a fixed default through those same setters, so a reset is
 * reported one property at a time.
 */
using System;
using System.Collections.Generic;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_DOCLIGNEEMPL : SageObjectV1
    {
        private int dl_no;
        public int DL_No
        {
            get {return dl_no;}
            set 
            {
                // DL_No is a plain int, so an ordinary comparison is enough: assigning 5 while the
                // field already holds 5 skips both the store and the notification, unless
                // IsInitializing is true.
                if (this.dl_no != value || IsInitializing)
                {
                    this.dl_no = value;
                    OnPropertyChanged("DL_No");
                }
            }
        }

        private int dp_no;
        public int DP_No
        {
            get {return dp_no;}
            set 
            {
                if (this.dp_no != value || IsInitializing)
                {
                    this.dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }

        private System.Nullable<decimal> dl_qte;
        public System.Nullable<decimal> DL_Qte
        {
            get {return dl_qte;}
            set 
            {
                // A nullable value needs both tests. Going from null to 0 gives 0 == 0 from
                // GetValueOrDefault, so only the HasValue mismatch (false vs true) reveals the
                // change. Decimal equality is numeric, so replacing 1.0m with 1.00m counts as no
                // change and the field keeps its old scale.
                if ((this.dl_qte.GetValueOrDefault() != value.GetValueOrDefault() || this.dl_qte.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dl_qte = value;
                    OnPropertyChanged("DL_Qte");
                }
            }
        }

        private System.Nullable<decimal> dl_qteacontroler;
        public System.Nullable<decimal> DL_QteAControler
        {
            get {return dl_qteacontroler;}
            set 
            {
                if ((this.dl_qteacontroler.GetValueOrDefault() != value.GetValueOrDefault() || this.dl_qteacontroler.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dl_qteacontroler = value;
                    OnPropertyChanged("DL_QteAControler");
                }
            }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get {return cbcreateur;}
            set 
            {
                // String != compares content ordinally, so null and an empty string differ, and so
                // do names that differ only in case.
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get {return cbmodification;}
            set 
            {
                if ((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() || this.cbmodification.HasValue != value.HasValue) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            this.DL_No = 0;
            this.DP_No = 0;
            this.DL_Qte = 0m;
            this.DL_QteAControler = 0m;
            this.cbCreateur = null;
            // The date is reset to SqlSmallDateTime.MinValue rather than null, unlike cbCreateur
            // just above.
            this.cbModification = SqlSmallDateTime.MinValue;
            
            return;
        }
    }
}
