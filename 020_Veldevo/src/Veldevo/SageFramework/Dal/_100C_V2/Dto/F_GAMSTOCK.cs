/*
 * Holds one record of nullable quantities, integer keys and audit values, each exposed through a
 * property that stores the value and then raises a change notification through the inherited
 * OnPropertyChanged. Every setter follows one rule: it writes the field and notifies only when the
 * new value differs from the stored one, or when the inherited IsInitializing flag is set.
 * Initialize overrides the base method and resets every property to a zero, empty or minimum
 * default. It goes through the setters rather than the fields, so the same rule decides which
 * defaults raise notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;

using System.ComponentModel.DataAnnotations.Schema;


namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// The properties do no range or null checks, so a negative quantity, or GS_QteMini set above
    /// GS_QteMaxi, is stored as given; each setter looks only at its own field.
    /// </summary>
    internal class F_GAMSTOCK : SageObjectV1
    {
        #region Private fields
        /// <summary>
        /// Write these fields only through the property setters below; writing a field directly
        /// skips the change check and raises no notification.
        /// </summary>
        private string ar_ref;
        private Int32? ag_no1;
        private Int32? ag_no2;
        /// <summary>
        /// Unlike the other numeric fields, de_no is not nullable, so before Initialize it reads 0
        /// rather than null, and DE_No can never be set to null.
        /// </summary>
        private Int32 de_no;
        /// <summary>
        /// The quantity fields are nullable, so null is a separate value from zero: going from 0 to
        /// null, or from null to 0, counts as a change and notifies.
        /// </summary>
        private decimal? gs_montsto;
        private decimal? gs_qtesto;
        private decimal? gs_qteres;
        private decimal? gs_qtecom;
        private decimal? gs_qterescm;
        private decimal? gs_qtecomcm;
        private decimal? gs_qtemini;
        private decimal? gs_qtemaxi;
        private decimal? gs_qteprepa;
        private int? dp_noprincipal;
        private int? dp_nocontrole;
        private decimal? gs_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion
        #region Public properties
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so setting "abc" over "ABC"
                // counts as a change, while setting "A" over "A" notifies only while
                // IsInitializing is true.
                if ((this.ar_ref != value) || IsInitializing)
                {
                    this.ar_ref = value;
                    // The literal must match the property name; if AR_Ref is renamed without this
                    // string, listeners receive a name that no longer exists.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public Int32? AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                // For Int32?, null != 0 is true and null != null is false, so clearing a value
                // that is already null writes nothing and raises nothing.
                if ((this.ag_no1 != value) || IsInitializing)
                {
                    this.ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        public Int32? AG_No2
        {
            get
            {
                return this.ag_no2;
            }
            set
            {
                if ((this.ag_no2 != value) || IsInitializing)
                {
                    this.ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        public Int32 DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                if ((this.de_no != value) || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public decimal? GS_MontSto
        {
            get
            {
                return this.gs_montsto;
            }
            set
            {
                // Decimal equality ignores scale, so 5m and 5.00m compare equal: setting
                // GS_MontSto from 5m to 5.00m keeps the stored 5m and raises nothing.
                if ((this.gs_montsto != value) || IsInitializing)
                {
                    this.gs_montsto = value;
                    OnPropertyChanged("GS_MontSto");
                }
            }
        }
        public decimal? GS_QteSto
        {
            get
            {
                return this.gs_qtesto;
            }
            set
            {
                if ((this.gs_qtesto != value) || IsInitializing)
                {
                    this.gs_qtesto = value;
                    OnPropertyChanged("GS_QteSto");
                }
            }
        }
        public decimal? GS_QteRes
        {
            get
            {
                return this.gs_qteres;
            }
            set
            {
                if ((this.gs_qteres != value) || IsInitializing)
                {
                    this.gs_qteres = value;
                    OnPropertyChanged("GS_QteRes");
                }
            }
        }
        public decimal? GS_QteCom
        {
            get
            {
                return this.gs_qtecom;
            }
            set
            {
                if ((this.gs_qtecom != value) || IsInitializing)
                {
                    this.gs_qtecom = value;
                    OnPropertyChanged("GS_QteCom");
                }
            }
        }
        public decimal? GS_QteResCM
        {
            get
            {
                return this.gs_qterescm;
            }
            set
            {
                if ((this.gs_qterescm != value) || IsInitializing)
                {
                    this.gs_qterescm = value;
                    OnPropertyChanged("GS_QteResCM");
                }
            }
        }
        public decimal? GS_QteComCM
        {
            get
            {
                return this.gs_qtecomcm;
            }
            set
            {
                if ((this.gs_qtecomcm != value) || IsInitializing)
                {
                    this.gs_qtecomcm = value;
                    OnPropertyChanged("GS_QteComCM");
                }
            }
        }
        public decimal? GS_QteMini
        {
            get
            {
                return this.gs_qtemini;
            }
            set
            {
                if ((this.gs_qtemini != value) || IsInitializing)
                {
                    this.gs_qtemini = value;
                    OnPropertyChanged("GS_QteMini");
                }
            }
        }
        public decimal? GS_QteMaxi
        {
            get
            {
                return this.gs_qtemaxi;
            }
            set
            {
                if ((this.gs_qtemaxi != value) || IsInitializing)
                {
                    this.gs_qtemaxi = value;
                    OnPropertyChanged("GS_QteMaxi");
                }
            }
        }
        public decimal? GS_QtePrepa
        {
            get
            {
                return this.gs_qteprepa;
            }
            set
            {
                if ((this.gs_qteprepa != value) || IsInitializing)
                {
                    this.gs_qteprepa = value;
                    OnPropertyChanged("GS_QtePrepa");
                }
            }
        }
        public int? DP_NoPrincipal
        {
            get
            {
                return this.dp_noprincipal;
            }
            set
            {
                if ((this.dp_noprincipal != value) || IsInitializing)
                {
                    this.dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }
        public int? DP_NoControle
        {
            get
            {
                return this.dp_nocontrole;
            }
            set
            {
                if ((this.dp_nocontrole != value) || IsInitializing)
                {
                    this.dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }
        public decimal? GS_QteAControler
        {
            get
            {
                return this.gs_qteacontroler;
            }
            set
            {
                if ((this.gs_qteacontroler != value) || IsInitializing)
                {
                    this.gs_qteacontroler = value;
                    OnPropertyChanged("GS_QteAControler");
                }
            }
        }
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) || IsInitializing)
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
                return this.cbmodification;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a Local and a Utc
                // value with the same ticks count as unchanged here.
                if ((this.cbmodification != value) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion
        /// <summary>
        /// Initialize the Sage100c object with default values for all fields
        /// </summary>
        public override void Initialize()
        {
            // Each assignment below notifies only if its value differs from the current one,
            // unless IsInitializing is true while this runs, in which case every assignment
            // notifies.
            this.AR_Ref = String.Empty;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.DE_No = 0;
            // new decimal(0) is the same value as 0m; after this call the quantities read zero
            // rather than null.
            this.GS_MontSto = new decimal(0);
            this.GS_QteSto = new decimal(0);
            this.GS_QteRes = new decimal(0);
            this.GS_QteCom = new decimal(0);
            this.GS_QteResCM = new decimal(0);
            this.GS_QteComCM = new decimal(0);
            this.GS_QteMini = new decimal(0);
            this.GS_QteMaxi = new decimal(0);
            this.GS_QtePrepa = new decimal(0);
            this.DP_NoPrincipal = 0;
            this.DP_NoControle = 0;
            this.GS_QteAControler = new decimal(0);
            // A field that is already null gets no change from this assignment, so outside
            // initialization it raises nothing; cbCreateur is the only property this method leaves
            // null.
            this.cbCreateur = null;
            // The minimum from SqlSmallDateTime is cast to DateTime, so after this call
            // cbModification holds a date rather than null, and a null test will not detect the
            // default.
            this.cbModification = (DateTime)SqlSmallDateTime.MinValue;
        }
    }
}
