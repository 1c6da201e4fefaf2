/*
 * Holds one record of ten values with per-property change notification. A setter stores the value
 * and calls OnPropertyChanged only when the new value differs from the field or the inherited
 * IsInitializing flag is set. DE_No and DP_No are non-nullable Int32, so they read 0 before
 * anything is assigned, while the other fields start null. Initialize resets all ten properties
 * through their setters, so on a fresh instance it notifies for each property that moves from null
 * to a value.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Derives from SageObjectV1 alone, with no interface in its declaration.
    /// </summary>
    internal class F_GAMSTOCKEMPL : SageObjectV1
    {
        #region Fields
        private String ar_ref;
        private Int32? ag_no1;
        private Int32? ag_no2;
        private Int32 de_no;
        /// <summary>
        /// A plain Int32 like de_no: null cannot be stored, and a fresh instance reports 0.
        /// </summary>
        private Int32 dp_no;
        private Decimal? ge_qtesto;
        private Decimal? ge_qteprepa;
        private Decimal? ge_qteacontroler;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties
        public String AR_Ref
        {
            get
            {
                return ar_ref;
            }

            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

        public Int32? AG_No1
        {
            get
            {
                return ag_no1;
            }

            set
            {
                if (ag_no1 != value || IsInitializing)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }

        public Int32? AG_No2
        {
            get
            {
                return ag_no2;
            }

            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }

        public Int32 DE_No
        {
            get
            {
                return de_no;
            }

            set
            {
                if (de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        public Int32 DP_No
        {
            get
            {
                return dp_no;
            }

            set
            {
                // Assigning 0 to a fresh instance equals the default and is skipped unless
                // IsInitializing is set; assigning 3 stores it and raises DP_No.
                if (dp_no != value || IsInitializing)
                {
                    this.dp_no = value;
                    this.OnPropertyChanged("DP_No");
                }
            }
        }

        public Decimal? GE_QteSto
        {
            get
            {
                return ge_qtesto;
            }

            set
            {
                // Comparison is by decimal value: 2.5 to 2.50 is no change, while 2.5 to 2.51
                // stores and notifies.
                if (ge_qtesto != value || IsInitializing)
                {
                    this.ge_qtesto = value;
                    this.OnPropertyChanged("GE_QteSto");
                }
            }
        }

        public Decimal? GE_QtePrepa
        {
            get
            {
                return ge_qteprepa;
            }

            set
            {
                if (ge_qteprepa != value || IsInitializing)
                {
                    this.ge_qteprepa = value;
                    this.OnPropertyChanged("GE_QtePrepa");
                }
            }
        }

        public Decimal? GE_QteAControler
        {
            get
            {
                return ge_qteacontroler;
            }

            set
            {
                if (ge_qteacontroler != value || IsInitializing)
                {
                    this.ge_qteacontroler = value;
                    this.OnPropertyChanged("GE_QteAControler");
                }
            }
        }

        public String cbCreateur
        {
            get
            {
                // Yields the field in both branches, rewriting null into it when it is unset.
                return (this.cbcreateur == null) ? this.cbcreateur = null : this.cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Notifications follow the assignment order. On a fresh instance outside initialization,
        /// DE_No, DP_No and cbCreateur raise nothing because their values already match, and the
        /// other seven properties notify.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.DE_No = 0;
            this.DP_No = 0;
            this.GE_QteSto = 0;
            this.GE_QtePrepa = 0;
            this.GE_QteAControler = 0;
            this.cbCreateur = null;
            // After a reset cbModification is non-null, set from SqlSmallDateTime.MinValue by an
            // explicit DateTime conversion.
            this.cbModification = (DateTime)(SqlSmallDateTime.MinValue);
        }
        #endregion
    }
}
