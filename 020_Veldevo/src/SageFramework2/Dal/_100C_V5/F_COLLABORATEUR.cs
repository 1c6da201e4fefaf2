/*
 * Holds one record's worth of typed values, thirty-one in all, each behind a public property
 * backed by a private field, with change notification routed to the base class. Every setter
 * applies the same rule: it writes the field and calls OnPropertyChanged with the property's own
 * name only when the incoming value differs from the stored one, or when the base class reports
 * IsInitializing. Initialize overrides the base member and resets every property through those
 * setters, so a reset notifies exactly like an ordinary assignment. Most numeric values and the
 * two date stamps start at a value rather than null, while text values and the identifier start
 * empty.
 */
using System;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Relies on two members of the base class that are not declared here: IsInitializing, which
    /// forces a setter to write and notify even when the value is unchanged, and OnPropertyChanged,
    /// which receives the property name as a string. Initialize is declared override, so the base
    /// class decides when it runs.
    /// </summary>
    internal class F_COLLABORATEUR : Dal.Commons.SageObject
    {


        #region Proprietes

        /// <summary>
        /// Row name : CO_No
        /// Type : <see cref="int"/>
        /// </summary>

        public int? CO_No
        {
            get
            {
                // Returns the backing field as is, with no lazy default, so reading the property
                // before Initialize has run yields null, the field's language default.
                return co_no;
            }

            set
            {
                // The comparison on int? is lifted. Null against null counts as equal, null
                // against any number counts as different, and two numbers compare by value. For
                // example, with 5 stored, assigning 5 skips the block unless IsInitializing is
                // true, while assigning null enters it. The OR means IsInitializing alone is
                // enough to rewrite the field and notify again, even with an identical value.
                if (co_no != value || IsInitializing)
                {
                    // The field is written before the notification call, so a handler that reads
                    // CO_No back during OnPropertyChanged already sees the new value.
                    co_no = value;
                    // The name is passed as a literal string that must equal the property name
                    // exactly. Renaming the property without editing this string leaves
                    // notifications carrying the old name, and the compiler will not flag the
                    // mismatch.
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Nom
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Nom
        {
            get
            {
                return co_nom;
            }

            set
            {
                // String inequality compares content ordinally, not references, and is case
                // sensitive. Assigning "Dupont" over a different instance holding "Dupont" is no
                // change, while "dupont" is a change. Null and an empty string also count as
                // different values here.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Prenom
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Prenom
        {
            get
            {
                return co_prenom;
            }

            set
            {
                if (co_prenom != value || IsInitializing)
                {
                    co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Fonction
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Fonction
        {
            get
            {
                return co_fonction;
            }

            set
            {
                if (co_fonction != value || IsInitializing)
                {
                    co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Adresse
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Adresse
        {
            get
            {
                return co_adresse;
            }

            set
            {
                if (co_adresse != value || IsInitializing)
                {
                    co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Complement
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Complement
        {
            get
            {
                return co_complement;
            }

            set
            {
                if (co_complement != value || IsInitializing)
                {
                    co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }

        /// <summary>
        /// Row name : CO_CodePostal
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_CodePostal
        {
            get
            {
                return co_codepostal;
            }

            set
            {
                if (co_codepostal != value || IsInitializing)
                {
                    co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Ville
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Ville
        {
            get
            {
                return co_ville;
            }

            set
            {
                if (co_ville != value || IsInitializing)
                {
                    co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }

        /// <summary>
        /// Row name : CO_CodeRegion
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_CodeRegion
        {
            get
            {
                return co_coderegion;
            }

            set
            {
                if (co_coderegion != value || IsInitializing)
                {
                    co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Pays
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Pays
        {
            get
            {
                return co_pays;
            }

            set
            {
                if (co_pays != value || IsInitializing)
                {
                    co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Service
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Service
        {
            get
            {
                return co_service;
            }

            set
            {
                if (co_service != value || IsInitializing)
                {
                    co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Vendeur
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Vendeur
        {
            get
            {
                // Shares the int? pattern: with 0 stored, assigning 0 does nothing outside
                // initialization, while assigning null is a change because the lifted comparison
                // treats null as different from any number.
                return co_vendeur;
            }

            set
            {
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Caissier
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Caissier
        {
            get
            {
                return co_caissier;
            }

            set
            {
                if (co_caissier != value || IsInitializing)
                {
                    co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Acheteur
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Acheteur
        {
            get
            {
                return co_acheteur;
            }

            set
            {
                if (co_acheteur != value || IsInitializing)
                {
                    co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Telephone
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Telephone
        {
            get
            {
                return co_telephone;
            }

            set
            {
                if (co_telephone != value || IsInitializing)
                {
                    co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Telecopie
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Telecopie
        {
            get
            {
                return co_telecopie;
            }

            set
            {
                if (co_telecopie != value || IsInitializing)
                {
                    co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }

        /// <summary>
        /// Row name : CO_EMail
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_EMail
        {
            get
            {
                return co_email;
            }

            set
            {
                if (co_email != value || IsInitializing)
                {
                    co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Receptionnaire
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Receptionnaire
        {
            get
            {
                return co_receptionnaire;
            }

            set
            {
                if (co_receptionnaire != value || IsInitializing)
                {
                    co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }

        /// <summary>
        /// Row name : PROT_No
        /// Type : <see cref="int"/>
        /// </summary>
        public int? PROT_No
        {
            get
            {
                return prot_no;
            }

            set
            {
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        /// <summary>
        /// Row name : CO_TelPortable
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_TelPortable
        {
            get
            {
                return co_telportable;
            }

            set
            {
                if (co_telportable != value || IsInitializing)
                {
                    co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }

        /// <summary>
        /// Row name : CO_ChargeRecouvr
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_ChargeRecouvr
        {
            get
            {
                return co_chargerecouvr;
            }

            set
            {
                if (co_chargerecouvr != value || IsInitializing)
                {
                    co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Matricule
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Matricule
        {
            get
            {
                return co_matricule;
            }

            set
            {
                if (co_matricule != value || IsInitializing)
                {
                    co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Financier
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Financier
        {
            get
            {
                return co_financier;
            }

            set
            {
                if (co_financier != value || IsInitializing)
                {
                    co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Transmission
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CO_Transmission
        {
            get
            {
                return co_transmission;
            }

            set
            {
                if (co_transmission != value || IsInitializing)
                {
                    co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreateur
        /// Type : <see cref="string"/>
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Row name : cbModification
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                // DateTime equality looks only at the tick count and ignores Kind. So a UTC value
                // and a local value with the same ticks count as equal, no notification fires, and
                // the previously stored Kind is kept.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Facebook
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Facebook
        {
            get
            {
                return co_facebook;
            }

            set
            {
                if (co_facebook != value || IsInitializing)
                {
                    co_facebook = value;
                    OnPropertyChanged("CO_Facebook");
                }
            }
        }

        /// <summary>
        /// Row name : CO_LinkedIn
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_LinkedIn
        {
            get
            {
                return co_linkedin;
            }

            set
            {
                if (co_linkedin != value || IsInitializing)
                {
                    co_linkedin = value;
                    OnPropertyChanged("CO_LinkedIn");
                }
            }
        }

        /// <summary>
        /// Row name : CO_Skype
        /// Type : <see cref="string"/>
        /// </summary>
        public string CO_Skype
        {
            get
            {
                return co_skype;
            }

            set
            {
                if (co_skype != value || IsInitializing)
                {
                    co_skype = value;
                    OnPropertyChanged("CO_Skype");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreation
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }

            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreationUser
        /// Type : <see cref="Guid"/>
        /// </summary>
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }

            set
            {
                // The comparison is lifted over Guid, which compares all 128 bits by value. A null
                // stored value against any assigned Guid is a change, and two separately created
                // Guid instances with equal bits are not.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        #region Initializing
        /// <summary>
        /// Initialisation of properties with default value
        /// </summary>
        public override void Initialize()
        {

            // Assigns through the properties rather than the fields, so every reset follows the
            // setter rule and raises a notification whenever the value changes or IsInitializing
            // is set. Numeric values restart at zero rather than null, so after this call they
            // read as having a value.
            CO_No = new int?(0);
            // Text values go back to null, not to an empty string, so code that tests for null
            // after a reset sees them as unset.
            CO_Nom = null;
            CO_Prenom = null;
            CO_Fonction = null;
            CO_Adresse = null;
            CO_Complement = null;
            CO_CodePostal = null;
            CO_Ville = null;
            CO_CodeRegion = null;
            CO_Pays = null;
            CO_Service = null;
            // The flag-like short values below all reset to zero in the same way, each through its
            // own setter.
            CO_Vendeur = new short?(0);
            CO_Caissier = new short?(0);
            CO_Acheteur = new short?(0);
            CO_Telephone = null;
            CO_Telecopie = null;
            CO_EMail = null;
            CO_Receptionnaire = new short?(0);
            PROT_No = new int?(0);
            CO_TelPortable = null;
            CO_ChargeRecouvr = new short?(0);
            CO_Matricule = null;
            CO_Financier = new short?(0);
            CO_Transmission = new short?(0);
            cbCreateur = null;
            // Both date stamps, this one and cbCreation, reset to SqlDateTime.MinValue from the
            // Common namespace referenced here, not to null and not to DateTime.MinValue. After
            // Initialize they therefore hold a value, and a null check alone will not tell a reset
            // stamp from a real one.
            cbModification = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            CO_Facebook = null;
            CO_LinkedIn = null;
            CO_Skype = null;
            cbCreation = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            // default(Guid?) is null, so unlike the numeric and date values this one is left
            // without a value after Initialize.
            cbCreationUser = default(System.Guid?);
        }

        /// <summary>
        /// Until Initialize runs, each of these fields holds its language default, which is null
        /// for every one of them since all are nullable or reference types. Within this class, only
        /// the matching property setter writes each field.
        /// </summary>
        private int? co_no;
        private string co_nom;
        private string co_prenom;
        private string co_fonction;
        private string co_adresse;
        private string co_complement;
        private string co_codepostal;
        private string co_ville;
        private string co_coderegion;
        private string co_pays;
        private string co_service;
        /// <summary>
        /// Nullable short fields. They default to null at construction, and Initialize then moves
        /// them to zero.
        /// </summary>
        private short? co_vendeur;
        private short? co_caissier;
        private short? co_acheteur;
        private string co_telephone;
        private string co_telecopie;
        private string co_email;
        private short? co_receptionnaire;
        private int? prot_no;
        private string co_telportable;
        private short? co_chargerecouvr;
        private string co_matricule;
        private short? co_financier;
        private short? co_transmission;
        private string cbcreateur;
        /// <summary>
        /// The two date-stamp fields are null at construction and become SqlDateTime.MinValue once
        /// Initialize has run.
        /// </summary>
        private DateTime? cbmodification;
        private string co_facebook;
        private string co_linkedin;
        private string co_skype;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        #endregion
    }
}
