/*
 * A change-notifying record of one F_COLLABORATEUR row: each column is a nullable property backed
 * by a private field, and each setter stores the value and calls the base class's
 * OnPropertyChanged with that property's name. A setter only does this when the value differs from
 * the stored one or when the inherited IsInitializing flag is true. Listeners therefore see real
 * edits, plus every assignment made while initializing. Initialize resets the whole row through
 * these same setters. Afterwards, numeric columns read 0, text columns and cbCreationUser read
 * null, and both date columns read SqlDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// DataTable F_COLLABORATEUR  - V7
    /// </summary>
    internal class F_COLLABORATEUR : SageObjectV1
    {
        /// <summary>
        /// Each property below repeats one shape: a getter returning the private field, and a
        /// setter guarded by an inequality test or IsInitializing. A change to any of them only
        /// needs its field, its property name string and its Initialize line kept in step.
        /// </summary>
        public int? CO_No
        {
            get
            {
                return co_no;
            }
            set
            {
                // The comparison is lifted over int?, so null against 0 counts as a change and
                // null against null does not. Setting CO_No from null to 0 notifies. Setting it to
                // 0 again notifies only while IsInitializing is true.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    // The field is written before the notification is raised, so a handler that
                    // reads CO_No back already gets the new value.
                    OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// Holds null until the setter or Initialize assigns it; Initialize leaves it at 0.
        /// </summary>
        private int? co_no;

        public string CO_Nom
        {
            get
            {
                return co_nom;
            }
            set
            {
                // String inequality here compares content, not references. Assigning "Martin" over
                // an equal "Martin" raises nothing, while replacing null with an empty string does
                // raise a notification.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    // The string passed must match the property name exactly, since it is the only
                    // thing that tells listeners which column changed.
                    OnPropertyChanged("CO_Nom");
                }
            }
        }
        private string co_nom;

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
        private string co_prenom;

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
        private string co_fonction;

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
        private string co_adresse;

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
        private string co_complement;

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
        private string co_codepostal;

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
        private string co_ville;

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
        private string co_coderegion;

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
        private string co_pays;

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
        private string co_service;

        /// <summary>
        /// Stored as a nullable short. Initialize puts 0 here, so after a reset the property has a
        /// value rather than null.
        /// </summary>
        public short? CO_Vendeur
        {
            get
            {
                return co_vendeur;
            }
            set
            {
                // Same lifted comparison as the int? properties: null and 0 are treated as
                // different, so the first assignment of 0 after construction always notifies.
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }
        private short? co_vendeur;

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
        private short? co_caissier;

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
        private short? co_acheteur;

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
        private string co_telephone;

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
        private string co_telecopie;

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
        private string co_email;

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
        private short? co_receptionnaire;

        /// <summary>
        /// Follows the CO_No pattern with its own field. Initialize resets it to 0 instead of null.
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
        private int? prot_no;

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
        private string co_telportable;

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
        private short? co_chargerecouvr;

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
        private string co_matricule;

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
        private short? co_financier;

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
        private short? co_transmission;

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
        private string cbcreateur;

        /// <summary>
        /// DateTime? inequality compares the tick values of both sides when both have a value, and
        /// treats null as different from any date. Reassigning the same instant does not notify.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // Outside initialization, null to null is no change. A date to null, or null to a
                // date, does notify.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        private DateTime? cbmodification;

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
        private string co_facebook;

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
        private string co_linkedin;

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
        private string co_skype;

        /// <summary>
        /// Same shape as cbModification. Initialize gives both date columns the same reset value.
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
        private DateTime? cbcreation;

        /// <summary>
        /// The only Guid? column. Its comparison is by value, so a new Guid equal to the stored one
        /// raises nothing.
        /// </summary>
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // Initialize assigns null here. Unless IsInitializing is set, a reset on an object
                // whose field is already null raises no notification for this column.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        private Guid? cbcreationuser;

        public short? CO_Sommeil
        {
            get
            {
                return co_sommeil;
            }
            set
            {
                if (co_sommeil != value || IsInitializing)
                {
                    co_sommeil = value;
                    OnPropertyChanged("CO_Sommeil");
                }
            }
        }
        private short? co_sommeil;

        public short? CO_ChefVentes
        {
            get
            {
                return co_chefventes;
            }
            set
            {
                if (co_chefventes != value || IsInitializing)
                {
                    co_chefventes = value;
                    OnPropertyChanged("CO_ChefVentes");
                }
            }
        }
        private short? co_chefventes;

        /// <summary>
        /// An int? column like CO_No and PROT_No, reset to 0 by Initialize.
        /// </summary>
        public int? CO_NoChefVentes
        {
            get
            {
                return co_nochefventes;
            }
            set
            {
                if (co_nochefventes != value || IsInitializing)
                {
                    co_nochefventes = value;
                    OnPropertyChanged("CO_NoChefVentes");
                }
            }
        }
        private int? co_nochefventes;

        /// <summary>
        /// Each column is reset through its public setter rather than its field, so resetting
        /// follows the same rule as any edit. Each assignment notifies when the old value differs
        /// or when IsInitializing is true. On a freshly built object, every nullable numeric goes
        /// from null to 0 and notifies, and every string already null stays silent.
        /// </summary>
        public override void Initialize()
        {
            // Numeric columns get 0, not null, so after Initialize their nullable wrappers report
            // a value.
            CO_No = 0;
            // Text columns are set to null rather than an empty string.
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
            // The short? columns get 0 as well; the literal 0 converts implicitly to short?.
            CO_Vendeur = 0;
            CO_Caissier = 0;
            CO_Acheteur = 0;
            CO_Telephone = null;
            CO_Telecopie = null;
            CO_EMail = null;
            CO_Receptionnaire = 0;
            PROT_No = 0;
            CO_TelPortable = null;
            CO_ChargeRecouvr = 0;
            CO_Matricule = null;
            CO_Financier = 0;
            CO_Transmission = 0;
            cbCreateur = null;
            // Date columns receive SqlDateTime.MinValue instead of null, so readers of
            // cbModification and cbCreation get a value after a reset.
            cbModification = SqlDateTime.MinValue;
            CO_Facebook = null;
            CO_LinkedIn = null;
            CO_Skype = null;
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the one non-text column that Initialize resets to null rather than
            // to a value.
            cbCreationUser = null;
            CO_Sommeil = 0;
            CO_ChefVentes = 0;
            // Last assignment of the reset. Once Initialize returns, every column has been written
            // exactly once.
            CO_NoChefVentes = 0;
        }
    }
}
