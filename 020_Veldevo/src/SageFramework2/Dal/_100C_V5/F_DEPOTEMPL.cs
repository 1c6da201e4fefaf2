/*
 * Holds one record as private fields, one non-nullable int plus nullable ints, shorts, DateTimes,
 * Guid and strings. Each field is exposed through a property whose setter writes it and calls
 * OnPropertyChanged with the property's name when the value changes, or always while
 * IsInitializing is true. Initialize overrides the SageObject method and resets each property
 * through those setters: numbers to 0, strings and the Guid to null, and timestamps to
 * SqlDateTime.MinValue.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// No constructor is declared, so before Initialize the fields hold C# defaults: de_no is 0 and
    /// every other field is null.
    /// </summary>
    internal class F_DEPOTEMPL : SageObject
    {
        /// <summary>
        /// This is the only field here that is not nullable, so it can never be null; its default
        /// and reset value are both 0.
        /// </summary>
        private int de_no;
        private System.Nullable<int> dp_no;
        private string dp_code;
        private string dp_intitule;
        private System.Nullable<short> dp_zone;
        private System.Nullable<short> dp_type;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        private System.Nullable<System.Guid> cbcreationuser;
        public int DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                // Plain int comparison. Assigning 0 to a fresh object, whose field is already 0,
                // notifies only if IsInitializing is true.
                if ((this.de_no != value) 
                            || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        public System.Nullable<int> DP_No
        {
            get
            {
                return this.dp_no;
            }
            set
            {
                // True when the values are not equal; equal means both are null, or both have the
                // same value. Example: old null, new 0 writes and notifies, while old 7, new 7 is
                // skipped.
                if (((((this.dp_no.HasValue 
                            == value.HasValue) 
                            && (((this.dp_no.HasValue == true) 
                            && (this.dp_no.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.dp_no = value;
                    this.OnPropertyChanged("DP_No");
                }
            }
        }
        public string DP_Code
        {
            get
            {
                return this.dp_code;
            }
            set
            {
                // String != compares contents, so null and an empty string count as different
                // values.
                if ((this.dp_code != value) 
                            || this.IsInitializing)
                {
                    this.dp_code = value;
                    this.OnPropertyChanged("DP_Code");
                }
            }
        }
        public string DP_Intitule
        {
            get
            {
                return this.dp_intitule;
            }
            set
            {
                if ((this.dp_intitule != value) 
                            || this.IsInitializing)
                {
                    this.dp_intitule = value;
                    // The name passed to OnPropertyChanged is a literal the compiler does not
                    // check, so renaming DP_Intitule needs the same change here.
                    this.OnPropertyChanged("DP_Intitule");
                }
            }
        }
        public System.Nullable<short> DP_Zone
        {
            get
            {
                return this.dp_zone;
            }
            set
            {
                // Same nullable comparison as DP_No, applied to a short. Example: old 1, new 2
                // writes and raises "DP_Zone".
                if (((((this.dp_zone.HasValue 
                            == value.HasValue) 
                            && (((this.dp_zone.HasValue == true) 
                            && (this.dp_zone.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.dp_zone = value;
                    this.OnPropertyChanged("DP_Zone");
                }
            }
        }
        public System.Nullable<short> DP_Type
        {
            get
            {
                return this.dp_type;
            }
            set
            {
                if (((((this.dp_type.HasValue 
                            == value.HasValue) 
                            && (((this.dp_type.HasValue == true) 
                            && (this.dp_type.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.dp_type = value;
                    this.OnPropertyChanged("DP_Type");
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
                if ((this.cbcreateur != value) 
                            || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // DateTime != compares ticks only, so values with equal ticks but different Kind
                // are treated as unchanged.
                if (((((this.cbmodification.HasValue 
                            == value.HasValue) 
                            && (((this.cbmodification.HasValue == true) 
                            && (this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (((((this.cbcreation.HasValue 
                            == value.HasValue) 
                            && (((this.cbcreation.HasValue == true) 
                            && (this.cbcreation.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                // Guid values compare by content, so the same Guid in a new instance does not
                // notify.
                if (((((this.cbcreationuser.HasValue 
                            == value.HasValue) 
                            && (((this.cbcreationuser.HasValue == true) 
                            && (this.cbcreationuser.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
        /// <summary>
        /// Every property is reset through its setter, so each one passes its guard and may call
        /// OnPropertyChanged.
        /// </summary>
        public override void Initialize()
        {
            // DE_No and DP_No are both set to 0; DP_No becomes a non-null 0 rather than null.
            this.DE_No = ((int)(0));
            this.DP_No = ((System.Nullable<int>)(0));
            this.DP_Code = default(string);
            this.DP_Intitule = default(string);
            this.DP_Zone = ((System.Nullable<short>)(short)(0));
            this.DP_Type = ((System.Nullable<short>)(short)(0));
            this.cbCreateur = default(string);
            // Both timestamps start at SqlDateTime.MinValue, so after Initialize, HasValue is true
            // for them.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // Left null. On an object whose field is already null, this assignment notifies only
            // if IsInitializing is true.
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }
    }
}
