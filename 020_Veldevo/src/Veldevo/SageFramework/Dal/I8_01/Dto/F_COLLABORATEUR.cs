/*
 * Holds the values of a collaborator record as private fields. Each field sits behind a property
 * whose setter stores the value and calls the inherited OnPropertyChanged with the property's
 * name. A setter skips both steps when the new value equals the stored one, except while the
 * inherited IsInitializing flag is set. Strings use ordinal, case-sensitive comparison, nullable
 * numbers are compared by value and by HasValue, and the two nullable dates use a nested
 * conditional with the same outcome. Initialize writes a default into every property through these
 * setters, so resetting an object can raise notifications.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Classe des collaborateurs
    /// </summary>
    internal class F_COLLABORATEUR : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Nullable int that Initialize sets to 0, not null.
        /// </summary>
        private System.Nullable<int> co_no;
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
        /// Each of the seven nullable short fields is set to 0 by Initialize, so none is left null
        /// after a reset.
        /// </summary>
        private System.Nullable<short> co_vendeur;
        private System.Nullable<short> co_caissier;
        /// <summary>
        /// One of two nullable dates. Initialize gives both the same SqlSmallDateTime.MinValue
        /// default.
        /// </summary>
        private System.Nullable<System.DateTime> co_datecreation;
        private System.Nullable<short> co_acheteur;
        private string co_telephone;
        private string co_telecopie;
        private string co_email;
        private System.Nullable<short> co_receptionnaire;
        /// <summary>
        /// Only the number is stored. Nothing in this class looks it up or validates it against
        /// another table.
        /// </summary>
        private System.Nullable<int> prot_no;
        private string co_telportable;
        private System.Nullable<short> co_chargerecouvr;
        private string co_matricule;
        private System.Nullable<short> co_financier;
        private System.Nullable<short> co_transmission;
        /// <summary>
        /// Every string field here defaults to null in Initialize; none defaults to string.Empty.
        /// </summary>
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        #endregion

        #region Properties
        /// <summary>
        /// Numéro d'enregistrement interne
        /// </summary>
        public System.Nullable<int> CO_No
        {
            get { return co_no; }
            set
            {
                // Two tests are needed because GetValueOrDefault returns 0 for null. From null to
                // 0 only the HasValue test detects the change. From 7 to 7 neither does, so
                // nothing is stored unless IsInitializing is set.
                if ((this.co_no.GetValueOrDefault() != value.GetValueOrDefault() || this.co_no.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Nom
        /// </summary>
        public string CO_Nom
        {
            get { return co_nom; }
            set
            {
                // Ordinal, case-sensitive content comparison. "abc" to "ABC" notifies, and so does
                // null to string.Empty.
                if (this.co_nom != value || this.IsInitializing)
                {
                    co_nom = value;
                    // The literal matches the property name exactly, so renaming the property
                    // means editing this string too.
                    OnPropertyChanged("CO_Nom");
                }
            }
        }

        /// <summary>
        /// Prénom
        /// </summary>
        public string CO_Prenom
        {
            get { return co_prenom; }
            set
            {
                if (this.co_prenom != value || this.IsInitializing)
                {
                    co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
        }

        /// <summary>
        /// Fonction
        /// </summary>
        public string CO_Fonction
        {
            get { return co_fonction; }
            set
            {
                if (this.co_fonction != value || this.IsInitializing)
                {
                    co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
        }

        /// <summary>
        /// Adresse
        /// </summary>
        public string CO_Adresse
        {
            get { return co_adresse; }
            set
            {
                if (this.co_adresse != value || this.IsInitializing)
                {
                    co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
        }

        /// <summary>
        /// Complément d'adresse
        /// </summary>
        public string CO_Complement
        {
            get { return co_complement; }
            set
            {
                if (this.co_complement != value || this.IsInitializing)
                {
                    co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
        }

        /// <summary>
        /// Code postal
        /// </summary>
        public string CO_CodePostal
        {
            get { return co_codepostal; }
            set
            {
                if (this.co_codepostal != value || this.IsInitializing)
                {
                    co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
        }

        /// <summary>
        /// Ville
        /// </summary>
        public string CO_Ville
        {
            get { return co_ville; }
            set
            {
                if (this.co_ville != value || this.IsInitializing)
                {
                    co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
        }

        /// <summary>
        /// Région
        /// </summary>
        public string CO_CodeRegion
        {
            get { return co_coderegion; }
            set
            {
                if (this.co_coderegion != value || this.IsInitializing)
                {
                    co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Pays
        /// </summary>
        public string CO_Pays
        {
            get { return co_pays; }
            set
            {
                if (this.co_pays != value || this.IsInitializing)
                {
                    co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
        }

        /// <summary>
        /// Service ou département
        /// </summary>
        public string CO_Service
        {
            get { return co_service; }
            set
            {
                if (this.co_service != value || this.IsInitializing)
                {
                    co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
        }

        /// <summary>
        /// Vendeur
        /// </summary>
        public System.Nullable<short> CO_Vendeur
        {
            get { return co_vendeur; }
            set
            {
                // Same null-aware comparison as CO_No. Setting CO_Vendeur to 0 when it is null
                // counts as a change.
                if ((this.co_vendeur.GetValueOrDefault() != value.GetValueOrDefault() || this.co_vendeur.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
        }

        /// <summary>
        /// Caissier
        /// </summary>
        public System.Nullable<short> CO_Caissier
        {
            get { return co_caissier; }
            set
            {
                if ((this.co_caissier.GetValueOrDefault() != value.GetValueOrDefault() || this.co_caissier.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
        }

        /// <summary>
        /// Date de création
        /// </summary>
        public System.Nullable<System.DateTime> CO_DateCreation
        {
            get { return co_datecreation; }
            set
            {
                // Differing HasValue gives true, both null gives false, and both set compares the
                // DateTime values, where a one-tick difference is a change.
                if ((this.co_datecreation.HasValue == value.HasValue ? this.co_datecreation.HasValue ? this.co_datecreation.GetValueOrDefault() != value.GetValueOrDefault() : false : true) || this.IsInitializing)
                {
                    co_datecreation = value;
                    OnPropertyChanged("CO_DateCreation");
                }
            }
        }

        /// <summary>
        /// Acheteur
        /// </summary>
        public System.Nullable<short> CO_Acheteur
        {
            get { return co_acheteur; }
            set
            {
                if ((this.co_acheteur.GetValueOrDefault() != value.GetValueOrDefault() || this.co_acheteur.HasValue != value.HasValue) || this.IsInitializing)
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
                if (this.co_telephone != value || this.IsInitializing)
                {
                    co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
        }

        /// <summary>
        /// Numéro de télécopie
        /// </summary>
        public string CO_Telecopie
        {
            get { return co_telecopie; }
            set
            {
                if (this.co_telecopie != value || this.IsInitializing)
                {
                    co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
        }

        /// <summary>
        /// E-Mail
        /// </summary>
        public string CO_EMail
        {
            get { return co_email; }
            set
            {
                if (this.co_email != value || this.IsInitializing)
                {
                    co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
        }

        /// <summary>
        /// Réceptionnaire
        /// </summary>
        public System.Nullable<short> CO_Receptionnaire
        {
            get { return co_receptionnaire; }
            set
            {
                if ((this.co_receptionnaire.GetValueOrDefault() != value.GetValueOrDefault() || this.co_receptionnaire.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }

        /// <summary>
        /// Protocole courrier [F_COURRIERPROTOCOLE].prot_no
        /// </summary>
        public System.Nullable<int> PROT_No
        {
            get { return prot_no; }
            set
            {
                // Same null-aware int comparison as CO_No. From null to 0 stores the value and
                // notifies.
                if ((this.prot_no.GetValueOrDefault() != value.GetValueOrDefault() || this.prot_no.HasValue != value.HasValue) || this.IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        /// <summary>
        /// Numéro de téléphone mobile ou portable
        /// </summary>
        public string CO_TelPortable
        {
            get { return co_telportable; }
            set
            {
                if (this.co_telportable != value || this.IsInitializing)
                {
                    co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
        }

        /// <summary>
        /// Chargé de recouvrement
        /// </summary>
        public System.Nullable<short> CO_ChargeRecouvr
        {
            get { return co_chargerecouvr; }
            set
            {
                // Same null-aware short comparison as CO_Vendeur.
                if ((this.co_chargerecouvr.GetValueOrDefault() != value.GetValueOrDefault() || this.co_chargerecouvr.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }

        /// <summary>
        /// Matricule
        /// </summary>
        public string CO_Matricule
        {
            get { return co_matricule; }
            set
            {
                if (this.co_matricule != value || this.IsInitializing)
                {
                    co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
        }

        /// <summary>
        /// Financier
        /// </summary>
        public System.Nullable<short> CO_Financier
        {
            get { return co_financier; }
            set
            {
                if ((this.co_financier.GetValueOrDefault() != value.GetValueOrDefault() || this.co_financier.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
        }

        /// <summary>
        /// COM.AGENT - EDI
        /// </summary>
        public System.Nullable<short> CO_Transmission
        {
            get { return co_transmission; }
            set
            {
                // Same null-aware short comparison. From 2 to null both tests are true, because
                // the defaults differ (2 versus 0) and so do the HasValue flags.
                if ((this.co_transmission.GetValueOrDefault() != value.GetValueOrDefault() || this.co_transmission.HasValue != value.HasValue) || this.IsInitializing)
                {
                    co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
        }

        /// <summary>
        /// Utilisateur ayant créé l'enregistrement
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date de composition de l'enregistrement
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                // Same three-way date comparison as CO_DateCreation.
                if ((this.cbmodification.HasValue == value.HasValue ? this.cbmodification.HasValue ? this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() : false : true) || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Each default goes through its property, so each setter's comparison decides whether
        /// OnPropertyChanged fires. On a new object, assigning null to a string matches the stored
        /// null and notifies only under IsInitializing. Assigning 0 to a nullable number replaces
        /// null and always notifies.
        /// </summary>
        public override void Initialize()
        {
            // CO_No and PROT_No are the nullable ints here, and both get 0.
            this.CO_No = ((int)(0));
            // Every string property, from CO_Nom down to cbCreateur, is reset to null.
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
            // These nullable shorts get 0 rather than null, so HasValue is true for each of them
            // after Initialize.
            this.CO_Vendeur = ((short)(0));
            this.CO_Caissier = ((short)(0));
            // CO_DateCreation is reset from SqlSmallDateTime.MinValue, the same source used for
            // cbModification.
            this.CO_DateCreation = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.CO_Acheteur = ((short)(0));
            this.CO_Telephone = null;
            this.CO_Telecopie = null;
            this.CO_EMail = null;
            this.CO_Receptionnaire = ((short)(0));
            // PROT_No gets 0 like CO_No, so it holds a value rather than being absent.
            this.PROT_No = ((int)(0));
            this.CO_TelPortable = null;
            this.CO_ChargeRecouvr = ((short)(0));
            this.CO_Matricule = null;
            this.CO_Financier = ((short)(0));
            this.CO_Transmission = ((short)(0));
            this.cbCreateur = null;
            // After this last assignment, both nullable dates hold the same default.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }

    }
}
