/*
 * Holds a text value, two dates, two nullable shorts and the cbCreateur/cbModification pair as an
 * object that reports its own changes, derived from SageObject. Each setter stores and notifies
 * only on a real change or while IsInitializing is true. Initialize resets them through the
 * setters, giving both dates and the modification stamp SqlSmallDateTime.MinValue rather than
 * leaving them null.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    class F_JMOUV : SageObject
    {


        #region Properties

        private string jo_num;
        public String JO_Num
        {
            get
            {
                return jo_num;
            }
            set
            {
                if (this.jo_num != value || IsInitializing)
                {
                    this.jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// JM_Date is a non-nullable DateTime, so it cannot be cleared to null. Before any
        /// assignment it holds default(DateTime), and Initialize replaces that with
        /// SqlSmallDateTime.MinValue.
        /// </summary>
        private DateTime jm_date;
        public DateTime JM_Date
        {
            get
            {
                return jm_date;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with another
                // DateTimeKind is no change, and the stored Kind is kept.
                if (this.jm_date != value || IsInitializing)
                {
                    this.jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }

        /// <summary>
        /// Nullable short. Null and 0 compare unequal under the lifted !=, so Initialize's 0
        /// replaces a stored null and notifies.
        /// </summary>
        private short? jm_cloture;
        public short? JM_Cloture
        {
            get
            {
                return jm_cloture;
            }
            set
            {
                if (this.jm_cloture != value || IsInitializing)
                {
                    this.jm_cloture = value;
                    OnPropertyChanged("JM_Cloture");
                }
            }
        }

        private short? jm_impression;
        public short? JM_Impression
        {
            get
            {
                return jm_impression;
            }
            set
            {
                if (this.jm_impression != value || IsInitializing)
                {
                    this.jm_impression = value;
                    OnPropertyChanged("JM_Impression");
                }
            }
        }

        private DateTime? jm_datecloture;
        public DateTime? JM_DateCloture
        {
            get
            {
                return jm_datecloture;
            }
            set
            {
                if (this.jm_datecloture != value || IsInitializing)
                {
                    this.jm_datecloture = value;
                    OnPropertyChanged("JM_DateCloture");
                }
            }
        }

        private string cbcreateur;
        public String cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        public override void Initialize()
        {
            JO_Num = string.Empty;
            JM_Date = SqlSmallDateTime.MinValue;
            JM_Cloture = 0;
            JM_Impression = 0;
            // JM_DateCloture is nullable yet reset to SqlSmallDateTime.MinValue rather than null,
            // so a reset object does not read null here.
            JM_DateCloture = SqlSmallDateTime.MinValue;

            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
