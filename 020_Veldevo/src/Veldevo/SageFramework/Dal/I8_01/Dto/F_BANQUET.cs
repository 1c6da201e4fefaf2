/*
 * Holds the values of a bank-details record as private fields. The summaries describe a third
 * party's bank account. Each field sits behind a property whose setter stores the new value and
 * calls the inherited OnPropertyChanged with the property's name. A setter skips both steps when
 * the incoming value equals the stored one, unless the inherited IsInitializing flag is set, in
 * which case it always stores and notifies. Initialize overrides the base member and pushes a
 * default into every property through those same setters, so resetting an object follows the same
 * notification rule. The class has no logic beyond these comparisons and defaults.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Classe des tiers bancaires
    /// </summary>
    internal class F_BANQUET : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing field for CT_Num. Unlike the other string fields, Initialize gives it
        /// string.Empty instead of null.
        /// </summary>
        private string ct_num;
        /// <summary>
        /// The only non-nullable numeric field here, so it can never be null and holds 0 both on a
        /// new object and after Initialize.
        /// </summary>
        private short bt_num;
        private string bt_intitule;
        private string bt_banque;
        private string bt_guichet;
        private string bt_compte;
        private string bt_cle;
        private string bt_commentaire;
        /// <summary>
        /// Nullable fields start as null on a new object. Initialize sets each nullable number in
        /// this class to 0, so HasValue is true for all of them after a reset.
        /// </summary>
        private System.Nullable<short> bt_struct;
        private System.Nullable<short> n_devise;
        private string bt_adresse;
        private string bt_complement;
        private string bt_codepostal;
        private string bt_ville;
        private string bt_pays;
        private string bt_bic;
        private string bt_iban;
        private System.Nullable<short> bt_calculiban;
        private string bt_nomagence;
        private string bt_coderegion;
        private string bt_paysagence;
        private System.Nullable<int> md_no;
        private string cbcreateur;
        /// <summary>
        /// Nullable date. Initialize fills it from SqlSmallDateTime.MinValue instead of leaving it
        /// null.
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;
        #endregion

        #region Properties
        /// <summary>
        /// Numéro du compte tiers
        /// </summary>
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "abc" to
                // "ABC" notifies, assigning equal text in another string instance does not, and
                // null versus string.Empty counts as a change.
                if (this.ct_num != value || this.IsInitializing)
                {
                    ct_num = value;
                    // The literal is the property's own name spelled exactly. Renaming the
                    // property does not update it, so both must be changed together.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// Numéro de compte bancaire
        /// </summary>
        public short BT_Num
        {
            get { return bt_num; }
            set
            {
                // Plain short comparison. With bt_num at 3, setting 3 again is skipped unless
                // IsInitializing is set, while setting 4 stores and notifies.
                if (this.bt_num != value || this.IsInitializing)
                {
                    bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        /// <summary>
        /// Intitulé
        /// </summary>
        public string BT_Intitule
        {
            get { return bt_intitule; }
            set
            {
                if (this.bt_intitule != value || this.IsInitializing)
                {
                    bt_intitule = value;
                    OnPropertyChanged("BT_Intitule");
                }
            }
        }

        /// <summary>
        /// Banque
        /// </summary>
        public string BT_Banque
        {
            get { return bt_banque; }
            set
            {
                if (this.bt_banque != value || this.IsInitializing)
                {
                    bt_banque = value;
                    OnPropertyChanged("BT_Banque");
                }
            }
        }

        /// <summary>
        /// Guichet
        /// </summary>
        public string BT_Guichet
        {
            get { return bt_guichet; }
            set
            {
                if (this.bt_guichet != value || this.IsInitializing)
                {
                    bt_guichet = value;
                    OnPropertyChanged("BT_Guichet");
                }
            }
        }

        /// <summary>
        /// Numéro de compte
        /// </summary>
        public string BT_Compte
        {
            get { return bt_compte; }
            set
            {
                if (this.bt_compte != value || this.IsInitializing)
                {
                    bt_compte = value;
                    OnPropertyChanged("BT_Compte");
                }
            }
        }

        /// <summary>
        /// Clef
        /// </summary>
        public string BT_Cle
        {
            get { return bt_cle; }
            set
            {
                if (this.bt_cle != value || this.IsInitializing)
                {
                    bt_cle = value;
                    OnPropertyChanged("BT_Cle");
                }
            }
        }

        /// <summary>
        /// Informations Complémentaires
        /// </summary>
        public string BT_Commentaire
        {
            get { return bt_commentaire; }
            set
            {
                if (this.bt_commentaire != value || this.IsInitializing)
                {
                    bt_commentaire = value;
                    OnPropertyChanged("BT_Commentaire");
                }
            }
        }

        /// <summary>
        /// Structure des échéances
        /// </summary>
        public System.Nullable<short> BT_Struct
        {
            get { return bt_struct; }
            set
            {
                // Two tests are needed because GetValueOrDefault maps null to 0. From null to 0
                // the first test sees 0 == 0, but HasValue false versus true still marks a change.
                // From 5 to 5 both tests are false and nothing happens unless IsInitializing is
                // set. From 5 to null both tests are true.
                if ((this.bt_struct.GetValueOrDefault() != value.GetValueOrDefault() || this.bt_struct.HasValue != value.HasValue) || this.IsInitializing)
                {
                    bt_struct = value;
                    OnPropertyChanged("BT_Struct");
                }
            }
        }

        /// <summary>
        /// Devise
        /// </summary>
        public System.Nullable<short> N_Devise
        {
            get { return n_devise; }
            set
            {
                // Same null-aware comparison as BT_Struct, so switching between null and 0 stores
                // the value and raises a notification.
                if ((this.n_devise.GetValueOrDefault() != value.GetValueOrDefault() || this.n_devise.HasValue != value.HasValue) || this.IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Adresse
        /// </summary>
        public string BT_Adresse
        {
            get { return bt_adresse; }
            set
            {
                if (this.bt_adresse != value || this.IsInitializing)
                {
                    bt_adresse = value;
                    OnPropertyChanged("BT_Adresse");
                }
            }
        }

        /// <summary>
        /// Complément d'adresse
        /// </summary>
        public string BT_Complement
        {
            get { return bt_complement; }
            set
            {
                if (this.bt_complement != value || this.IsInitializing)
                {
                    bt_complement = value;
                    OnPropertyChanged("BT_Complement");
                }
            }
        }

        /// <summary>
        /// Code postal
        /// </summary>
        public string BT_CodePostal
        {
            get { return bt_codepostal; }
            set
            {
                if (this.bt_codepostal != value || this.IsInitializing)
                {
                    bt_codepostal = value;
                    OnPropertyChanged("BT_CodePostal");
                }
            }
        }

        /// <summary>
        /// Ville
        /// </summary>
        public string BT_Ville
        {
            get { return bt_ville; }
            set
            {
                if (this.bt_ville != value || this.IsInitializing)
                {
                    bt_ville = value;
                    OnPropertyChanged("BT_Ville");
                }
            }
        }

        /// <summary>
        /// Pays
        /// </summary>
        public string BT_Pays
        {
            get { return bt_pays; }
            set
            {
                if (this.bt_pays != value || this.IsInitializing)
                {
                    bt_pays = value;
                    OnPropertyChanged("BT_Pays");
                }
            }
        }

        /// <summary>
        /// Code BIC
        /// </summary>
        public string BT_BIC
        {
            get { return bt_bic; }
            set
            {
                if (this.bt_bic != value || this.IsInitializing)
                {
                    bt_bic = value;
                    OnPropertyChanged("BT_BIC");
                }
            }
        }

        /// <summary>
        /// Code IBAN
        /// </summary>
        public string BT_IBAN
        {
            get { return bt_iban; }
            set
            {
                if (this.bt_iban != value || this.IsInitializing)
                {
                    bt_iban = value;
                    OnPropertyChanged("BT_IBAN");
                }
            }
        }

        /// <summary>
        /// Calcul du code IBAN
        /// </summary>
        public System.Nullable<short> BT_CalculIBAN
        {
            get { return bt_calculiban; }
            set
            {
                // Same two-part comparison, so a stored null and an incoming 0 are treated as
                // different values.
                if ((this.bt_calculiban.GetValueOrDefault() != value.GetValueOrDefault() || this.bt_calculiban.HasValue != value.HasValue) || this.IsInitializing)
                {
                    bt_calculiban = value;
                    OnPropertyChanged("BT_CalculIBAN");
                }
            }
        }

        /// <summary>
        /// Nom de l'Agence
        /// </summary>
        public string BT_NomAgence
        {
            get { return bt_nomagence; }
            set
            {
                if (this.bt_nomagence != value || this.IsInitializing)
                {
                    bt_nomagence = value;
                    OnPropertyChanged("BT_NomAgence");
                }
            }
        }

        /// <summary>
        /// Code Région
        /// </summary>
        public string BT_CodeRegion
        {
            get { return bt_coderegion; }
            set
            {
                if (this.bt_coderegion != value || this.IsInitializing)
                {
                    bt_coderegion = value;
                    OnPropertyChanged("BT_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Pays de l'Agence
        /// </summary>
        public string BT_PaysAgence
        {
            get { return bt_paysagence; }
            set
            {
                if (this.bt_paysagence != value || this.IsInitializing)
                {
                    bt_paysagence = value;
                    OnPropertyChanged("BT_PaysAgence");
                }
            }
        }

        /// <summary>
        /// Nullable int with no summary. Its setter uses the same null-aware comparison as the
        /// nullable short properties.
        /// </summary>
        public System.Nullable<int> MD_No
        {
            get { return md_no; }
            set
            {
                // From null to 0, both defaults are 0 but HasValue differs, so the value is stored
                // and OnPropertyChanged is called.
                if ((this.md_no.GetValueOrDefault() != value.GetValueOrDefault() || this.md_no.HasValue != value.HasValue) || this.IsInitializing)
                {
                    md_no = value;
                    OnPropertyChanged("MD_No");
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
                    // The name passed keeps the property's lower-case cb prefix exactly as
                    // declared.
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
                // If exactly one side has a value, the condition is true. If both are null, it is
                // false. If both have values, the dates are compared, so a one-tick difference
                // counts as a change. The outcome matches the two-test form used by the numeric
                // properties.
                if ((this.cbmodification.HasValue == value.HasValue ? this.cbmodification.HasValue ? this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() : false : true) || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Defaults go through the properties, not the fields, so each assignment passes its
        /// setter's comparison. On a new object, setting a string to null or BT_Num to 0 matches
        /// the stored value and notifies only when IsInitializing is set. Setting a nullable number
        /// to 0 or CT_Num to string.Empty is always a change.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num receives string.Empty rather than null, so a later assignment of null is a
            // change that notifies.
            this.CT_Num = string.Empty;
            this.BT_Num = ((short)(0));
            this.BT_Intitule = null;
            this.BT_Banque = null;
            this.BT_Guichet = null;
            this.BT_Compte = null;
            this.BT_Cle = null;
            this.BT_Commentaire = null;
            // A nullable number set to 0 rather than null, so a caller testing HasValue afterwards
            // sees true.
            this.BT_Struct = ((short)(0));
            this.N_Devise = ((short)(0));
            this.BT_Adresse = null;
            this.BT_Complement = null;
            this.BT_CodePostal = null;
            this.BT_Ville = null;
            this.BT_Pays = null;
            this.BT_BIC = null;
            this.BT_IBAN = null;
            this.BT_CalculIBAN = ((short)(0));
            this.BT_NomAgence = null;
            this.BT_CodeRegion = null;
            this.BT_PaysAgence = null;
            // MD_No also gets 0, not null, like the nullable shorts above it.
            this.MD_No = ((int)(0));
            this.cbCreateur = null;
            // The date default comes from SqlSmallDateTime.MinValue, not from DateTime.MinValue or
            // null.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }

    }
}
