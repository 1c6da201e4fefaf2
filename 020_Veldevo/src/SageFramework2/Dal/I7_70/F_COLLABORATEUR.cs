/*
 * Holds one collaborator record in memory as a property bag derived from SageObject. Each private
 * field backs one public property. Every setter follows the same pattern: it stores the value and
 * calls OnPropertyChanged with the property's name, but only when the new value differs from the
 * stored one or IsInitializing is true. Initialize resets all 27 properties through those setters
 * rather than through the fields, so a reset reports each property whose value it actually
 * changes, and reports all of them if IsInitializing is true at that moment. Text properties reset
 * to null, numeric ones to 0, and both dates to SqlSmallDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or read these records;
    /// IsInitializing, OnPropertyChanged and the overridable Initialize all come from SageObject.
    /// </summary>
    internal class F_COLLABORATEUR: SageObject
    {
		#region Members

		/// <summary>
		/// In the shown code each field is written only through its property, so assigning a field
		/// directly would skip the change notification. The nullable types let a field hold null as
		/// a value distinct from 0, and the setters treat null and 0 as different values.
		/// </summary>
		private Nullable<int> co_no;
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
        private Nullable<short> co_vendeur;
        private Nullable<short> co_caissier;
        private Nullable<DateTime> co_datecreation;
        private Nullable<short> co_acheteur;
        private string co_telephone;
        private string co_telecopie;
        private string co_email;
        private Nullable<short> co_receptionnaire;
        private Nullable<int> prot_no;
        private string co_telportable;
        private Nullable<short> co_chargerecouvr;
        private string co_matricule;
        private Nullable<short> co_financier;
        private Nullable<short> co_transmission;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        #endregion

        #region Public Properties

        /// <summary>
        /// Numéro du collaborateur
        /// </summary>
        public Nullable<int> CO_No
        {
            get { return co_no; }
            set
            {
                // This is a lifted comparison on int?, so null != 0 is true and null != null is
                // false. Example: co_no is null and CO_No = 5 stores 5 and raises "CO_No". A
                // second CO_No = 5 does nothing unless IsInitializing is true, in which case it
                // stores 5 again and raises again.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    // The name is a string literal, not derived from the property, so renaming
                    // CO_No means changing this string too, or listeners receive a name that
                    // matches no property; the same holds for every setter below.
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Nom du collaborateur
        /// </summary>
        public string CO_Nom
        {
            get { return co_nom; }
            set
            {
                // String != compares content ordinally and case-sensitively, so changing "Dupont"
                // to "DUPONT" raises a notification. Switching between null and an empty string
                // also raises one, since the two are unequal.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        /// <summary>
        /// Prénom du collaborateur
        /// </summary>
        public string CO_Prenom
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

        /// <summary>
        /// Fonction de l'utilisateur
        /// </summary>
        public string CO_Fonction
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

        /// <summary>
        /// Adresse du collaborateur
        /// </summary>
        public string CO_Adresse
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

        /// <summary>
        /// Complément de l'adresse
        /// </summary>
        public string CO_Complement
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

        /// <summary>
        /// Code postal du collaborateur
        /// </summary>
        public string CO_CodePostal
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

        /// <summary>
        /// Ville du collaborateur
        /// </summary>
        public string CO_Ville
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

        /// <summary>
        /// Région du collaborateur
        /// </summary>
        public string CO_CodeRegion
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

        /// <summary>
        /// Pays du collaborateur
        /// </summary>
        public string CO_Pays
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

        /// <summary>
        /// Service lié au collaborateur
        /// </summary>
        public string CO_Service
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
        /// Vendeur Oui/Non
        /// </summary>
        public Nullable<short> CO_Vendeur
        {
            get { return co_vendeur; }
            set
            {
                // The yes/no properties are short? rather than bool, so the setter stores any
                // short value it is given; nothing here limits them to 0 or 1.
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        /// <summary>
        /// Caissier Oui/Non
        /// </summary>
        public Nullable<short> CO_Caissier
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

        /// <summary>
        /// Date de création du collaborateur
        /// </summary>
        public Nullable<DateTime> CO_DateCreation
        {
            get { return co_datecreation; }
            set
            {
                // DateTime? inequality compares only tick counts and ignores DateTimeKind.
                // Assigning the same ticks tagged Utc instead of Local therefore counts as no
                // change and raises nothing.
                if (co_datecreation != value || IsInitializing)
                {
                    co_datecreation = value;
                    OnPropertyChanged("CO_DateCreation");
                }
            }
        }

        /// <summary>
        /// Acheteur Oui/Non
        /// </summary>
        public Nullable<short> CO_Acheteur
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

        /// <summary>
        /// Numéro de téléphone
        /// </summary>
        public string CO_Telephone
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

        /// <summary>
        /// Numéro de fax
        /// </summary>
        public string CO_Telecopie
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

        /// <summary>
        /// Email du collaborateur
        /// </summary>
        public string CO_EMail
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

        /// <summary>
        /// Réceptionnaire Oui/Non
        /// </summary>
        public Nullable<short> CO_Receptionnaire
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
        /// Code profil (telesage)
        /// </summary>
        public Nullable<int> PROT_No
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

        /// <summary>
        /// Numéro de téléphone portable
        /// </summary>
        public string CO_TelPortable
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

        /// <summary>
        /// Chargé de recouvrement Oui/Non
        /// </summary>
        public Nullable<short> CO_ChargeRecouvr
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

        /// <summary>
        /// Matricule du collaborateur
        /// </summary>
        public string CO_Matricule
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

        /// <summary>
        /// Financier Oui/Non
        /// </summary>
        public Nullable<short> CO_Financier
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

        /// <summary>
        /// Code de transmission EBICS
        /// </summary>
        public Nullable<short> CO_Transmission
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
        /// Code du créateur
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // The notification name "cbCreateur" keeps the property's lowercase prefix exactly
                // as declared; it does not follow the CO_ casing used by the other properties.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date de dernière modification de la fiche
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                // Nothing in this class refreshes cbModification when other properties change;
                // only this setter and Initialize ever write it.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Assigns every property its default through the setters, in declaration order, so
        /// notifications fire in that same order. If all 27 values already equal their defaults and
        /// IsInitializing is false, no notification fires at all.
        /// </summary>
        public override void Initialize()
        {
            // CO_No resets to 0, not null, so CO_No.HasValue is true after Initialize. The same
            // holds for PROT_No and every short? flag below.
            CO_No = 0;
            // Text properties reset to null rather than an empty string, so a later assignment of
            // "" counts as a change and raises a notification.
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
            CO_Vendeur = 0;
            CO_Caissier = 0;
            // Both date properties reset to SqlSmallDateTime.MinValue rather than null, so after
            // Initialize each has a value and a null test on it returns false.
            CO_DateCreation = SqlSmallDateTime.MinValue;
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
            cbModification = SqlSmallDateTime.MinValue;

        }
        #endregion

        }
}
