/*
 * Holds one bank-account record linked to a third-party account as a set of change-notifying
 * properties on top of Common.SageObjectV1. Each property pairs a private field with a setter that
 * writes the field and raises OnPropertyChanged only when the new value differs from the stored
 * one, or when the inherited IsInitializing flag is true. Initialize resets every property to a
 * default, and it does so through those same setters, so the reset follows the same notification
 * rule as any other assignment. The class holds no other logic: there is no validation, no
 * formatting and no link between fields.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Every property follows one pattern: a lowercase private field, a public property named as
    /// the record's column, and a guarded setter. Keep that pattern when adding a column, and add
    /// the new property to Initialize as well.
    /// </summary>
    internal class F_BANQUET : Common.SageObjectV1
    {

        #region Attributs + Propriétés

        /// <summary>
        /// PRIME_KEY [ CT_Num & BT_Num ] Compte tiers rattaché
        /// </summary>
        private string ct_num;
        /// <summary>
        /// Together with BT_Num this forms the record's key, but nothing here enforces it: any
        /// string, null included, is accepted and stored as given.
        /// </summary>
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // For strings, != compares the characters, not the references, so setting "A1"
                // over an equal "A1" raises nothing. Null and the empty string count as different,
                // so moving from one to the other is treated as a change. While IsInitializing is
                // true, the guard passes even for equal values, so the assignment and its
                // notification always happen.
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;
                    // Listeners receive this literal string, not a reference to the property. If
                    // the property is renamed, the string must be renamed with it, or listeners
                    // keep seeing the old name.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// PRIME_KEY Référence sur le rib 
        /// </summary>
        private short bt_num;
        /// <summary>
        /// As a non-nullable short, the second key part can never be null. Its default is 0 in both
        /// the field and Initialize.
        /// </summary>
        public short BT_Num
        {
            get
            {
                return this.bt_num;
            }
            set
            {
                // A plain numeric comparison: setting 3 over a stored 3 raises nothing unless
                // IsInitializing is true.
                if (this.bt_num != value || this.IsInitializing)
                {
                    this.bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        /// <summary>
        /// Libellé du RIB 
        /// </summary>
        private string bt_intitule;
        public string BT_Intitule
        {
            get
            {
                return this.bt_intitule;
            }
            set
            {
                if (this.bt_intitule != value || this.IsInitializing)
                {
                    this.bt_intitule = value;
                    OnPropertyChanged("BT_Intitule");
                }
            }
        }

        /// <summary>
        /// Code de la banque 
        /// </summary>
        private string bt_banque;
        public string BT_Banque
        {
            get
            {
                return this.bt_banque;
            }
            set
            {
                if (this.bt_banque != value || this.IsInitializing)
                {
                    this.bt_banque = value;
                    OnPropertyChanged("BT_Banque");
                }
            }
        }

        /// <summary>
        /// N° de guichet de la banque 
        /// </summary>
        private string bt_guichet;
        public string BT_Guichet
        {
            get
            {
                return this.bt_guichet;
            }
            set
            {
                if (this.bt_guichet != value || this.IsInitializing)
                {
                    this.bt_guichet = value;
                    OnPropertyChanged("BT_Guichet");
                }
            }
        }

        /// <summary>
        /// Numéro de compte bancaire 
        /// </summary>
        private string bt_compte;
        public string BT_Compte
        {
            get
            {
                return this.bt_compte;
            }
            set
            {
                if (this.bt_compte != value || this.IsInitializing)
                {
                    this.bt_compte = value;
                    OnPropertyChanged("BT_Compte");
                }
            }
        }

        /// <summary>
        /// Clé RIB 
        /// </summary>
        private string bt_cle;
        public string BT_Cle
        {
            get
            {
                return this.bt_cle;
            }
            set
            {
                if (this.bt_cle != value || this.IsInitializing)
                {
                    this.bt_cle = value;
                    OnPropertyChanged("BT_Cle");
                }
            }
        }

        /// <summary>
        /// Libre, permet de porter une remarque 
        /// </summary>
        private string bt_commentaire;
        public string BT_Commentaire
        {
            get
            {
                return this.bt_commentaire;
            }
            set
            {
                if (this.bt_commentaire != value || this.IsInitializing)
                {
                    this.bt_commentaire = value;
                    OnPropertyChanged("BT_Commentaire");
                }
            }
        }

        /// <summary>
        /// Cette référence matérialise la structure ETEBAC 3 du commercial, en cours de mise en oeuvre actuellement. En fonction de cette structure, en particulier sur le sens des débits ou crédits, la lecture d'un relevé du commercial est susceptible de changer. La valeur par défaut est 0, structure des titulaires de compte de la Banque de France. Pour les délégués les structures sont : CELYAN BanqueDeFrance: = 1 SGMarocaine: = 2 CITI IMN: = 3 CIC: = 4 Prodiges: = 5 
        /// </summary>
        private short? bt_struct;
        /// <summary>
        /// The code stores whatever short value it is given, or null. It checks none of the
        /// numbered codes listed in the summary above.
        /// </summary>
        public short? BT_Struct
        {
            get
            {
                return this.bt_struct;
            }
            set
            {
                // On a short?, the lifted != treats null and 0 as different. A stored 0 replaced
                // by null passes the guard and notifies. A stored null replaced by null fails it,
                // unless IsInitializing is true.
                if (this.bt_struct != value || this.IsInitializing)
                {
                    this.bt_struct = value;
                    OnPropertyChanged("BT_Struct");
                }
            }
        }

        /// <summary>
        /// Type de devise (parité) devise (F_DEVISE.N_Devise) 
        /// </summary>
        private short? n_devise;
        /// <summary>
        /// Only the number is held. Nothing in this class loads or checks the currency record it
        /// refers to.
        /// </summary>
        public short? N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
                if (this.n_devise != value || this.IsInitializing)
                {
                    this.n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Adresse de la banque 
        /// </summary>
        private string bt_adresse;
        public string BT_Adresse
        {
            get
            {
                return this.bt_adresse;
            }
            set
            {
                if (this.bt_adresse != value || this.IsInitializing)
                {
                    this.bt_adresse = value;
                    OnPropertyChanged("BT_Adresse");
                }
            }
        }

        /// <summary>
        /// Complément d'adresse 
        /// </summary>
        private string bt_complement;
        public string BT_Complement
        {
            get
            {
                return this.bt_complement;
            }
            set
            {
                if (this.bt_complement != value || this.IsInitializing)
                {
                    this.bt_complement = value;
                    OnPropertyChanged("BT_Complement");
                }
            }
        }

        /// <summary>
        /// Code postal 
        /// </summary>
        private string bt_codepostal;
        public string BT_CodePostal
        {
            get
            {
                return this.bt_codepostal;
            }
            set
            {
                if (this.bt_codepostal != value || this.IsInitializing)
                {
                    this.bt_codepostal = value;
                    OnPropertyChanged("BT_CodePostal");
                }
            }
        }

        /// <summary>
        /// Ville 
        /// </summary>
        private string bt_ville;
        public string BT_Ville
        {
            get
            {
                return this.bt_ville;
            }
            set
            {
                if (this.bt_ville != value || this.IsInitializing)
                {
                    this.bt_ville = value;
                    OnPropertyChanged("BT_Ville");
                }
            }
        }

        /// <summary>
        /// Pays 
        /// </summary>
        private string bt_pays;
        public string BT_Pays
        {
            get
            {
                return this.bt_pays;
            }
            set
            {
                if (this.bt_pays != value || this.IsInitializing)
                {
                    this.bt_pays = value;
                    OnPropertyChanged("BT_Pays");
                }
            }
        }

        /// <summary>
        /// Code BIC 
        /// </summary>
        private string bt_bic;
        public string BT_BIC
        {
            get
            {
                return this.bt_bic;
            }
            set
            {
                if (this.bt_bic != value || this.IsInitializing)
                {
                    this.bt_bic = value;
                    OnPropertyChanged("BT_BIC");
                }
            }
        }

        /// <summary>
        /// Code IBAN 
        /// </summary>
        private string bt_iban;
        public string BT_IBAN
        {
            get
            {
                return this.bt_iban;
            }
            set
            {
                if (this.bt_iban != value || this.IsInitializing)
                {
                    this.bt_iban = value;
                    OnPropertyChanged("BT_IBAN");
                }
            }
        }

        /// <summary>
        /// Indique Si le code IBAN doit être calculé (=1) ou non 
        /// </summary>
        private short? bt_calculiban;
        /// <summary>
        /// The setter accepts any short or null. Only the value 1 carries the meaning given in the
        /// summary, and no IBAN calculation happens in this class.
        /// </summary>
        public short? BT_CalculIBAN
        {
            get
            {
                return this.bt_calculiban;
            }
            set
            {
                if (this.bt_calculiban != value || this.IsInitializing)
                {
                    this.bt_calculiban = value;
                    OnPropertyChanged("BT_CalculIBAN");
                }
            }
        }

        /// <summary>
        /// Localisation de l'agence ou de la branche 
        /// </summary>
        private string bt_nomagence;
        public string BT_NomAgence
        {
            get
            {
                return this.bt_nomagence;
            }
            set
            {
                if (this.bt_nomagence != value || this.IsInitializing)
                {
                    this.bt_nomagence = value;
                    OnPropertyChanged("BT_NomAgence");
                }
            }
        }

        /// <summary>
        /// Code de region du guichet bancaire référencé 
        /// </summary>
        private string bt_coderegion;
        public string BT_CodeRegion
        {
            get
            {
                return this.bt_coderegion;
            }
            set
            {
                if (this.bt_coderegion != value || this.IsInitializing)
                {
                    this.bt_coderegion = value;
                    OnPropertyChanged("BT_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Code de pays du guichet bancaire référencé 
        /// </summary>
        private string bt_paysagence;
        public string BT_PaysAgence
        {
            get
            {
                return this.bt_paysagence;
            }
            set
            {
                if (this.bt_paysagence != value || this.IsInitializing)
                {
                    this.bt_paysagence = value;
                    OnPropertyChanged("BT_PaysAgence");
                }
            }
        }

        /// <summary>
        /// N° de modèle de mise en page 
        /// </summary>
        private int? md_no;
        /// <summary>
        /// Nullable here, yet Initialize sets it to 0, so a freshly reset record reads 0, not null.
        /// </summary>
        public int? MD_No
        {
            get
            {
                return this.md_no;
            }
            set
            {
                if (this.md_no != value || this.IsInitializing)
                {
                    this.md_no = value;
                    OnPropertyChanged("MD_No");
                }
            }
        }

        /// <summary>
        /// Nom du créateur de l'enregistrement.
        /// </summary>
        private string cbcreateur;
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date de dernière modification de l'enregistrement.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // The lifted comparison of two DateTime values compares their ticks and ignores
                // DateTimeKind. Two values for the same instant that differ only in Kind therefore
                // count as equal and raise nothing.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Date de création de l'enregistrement.
        /// </summary>
        private DateTime? cbcreation;
        public DateTime? cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }


        /// <summary>
        /// This field has no summary. It is a nullable Guid with the same guarded setter as the
        /// other fields, and Initialize leaves it null.
        /// </summary>
        private Guid? cbcreationuser;
        public Guid? cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion


        #region Méthodes

        /// <summary>
        /// Overrides the base reset. Each assignment goes through the property setter, not the
        /// field, so each one raises OnPropertyChanged whenever its value differs from the current
        /// one or IsInitializing is true. If IsInitializing is false and a field already holds its
        /// default, that property stays silent.
        /// </summary>
        public override void Initialize()
        {
            // This is the only string property reset to string.Empty rather than null. Code that
            // tests a fresh record's key for null will see false here.
            this.CT_Num = string.Empty;
            // The second key part starts at 0, so an untouched record holds the key pair (empty
            // string, 0).
            this.BT_Num = 0;
            // The descriptive, address, bank-code and identifier strings from here on start as
            // null, not as empty strings.
            this.BT_Intitule = null;
            this.BT_Banque = null;
            this.BT_Guichet = null;
            this.BT_Compte = null;
            this.BT_Cle = null;
            this.BT_Commentaire = null;
            // The nullable numeric codes start at 0, not null. A caller that checks HasValue finds
            // a value right after reset.
            this.BT_Struct = (short)0;
            this.N_Devise = (short)0;
            this.BT_Adresse = null;
            this.BT_Complement = null;
            this.BT_CodePostal = null;
            this.BT_Ville = null;
            this.BT_Pays = null;
            this.BT_BIC = null;
            this.BT_IBAN = null;
            // Starts at 0, meaning the value 1 described in the property's summary is not set
            // after reset.
            this.BT_CalculIBAN = (short)0;
            this.BT_NomAgence = null;
            this.BT_CodeRegion = null;
            this.BT_PaysAgence = null;
            // Like the short? codes above, this int? starts at 0 and not at null.
            this.MD_No = 0;
            this.cbCreateur = null;
            // Both dates are set to Common.SqlDateTime.MinValue instead of null, so after reset
            // they hold a value and HasValue is true.
            this.cbModification = Common.SqlDateTime.MinValue;
            this.cbCreation = Common.SqlDateTime.MinValue;
            // This is the only nullable reference-free field left null after reset. Together with
            // the string fields, it is one of the values that still have no content after
            // Initialize.
            this.cbCreationUser = null;
        }

        #endregion

    }
}
