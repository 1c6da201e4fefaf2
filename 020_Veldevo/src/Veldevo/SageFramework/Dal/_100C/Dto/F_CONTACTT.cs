/*
 * Carries the fourteen columns of one record as properties on SageObjectV1 that report each real
 * change. A setter writes its backing field and calls OnPropertyChanged with the property name
 * when the new value differs from the stored one, or unconditionally while the base IsInitializing
 * flag is on. Initialize gives every property a starting value by going through those setters, so
 * defaults pass the same check and notification as later edits.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_CONTACTT : SageObjectV1
    {
        private string ct_num;
        private string ct_nom;
        private string ct_prenom;
        private short? n_service;
        private string ct_fonction;
        private string ct_telephone;
        private string ct_telportable;
        private string ct_telecopie;
        private string ct_email;
        private short? ct_civilite;
        private short? n_contact;
        private int? ct_no;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string CT_Num
        {
            get => ct_num;
            set
            {
                // Comparison is by string value, ordinal and case-sensitive: changing "abc" to
                // "ABC" notifies, while assigning "abc" again does not unless IsInitializing
                // holds.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public string CT_Nom
        {
            get => ct_nom;
            set
            {
                if (ct_nom != value || IsInitializing)
                {
                    ct_nom = value;
                    OnPropertyChanged("CT_Nom");
                }
            }
        }

        public string CT_Prenom
        {
            get => ct_prenom;
            set
            {
                if (ct_prenom != value || IsInitializing)
                {
                    ct_prenom = value;
                    OnPropertyChanged("CT_Prenom");
                }
            }
        }

        public short? N_Service
        {
            get => n_service;
            set
            {
                // Both sides are short?, so null and 0 are distinct values: setting 0 over null
                // notifies, and setting null over 0 notifies as well.
                if (n_service != value || IsInitializing)
                {
                    n_service = value;
                    OnPropertyChanged("N_Service");
                }
            }
        }

        public string CT_Fonction
        {
            get => ct_fonction;
            set
            {
                if (ct_fonction != value || IsInitializing)
                {
                    ct_fonction = value;
                    OnPropertyChanged("CT_Fonction");
                }
            }
        }

        public string CT_Telephone
        {
            get => ct_telephone;
            set
            {
                if (ct_telephone != value || IsInitializing)
                {
                    ct_telephone = value;
                    OnPropertyChanged("CT_Telephone");
                }
            }
        }

        public string CT_TelPortable
        {
            get => ct_telportable;
            set
            {
                if (ct_telportable != value || IsInitializing)
                {
                    ct_telportable = value;
                    OnPropertyChanged("CT_TelPortable");
                }
            }
        }

        public string CT_Telecopie
        {
            get => ct_telecopie;
            set
            {
                if (ct_telecopie != value || IsInitializing)
                {
                    ct_telecopie = value;
                    OnPropertyChanged("CT_Telecopie");
                }
            }
        }

        public string CT_EMail
        {
            get => ct_email;
            set
            {
                if (ct_email != value || IsInitializing)
                {
                    // The text is stored as given, with no trimming or format check, so whatever
                    // string arrives is what later readers see.
                    ct_email = value;
                    OnPropertyChanged("CT_EMail");
                }
            }
        }

        public short? CT_Civilite
        {
            get => ct_civilite;
            set
            {
                if (ct_civilite != value || IsInitializing)
                {
                    ct_civilite = value;
                    OnPropertyChanged("CT_Civilite");
                }
            }
        }

        public short? N_Contact
        {
            get => n_contact;
            set
            {
                if (n_contact != value || IsInitializing)
                {
                    n_contact = value;
                    OnPropertyChanged("N_Contact");
                }
            }
        }

        public int? CT_No
        {
            get => ct_no;
            set
            {
                if (ct_no != value || IsInitializing)
                {
                    ct_no = value;
                    // The literal passed must equal the property name; it is not derived from the
                    // property, so a rename has to update it by hand.
                    OnPropertyChanged("CT_No");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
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
            get => cbmodification;
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind is treated as no change and the stored Kind stays as it
                // was.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets by assignment through each setter in declaration order, so observers see one
        /// notification per property that actually changes, or one per property when IsInitializing
        /// is set.
        /// </summary>
        public override void Initialize()
        {
            // Only CT_Num starts as string.Empty; the other text columns start as null, and the
            // numeric ones at 0 rather than null.
            CT_Num = string.Empty;
            CT_Nom = null;
            CT_Prenom = null;
            N_Service = 0;
            CT_Fonction = null;
            CT_Telephone = null;
            CT_TelPortable = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Civilite = 0;
            N_Contact = 0;
            CT_No = 0;
            cbCreateur = null;
            // Defaults to SqlSmallDateTime.MinValue instead of null, so after Initialize this
            // property holds a date.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
