/*
 * Holds one row of thirteen values as properties on a SageObjectV1 subclass, each stored in a
 * private field. A setter assigns its field and calls the inherited OnPropertyChanged with the
 * property's name only when the value differs from what is stored or the inherited IsInitializing
 * flag is true. Initialize overrides the base method and resets every property to a non-null
 * default through those setters, so the reset takes the same comparison and notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_LOTFIFO : SageObjectV1
    {
        #region Fields
        private string ar_ref;
        private int? ag_no1;
        private int? ag_no2;
        /// <summary>
        /// The two quantities are nullable decimals; decimal equality ignores trailing zeros, so
        /// 2.5m and 2.50m compare equal.
        /// </summary>
        private Decimal? lf_qte;
        private Decimal? lf_qterestant;
        private Int16? lf_lotepuise;
        /// <summary>
        /// de_no is the only non-nullable numeric field here, so DE_No cannot record a missing
        /// value the way the nullable numbers can.
        /// </summary>
        private int de_no;
        private int? dl_noin;
        private int? dl_noout;
        private Int16? lf_mvtstock;
        private DateTime? lf_datebl;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion Fields

        #region Properties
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
        public int? AG_No1
        {
            get { return ag_no1; }
            set
            {
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        public int? AG_No2
        {
            get { return ag_no2; }
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        public Decimal? LF_Qte
        {
            get { return lf_qte; }
            set
            {
                // Because decimal != ignores scale, assigning 2.50m over a stored 2.5m is skipped
                // outside initialization: the field keeps 2.5m and no notification fires.
                if (lf_qte != value || IsInitializing)
                {
                    lf_qte = value;
                    // The notification name is a literal that must be updated by hand whenever the
                    // property is renamed.
                    OnPropertyChanged("LF_Qte");
                }
            }
        }
        public Decimal? LF_QteRestant
        {
            get { return lf_qterestant; }
            set
            {
                if (lf_qterestant != value || IsInitializing)
                {
                    lf_qterestant = value;
                    OnPropertyChanged("LF_QteRestant");
                }
            }
        }
        public Int16? LF_LotEpuise
        {
            get { return lf_lotepuise; }
            set
            {
                if (lf_lotepuise != value || IsInitializing)
                {
                    lf_lotepuise = value;
                    OnPropertyChanged("LF_LotEpuise");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                // Assigning the int already stored is skipped unless IsInitializing is true.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public int? DL_NoIn
        {
            get { return dl_noin; }
            set
            {
                // The lifted != on int? treats null and 0 as different, so clearing a 0 to null
                // raises a notification, while null to null does not.
                if (dl_noin != value || IsInitializing)
                {
                    dl_noin = value;
                    OnPropertyChanged("DL_NoIn");
                }
            }
        }
        public int? DL_NoOut
        {
            get { return dl_noout; }
            set
            {
                if (dl_noout != value || IsInitializing)
                {
                    dl_noout = value;
                    OnPropertyChanged("DL_NoOut");
                }
            }
        }
        public Int16? LF_MvtStock
        {
            get { return lf_mvtstock; }
            set
            {
                if (lf_mvtstock != value || IsInitializing)
                {
                    lf_mvtstock = value;
                    OnPropertyChanged("LF_MvtStock");
                }
            }
        }
        public DateTime? LF_DateBL
        {
            get { return lf_datebl; }
            set
            {
                // DateTime? equality compares ticks only, so a value that differs only in
                // DateTime.Kind is treated as unchanged and the stored Kind stays.
                if (lf_datebl != value || IsInitializing)
                {
                    lf_datebl = value;
                    OnPropertyChanged("LF_DateBL");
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
        #endregion Properties

        /// <summary>
        /// Initialize member variables and properties
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref starts as an empty string while cbCreateur starts null; != tells them apart,
            // so a later "" assigned to cbCreateur counts as a change.
            AR_Ref = string.Empty;
            // Every nullable number starts at 0 rather than null, so a null seen afterwards was
            // assigned after Initialize.
            AG_No1 = 0;
            AG_No2 = 0;
            // Decimal.Zero carries scale 0, but a later 0.00m compares equal to it and is skipped
            // outside initialization.
            LF_Qte = Decimal.Zero;
            LF_QteRestant = Decimal.Zero;
            LF_LotEpuise = 0;
            DE_No = 0;
            DL_NoIn = 0;
            DL_NoOut = 0;
            LF_MvtStock = 0;
            // Both dates start at SqlSmallDateTime.MinValue rather than null.
            LF_DateBL = SqlSmallDateTime.MinValue;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
