/*
 * Holds one row of six values as properties on a SageObjectV1 subclass, each backed by a private
 * field. Every setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's name, but only when the value differs from the stored one or the inherited
 * IsInitializing flag is true. Initialize, an override, sets the defaults through those same
 * setters, so its assignments pass the same check and notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_JMOUV : SageObjectV1
    {
        #region Fields
        private String jo_num;
        private DateTime jm_date;
        private Int16? jm_cloture;
        private Int16? jm_impression;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion Fields

        #region Properties
        public string JO_Num
        {
            get { return jo_num; }
            // The name passed to OnPropertyChanged is a literal kept in step by hand, so renaming
            // the property without editing the string makes the notification carry a name that no
            // longer matches.
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance stores nothing and raises nothing unless IsInitializing is true.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }
        public DateTime JM_Date
        {
            get { return jm_date; }
            // JM_Date is the one non-nullable date here: it cannot hold a missing value, and until
            // assigned it holds default(DateTime).
            set
            {
                if (jm_date != value || IsInitializing)
                {
                    jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }
        public Int16? JM_Cloture
        {
            get { return jm_cloture; }
            // The lifted != on Int16? treats null and 0 as different, so going from null to 0
            // raises a notification, while null to null does not.
            set
            {
                if (jm_cloture != value || IsInitializing)
                {
                    jm_cloture = value;
                    OnPropertyChanged("JM_Cloture");
                }
            }
        }
        public Int16? JM_Impression
        {
            get { return jm_impression; }
            set
            {
                if (jm_impression != value || IsInitializing)
                {
                    jm_impression = value;
                    OnPropertyChanged("JM_Impression");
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
            JO_Num = String.Empty;
            // Both dates start at SqlSmallDateTime.MinValue rather than at null or at DateTime's
            // own minimum.
            JM_Date = SqlSmallDateTime.MinValue;
            // The nullable flags start at 0, not null, so any null seen later was assigned after
            // Initialize ran.
            JM_Cloture = 0;
            JM_Impression = 0;
            // JO_Num starts as an empty string but cbCreateur starts null; != tells the two apart,
            // so assigning "" here later still counts as a change.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
