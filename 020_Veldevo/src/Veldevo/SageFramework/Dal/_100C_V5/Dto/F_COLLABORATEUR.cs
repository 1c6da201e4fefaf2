/*
 * Holds a record as a set of nullable fields. Each field is exposed through a property whose
 * setter stores the new value and raises a change notification through the inherited
 * OnPropertyChanged. Every setter follows one rule: it writes and notifies only when the incoming
 * value differs from the stored one, or when the inherited IsInitializing flag is true, in which
 * case it writes and notifies regardless. Initialize pushes a default into every property through
 * those same setters rather than the backing fields, so a reset travels the same notification path
 * as any other change. Numbers reset to 0, text to null, the two timestamps to
 * SqlDateTime.MinValue and cbCreationUser to null.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// IsInitializing, OnPropertyChanged and the overridable Initialize all come from SageObjectV1;
    /// the class is internal, so only code in this assembly can create or read it.
    /// </summary>
    internal class F_COLLABORATEUR : Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Only the CO_No setter writes this backing field, since Initialize also goes through the
        /// property, so every change to it raises a notification.
        /// </summary>
        private Nullable<Int32> co_no;
        public Nullable<Int32> CO_No
        {
            get { return co_no; }
            set
            {
                // Comparison on Nullable<Int32> is lifted: null equals null, but null does not
                // equal 0. So setting 0 on a freshly built object, whose field starts as null,
                // stores 0 and notifies, while setting 5 over 5 does nothing unless IsInitializing
                // is true.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    // This literal is the only link between the notification and the property, so
                    // it has to match the property name exactly; renaming the property without
                    // changing the string leaves listeners hearing about a name that no longer
                    // exists.
                    OnPropertyChanged("CO_No");
                }
            }
        }

        private String co_nom;
        public String CO_Nom
        {
            get { return co_nom; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere counts as no change. Null and the empty string count as different, so
                // replacing one with the other stores and notifies.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        private String co_prenom;
        public String CO_Prenom
        {
            get { return co_prenom; }
            set
            {
                if (co_prenom != value || IsInitializing)
                {
                    co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }

        private String co_fonction;
        public String CO_Fonction
        {
            get { return co_fonction; }
            set
            {
                if (co_fonction != value || IsInitializing)
                {
                    co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }

        private String co_adresse;
        public String CO_Adresse
        {
            get { return co_adresse; }
            set
            {
                if (co_adresse != value || IsInitializing)
                {
                    co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }

        private String co_complement;
        public String CO_Complement
        {
            get { return co_complement; }
            set
            {
                if (co_complement != value || IsInitializing)
                {
                    co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }

        private String co_codepostal;
        public String CO_CodePostal
        {
            get { return co_codepostal; }
            set
            {
                if (co_codepostal != value || IsInitializing)
                {
                    co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }

        private String co_ville;
        public String CO_Ville
        {
            get { return co_ville; }
            set
            {
                if (co_ville != value || IsInitializing)
                {
                    co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }

        private String co_coderegion;
        public String CO_CodeRegion
        {
            get { return co_coderegion; }
            set
            {
                if (co_coderegion != value || IsInitializing)
                {
                    co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }

        private String co_pays;
        public String CO_Pays
        {
            get { return co_pays; }
            set
            {
                if (co_pays != value || IsInitializing)
                {
                    co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }

        private String co_service;
        public String CO_Service
        {
            get { return co_service; }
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
        /// CO_Vendeur and the other Int16 fields use the same lifted comparison as CO_No.
        /// Initialize resets them to 0 rather than null, so after a reset HasValue is true on each
        /// of them.
        /// </summary>
        private Nullable<Int16> co_vendeur;
        public Nullable<Int16> CO_Vendeur
        {
            get { return co_vendeur; }
            set
            {
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        private Nullable<Int16> co_caissier;
        public Nullable<Int16> CO_Caissier
        {
            get { return co_caissier; }
            set
            {
                if (co_caissier != value || IsInitializing)
                {
                    co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }

        private Nullable<Int16> co_acheteur;
        public Nullable<Int16> CO_Acheteur
        {
            get { return co_acheteur; }
            set
            {
                if (co_acheteur != value || IsInitializing)
                {
                    co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
        }

        private String co_telephone;
        public String CO_Telephone
        {
            get { return co_telephone; }
            set
            {
                if (co_telephone != value || IsInitializing)
                {
                    co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }

        private String co_telecopie;
        public String CO_Telecopie
        {
            get { return co_telecopie; }
            set
            {
                if (co_telecopie != value || IsInitializing)
                {
                    co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }

        private String co_email;
        public String CO_EMail
        {
            get { return co_email; }
            set
            {
                if (co_email != value || IsInitializing)
                {
                    co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }

        private Nullable<Int16> co_receptionnaire;
        public Nullable<Int16> CO_Receptionnaire
        {
            get { return co_receptionnaire; }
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
        /// PROT_No follows the same Int32 pattern as CO_No and is likewise reset to 0 by
        /// Initialize, not to null.
        /// </summary>
        private Nullable<Int32> prot_no;
        public Nullable<Int32> PROT_No
        {
            get { return prot_no; }
            set
            {
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        private String co_telportable;
        public String CO_TelPortable
        {
            get { return co_telportable; }
            set
            {
                if (co_telportable != value || IsInitializing)
                {
                    co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }

        private Nullable<Int16> co_chargerecouvr;
        public Nullable<Int16> CO_ChargeRecouvr
        {
            get { return co_chargerecouvr; }
            set
            {
                if (co_chargerecouvr != value || IsInitializing)
                {
                    co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }

        private String co_matricule;
        public String CO_Matricule
        {
            get { return co_matricule; }
            set
            {
                if (co_matricule != value || IsInitializing)
                {
                    co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }

        private Nullable<Int16> co_financier;
        public Nullable<Int16> CO_Financier
        {
            get { return co_financier; }
            set
            {
                if (co_financier != value || IsInitializing)
                {
                    co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }

        private Nullable<Int16> co_transmission;
        public Nullable<Int16> CO_Transmission
        {
            get { return co_transmission; }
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
        /// cbCreateur is text like the CO_ string fields and is reset to null by Initialize.
        /// </summary>
        private String cbcreateur;
        public String cbCreateur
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

        /// <summary>
        /// DateTime? comparison is lifted, and DateTime equality compares Ticks only, ignoring
        /// Kind. A value that differs from the stored one only in Kind therefore counts as
        /// unchanged and raises no notification unless IsInitializing is true.
        /// </summary>
        private Nullable<DateTime> cbmodification;
        public Nullable<DateTime> cbModification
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

        private String co_facebook;
        public String CO_Facebook
        {
            get { return co_facebook; }
            set
            {
                if (co_facebook != value || IsInitializing)
                {
                    co_facebook = value;
                    OnPropertyChanged("CO_Facebook");
                }
            }
        }

        private String co_linkedin;
        public String CO_LinkedIn
        {
            get { return co_linkedin; }
            set
            {
                if (co_linkedin != value || IsInitializing)
                {
                    co_linkedin = value;
                    OnPropertyChanged("CO_LinkedIn");
                }
            }
        }

        private String co_skype;
        public String CO_Skype
        {
            get { return co_skype; }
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
        /// cbCreation follows the same DateTime? rule as cbModification and takes the same
        /// SqlDateTime.MinValue default in Initialize.
        /// </summary>
        private Nullable<DateTime> cbcreation;
        public Nullable<DateTime> cbCreation
        {
            get { return cbcreation; }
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
        /// Guid? comparison is lifted as well. Unlike the timestamps, Initialize resets this one to
        /// null, so HasValue is false after a reset.
        /// </summary>
        private Nullable<Guid> cbcreationuser;
        public Nullable<Guid> cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        /// <summary>
        /// Resets every property by assigning through its setter, so each assignment passes the
        /// change check. A property that already holds its default raises no notification unless
        /// IsInitializing is true at the time of the call. For example, on a fresh object CO_No
        /// goes from null to 0 and notifies, while CO_Nom stays null and does not.
        /// </summary>
        public override void Initialize()
        {
            // CO_No resets to 0 rather than null, so a caller testing HasValue after a reset sees
            // true.
            this.CO_No = 0;
            // Text fields reset to null, not to an empty string. Because the setter treats those
            // as different, a field holding "" raises a notification on reset.
            this.CO_Nom = null;
            this.CO_Prenom = null;
            this.CO_Fonction = null;
            this.CO_Adresse = null;
            this.CO_Complement = null;
            this.CO_CodePostal = null;
            this.CO_Ville = null;
            this.CO_CodeRegion = null;
            this.CO_Pays = null;
            this.CO_Service = null;
            // The Int16 flags CO_Vendeur through CO_Transmission all reset to 0 in the same way,
            // each through its own setter.
            this.CO_Vendeur = 0;
            this.CO_Caissier = 0;
            this.CO_Acheteur = 0;
            this.CO_Telephone = null;
            this.CO_Telecopie = null;
            this.CO_EMail = null;
            this.CO_Receptionnaire = 0;
            this.PROT_No = 0;
            this.CO_TelPortable = null;
            this.CO_ChargeRecouvr = 0;
            this.CO_Matricule = null;
            this.CO_Financier = 0;
            this.CO_Transmission = 0;
            this.cbCreateur = null;
            // Both timestamps take Dal.Common.SqlDateTime.MinValue, whose value is defined by that
            // type. The assignment compiles because that value converts implicitly to DateTime?.
            this.cbModification = Dal.Common.SqlDateTime.MinValue;
            this.CO_Facebook = null;
            this.CO_LinkedIn = null;
            this.CO_Skype = null;
            this.cbCreation = Dal.Common.SqlDateTime.MinValue;
            // cbCreationUser is the only non-text field that Initialize resets to null; every
            // other non-text property ends up holding a value.
            this.cbCreationUser = null;
        }

    }
}
