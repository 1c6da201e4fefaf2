/*
 * Holds a smaller set of values with the same guarded-setter pattern as F_ARTSTOCK. A setter
 * stores the value and calls OnPropertyChanged only when it differs from the backing field, or
 * whenever IsInitializing is true. Initialize resets every property to empty, zero or minimum-date
 * defaults through those setters. Unlike F_ARTSTOCK, it has no silent auto-properties and
 * implements only SageObject.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;
    using System;

    /// <summary>
    /// Derives from SageObject alone, with no added interface.
    /// </summary>
    internal class F_ARTSTOCKEMPL : SageObject
    {
        #region Very_Big_field
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (this.ar_ref == value && !IsInitializing)
                    return;

                this.ar_ref = value;
                OnPropertyChanged("AR_Ref");
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                if (this.de_no == value && !IsInitializing)
                    return;

                this.de_no = value;
                OnPropertyChanged("DE_No");
            }
        }
        /// <summary>
        /// Non-nullable int like DE_No, so it can never be null, and its default after Initialize
        /// is 0.
        /// </summary>
        public int DP_No
        {
            get { return dp_no; }
            set
            {
                if (this.dp_no == value && !IsInitializing)
                    return;

                this.dp_no = value;
                OnPropertyChanged("DP_No");
            }
        }
        public decimal? AE_QteSto
        {
            get { return ae_qtesto; }
            set
            {
                // Lifted decimal? comparison: null to 0m is a change and notifies, while 3.50m to
                // 3.5m is equal and skipped outside initialization.
                if (this.ae_qtesto == value && !IsInitializing)
                    return;

                this.ae_qtesto = value;
                OnPropertyChanged("AE_QteSto");
            }
        }
        public decimal? AE_QtePrepa
        {
            get { return ae_qteprepa; }
            set
            {
                if (this.ae_qteprepa == value && !IsInitializing)
                    return;

                this.ae_qteprepa = value;
                OnPropertyChanged("AE_QtePrepa");
            }
        }
        public decimal? AE_QteAControler
        {
            get { return ae_qteacontroler; }
            set
            {
                if (this.ae_qteacontroler == value && !IsInitializing)
                    return;

                this.ae_qteacontroler = value;
                OnPropertyChanged("AE_QteAControler");
            }
        }
        #endregion
        #region Meta_data
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (this.cbcreateur == value && !IsInitializing)
                    return;
                this.cbcreateur = value;
                OnPropertyChanged("cbCreateur");
            }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (this.cbmodification == value && !IsInitializing)
                    return;

                this.cbmodification = value;
                OnPropertyChanged("cbModification");
            }
        }
        #endregion

        /// <summary>
        /// Every property is set through its setter, so a change notification follows for each one
        /// whose value changes, or for all of them while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            DE_No = 0;
            DP_No = 0;
            AE_QteSto = 0m;
            AE_QtePrepa = 0m;
            AE_QteAControler = 0m;
            // cbCreateur becomes null rather than an empty string, unlike AR_Ref.
            cbCreateur = null;
            // The minimum-date default means cbModification is non-null after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #region private_fields
        /// <summary>
        /// Writing these fields directly bypasses the setters' guard and notification.
        /// </summary>
        private string ar_ref;
        private int de_no;
        private int dp_no;
        private decimal? ae_qtesto;
        private decimal? ae_qteprepa;
        private decimal? ae_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion
    }
}
