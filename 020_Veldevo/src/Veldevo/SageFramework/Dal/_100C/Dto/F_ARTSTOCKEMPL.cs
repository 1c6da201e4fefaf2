/*
 * Holds the stock of one article at a single location inside a depot as a change-tracked object,
 * in the same shape as F_ARTSTOCK. Each setter writes its private field and calls the inherited
 * OnPropertyChanged with the property's name when the value differs or IsInitializing is true.
 * Initialize resets every property through those setters: the keys and quantities become 0 or
 * empty, cbCreateur becomes null and cbModification gets the shared SqlSmallDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Unlike F_ARTSTOCK, implements no interface, and has no cbCreation or cbCreationUser
    /// properties.
    /// </summary>
    internal class F_ARTSTOCKEMPL : SageObjectV1
    {
        private string ar_ref;
        private int de_no;
        private int dp_no;
        private decimal? ae_qtesto;
        private decimal? ae_qteprepa;
        private decimal? ae_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                if ((this.ar_ref != value) || (this.IsInitializing == true))
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if ((this.de_no != value) || (this.IsInitializing == true))
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// DP_No is a plain int next to AR_Ref and DE_No, so it can never be null; on a new object
        /// it is 0.
        /// </summary>
        public int DP_No
        {
            get
            {
                return this.dp_no;
            }
            set
            {
                if ((this.dp_no != value) || (this.IsInitializing == true))
                {
                    this.dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }
        public decimal? AE_QteSto
        {
            get
            {
                return ae_qtesto;
            }
            set
            {
                // Lifted comparison: a null quantity differs from 0, so moving between null and 0
                // in either direction raises a notification.
                if ((this.ae_qtesto != value) || (this.IsInitializing == true))
                {
                    this.ae_qtesto = value;
                    OnPropertyChanged("AE_QteSto");
                }
            }
        }

        public decimal? AE_QtePrepa
        {
            get
            {
                return this.ae_qteprepa;
            }
            set
            {
                if ((this.ae_qteprepa != value) || (this.IsInitializing == true))
                {
                    this.ae_qteprepa = value;
                    OnPropertyChanged("AE_QtePrepa");
                }
            }
        }

        public decimal? AE_QteAControler
        {
            get
            {
                return this.ae_qteacontroler;
            }
            set
            {
                if ((this.ae_qteacontroler != value) || (this.IsInitializing == true))
                {
                    this.ae_qteacontroler = value;
                    OnPropertyChanged("AE_QteAControler");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) || (this.IsInitializing == true))
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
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
                if ((this.cbmodification != value) || (this.IsInitializing == true))
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets through the setters, so each property can notify; Initialize's zero for DP_No
        /// only triggers a notification on a new object when IsInitializing is true, since dp_no
        /// already holds 0.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.DE_No = 0;
            this.DP_No = 0;
            // (decimal)0 is the same value as the 0M literal used in F_ARTSTOCK.
            this.AE_QteSto = (decimal)0;
            this.AE_QtePrepa = (decimal)0;
            this.AE_QteAControler = (decimal)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;

        }
    }
}
