/*
 * Holds one contact row of the F_CONTACTT shape, linked to a tiers through the CT_Num text, as
 * change-notifying properties backed by private fields. Each setter stores and raises
 * OnPropertyChanged only for a differing value, or unconditionally while IsInitializing is set.
 * Initialize overrides the SageObjectV1 member and resets every property through those setters.
 * The one difference in defaults from the F_CONTACTB shape is that CT_Num becomes an empty string
 * rather than null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Contact Tiers (F_CONTACTT)
    /// </summary>
    internal class F_CONTACTT : SageObjectV1
    {
        /// <summary>
        /// This is the only text field that Initialize sets to string.Empty; every other string is
        /// set to null.
        /// </summary>
        private string ct_num;
        /// <summary>
        /// [CT_Num] Tiers
        /// </summary>
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // After Initialize, ct_num holds "". Setting "" again outside initialization is
                // ignored, but setting null counts as a change, because null and "" compare
                // unequal.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    // The literal must stay in step with the property name, since listeners match
                    // on this exact text.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        private string ct_nom;
        /// <summary>
        /// [CT_Nom] Nom
        /// </summary>
        public string CT_Nom
        {
            get { return ct_nom; }
            set
            {
                if (ct_nom != value || IsInitializing)
                {
                    ct_nom = value;
                    OnPropertyChanged("CT_Nom");
                }
            }
        }

        private string ct_prenom;
        /// <summary>
        /// [CT_Prenom] Prénom
        /// </summary>
        public string CT_Prenom
        {
            get { return ct_prenom; }
            set
            {
                if (ct_prenom != value || IsInitializing)
                {
                    ct_prenom = value;
                    OnPropertyChanged("CT_Prenom");
                }
            }
        }

        /// <summary>
        /// The value is nullable, but Initialize gives it 0, so null appears only if a caller
        /// assigns it explicitly.
        /// </summary>
        private short? n_service;
        /// <summary>
        /// [N_Service] Service
        /// </summary>
        public short? N_Service
        {
            get { return n_service; }
            set
            {
                // Two nulls compare equal and null versus 0 compares unequal, so the event fires
                // only on a real transition unless IsInitializing forces it.
                if (n_service != value || IsInitializing)
                {
                    n_service = value;
                    OnPropertyChanged("N_Service");
                }
            }
        }

        private string ct_fonction;
        /// <summary>
        /// [CT_Fonction] Fonction
        /// </summary>
        public string CT_Fonction
        {
            get { return ct_fonction; }
            set
            {
                if (ct_fonction != value || IsInitializing)
                {
                    ct_fonction = value;
                    OnPropertyChanged("CT_Fonction");
                }
            }
        }

        private string ct_telephone;
        /// <summary>
        /// [CT_Telephone] Téléphone
        /// </summary>
        public string CT_Telephone
        {
            get { return ct_telephone; }
            set
            {
                if (ct_telephone != value || IsInitializing)
                {
                    ct_telephone = value;
                    OnPropertyChanged("CT_Telephone");
                }
            }
        }

        private string ct_telportable;
        /// <summary>
        /// [CT_TelPortable] Portable
        /// </summary>
        public string CT_TelPortable
        {
            get { return ct_telportable; }
            set
            {
                if (ct_telportable != value || IsInitializing)
                {
                    ct_telportable = value;
                    OnPropertyChanged("CT_TelPortable");
                }
            }
        }

        private string ct_telecopie;
        /// <summary>
        /// [CT_Telecopie] Télécopie
        /// </summary>
        public string CT_Telecopie
        {
            get { return ct_telecopie; }
            set
            {
                if (ct_telecopie != value || IsInitializing)
                {
                    ct_telecopie = value;
                    OnPropertyChanged("CT_Telecopie");
                }
            }
        }

        private string ct_email;
        /// <summary>
        /// [CT_EMail] Courrier électronique
        /// </summary>
        public string CT_EMail
        {
            get { return ct_email; }
            set
            {
                if (ct_email != value || IsInitializing)
                {
                    ct_email = value;
                    OnPropertyChanged("CT_EMail");
                }
            }
        }

        /// <summary>
        /// Initialize stores 0 here, so a reset contact carries a civility code of 0 rather than
        /// none.
        /// </summary>
        private short? ct_civilite;
        /// <summary>
        /// [CT_Civilite] Civilité
        /// </summary>
        public short? CT_Civilite
        {
            get { return ct_civilite; }
            set
            {
                if (ct_civilite != value || IsInitializing)
                {
                    ct_civilite = value;
                    OnPropertyChanged("CT_Civilite");
                }
            }
        }

        private short? n_contact;
        /// <summary>
        /// [N_Contact] Direction
        /// </summary>
        public short? N_Contact
        {
            get { return n_contact; }
            set
            {
                if (n_contact != value || IsInitializing)
                {
                    n_contact = value;
                    OnPropertyChanged("N_Contact");
                }
            }
        }

        /// <summary>
        /// The nullable counter is reset to 0, not null.
        /// </summary>
        private int? ct_no;
        /// <summary>
        /// [CT_No] Compteur
        /// </summary>
        public int? CT_No
        {
            get { return ct_no; }
            set
            {
                if (ct_no != value || IsInitializing)
                {
                    ct_no = value;
                    OnPropertyChanged("CT_No");
                }
            }
        }

        private string cbcreateur;
        /// <summary>
        /// [cbCreateur] Créé par
        /// </summary>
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

        private DateTime? cbmodification;
        /// <summary>
        /// [cbModification] Date de modification
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // Equality is by ticks alone, so changing only the DateTimeKind of an otherwise
                // identical timestamp does not notify outside initialization.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        private string ct_facebook;
        /// <summary>
        /// [CT_Facebook] Compte Facebook
        /// </summary>
        public string CT_Facebook
        {
            get { return ct_facebook; }
            set
            {
                if (ct_facebook != value || IsInitializing)
                {
                    ct_facebook = value;
                    OnPropertyChanged("CT_Facebook");
                }
            }
        }

        private string ct_linkedin;
        /// <summary>
        /// [CT_LinkedIn] Compte LinkedIn
        /// </summary>
        public string CT_LinkedIn
        {
            get { return ct_linkedin; }
            set
            {
                if (ct_linkedin != value || IsInitializing)
                {
                    ct_linkedin = value;
                    OnPropertyChanged("CT_LinkedIn");
                }
            }
        }

        private string ct_skype;
        /// <summary>
        /// [CT_Skype] Identifiant de compte Skype
        /// </summary>
        public string CT_Skype
        {
            get { return ct_skype; }
            set
            {
                if (ct_skype != value || IsInitializing)
                {
                    ct_skype = value;
                    OnPropertyChanged("CT_Skype");
                }
            }
        }

        /// <summary>
        /// Initialise la classe au valeur par défaut
        /// </summary>         
        public override void Initialize()
        {
            // Assigning through the property means this default also passes the change check and
            // can raise a notification for CT_Num.
            this.CT_Num = string.Empty;
            this.CT_Nom = null;
            this.CT_Prenom = null;
            // The explicit short cast matches the short? property type; this and the other two
            // short? properties are reset to 0.
            this.N_Service = (short)0;
            this.CT_Fonction = null;
            this.CT_Telephone = null;
            this.CT_TelPortable = null;
            this.CT_Telecopie = null;
            this.CT_EMail = null;
            this.CT_Civilite = (short)0;
            this.N_Contact = (short)0;
            this.CT_No = 0;
            this.cbCreateur = null;
            // The date is reset to the MinValue exposed by SqlSmallDateTime rather than left null.
            this.cbModification = SqlSmallDateTime.MinValue;
            this.CT_Facebook = null;
            this.CT_LinkedIn = null;
            this.CT_Skype = null;
        }
    }
}
