/*
 * Represents one record with twenty-three columns as properties layered on SageObjectV1, each of
 * which notifies on change. The setters share one rule: assign and call OnPropertyChanged with the
 * property's own name when the incoming value is not equal to the current one, or always while the
 * base IsInitializing flag is set. Initialize brings all properties to a known default by calling
 * those setters in turn, which keeps resets and ordinary edits on the same notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DEPOT : SageObjectV1
    {
        /// <summary>
        /// Every column is held in a nullable or reference-type field, so each one can represent a
        /// missing value; Initialize replaces those nulls only where it assigns 0, empty text or a
        /// date.
        /// </summary>
        private int? de_no;
        private string de_intitule;
        private string de_adresse;
        private string de_complement;
        private string de_codepostal;
        private string de_ville;
        private string de_contact;
        private short? de_principal;
        private short? de_catcompta;
        private string de_region;
        private string de_pays;
        private string de_email;
        private string de_code;
        private string de_telephone;
        private string de_telecopie;
        private int? de_replication;
        private int? dp_nodefaut;
        private short? de_exclure;
        private short? de_souche01;
        private short? de_souche02;
        private short? de_souche03;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int? DE_No
        {
            get => de_no;
            set
            {
                // Lifted int? comparison: null to 0 is a change, 0 to 0 is not, so assigning the
                // same number twice raises one notification unless IsInitializing is on.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public string DE_Intitule
        {
            get => de_intitule;
            set
            {
                // Ordinal, case-sensitive test on the text: "Main" and "main" differ and notify,
                // and null and string.Empty also count as different values.
                if (de_intitule != value || IsInitializing)
                {
                    de_intitule = value;
                    OnPropertyChanged("DE_Intitule");
                }
            }
        }

        public string DE_Adresse
        {
            get => de_adresse;
            set
            {
                if (de_adresse != value || IsInitializing)
                {
                    de_adresse = value;
                    OnPropertyChanged("DE_Adresse");
                }
            }
        }

        public string DE_Complement
        {
            get => de_complement;
            set
            {
                if (de_complement != value || IsInitializing)
                {
                    de_complement = value;
                    OnPropertyChanged("DE_Complement");
                }
            }
        }

        public string DE_CodePostal
        {
            get => de_codepostal;
            set
            {
                if (de_codepostal != value || IsInitializing)
                {
                    de_codepostal = value;
                    OnPropertyChanged("DE_CodePostal");
                }
            }
        }

        public string DE_Ville
        {
            get => de_ville;
            set
            {
                if (de_ville != value || IsInitializing)
                {
                    de_ville = value;
                    OnPropertyChanged("DE_Ville");
                }
            }
        }

        public string DE_Contact
        {
            get => de_contact;
            set
            {
                if (de_contact != value || IsInitializing)
                {
                    de_contact = value;
                    OnPropertyChanged("DE_Contact");
                }
            }
        }

        public short? DE_Principal
        {
            get => de_principal;
            set
            {
                // short? comparison: a stored 1 replaced by 1 is skipped; replaced by null it
                // notifies, since null never equals a value.
                if (de_principal != value || IsInitializing)
                {
                    de_principal = value;
                    OnPropertyChanged("DE_Principal");
                }
            }
        }

        public short? DE_CatCompta
        {
            get => de_catcompta;
            set
            {
                if (de_catcompta != value || IsInitializing)
                {
                    de_catcompta = value;
                    OnPropertyChanged("DE_CatCompta");
                }
            }
        }

        public string DE_Region
        {
            get => de_region;
            set
            {
                if (de_region != value || IsInitializing)
                {
                    de_region = value;
                    OnPropertyChanged("DE_Region");
                }
            }
        }

        public string DE_Pays
        {
            get => de_pays;
            set
            {
                if (de_pays != value || IsInitializing)
                {
                    de_pays = value;
                    OnPropertyChanged("DE_Pays");
                }
            }
        }

        public string DE_EMail
        {
            get => de_email;
            set
            {
                if (de_email != value || IsInitializing)
                {
                    // No validation of the address text happens here; any string, including one
                    // with surrounding spaces, is stored and compared exactly as given.
                    de_email = value;
                    OnPropertyChanged("DE_EMail");
                }
            }
        }

        public string DE_Code
        {
            get => de_code;
            set
            {
                if (de_code != value || IsInitializing)
                {
                    de_code = value;
                    OnPropertyChanged("DE_Code");
                }
            }
        }

        public string DE_Telephone
        {
            get => de_telephone;
            set
            {
                if (de_telephone != value || IsInitializing)
                {
                    de_telephone = value;
                    OnPropertyChanged("DE_Telephone");
                }
            }
        }

        public string DE_Telecopie
        {
            get => de_telecopie;
            set
            {
                if (de_telecopie != value || IsInitializing)
                {
                    de_telecopie = value;
                    OnPropertyChanged("DE_Telecopie");
                }
            }
        }

        public int? DE_Replication
        {
            get => de_replication;
            set
            {
                // Same pattern on int?: with 3 stored, assigning 3 again does nothing outside
                // initialization, while assigning 4 stores it and notifies with "DE_Replication".
                if (de_replication != value || IsInitializing)
                {
                    de_replication = value;
                    OnPropertyChanged("DE_Replication");
                }
            }
        }

        public int? DP_NoDefaut
        {
            get => dp_nodefaut;
            set
            {
                if (dp_nodefaut != value || IsInitializing)
                {
                    dp_nodefaut = value;
                    // Notifies under "DP_NoDefaut", the exact property name; the text is a literal
                    // and must follow any rename of the property.
                    OnPropertyChanged("DP_NoDefaut");
                }
            }
        }

        public short? DE_Exclure
        {
            get => de_exclure;
            set
            {
                if (de_exclure != value || IsInitializing)
                {
                    de_exclure = value;
                    OnPropertyChanged("DE_Exclure");
                }
            }
        }

        public short? DE_Souche01
        {
            get => de_souche01;
            set
            {
                // Each of the three numbered short? properties is checked and notified on its own,
                // so changing one never raises a notification for the others.
                if (de_souche01 != value || IsInitializing)
                {
                    de_souche01 = value;
                    OnPropertyChanged("DE_Souche01");
                }
            }
        }

        public short? DE_Souche02
        {
            get => de_souche02;
            set
            {
                if (de_souche02 != value || IsInitializing)
                {
                    de_souche02 = value;
                    OnPropertyChanged("DE_Souche02");
                }
            }
        }

        public short? DE_Souche03
        {
            get => de_souche03;
            set
            {
                if (de_souche03 != value || IsInitializing)
                {
                    de_souche03 = value;
                    OnPropertyChanged("DE_Souche03");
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
                // DateTime? equality looks at ticks only: a value equal in time but differing in
                // Kind is seen as unchanged and is not stored.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Runs the setters in declaration order; any property whose current value already equals
        /// its default is skipped by the change check unless IsInitializing is true, so the number
        /// of notifications depends on the prior state.
        /// </summary>
        public override void Initialize()
        {
            // On a fresh object DE_No is null, so this assignment of 0 passes the != test and
            // notifies even outside initialization.
            DE_No = 0;
            // DE_Intitule is the only text column started as string.Empty; the remaining text
            // columns below are reset to null.
            DE_Intitule = string.Empty;
            DE_Adresse = null;
            DE_Complement = null;
            DE_CodePostal = null;
            DE_Ville = null;
            DE_Contact = null;
            // The short? and int? columns from here down start at 0, not null, so after Initialize
            // none of them reads as missing.
            DE_Principal = 0;
            DE_CatCompta = 0;
            DE_Region = null;
            DE_Pays = null;
            DE_EMail = null;
            DE_Code = null;
            DE_Telephone = null;
            DE_Telecopie = null;
            DE_Replication = 0;
            DP_NoDefaut = 0;
            DE_Exclure = 0;
            DE_Souche01 = 0;
            DE_Souche02 = 0;
            DE_Souche03 = 0;
            cbCreateur = null;
            // Takes SqlSmallDateTime.MinValue instead of null, so after Initialize the timestamp
            // holds a date.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
