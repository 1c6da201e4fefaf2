/*
 * Holds a record's fields (a string key AR_Ref, a nullable int, a string and a nullable short,
 * plus cbCreateur and cbModification) with per-property change notification inherited from
 * SageObjectV1. Each setter stores the value and raises OnPropertyChanged with the property name
 * only when the value changes or IsInitializing is true. Initialize resets every property through
 * those setters.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    internal class F_ARTGAMME : SageObjectV1
    {
        #region Members

        private string ar_ref;
        private int? ag_no;
        private string eg_enumere;
        private short? ag_type;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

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

        /// <summary>
        /// Comparison on int? is lifted: null against 0 counts as a change. A stored 0 assigned 0
        /// again is skipped unless IsInitializing is true.
        /// </summary>
        public int? AG_No
        {
            get { return ag_no; }
            set
            {
                if (ag_no != value || IsInitializing)
                {
                    ag_no = value;
                    OnPropertyChanged("AG_No");
                }
            }
        }

        public string EG_Enumere
        {
            get { return eg_enumere; }
            set
            {
                if (eg_enumere != value || IsInitializing)
                {
                    eg_enumere = value;
                    OnPropertyChanged("EG_Enumere");
                }
            }
        }

        public short? AG_Type
        {
            get { return ag_type; }
            set
            {
                if (ag_type != value || IsInitializing)
                {
                    ag_type = value;
                    OnPropertyChanged("AG_Type");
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

        #endregion

        /// <summary>
        /// Writes defaults through the setters, so each assignment passes the change check and can
        /// raise its own notification.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            // The int literal 0 converts implicitly to int?, so AG_No starts at 0, not null.
            // AG_Type gets an explicit short cast, and EG_Enumere and cbCreateur start as null.
            AG_No = 0;
            EG_Enumere = null;
            AG_Type = (short)0;
            cbCreateur = null;
            // As in the other records, cbModification starts at SqlSmallDateTime.MinValue, not
            // null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
