/*
 * Holds one record's values as properties, each backed by a private field, whose setters write the
 * field only when the new value differs or the inherited IsInitializing flag is true. After
 * writing, a setter calls OnPropertyChanged with the property's own name. Initialize overrides the
 * base method and resets all 24 properties through their setters, so a reset can raise the same
 * notifications as an ordinary edit. On reset, strings become null except CT_Num, which becomes an
 * empty string. Numbers become 0, including the nullable ones, and cbModification takes
 * Common.SqlSmallDateTime.MinValue.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from
    /// Common.SageObjectV1, and every setter below depends on the first two.
    /// </summary>
    internal class F_BANQUET : Common.SageObjectV1
    {
        #region Membres Privées

        /// <summary>
        /// Writing a backing field directly skips both the change check and OnPropertyChanged, so
        /// code that needs notifications must assign through the properties.
        /// </summary>
        private string ct_num;
        /// <summary>
        /// bt_num is the only non-nullable number in the class and can never hold null; all the
        /// other numeric fields and the date field accept null.
        /// </summary>
        private short bt_num;
        private string bt_intitule;
        private string bt_banque;
        private string bt_guichet;
        private string bt_compte;
        private string bt_cle;
        private string bt_commentaire;
        private short? bt_struct;
        private short? n_devise;
        private string bt_adresse;
        private string bt_complement;
        private string bt_codepostal;
        private string bt_ville;
        private string bt_pays;
        private string bt_bic;
        private string bt_iban;
        private short? bt_calculiban;
        private string bt_nomagence;
        private string bt_coderegion;
        private string bt_paysagence;
        private int? md_no;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Membres Privées

        public string CT_Num
        {
            get => ct_num;
            set
            {
                // String != compares contents, not references, so an equal string from another
                // instance is not a change; null and "" do differ, so switching between them
                // notifies.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    // The literal repeats the property's name by hand; if the property is renamed
                    // without this string, the notification carries a name that no longer matches
                    // any property.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public short BT_Num
        {
            get => bt_num;
            set
            {
                // This is a plain short comparison; when IsInitializing is true, the write and the
                // notification still happen for an equal value, for example when 0 is set over 0.
                if (bt_num != value || IsInitializing)
                {
                    bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        public string BT_Intitule
        {
            get => bt_intitule;
            set
            {
                if (bt_intitule != value || IsInitializing)
                {
                    bt_intitule = value;
                    OnPropertyChanged("BT_Intitule");
                }
            }
        }

        public string BT_Banque
        {
            get => bt_banque;
            set
            {
                if (bt_banque != value || IsInitializing)
                {
                    bt_banque = value;
                    OnPropertyChanged("BT_Banque");
                }
            }
        }

        public string BT_Guichet
        {
            get => bt_guichet;
            set
            {
                if (bt_guichet != value || IsInitializing)
                {
                    bt_guichet = value;
                    OnPropertyChanged("BT_Guichet");
                }
            }
        }

        public string BT_Compte
        {
            get => bt_compte;
            set
            {
                if (bt_compte != value || IsInitializing)
                {
                    bt_compte = value;
                    OnPropertyChanged("BT_Compte");
                }
            }
        }

        public string BT_Cle
        {
            get => bt_cle;
            set
            {
                if (bt_cle != value || IsInitializing)
                {
                    bt_cle = value;
                    OnPropertyChanged("BT_Cle");
                }
            }
        }

        public string BT_Commentaire
        {
            get => bt_commentaire;
            set
            {
                if (bt_commentaire != value || IsInitializing)
                {
                    bt_commentaire = value;
                    OnPropertyChanged("BT_Commentaire");
                }
            }
        }

        public short? BT_Struct
        {
            get => bt_struct;
            set
            {
                // The comparison is lifted over nullables. If bt_struct is null and value is 0,
                // null != 0 is true, so the field takes 0 and BT_Struct is notified. Setting 0
                // again gives 0 != 0, which is false, so nothing happens unless IsInitializing is
                // true.
                if (bt_struct != value || IsInitializing)
                {
                    bt_struct = value;
                    OnPropertyChanged("BT_Struct");
                }
            }
        }

        public short? N_Devise
        {
            get => n_devise;
            set
            {
                if (n_devise != value || IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        public string BT_Adresse
        {
            get => bt_adresse;
            set
            {
                if (bt_adresse != value || IsInitializing)
                {
                    bt_adresse = value;
                    OnPropertyChanged("BT_Adresse");
                }
            }
        }

        public string BT_Complement
        {
            get => bt_complement;
            set
            {
                if (bt_complement != value || IsInitializing)
                {
                    bt_complement = value;
                    OnPropertyChanged("BT_Complement");
                }
            }
        }

        public string BT_CodePostal
        {
            get => bt_codepostal;
            set
            {
                if (bt_codepostal != value || IsInitializing)
                {
                    bt_codepostal = value;
                    OnPropertyChanged("BT_CodePostal");
                }
            }
        }

        public string BT_Ville
        {
            get => bt_ville;
            set
            {
                if (bt_ville != value || IsInitializing)
                {
                    bt_ville = value;
                    OnPropertyChanged("BT_Ville");
                }
            }
        }

        public string BT_Pays
        {
            get => bt_pays;
            set
            {
                if (bt_pays != value || IsInitializing)
                {
                    bt_pays = value;
                    OnPropertyChanged("BT_Pays");
                }
            }
        }

        public string BT_BIC
        {
            get => bt_bic;
            set
            {
                if (bt_bic != value || IsInitializing)
                {
                    bt_bic = value;
                    OnPropertyChanged("BT_BIC");
                }
            }
        }

        public string BT_IBAN
        {
            get => bt_iban;
            set
            {
                // The setter checks no format or length; any string, including null or empty, is
                // stored exactly as given.
                if (bt_iban != value || IsInitializing)
                {
                    bt_iban = value;
                    OnPropertyChanged("BT_IBAN");
                }
            }
        }

        public short? BT_CalculIBAN
        {
            get => bt_calculiban;
            set
            {
                if (bt_calculiban != value || IsInitializing)
                {
                    bt_calculiban = value;
                    OnPropertyChanged("BT_CalculIBAN");
                }
            }
        }

        public string BT_NomAgence
        {
            get => bt_nomagence;
            set
            {
                if (bt_nomagence != value || IsInitializing)
                {
                    bt_nomagence = value;
                    OnPropertyChanged("BT_NomAgence");
                }
            }
        }

        public string BT_CodeRegion
        {
            get => bt_coderegion;
            set
            {
                if (bt_coderegion != value || IsInitializing)
                {
                    bt_coderegion = value;
                    OnPropertyChanged("BT_CodeRegion");
                }
            }
        }

        public string BT_PaysAgence
        {
            get => bt_paysagence;
            set
            {
                if (bt_paysagence != value || IsInitializing)
                {
                    bt_paysagence = value;
                    OnPropertyChanged("BT_PaysAgence");
                }
            }
        }

        public int? MD_No
        {
            get => md_no;
            set
            {
                // Same lifted comparison on int?: null vs 0 is a change, while 5 vs 5 is not.
                if (md_no != value || IsInitializing)
                {
                    md_no = value;
                    OnPropertyChanged("MD_No");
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
                // With DateTime? equality, two nulls are equal and null vs a date differs. Two
                // dates compare by Ticks only, so values that differ only in DateTimeKind count as
                // equal and raise nothing.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Each reset goes through a setter, so a property notifies when its current value differs
        /// from the reset value, or always while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is the only string here reset to string.Empty instead of null; if CT_Num is
            // null beforehand, null != "" holds and it notifies.
            CT_Num = string.Empty;
            // BT_Num cannot be null, so 0 is its only possible empty state.
            BT_Num = 0;
            BT_Intitule = null;
            BT_Banque = null;
            BT_Guichet = null;
            BT_Compte = null;
            BT_Cle = null;
            BT_Commentaire = null;
            // Nullable numbers reset to 0, not null, so after Initialize BT_Struct, N_Devise,
            // BT_CalculIBAN and MD_No all have HasValue true.
            BT_Struct = 0;
            N_Devise = 0;
            BT_Adresse = null;
            BT_Complement = null;
            BT_CodePostal = null;
            BT_Ville = null;
            BT_Pays = null;
            BT_BIC = null;
            BT_IBAN = null;
            BT_CalculIBAN = 0;
            BT_NomAgence = null;
            BT_CodeRegion = null;
            BT_PaysAgence = null;
            MD_No = 0;
            cbCreateur = null;
            // cbModification resets to the Common.SqlSmallDateTime.MinValue constant rather than
            // null, so it holds a value after Initialize.
            cbModification = Common.SqlSmallDateTime.MinValue;
        }
    }
}
