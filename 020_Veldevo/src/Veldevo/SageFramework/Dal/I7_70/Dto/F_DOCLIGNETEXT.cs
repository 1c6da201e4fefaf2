/*
 * Holds an F_DOCLIGNETEXT row: a nullable int DT_No, the DT_Text string, and the cbCreateur and
 * cbModification pair found on the other records here. Setters store the value and call
 * OnPropertyChanged only on a real change or while IsInitializing is true, and Initialize resets
 * all four properties through them.
 */
using System;
using System.Collections.Generic;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_DOCLIGNETEXT : SageObjectV1
    {
        private System.Nullable<int> dt_no;
        public System.Nullable<int> DT_No
        {
            get {return dt_no;}
            set 
            {
                if ((this.dt_no.GetValueOrDefault() != value.GetValueOrDefault() || this.dt_no.HasValue != value.HasValue) || IsInitializing)
                {
                    this.dt_no = value;
                    OnPropertyChanged("DT_No");
                }
            }
        }

        private string dt_text;
        public string DT_Text
        {
            get {return dt_text;}
            set 
            {
                // String != compares content ordinally, so null and "" count as different, as do
                // texts that differ only in case or trailing spaces.
                if (this.dt_text != value || IsInitializing)
                {
                    this.dt_text = value;
                    OnPropertyChanged("DT_Text");
                }
            }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get {return cbcreateur;}
            set 
            {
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
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but another Kind is treated as unchanged and is not stored.
                if ((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() || this.cbmodification.HasValue != value.HasValue) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            // DT_No is reset to 0, not null, so a later assignment of null is seen as a change
            // through HasValue.
            this.DT_No = 0;
            this.DT_Text = null;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
            
            return;
        }
    }
}
