/*
 * Holds one row of eight values as a SageObjectV1 that raises change notifications. The values are
 * JO_Num, a non-nullable JM_Date, two nullable Int16 values and the four cb stamps. Each setter
 * stores the value and calls OnPropertyChanged only on a real change or while IsInitializing is
 * true. Initialize resets all eight properties through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_JMOUV : SageObjectV1
    {
        private string jo_num;
        /// <summary>
        /// jm_date is the only non-nullable field here, so it always holds a date: DateTime's
        /// default until Initialize assigns SqlDateTime.MinValue.
        /// </summary>
        private DateTime jm_date;
        private Nullable<Int16> jm_cloture;
        private Nullable<Int16> jm_impression;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        public string JO_Num
        {
            get
            {
                return this.jo_num;
            }
            set
            {
                if ((this.jo_num != value) || this.IsInitializing)
                {
                	jo_num = value;
                	this.OnPropertyChanged("JO_Num");
                }
            }
        }
        /// <summary>
        /// DateTime != compares ticks only, so assigning the same instant with a different Kind
        /// counts as unchanged and the stored Kind stays.
        /// </summary>
        public DateTime JM_Date
        {
            get
            {
                return this.jm_date;
            }
            set
            {
                if ((this.jm_date != value) || this.IsInitializing)
                {
                	jm_date = value;
                	this.OnPropertyChanged("JM_Date");
                }
            }
        }
        /// <summary>
        /// Under the lifted Int16? operator, 0 and null differ, so setting null after Initialize
        /// has stored 0 stores and notifies.
        /// </summary>
        public Nullable<Int16> JM_Cloture
        {
            get
            {
                return this.jm_cloture;
            }
            set
            {
                // Callers outside this class must cast an int to short before assigning; an
                // unchecked cast wraps, so 40000 arrives as -25536.
                if ((this.jm_cloture != value) || this.IsInitializing)
                {
                	jm_cloture = value;
                	this.OnPropertyChanged("JM_Cloture");
                }
            }
        }
        public Nullable<Int16> JM_Impression
        {
            get
            {
                return this.jm_impression;
            }
            set
            {
                if ((this.jm_impression != value) || this.IsInitializing)
                {
                	jm_impression = value;
                	this.OnPropertyChanged("JM_Impression");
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
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                	cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        public Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                	cbmodification = value;
                	this.OnPropertyChanged("cbModification");
                }
            }
        }
        public Nullable<DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if ((this.cbcreation != value) || this.IsInitializing)
                {
                	cbcreation = value;
                	this.OnPropertyChanged("cbCreation");
                }
            }
        }
        public Nullable<Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if ((this.cbcreationuser != value) || this.IsInitializing)
                {
                	cbcreationuser = value;
                	this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// With IsInitializing true, every one of these assignments notifies even when the field
        /// already holds the default.
        /// </summary>
        public override void Initialize()
        {
            JO_Num = String.Empty;
            // The same SqlDateTime.MinValue goes into the plain DateTime JM_Date and into the two
            // nullable stamps, so it has to convert to DateTime for this line to compile.
            JM_Date = SqlDateTime.MinValue;
            JM_Cloture = 0;
            JM_Impression = 0;
            // cbCreateur is cleared to null while JO_Num gets String.Empty, so the two strings
            // differ after a reset.
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = new Nullable<Guid>();
        }
    }
}
