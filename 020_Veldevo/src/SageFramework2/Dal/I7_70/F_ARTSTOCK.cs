/*
 * Holds a set of string, integer, decimal and date values as properties that raise change
 * notifications through the SageObject base. Each wrapped setter compares the new value with its
 * private backing field and returns without effect when they are equal, unless IsInitializing is
 * true. Otherwise it stores the value and calls OnPropertyChanged with the property's name.
 * Initialize resets the notifying properties to empty, zero or minimum-date defaults.
 * AS_Mouvemente, cbCreation and cbCreationUser are plain auto-properties, so they never notify and
 * Initialize leaves them untouched.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;
    using System;

    /// <summary>
    /// Besides deriving from SageObject, the class is also usable through IF_TarifArtStock.
    /// </summary>
    internal class F_ARTSTOCK : SageObject, IF_TarifArtStock
    {
        #region Very_Big_field
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // String == compares contents, so assigning an equal but separate string instance
                // is skipped. While IsInitializing is true the guard is bypassed, so the field is
                // rewritten and the notification fires even for an unchanged value.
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
        public decimal? AS_QteMini
        {
            get { return as_qtemini; }
            set
            {
                // Lifted decimal? equality means null equals only null, so going from null to 0m
                // counts as a change and notifies. Setting 2.0m when the field holds 2m compares
                // equal and is skipped outside initialization.
                if (this.as_qtemini == value && !IsInitializing)
                    return;

                this.as_qtemini = value;
                OnPropertyChanged("AS_QteMini");
            }
        }
        public decimal? AS_QteMaxi
        {
            get { return as_qtemaxi; }
            set
            {
                if (this.as_qtemaxi == value && !IsInitializing)
                    return;

                this.as_qtemaxi = value;
                OnPropertyChanged("AS_QteMaxi");
            }
        }
        public decimal? AS_MontSto
        {
            get { return as_montsto; }
            set
            {
                if (this.as_montsto == value && !IsInitializing)
                    return;

                this.as_montsto = value;
                OnPropertyChanged("AS_MontSto");
            }
        }
        public decimal? AS_QteSto
        {
            get { return as_qtesto; }
            set
            {
                if (this.as_qtesto == value && !IsInitializing)
                    return;

                this.as_qtesto = value;
                OnPropertyChanged("AS_QteSto");
            }
        }
        public decimal? AS_QteRes
        {
            get { return as_qteres; }
            set
            {
                if (this.as_qteres == value && !IsInitializing)
                    return;

                this.as_qteres = value;
                OnPropertyChanged("AS_QteRes");
            }
        }
        public decimal? AS_QteCom
        {
            get { return as_qtecom; }
            set
            {
                if (this.as_qtecom == value && !IsInitializing)
                    return;

                this.as_qtecom = value;
                OnPropertyChanged("AS_QteCom");
            }
        }
        /// <summary>
        /// Auto-property with no backing field or guard, so changing it raises no OnPropertyChanged
        /// and Initialize does not reset it.
        /// </summary>
        public short? AS_Mouvemente { get; set; }
        public short? AS_Principal
        {
            get { return as_principal; }
            set
            {
                if (this.as_principal == value && !IsInitializing)
                    return;

                this.as_principal = value;
                OnPropertyChanged("AS_Principal");
            }
        }
        public decimal? AS_QteResCM
        {
            get { return as_qterescm; }
            set
            {
                if (this.as_qterescm == value && !IsInitializing)
                    return;

                this.as_qterescm = value;
                OnPropertyChanged("AS_QteResCM");
            }
        }
        public decimal? AS_QteComCM
        {
            get { return as_qtecomcm; }
            set
            {
                if (this.as_qtecomcm == value && !IsInitializing)
                    return;

                this.as_qtecomcm = value;
                OnPropertyChanged("AS_QteComCM");
            }
        }
        public decimal? AS_QtePrepa
        {
            get { return as_qteprepa; }
            set
            {
                if (this.as_qteprepa == value && !IsInitializing)
                    return;

                this.as_qteprepa = value;
                OnPropertyChanged("AS_QtePrepa");
            }
        }
        /// <summary>
        /// Unlike DE_No, which is a plain int, this can hold null. Comparing null with 0 is
        /// unequal, so setting 0 on a null field notifies.
        /// </summary>
        public int? DP_NoPrincipal
        {
            get { return dp_noprincipal; }
            set
            {
                if (this.dp_noprincipal == value && !IsInitializing)
                    return;

                this.dp_noprincipal = value;
                OnPropertyChanged("DP_NoPrincipal");
            }
        }
        public int? DP_NoControle
        {
            get { return dp_nocontrole; }
            set
            {
                if (this.dp_nocontrole == value && !IsInitializing)
                    return;

                this.dp_nocontrole = value;
                OnPropertyChanged("DP_NoControle");
            }
        }
        public decimal? AS_QteAControler
        {
            get { return as_qteacontroler; }
            set
            {
                if (this.as_qteacontroler == value && !IsInitializing)
                    return;

                this.as_qteacontroler = value;
                OnPropertyChanged("AS_QteAControler");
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
        /// <summary>
        /// Auto-properties like AS_Mouvemente: assignments are silent, and the values survive
        /// Initialize.
        /// </summary>
        public DateTime? cbCreation { get; set; }
        public Guid? cbCreationUser { get; set; }
        #endregion

        /// <summary>
        /// Each assignment goes through its setter rather than the field. So every property here
        /// raises OnPropertyChanged unless it already holds that default while IsInitializing is
        /// false. For example, a freshly created object with null decimals notifies for each one
        /// when set to 0m.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            DE_No = 0;
            AS_QteMini = 0m;
            AS_QteMaxi = 0m;
            AS_MontSto = 0m;
            AS_QteSto = 0m;
            AS_QteRes = 0m;
            AS_QteCom = 0m;
            // The constant 0 converts implicitly to short?, matching the field type.
            AS_Principal = 0;
            AS_QteResCM = 0m;
            AS_QteComCM = 0m;
            AS_QtePrepa = 0m;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            AS_QteAControler = 0m;
            // Reset to null, not string.Empty as AR_Ref is, so code reading cbCreateur after
            // Initialize must allow null.
            cbCreateur = null;
            // Reset to SqlSmallDateTime.MinValue rather than null, so the property holds a date
            // value after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #region private_fields
        /// <summary>
        /// Backing storage for the guarded properties. Writing these fields directly skips both the
        /// equality guard and OnPropertyChanged.
        /// </summary>
        private string ar_ref;
        private int de_no;
        private decimal? as_qtemini;
        private decimal? as_qtemaxi;
        private decimal? as_montsto;
        private decimal? as_qtesto;
        private decimal? as_qteres;
        private decimal? as_qtecom;
        private short? as_principal;
        private decimal? as_qterescm;
        private decimal? as_qtecomcm;
        private decimal? as_qteprepa;
        private int? dp_noprincipal;
        private int? dp_nocontrole;
        private decimal? as_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion
    }
}
