/*
 * Holds integer, decimal, text and date values as an object that reports its own changes, derived
 * from SageObject. It uses the same setter rule as F_GAMSTOCK: a value is stored and
 * OnPropertyChanged is called with the property name only when it differs from the current one or
 * IsInitializing is true. Initialize sets every property to a fixed default through those setters.
 * Unlike F_GAMSTOCK it implements no extra interface, and it carries DP_No and three GE_ decimals
 * in place of the GS_ set.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
    class F_GAMSTOCKEMPL : SageObject
    {


        #region Properties

        private string ar_ref;
        public String AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// The != here is lifted for int?, so setting 0 over null notifies, but setting null over
        /// null does not.
        /// </summary>
        private int? ag_no1;
        public int? AG_No1
        {
            get
            {
                return ag_no1;
            }
            set
            {
                if (this.ag_no1 != value || IsInitializing)
                {
                    this.ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        private int? ag_no2;
        public int? AG_No2
        {
            get
            {
                return ag_no2;
            }
            set
            {
                if (this.ag_no2 != value || IsInitializing)
                {
                    this.ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        /// <summary>
        /// DE_No and DP_No below are plain ints, so they never hold null and read 0 before any
        /// assignment. The AG_ numbers above are nullable.
        /// </summary>
        private int de_no;
        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if (this.de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        private int dp_no;
        public int DP_No
        {
            get
            {
                return dp_no;
            }
            set
            {
                if (this.dp_no != value || IsInitializing)
                {
                    this.dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }

        /// <summary>
        /// The GE_ properties are nullable decimals. Because decimal equality ignores scale,
        /// assigning 5.00 over a stored 5 is treated as no change outside IsInitializing.
        /// </summary>
        private decimal? ge_qtesto;
        public decimal? GE_QteSto
        {
            get
            {
                return ge_qtesto;
            }
            set
            {
                if (this.ge_qtesto != value || IsInitializing)
                {
                    this.ge_qtesto = value;
                    OnPropertyChanged("GE_QteSto");
                }
            }
        }

        private decimal? ge_qteprepa;
        public decimal? GE_QtePrepa
        {
            get
            {
                return ge_qteprepa;
            }
            set
            {
                if (this.ge_qteprepa != value || IsInitializing)
                {
                    this.ge_qteprepa = value;
                    OnPropertyChanged("GE_QtePrepa");
                }
            }
        }

        private decimal? ge_qteacontroler;
        public decimal? GE_QteAControler
        {
            get
            {
                return ge_qteacontroler;
            }
            set
            {
                if (this.ge_qteacontroler != value || IsInitializing)
                {
                    this.ge_qteacontroler = value;
                    OnPropertyChanged("GE_QteAControler");
                }
            }
        }

        private string cbcreateur;
        public String cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Every property goes back to a default through its setter: text to empty or null, numbers
        /// to 0, and the date to SqlSmallDateTime.MinValue. Afterwards no numeric property reads
        /// null.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            DP_No = 0;
            GE_QteSto = 0;
            GE_QtePrepa = 0;
            GE_QteAControler = 0;

            // cbCreateur is reset to null while AR_Ref got an empty string, so the two text
            // properties differ in form after a reset.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
