/*
 * Holds one record as a set of typed properties on top of the inherited SageObjectV1 base, which
 * supplies IsInitializing and OnPropertyChanged. Every setter follows the same rule. It stores the
 * value and raises OnPropertyChanged with the property's own name only when the new value differs
 * from the stored one, or when IsInitializing is true. Initialize gives each of the 27 properties
 * its default by assigning it through its public setter, so the defaults pass through the same
 * comparison and notification as any later change. Most text properties default to null and most
 * nullable numbers default to zero.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Adds no behaviour of its own beyond per-property change notification and the Initialize
    /// override. Every other rule comes from SageObjectV1.
    /// </summary>
    internal class F_BANQUET : SageObjectV1
    {
        private string ct_num;
        /// <summary>
        /// String setters compare with !=, which for strings checks text, not reference. Assigning
        /// an equal string raises no event unless IsInitializing is true.
        /// </summary>
        public string CT_Num
        {
            get 
            {
                return ct_num;
            }
            set 
            {
                // The IsInitializing escape lets a same-value assignment still raise an event
                // while the base reports it is initializing. Outside that state, repeated
                // identical assignments are silent.
                if (ct_num != value || IsInitializing) 
                {
                    ct_num = value;
                    // The literal must match the property name exactly. A property renamed without
                    // updating its string would notify listeners under the old name.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        private short bt_num;
        /// <summary>
        /// Non-nullable short, so it can never be null. Its field starts at 0, the same value
        /// Initialize assigns. On a fresh object outside initialization, setting it to 0 therefore
        /// raises nothing.
        /// </summary>
        public short BT_Num
        {
            get 
            {
                return bt_num;
            }
            set 
            {
                if (bt_num != value || IsInitializing) 
                {
                    bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        private string bt_intitule;
        /// <summary>
        /// Like most string properties here, it defaults to null in Initialize. That equals the
        /// field's starting value, so it only notifies during initialization or once a non-null
        /// text is set.
        /// </summary>
        public string BT_Intitule
        {
            get 
            {
                return bt_intitule;
            }
            set 
            {
                if (bt_intitule != value || IsInitializing) 
                {
                    bt_intitule = value;
                    OnPropertyChanged("BT_Intitule");
                }
            }
        }

        private string bt_banque;
        public string BT_Banque
        {
            get 
            {
                return bt_banque;
            }
            set 
            {
                if (bt_banque != value || IsInitializing) 
                {
                    bt_banque = value;
                    OnPropertyChanged("BT_Banque");
                }
            }
        }

        private string bt_guichet;
        public string BT_Guichet
        {
            get 
            {
                return bt_guichet;
            }
            set 
            {
                if (bt_guichet != value || IsInitializing) 
                {
                    bt_guichet = value;
                    OnPropertyChanged("BT_Guichet");
                }
            }
        }

        private string bt_compte;
        public string BT_Compte
        {
            get 
            {
                return bt_compte;
            }
            set 
            {
                if (bt_compte != value || IsInitializing) 
                {
                    bt_compte = value;
                    OnPropertyChanged("BT_Compte");
                }
            }
        }

        private string bt_cle;
        public string BT_Cle
        {
            get 
            {
                return bt_cle;
            }
            set 
            {
                if (bt_cle != value || IsInitializing) 
                {
                    bt_cle = value;
                    OnPropertyChanged("BT_Cle");
                }
            }
        }

        private string bt_commentaire;
        public string BT_Commentaire
        {
            get 
            {
                return bt_commentaire;
            }
            set 
            {
                if (bt_commentaire != value || IsInitializing) 
                {
                    bt_commentaire = value;
                    OnPropertyChanged("BT_Commentaire");
                }
            }
        }

        private short? bt_struct;
        /// <summary>
        /// Nullable compare uses lifted !=, so null and 0 count as different. Example: after
        /// Initialize it holds 0, and then setting null raises BT_Struct because 0 != null is true.
        /// </summary>
        public short? BT_Struct
        {
            get 
            {
                return bt_struct;
            }
            set 
            {
                if (bt_struct != value || IsInitializing) 
                {
                    bt_struct = value;
                    OnPropertyChanged("BT_Struct");
                }
            }
        }

        private short? n_devise;
        /// <summary>
        /// Initialize gives this nullable a default of 0 rather than null. Code that tests HasValue
        /// will see a value on an initialized object.
        /// </summary>
        public short? N_Devise
        {
            get 
            {
                return n_devise;
            }
            set 
            {
                if (n_devise != value || IsInitializing) 
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        private string bt_adresse;
        public string BT_Adresse
        {
            get 
            {
                return bt_adresse;
            }
            set 
            {
                if (bt_adresse != value || IsInitializing) 
                {
                    bt_adresse = value;
                    OnPropertyChanged("BT_Adresse");
                }
            }
        }

        private string bt_complement;
        public string BT_Complement
        {
            get 
            {
                return bt_complement;
            }
            set 
            {
                if (bt_complement != value || IsInitializing) 
                {
                    bt_complement = value;
                    OnPropertyChanged("BT_Complement");
                }
            }
        }

        private string bt_codepostal;
        public string BT_CodePostal
        {
            get 
            {
                return bt_codepostal;
            }
            set 
            {
                if (bt_codepostal != value || IsInitializing) 
                {
                    bt_codepostal = value;
                    OnPropertyChanged("BT_CodePostal");
                }
            }
        }

        private string bt_ville;
        public string BT_Ville
        {
            get 
            {
                return bt_ville;
            }
            set 
            {
                if (bt_ville != value || IsInitializing) 
                {
                    bt_ville = value;
                    OnPropertyChanged("BT_Ville");
                }
            }
        }

        private string bt_pays;
        public string BT_Pays
        {
            get 
            {
                return bt_pays;
            }
            set 
            {
                if (bt_pays != value || IsInitializing) 
                {
                    bt_pays = value;
                    OnPropertyChanged("BT_Pays");
                }
            }
        }

        private string bt_bic;
        public string BT_BIC
        {
            get 
            {
                return bt_bic;
            }
            set 
            {
                if (bt_bic != value || IsInitializing) 
                {
                    bt_bic = value;
                    OnPropertyChanged("BT_BIC");
                }
            }
        }

        private string bt_iban;
        public string BT_IBAN
        {
            get 
            {
                return bt_iban;
            }
            set 
            {
                if (bt_iban != value || IsInitializing) 
                {
                    bt_iban = value;
                    OnPropertyChanged("BT_IBAN");
                }
            }
        }

        private short? bt_calculiban;
        /// <summary>
        /// Same nullable-short pattern as BT_Struct. It starts null in the field but becomes 0
        /// after Initialize.
        /// </summary>
        public short? BT_CalculIBAN
        {
            get 
            {
                return bt_calculiban;
            }
            set 
            {
                if (bt_calculiban != value || IsInitializing) 
                {
                    bt_calculiban = value;
                    OnPropertyChanged("BT_CalculIBAN");
                }
            }
        }

        private string bt_nomagence;
        public string BT_NomAgence
        {
            get 
            {
                return bt_nomagence;
            }
            set 
            {
                if (bt_nomagence != value || IsInitializing) 
                {
                    bt_nomagence = value;
                    OnPropertyChanged("BT_NomAgence");
                }
            }
        }

        private string bt_coderegion;
        public string BT_CodeRegion
        {
            get 
            {
                return bt_coderegion;
            }
            set 
            {
                if (bt_coderegion != value || IsInitializing) 
                {
                    bt_coderegion = value;
                    OnPropertyChanged("BT_CodeRegion");
                }
            }
        }

        private string bt_paysagence;
        public string BT_PaysAgence
        {
            get 
            {
                return bt_paysagence;
            }
            set 
            {
                if (bt_paysagence != value || IsInitializing) 
                {
                    bt_paysagence = value;
                    OnPropertyChanged("BT_PaysAgence");
                }
            }
        }

        private int? md_no;
        /// <summary>
        /// Nullable int whose Initialize default is 0. A fresh object goes from null to 0, so the
        /// setter notifies even when IsInitializing is false.
        /// </summary>
        public int? MD_No
        {
            get 
            {
                return md_no;
            }
            set 
            {
                if (md_no != value || IsInitializing) 
                {
                    md_no = value;
                    OnPropertyChanged("MD_No");
                }
            }
        }

        private string cbcreateur;
        /// <summary>
        /// Lower-case cb prefix kept as in the other names. It notifies under the exact string
        /// "cbCreateur", so listeners must match that casing.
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

        private System.DateTime? cbmodification;
        /// <summary>
        /// Nullable DateTime compared with lifted !=. Initialize sets SqlDateTime.MinValue from the
        /// project's Common namespace rather than null, so an initialized object always has a value
        /// here.
        /// </summary>
        public System.DateTime? cbModification
        {
            get 
            {
                return cbmodification;
            }
            set 
            {
                if (cbmodification != value || IsInitializing) 
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        private System.DateTime? cbcreation;
        public System.DateTime? cbCreation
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

        private System.Guid? cbcreationuser;
        /// <summary>
        /// Unlike the other nullable value properties, Initialize leaves this one null via
        /// default(Guid?). An initialized object reports no value.
        /// </summary>
        public System.Guid? cbCreationUser
        {
            get 
            {
                return cbcreationuser;
            }
            set 
            {
                if (cbcreationuser != value || IsInitializing) 
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        private string bt_coderoutage;
        /// <summary>
        /// Declared last and assigned last in Initialize. It follows the same null default as the
        /// other strings.
        /// </summary>
        public string BT_CodeRoutage
        {
            get 
            {
                return bt_coderoutage;
            }
            set 
            {
                if (bt_coderoutage != value || IsInitializing) 
                {
                    bt_coderoutage = value;
                    OnPropertyChanged("BT_CodeRoutage");
                }
            }
        }


        /// <summary>
        /// Assigns through the properties, not the backing fields, so each default runs through its
        /// setter. If IsInitializing is true when this runs, all 27 properties raise their events
        /// even where the value is unchanged. Otherwise only those whose value actually changes
        /// notify.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is the only string given string.Empty instead of null. On a new object the
            // field is null, so this assignment always counts as a change and notifies.
            CT_Num = string.Empty;
            // Equal to the short field's starting value, so on a fresh object it notifies only
            // under IsInitializing.
            BT_Num = 0;
            // Null matches the field's starting value. This and the other null string defaults
            // below notify on a fresh object only under IsInitializing, but they do clear any text
            // set earlier.
            BT_Intitule = null;
            BT_Banque = null;
            BT_Guichet = null;
            BT_Compte = null;
            BT_Cle = null;
            BT_Commentaire = null;
            // The cast yields a short converted to short?. On a fresh object the field is null, so
            // 0 differs and the event fires.
            BT_Struct = (short)0;
            N_Devise = (short)0;
            BT_Adresse = null;
            BT_Complement = null;
            BT_CodePostal = null;
            BT_Ville = null;
            BT_Pays = null;
            BT_BIC = null;
            BT_IBAN = null;
            // Same zero default as BT_Struct and N_Devise. Any earlier null or other number is
            // replaced with 0.
            BT_CalculIBAN = (short)0;
            BT_NomAgence = null;
            BT_CodeRegion = null;
            BT_PaysAgence = null;
            // Explicit int cast for the nullable int. The null-to-0 transition on a fresh object
            // raises MD_No.
            MD_No = (int)0;
            cbCreateur = null;
            // Both timestamps take the same SqlDateTime.MinValue default. Code checking for "no
            // date" must compare against that value, since null is not used after Initialize.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // default(System.Guid?) is null. On a fresh object this matches the field and notifies
            // only under IsInitializing.
            cbCreationUser = default(System.Guid?);
            BT_CodeRoutage = null;
        }
    }
}
