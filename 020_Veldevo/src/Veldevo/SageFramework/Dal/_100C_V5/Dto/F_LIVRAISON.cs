/*
 * Holds one row of twenty values as a SageObjectV1 that raises change notifications. The values
 * are an Int32 LI_No, a CT_Num, eleven further LI_ strings, three nullable Int16 values and the
 * four cb stamps. Each setter assigns the backing field and then calls OnPropertyChanged with the
 * property's own name. It does so only when the value differs from the stored one or
 * IsInitializing is true. Initialize writes every property back through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_LIVRAISON : SageObjectV1
    {
        /// <summary>
        /// li_no is the only non-nullable number in this class, so it reads 0 both before and after
        /// Initialize.
        /// </summary>
        private Int32 li_no;
        private string ct_num;
        private string li_intitule;
        private string li_adresse;
        private string li_complement;
        private string li_codepostal;
        private string li_ville;
        private string li_coderegion;
        private string li_pays;
        private string li_contact;
        private Nullable<Int16> n_expedition;
        private Nullable<Int16> n_condition;
        private Nullable<Int16> li_principal;
        private string li_telephone;
        private string li_telecopie;
        private string li_email;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        public Int32 LI_No
        {
            get
            {
                return li_no;
            }
            set
            {
                if ((this.li_no != value) || this.IsInitializing)
                {
                	li_no = value;
                    this.OnPropertyChanged("LI_No");
                }
            }
        }
        /// <summary>
        /// Initialize gives CT_Num String.Empty while the LI_ text properties get null, so after a
        /// reset CT_Num is empty rather than missing.
        /// </summary>
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                if ((this.ct_num != value) || this.IsInitializing)
                {
                	ct_num = value;
                	this.OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>
        /// Null and "" are different strings to !=, so replacing null with "" stores and notifies,
        /// and so does the reverse.
        /// </summary>
        public string LI_Intitule
        {
            get
            {
                return this.li_intitule;
            }
            set
            {
                if ((this.li_intitule != value) || this.IsInitializing)
                {
                	li_intitule = value;
                	this.OnPropertyChanged("LI_Intitule");
                }
            }
        }
        public string LI_Adresse
        {
            get
            {
                return this.li_adresse;
            }
            set
            {
                if ((this.li_adresse != value) || this.IsInitializing)
                {
                	li_adresse = value;
                	this.OnPropertyChanged("LI_Adresse");
                }
            }
        }
        public string LI_Complement
        {
            get
            {
                return this.li_complement;
            }
            set
            {
                if ((this.li_complement != value) || this.IsInitializing)
                {
                	li_complement = value;
                	this.OnPropertyChanged("LI_Complement");
                }
            }
        }
        /// <summary>
        /// The value is kept as a string, so leading zeros and spacing survive; no setter here
        /// trims, checks or reformats any text.
        /// </summary>
        public string LI_CodePostal
        {
            get
            {
                return this.li_codepostal;
            }
            set
            {
                if ((this.li_codepostal != value) || this.IsInitializing)
                {
                	li_codepostal = value;
                	this.OnPropertyChanged("LI_CodePostal");
                }
            }
        }
        public string LI_Ville
        {
            get
            {
                return this.li_ville;
            }
            set
            {
                if ((this.li_ville != value) || this.IsInitializing)
                {
                	li_ville = value;
                	this.OnPropertyChanged("LI_Ville");
                }
            }
        }
        public string LI_CodeRegion
        {
            get
            {
                return this.li_coderegion;
            }
            set
            {
                if ((this.li_coderegion != value) || this.IsInitializing)
                {
                	li_coderegion = value;
                	this.OnPropertyChanged("LI_CodeRegion");
                }
            }
        }
        public string LI_Pays
        {
            get
            {
                return this.li_pays;
            }
            set
            {
                if ((this.li_pays != value) || this.IsInitializing)
                {
                	li_pays = value;
                	this.OnPropertyChanged("LI_Pays");
                }
            }
        }
        public string LI_Contact
        {
            get
            {
                return this.li_contact;
            }
            set
            {
                if ((this.li_contact != value) || this.IsInitializing)
                {
                	li_contact = value;
                	this.OnPropertyChanged("LI_Contact");
                }
            }
        }
        /// <summary>
        /// Values outside Int16's range cannot reach this setter, because an int must be cast
        /// first, and an unchecked cast wraps: 40000 becomes -25536.
        /// </summary>
        public Nullable<Int16> N_Expedition
        {
            get
            {
                return this.n_expedition;
            }
            set
            {
                if ((this.n_expedition != value) || this.IsInitializing)
                {
                	n_expedition = value;
                	this.OnPropertyChanged("N_Expedition");
                }
            }
        }
        public Nullable<Int16> N_Condition
        {
            get
            {
                return this.n_condition;
            }
            set
            {
                if ((this.n_condition != value) || this.IsInitializing)
                {
                	n_condition = value;
                	this.OnPropertyChanged("N_Condition");
                }
            }
        }
        /// <summary>
        /// Initialize sets 0 here rather than null, so after a reset HasValue is true for
        /// LI_Principal just as for N_Expedition and N_Condition.
        /// </summary>
        public Nullable<Int16> LI_Principal
        {
            get
            {
                return this.li_principal;
            }
            set
            {
                if ((this.li_principal != value) || this.IsInitializing)
                {
                	li_principal = value;
                	this.OnPropertyChanged("LI_Principal");
                }
            }
        }
        public string LI_Telephone
        {
            get
            {
                return this.li_telephone;
            }
            set
            {
                if ((this.li_telephone != value) || this.IsInitializing)
                {
                	li_telephone = value;
                	this.OnPropertyChanged("LI_Telephone");
                }
            }
        }
        public string LI_Telecopie
        {
            get
            {
                return this.li_telecopie;
            }
            set
            {
                if ((this.li_telecopie != value) || this.IsInitializing)
                {
                	li_telecopie = value;
                	this.OnPropertyChanged("LI_Telecopie");
                }
            }
        }
        /// <summary>
        /// The notification name keeps the capital M of the property name, so listeners matching on
        /// names must use "LI_EMail" in that exact case.
        /// </summary>
        public string LI_EMail
        {
            get
            {
                return this.li_email;
            }
            set
            {
                if ((this.li_email != value) || this.IsInitializing)
                {
                	li_email = value;
                	// The field is assigned first, so a handler that reads LI_EMail during the
                	// notification sees the new address.
                	this.OnPropertyChanged("LI_EMail");
                }
            }
        }
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                	cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Only ticks are compared, so a value that differs from the stored one only in DateTime
        /// Kind is not stored and raises nothing.
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                	cbmodification = value;
                	this.OnPropertyChanged("cbModification");
                }
            }
        }
        public Nullable<DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if ((this.cbcreation != value) || this.IsInitializing)
                {
                	cbcreation = value;
                	this.OnPropertyChanged("cbCreation");
                }
            }
        }
        /// <summary>
        /// Guid? equality compares the values, so assigning an equal Guid does nothing unless
        /// IsInitializing is true.
        /// </summary>
        public Nullable<Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if ((this.cbcreationuser != value) || this.IsInitializing)
                {
                	cbcreationuser = value;
                	this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// The order of these assignments is also the order in which notifications are raised, when
        /// they are raised.
        /// </summary>
        public override void Initialize()
        {
            LI_No = 0;
            CT_Num = String.Empty;
            // The LI_ text properties are reset to null, not empty, so code that concatenates or
            // measures them after a reset must handle null.
            LI_Intitule = null;
            LI_Adresse = null;
            LI_Complement = null;
            LI_CodePostal = null;
            LI_Ville = null;
            LI_CodeRegion = null;
            LI_Pays = null;
            LI_Contact = null;
            // The three Int16 values reset to 0, so they no longer read as unset.
            N_Expedition = 0;
            N_Condition = 0;
            LI_Principal = 0;
            LI_Telephone = null;
            LI_Telecopie = null;
            LI_EMail = null;
            cbCreateur = null;
            // Both timestamps take SqlDateTime.MinValue, matching the other Initialize methods.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // When IsInitializing is false and the field is already null, this assignment changes
            // nothing, since null equals null for Guid?.
            cbCreationUser = new Nullable<Guid>();
        }
    }
}
