/*
 * Holds one F_ARTSTOCKEMPL row on a SageObjectV1 subclass, using the same notifying-setter pattern
 * as F_ARTSTOCK, with DP_No as a third non-nullable int beside AR_Ref and DE_No. Setters store the
 * value and call OnPropertyChanged only on a real change or while IsInitializing is true, and
 * Initialize gives every property a default.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_ARTSTOCKEMPL: SageObjectV1
    {
        private string ar_ref;
        /// <summary>
        /// DE_No and DP_No are plain int, so they start at 0 and can never be null, unlike the
        /// decimal? fields.
        /// </summary>
        private int de_no;
        private int dp_no;
        private decimal? ae_qtesto;
        private decimal? ae_qteprepa;
        private decimal? ae_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public int DP_No
        {
            get { return dp_no; }
            set
            {
                // Plain int comparison: assigning the same number outside initialization leaves
                // the field alone and raises nothing.
                if (dp_no != value || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }
        public decimal? AE_QteSto
        {
            get { return ae_qtesto; }
            set
            {
                // Lifted comparison: null and 0m are unequal, so replacing a null with zero
                // notifies, while assigning 2.50m over 2.5m does not.
                if (ae_qtesto != value || IsInitializing)
                {
                    ae_qtesto = value;
                    OnPropertyChanged("AE_QteSto");
                }
            }
        }
        public decimal? AE_QtePrepa
        {
            get { return ae_qteprepa; }
            set
            {
                if (ae_qteprepa != value || IsInitializing)
                {
                    ae_qteprepa = value;
                    OnPropertyChanged("AE_QtePrepa");
                }
            }
        }
        public decimal? AE_QteAControler
        {
            get { return ae_qteacontroler; }
            set
            {
                if (ae_qteacontroler != value || IsInitializing)
                {
                    ae_qteacontroler = value;
                    OnPropertyChanged("AE_QteAControler");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Unlike F_ARTSTOCK, this class has no auto-properties, so this resets every public
        /// property.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            DE_No = 0;
            DP_No = 0;
            AE_QteSto = decimal.Zero;
            AE_QtePrepa = decimal.Zero;
            AE_QteAControler = decimal.Zero;
            // cbCreateur is reset to null while AR_Ref gets an empty string, so code reading them
            // meets null in one and empty in the other.
            cbCreateur = null;
            // A non-null SqlSmallDateTime.MinValue default, as in F_ARTSTOCK.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
