/*
 * Holds one F_TARIFSELECT record of five properties (TF_No, TS_Interes, TS_Ref, cbCreateur and
 * cbModification) on SageObjectV1, with no interface. The setters store the value and call
 * OnPropertyChanged under the same changed-or-IsInitializing guard as the other records, and
 * Initialize resets all five through them.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    class F_TARIFSELECT : SageObjectV1
    {
        private int tf_no;
        public int TF_No
        {
            get
            {
                return this.tf_no;
            }
            set
            {
                if ((this.tf_no != value) || this.IsInitializing)
                {
                    this.tf_no = value;
                    this.OnPropertyChanged("TF_No");
                }
            }
        }
    
        /// <summary>
        /// TS_Interes is a Nullable&lt;short&gt;, so it can hold null even though Initialize starts
        /// it at 0.
        /// </summary>
        private Nullable<short> ts_interes;
        public Nullable<short> TS_Interes
        {
            get
            {
                return this.ts_interes;
            }
            set
            {
                if ((this.ts_interes != value) || this.IsInitializing)
                {
                    this.ts_interes = value;
                    this.OnPropertyChanged("TS_Interes");
                }
            }
        }
    
        private string ts_ref;
        public string TS_Ref
        {
            get
            {
                return this.ts_ref;
            }
            set
            {
                // Assigning null over a non-null TS_Ref, or the reverse, counts as a change.
                // Assigning null over null does not, unless IsInitializing is true.
                if ((this.ts_ref != value) || this.IsInitializing)
                {
                    this.ts_ref = value;
                    this.OnPropertyChanged("TS_Ref");
                }
            }
        }
    
        private string cbcreateur;
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
    
        private Nullable<System.DateTime> cbmodification;
        public Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            TF_No = 0;
            TS_Interes = 0;
            // TS_Ref and cbCreateur start as null, and TF_No and TS_Interes start at 0, so neither
            // string here defaults to string.Empty.
            TS_Ref = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
