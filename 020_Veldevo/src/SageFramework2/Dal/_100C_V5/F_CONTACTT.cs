/*
 * Holds one record as private fields of string, short, int, DateTime and Guid types. Each field is
 * exposed through a property whose setter writes the field and calls OnPropertyChanged with the
 * property's name. It does so only when the new value differs from the stored one, or whenever
 * IsInitializing is true. Initialize overrides the SageObject method and resets every property
 * through those setters, so each reset passes the same guard and can raise a notification. Strings
 * reset to null except CT_Num, which resets to empty; numbers reset to 0, the two timestamps to
 * SqlDateTime.MinValue, and the Guid to null.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// IsInitializing, OnPropertyChanged and the Initialize contract come from SageObject. No
    /// constructor is declared, so until Initialize runs every field holds its C# default, which is
    /// null for all of them here.
    /// </summary>
    internal class F_CONTACTT : SageObject
    {
        /// <summary>
        /// Each backing field is used only by its matching property below, so any change from
        /// outside goes through that setter's comparison and notification.
        /// </summary>
        private string ct_num;
        private string ct_nom;
        private string ct_prenom;
        /// <summary>
        /// Null and 0 are distinct states for this nullable short, and the setter treats a move
        /// between them as a change.
        /// </summary>
        private System.Nullable<short> n_service;
        private string ct_fonction;
        private string ct_telephone;
        private string ct_telportable;
        private string ct_telecopie;
        private string ct_email;
        private System.Nullable<short> ct_civilite;
        private System.Nullable<short> n_contact;
        private System.Nullable<int> ct_no;
        private string cbcreateur;
        /// <summary>
        /// Initialize fills this and cbcreation with SqlDateTime.MinValue rather than leaving them
        /// null.
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;
        private string ct_facebook;
        private string ct_linkedin;
        private string ct_skype;
        private System.Nullable<System.DateTime> cbcreation;
        /// <summary>
        /// This is the only non-string field that Initialize leaves null.
        /// </summary>
        private System.Nullable<System.Guid> cbcreationuser;
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // String != compares contents, so assigning an equal string is skipped, while null
                // and string.Empty count as different values. IsInitializing bypasses the check,
                // so the notification fires even when the value is unchanged.
                if ((this.ct_num != value) 
                            || this.IsInitializing)
                {
                    this.ct_num = value;
                    // The notification follows the field write, so a handler reading CT_Num sees
                    // the new value. The compiler does not check the string literal against the
                    // property name, so renaming the property needs the same edit here.
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        public string CT_Nom
        {
            get
            {
                return this.ct_nom;
            }
            set
            {
                // Same content comparison as CT_Num. Setting "A" over "A" does nothing unless
                // IsInitializing is true, while setting "a" over "A" writes and notifies because
                // the comparison is case-sensitive.
                if ((this.ct_nom != value) 
                            || this.IsInitializing)
                {
                    this.ct_nom = value;
                    this.OnPropertyChanged("CT_Nom");
                }
            }
        }
        public string CT_Prenom
        {
            get
            {
                return this.ct_prenom;
            }
            set
            {
                if ((this.ct_prenom != value) 
                            || this.IsInitializing)
                {
                    this.ct_prenom = value;
                    this.OnPropertyChanged("CT_Prenom");
                }
            }
        }
        public System.Nullable<short> N_Service
        {
            get
            {
                return this.n_service;
            }
            set
            {
                // This is true when the old and new values are not equal. Equal means both are
                // null, or both have values and those values match. Example: old null, new 0 gives
                // a HasValue mismatch, so it writes and notifies. Old 5, new 5 gives equal, so it
                // is skipped. Old null, new null is also skipped.
                if (((((this.n_service.HasValue 
                            == value.HasValue) 
                            && (((this.n_service.HasValue == true) 
                            && (this.n_service.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    // The stored value can change between null and a number here, so readers of
                    // N_Service must handle both states.
                    this.n_service = value;
                    this.OnPropertyChanged("N_Service");
                }
            }
        }
        public string CT_Fonction
        {
            get
            {
                return this.ct_fonction;
            }
            set
            {
                if ((this.ct_fonction != value) 
                            || this.IsInitializing)
                {
                    this.ct_fonction = value;
                    this.OnPropertyChanged("CT_Fonction");
                }
            }
        }
        public string CT_Telephone
        {
            get
            {
                return this.ct_telephone;
            }
            set
            {
                if ((this.ct_telephone != value) 
                            || this.IsInitializing)
                {
                    this.ct_telephone = value;
                    this.OnPropertyChanged("CT_Telephone");
                }
            }
        }
        public string CT_TelPortable
        {
            get
            {
                return this.ct_telportable;
            }
            set
            {
                if ((this.ct_telportable != value) 
                            || this.IsInitializing)
                {
                    this.ct_telportable = value;
                    this.OnPropertyChanged("CT_TelPortable");
                }
            }
        }
        public string CT_Telecopie
        {
            get
            {
                return this.ct_telecopie;
            }
            set
            {
                if ((this.ct_telecopie != value) 
                            || this.IsInitializing)
                {
                    this.ct_telecopie = value;
                    this.OnPropertyChanged("CT_Telecopie");
                }
            }
        }
        public string CT_EMail
        {
            get
            {
                return this.ct_email;
            }
            set
            {
                if ((this.ct_email != value) 
                            || this.IsInitializing)
                {
                    this.ct_email = value;
                    this.OnPropertyChanged("CT_EMail");
                }
            }
        }
        public System.Nullable<short> CT_Civilite
        {
            get
            {
                return this.ct_civilite;
            }
            set
            {
                // Same nullable comparison as N_Service. Example: old 2, new 3 means both have
                // values that differ, so the inner test is true, the equality part is false, and
                // the setter writes and notifies.
                if (((((this.ct_civilite.HasValue 
                            == value.HasValue) 
                            && (((this.ct_civilite.HasValue == true) 
                            && (this.ct_civilite.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.ct_civilite = value;
                    this.OnPropertyChanged("CT_Civilite");
                }
            }
        }
        public System.Nullable<short> N_Contact
        {
            get
            {
                return this.n_contact;
            }
            set
            {
                // Example: after Initialize stores 0, assigning null makes HasValue differ, which
                // counts as a change and raises "N_Contact".
                if (((((this.n_contact.HasValue 
                            == value.HasValue) 
                            && (((this.n_contact.HasValue == true) 
                            && (this.n_contact.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.n_contact = value;
                    this.OnPropertyChanged("N_Contact");
                }
            }
        }
        public System.Nullable<int> CT_No
        {
            get
            {
                return this.ct_no;
            }
            set
            {
                // The same comparison applied to a nullable int. GetValueOrDefault is only
                // compared once both sides have values, so a null side never matches 0.
                if (((((this.ct_no.HasValue 
                            == value.HasValue) 
                            && (((this.ct_no.HasValue == true) 
                            && (this.ct_no.GetValueOrDefault() != value.GetValueOrDefault())) 
                            == false)) == false) 
                            || this.IsInitializing))
                {
                    this.ct_no = value;
                    this.OnPropertyChanged("CT_No");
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
                // A null creator and an empty creator are treated as different values, so
                // switching between them notifies.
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
                // DateTime != compares ticks only and ignores Kind. Two values with the same ticks
                // but different Kind are therefore treated as equal and skipped.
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
        public string CT_Facebook
        {
            get
            {
                return this.ct_facebook;
            }
            set
            {
                if ((this.ct_facebook != value) 
                            || this.IsInitializing)
                {
                    this.ct_facebook = value;
                    this.OnPropertyChanged("CT_Facebook");
                }
            }
        }
        public string CT_LinkedIn
        {
            get
            {
                return this.ct_linkedin;
            }
            set
            {
                if ((this.ct_linkedin != value) 
                            || this.IsInitializing)
                {
                    this.ct_linkedin = value;
                    this.OnPropertyChanged("CT_LinkedIn");
                }
            }
        }
        public string CT_Skype
        {
            get
            {
                return this.ct_skype;
            }
            set
            {
                if ((this.ct_skype != value) 
                            || this.IsInitializing)
                {
                    this.ct_skype = value;
                    this.OnPropertyChanged("CT_Skype");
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
                // Same tick-based comparison as cbModification. Replacing the MinValue that
                // Initialize sets with null counts as a change.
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
                // Guid values compare by their 128-bit content, so a different instance holding
                // the same Guid is skipped.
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
        /// The fields are reset through the properties rather than written directly, so each one
        /// goes through its guard and may call OnPropertyChanged.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num alone among the strings starts as string.Empty. Setting it to null afterwards
            // is therefore a change and notifies.
            this.CT_Num = string.Empty;
            this.CT_Nom = default(string);
            this.CT_Prenom = default(string);
            // Numeric properties start at 0, not null. A later assignment of null triggers a
            // notification through the HasValue mismatch.
            this.N_Service = ((System.Nullable<short>)(short)(0));
            this.CT_Fonction = default(string);
            this.CT_Telephone = default(string);
            this.CT_TelPortable = default(string);
            this.CT_Telecopie = default(string);
            this.CT_EMail = default(string);
            this.CT_Civilite = ((System.Nullable<short>)(short)(0));
            this.N_Contact = ((System.Nullable<short>)(short)(0));
            this.CT_No = ((System.Nullable<int>)(0));
            this.cbCreateur = default(string);
            // The timestamps get SqlDateTime.MinValue instead of null, so after Initialize,
            // HasValue is true for both.
            this.cbModification = SqlDateTime.MinValue;
            this.CT_Facebook = default(string);
            this.CT_LinkedIn = default(string);
            this.CT_Skype = default(string);
            this.cbCreation = SqlDateTime.MinValue;
            // Left null. On an object whose field is already null, this assignment notifies only
            // if IsInitializing is true.
            this.cbCreationUser = default(System.Nullable<System.Guid>);
        }
    }
}
