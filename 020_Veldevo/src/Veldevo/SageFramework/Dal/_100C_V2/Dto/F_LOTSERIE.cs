/*
 * Holds one record of dates, nullable quantities, short flags and line references, each behind a
 * property that stores the value and notifies through the inherited OnPropertyChanged. It also
 * implements IF_LotSerie, so other code can read and write it through that interface. A setter
 * writes and notifies only on a real change or while IsInitializing is set. Initialize resets
 * every property through those setters, and gives the date properties a cast minimum rather than
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using System.ComponentModel.DataAnnotations.Schema;


namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Nothing here links the quantities to one another: LS_QteRestant can be set above LS_Qte, and
    /// LS_LotEpuise is stored without any reference to the remaining quantity.
    /// </summary>
    internal class F_LOTSERIE : SageObjectV1, IF_LotSerie
    {
        #region Private fields
        private string ar_ref;
        private string ls_noserie;
        /// <summary>
        /// The dates are nullable, so null and the minimum date assigned by Initialize are separate
        /// values, and moving between them counts as a change.
        /// </summary>
        private DateTime? ls_peremption;
        private DateTime? ls_fabrication;
        private decimal? ls_qte;
        private decimal? ls_qterestant;
        private decimal? ls_qteres;
        /// <summary>
        /// LS_LotEpuise and LS_MvtStock are short?, so assigning an int that does not fit a short
        /// needs an explicit cast at the caller.
        /// </summary>
        private short? ls_lotepuise;
        private Int32 de_no;
        private Int32? dl_noin;
        private Int32? dl_noout;
        private short? ls_mvtstock;
        private string ls_complement;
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
                if ((this.ar_ref != value) || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public string LS_NoSerie
        {
            get
            {
                return this.ls_noserie;
            }
            set
            {
                // Ordinal, case-sensitive comparison: "A1" and "a1" differ, so that assignment
                // stores the new text and notifies, while the same text again raises nothing.
                if ((this.ls_noserie != value) || IsInitializing)
                {
                    this.ls_noserie = value;
                    OnPropertyChanged("LS_NoSerie");
                }
            }
        }
        public DateTime? LS_Peremption
        {
            get
            {
                return this.ls_peremption;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a Utc and a Local date
                // with equal ticks leave the stored value and its Kind as they were.
                if ((this.ls_peremption != value) || IsInitializing)
                {
                    this.ls_peremption = value;
                    OnPropertyChanged("LS_Peremption");
                }
            }
        }
        public DateTime? LS_Fabrication
        {
            get
            {
                return this.ls_fabrication;
            }
            set
            {
                if ((this.ls_fabrication != value) || IsInitializing)
                {
                    this.ls_fabrication = value;
                    OnPropertyChanged("LS_Fabrication");
                }
            }
        }
        public decimal? LS_Qte
        {
            get
            {
                return this.ls_qte;
            }
            set
            {
                // Decimal equality ignores scale: 10m and 10.000m compare equal, so the second
                // value is not stored.
                if ((this.ls_qte != value) || IsInitializing)
                {
                    this.ls_qte = value;
                    OnPropertyChanged("LS_Qte");
                }
            }
        }
        public decimal? LS_QteRestant
        {
            get
            {
                return this.ls_qterestant;
            }
            set
            {
                if ((this.ls_qterestant != value) || IsInitializing)
                {
                    this.ls_qterestant = value;
                    OnPropertyChanged("LS_QteRestant");
                }
            }
        }
        public decimal? LS_QteRes
        {
            get
            {
                return this.ls_qteres;
            }
            set
            {
                if ((this.ls_qteres != value) || IsInitializing)
                {
                    this.ls_qteres = value;
                    OnPropertyChanged("LS_QteRes");
                }
            }
        }
        public short? LS_LotEpuise
        {
            get
            {
                return this.ls_lotepuise;
            }
            set
            {
                // For short?, null != 0 is true, so going from null to 0 notifies, while setting 0
                // again does not.
                if ((this.ls_lotepuise != value) || IsInitializing)
                {
                    this.ls_lotepuise = value;
                    OnPropertyChanged("LS_LotEpuise");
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
        public Int32? DL_NoIn
        {
            get
            {
                return this.dl_noin;
            }
            set
            {
                if ((this.dl_noin != value) || IsInitializing)
                {
                    this.dl_noin = value;
                    OnPropertyChanged("DL_NoIn");
                }
            }
        }
        public Int32? DL_NoOut
        {
            get
            {
                return this.dl_noout;
            }
            set
            {
                if ((this.dl_noout != value) || IsInitializing)
                {
                    this.dl_noout = value;
                    OnPropertyChanged("DL_NoOut");
                }
            }
        }
        public short? LS_MvtStock
        {
            get
            {
                return this.ls_mvtstock;
            }
            set
            {
                if ((this.ls_mvtstock != value) || IsInitializing)
                {
                    this.ls_mvtstock = value;
                    OnPropertyChanged("LS_MvtStock");
                }
            }
        }
        public string LS_Complement
        {
            get
            {
                return this.ls_complement;
            }
            set
            {
                if ((this.ls_complement != value) || IsInitializing)
                {
                    this.ls_complement = value;
                    OnPropertyChanged("LS_Complement");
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
            // Each assignment notifies only when its value differs, or on every assignment if
            // IsInitializing is true while this runs.
            this.AR_Ref = String.Empty;
            // LS_NoSerie, LS_Complement and cbCreateur are left null, unlike AR_Ref, which gets an
            // empty string.
            this.LS_NoSerie = null;
            // LS_Peremption and LS_Fabrication take their minimum from SqlDateTime, while
            // cbModification takes its minimum from SqlSmallDateTime, so these defaults need not
            // be equal; compare each with its own type's minimum.
            this.LS_Peremption = (DateTime)SqlDateTime.MinValue;
            this.LS_Fabrication = (DateTime)SqlDateTime.MinValue;
            this.LS_Qte = new decimal(0);
            this.LS_QteRestant = new decimal(0);
            this.LS_QteRes = new decimal(0);
            this.LS_LotEpuise = 0;
            this.DE_No = 0;
            // DL_NoIn and DL_NoOut end as 0 rather than null, so a test for a missing line
            // reference must check for zero.
            this.DL_NoIn = 0;
            this.DL_NoOut = 0;
            this.LS_MvtStock = 0;
            this.LS_Complement = null;
            this.cbCreateur = null;
            // The cast minimum leaves cbModification holding a date rather than null after this
            // call.
            this.cbModification = (DateTime)SqlSmallDateTime.MinValue;
        }
    }
}
