/*
 * Holds one record made of integer keys, three nullable quantities and two audit values, each
 * behind a property that notifies through the inherited OnPropertyChanged. A setter writes its
 * field only when the value changes or IsInitializing is set. Initialize routes its zero, empty
 * and minimum defaults through those setters, so they are subject to the same change check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;

using System.ComponentModel.DataAnnotations.Schema;


namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Values are stored exactly as given; nothing here checks that the quantities are non-negative
    /// or that the keys refer to anything.
    /// </summary>
    internal class F_GAMSTOCKEMPL : SageObjectV1
    {
        #region Private fields
        private string ar_ref;
        private Int32? ag_no1;
        private Int32? ag_no2;
        private Int32 de_no;
        /// <summary>
        /// DE_No and DP_No are plain Int32 and read 0 before Initialize, while AG_No1 and AG_No2
        /// start as null until Initialize runs.
        /// </summary>
        private Int32 dp_no;
        private decimal? ge_qtesto;
        private decimal? ge_qteprepa;
        private decimal? ge_qteacontroler;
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
                // Ordinal string comparison: "abc" and "ABC" differ, so that assignment stores the
                // new text and notifies.
                if ((this.ar_ref != value) || IsInitializing)
                {
                    this.ar_ref = value;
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
        public Int32 DP_No
        {
            get
            {
                return this.dp_no;
            }
            set
            {
                // Non-nullable comparison: setting DP_No to 3 when it already holds 3 stores
                // nothing and raises nothing, unless IsInitializing is true.
                if ((this.dp_no != value) || IsInitializing)
                {
                    this.dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }
        public decimal? GE_QteSto
        {
            get
            {
                return this.ge_qtesto;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 2m with 2.0m is treated as
                // no change.
                if ((this.ge_qtesto != value) || IsInitializing)
                {
                    this.ge_qtesto = value;
                    OnPropertyChanged("GE_QteSto");
                }
            }
        }
        public decimal? GE_QtePrepa
        {
            get
            {
                return this.ge_qteprepa;
            }
            set
            {
                if ((this.ge_qteprepa != value) || IsInitializing)
                {
                    this.ge_qteprepa = value;
                    OnPropertyChanged("GE_QtePrepa");
                }
            }
        }
        public decimal? GE_QteAControler
        {
            get
            {
                return this.ge_qteacontroler;
            }
            set
            {
                if ((this.ge_qteacontroler != value) || IsInitializing)
                {
                    this.ge_qteacontroler = value;
                    OnPropertyChanged("GE_QteAControler");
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
            // Defaults go through the setters, so only the properties whose current value differs
            // raise a notification, unless IsInitializing is true, in which case all ten do.
            this.AR_Ref = String.Empty;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.DE_No = 0;
            // DP_No already starts at 0, so outside initialization this assignment raises nothing.
            this.DP_No = 0;
            this.GE_QteSto = new decimal(0);
            this.GE_QtePrepa = new decimal(0);
            this.GE_QteAControler = new decimal(0);
            this.cbCreateur = null;
            // The cast SqlSmallDateTime minimum leaves cbModification holding a date rather than
            // null, so code that looks for a missing date must compare with that minimum.
            this.cbModification = (DateTime)SqlSmallDateTime.MinValue;
        }
    }
}
