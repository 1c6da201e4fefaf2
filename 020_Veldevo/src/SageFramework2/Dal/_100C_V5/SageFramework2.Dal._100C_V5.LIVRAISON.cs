/*
 * Holds one F_LIVRAISON record in private fields. Each field sits behind a property whose setter
 * stores a value and calls OnPropertyChanged with the property name when the value changes or
 * IsInitializing is true. The record mixes one non-nullable int, LI_No, with strings, three short?
 * flags, two DateTime? stamps and a Guid?. Initialize resets every property through its setter: 0
 * for LI_No and the flags, string.Empty for CT_Num, null for the other strings and cbCreationUser,
 * and SqlDateTime.MinValue for cbModification and cbCreation. Outside initialization, a reset
 * raises notices only for the properties whose stored value moves, in the written order.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Shares the SageObject setter pattern: IsInitializing forces both the write and the notice,
    /// and OnPropertyChanged announces the change after the field is stored.
    /// </summary>
    internal class F_LIVRAISON : SageObject
    {
        /// <summary>
        /// This is the only field with no null state. While it still holds its default 0, the LI_No
        /// = 0 line in Initialize raises a notice only when IsInitializing is true.
        /// </summary>
        private int li_no;

        /// <summary>
        /// This is reset to string.Empty, unlike the other string fields, which are reset to null;
        /// the setter's != treats those two values as different.
        /// </summary>
        private string ct_num;

        private string li_intitule;

        private string li_adresse;

        private string li_complement;

        private string li_codepostal;

        private string li_ville;

        private string li_coderegion;

        private string li_pays;

        private string li_contact;

        private short? n_expedition;

        private short? n_condition;

        private short? li_principal;

        private string li_telephone;

        private string li_telecopie;

        private string li_email;

        private string cbcreateur;

        private DateTime? cbmodification;

        private DateTime? cbcreation;

        private Guid? cbcreationuser;

        public int LI_No
        {
            get
            {
                return li_no;
            }
            set
            {
                // The int comparison has no null case, unlike the short? setters: 5 over 5 is
                // skipped and 6 over 5 fires, unless IsInitializing forces the write.
                if(li_no != value || IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }

        public string CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                // String comparison is ordinal and case counts. "C1" over "C1" is skipped even
                // when the new string is a different instance, but "c1" over "C1" raises a notice.
                if(ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public string LI_Intitule
        {
            get
            {
                return li_intitule;
            }
            set
            {
                if(li_intitule != value || IsInitializing)
                {
                    li_intitule = value;
                    OnPropertyChanged("LI_Intitule");
                }
            }
        }

        public string LI_Adresse
        {
            get
            {
                return li_adresse;
            }
            set
            {
                if(li_adresse != value || IsInitializing)
                {
                    li_adresse = value;
                    OnPropertyChanged("LI_Adresse");
                }
            }
        }

        public string LI_Complement
        {
            get
            {
                return li_complement;
            }
            set
            {
                if(li_complement != value || IsInitializing)
                {
                    // An empty string over a null field raises a notice, because string != treats
                    // null and string.Empty as unequal; the same holds for every string setter in
                    // this class.
                    li_complement = value;
                    OnPropertyChanged("LI_Complement");
                }
            }
        }

        public string LI_CodePostal
        {
            get
            {
                return li_codepostal;
            }
            set
            {
                if(li_codepostal != value || IsInitializing)
                {
                    li_codepostal = value;
                    OnPropertyChanged("LI_CodePostal");
                }
            }
        }

        public string LI_Ville
        {
            get
            {
                return li_ville;
            }
            set
            {
                if(li_ville != value || IsInitializing)
                {
                    li_ville = value;
                    OnPropertyChanged("LI_Ville");
                }
            }
        }

        public string LI_CodeRegion
        {
            get
            {
                return li_coderegion;
            }
            set
            {
                if(li_coderegion != value || IsInitializing)
                {
                    li_coderegion = value;
                    OnPropertyChanged("LI_CodeRegion");
                }
            }
        }

        public string LI_Pays
        {
            get
            {
                return li_pays;
            }
            set
            {
                if(li_pays != value || IsInitializing)
                {
                    li_pays = value;
                    OnPropertyChanged("LI_Pays");
                }
            }
        }

        public string LI_Contact
        {
            get
            {
                return li_contact;
            }
            set
            {
                if(li_contact != value || IsInitializing)
                {
                    li_contact = value;
                    OnPropertyChanged("LI_Contact");
                }
            }
        }

        /// <summary>
        /// The setter compares with the lifted !=, so null and 0 remain distinct. Changing null
        /// to 0 raises a notice because HasValue differs.
        /// </summary>
        public short? N_Expedition
        {
            get
            {
                return n_expedition;
            }
            set
            {
                if(n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }

        public short? N_Condition
        {
            get
            {
                return n_condition;
            }
            set
            {
                if(n_condition != value || IsInitializing)
                {
                    n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }

        public short? LI_Principal
        {
            get
            {
                return li_principal;
            }
            set
            {
                if(li_principal != value || IsInitializing)
                {
                    li_principal = value;
                    OnPropertyChanged("LI_Principal");
                }
            }
        }

        public string LI_Telephone
        {
            get
            {
                return li_telephone;
            }
            set
            {
                if(li_telephone != value || IsInitializing)
                {
                    li_telephone = value;
                    OnPropertyChanged("LI_Telephone");
                }
            }
        }

        public string LI_Telecopie
        {
            get
            {
                return li_telecopie;
            }
            set
            {
                if(li_telecopie != value || IsInitializing)
                {
                    li_telecopie = value;
                    OnPropertyChanged("LI_Telecopie");
                }
            }
        }

        public string LI_EMail
        {
            get
            {
                return li_email;
            }
            set
            {
                if(li_email != value || IsInitializing)
                {
                    li_email = value;
                    OnPropertyChanged("LI_EMail");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if(cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // The lifted != on DateTime? compares tick counts only. A value with the same
                // ticks as the stored one but a different DateTimeKind is skipped, and the stored
                // kind stays unless IsInitializing is true.
                if(cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if(cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // The lifted != on Guid? treats null over null and two equal Guid values as
                // unchanged, and a Guid over null as changed.
                if(cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// All assignments go through the setters, so with IsInitializing false only the properties
        /// whose values differ from the defaults raise notices; calling Initialize twice in a row
        /// raises nothing the second time.
        /// </summary>
        public override void Initialize()
        {
            LI_No = 0;
            // CT_Num resets to string.Empty while every other string resets to null, so after a
            // reset only CT_Num is non-null among the strings.
            CT_Num = string.Empty;
            LI_Intitule = null;
            LI_Adresse = null;
            LI_Complement = null;
            LI_CodePostal = null;
            LI_Ville = null;
            LI_CodeRegion = null;
            LI_Pays = null;
            LI_Contact = null;
            // The three short? flags reset to 0, not null, so each reports HasValue true after
            // Initialize.
            N_Expedition = 0;
            N_Condition = 0;
            LI_Principal = 0;
            LI_Telephone = null;
            LI_Telecopie = null;
            LI_EMail = null;
            cbCreateur = null;
            // Both timestamps are reset to SqlDateTime.MinValue through DateTime? locals, where
            // the strings and cbCreationUser are reset to null.
            DateTime? minValue = SqlDateTime.MinValue;
            cbModification = minValue;
            DateTime? nullable = SqlDateTime.MinValue;
            cbCreation = nullable;
            // new Guid?() is the null value of Guid?, the same as assigning null.
            cbCreationUser = new Guid?();
        }
    }
}
