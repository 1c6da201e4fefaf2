/*
 * Defines five data classes. Each one holds change-tracking properties over private backing fields
 * and overrides Initialize to reset them. Every property setter stores the value and calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one
 * or the inherited IsInitializing flag is true. Initialize assigns through the setters rather than
 * the fields, so a reset takes the same notification path. A few strings become empty, all other
 * strings become null, every number becomes 0, and cbModification takes SqlSmallDateTime.MinValue.
 * Only F_CONDITION also implements the If_Condition interface.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{ 
	// enlève l'avertissement des tests nullables
	#pragma warning disable CS8618

	internal class F_COMPTETG : SageObjectV1
	{
		#region Fields
		/// <summary>
		/// These reference-type fields are private and no constructor here assigns them, so they
		/// hold null until a setter or Initialize writes them; that is the situation the disabled
		/// CS8618 warning reports.
		/// </summary>
		private string ct_num;
		private string cg_num;
		private string cbcreateur;
		/// <summary>
		/// Nullable date, compared in the setter with the lifted != operator: two nulls count as
		/// equal, while null against any date counts as different.
		/// </summary>
		private System.Nullable<System.DateTime> cbmodification;
		#endregion Fields
		
		#region Properties
		public string CT_Num
		{
			get{ return ct_num;}
			// Comparison and notification come in one step: setting "A" over "A" does nothing, "A"
			// over "B" stores and notifies, and while IsInitializing is true even "A" over "A"
			// stores and notifies.
			set{ if( ct_num != value || IsInitializing){ ct_num = value; OnPropertyChanged("CT_Num"); }
			}
		}
		
		public string CG_Num
		{
			get{ return cg_num;}
			set{ if( cg_num != value || IsInitializing){ cg_num = value; OnPropertyChanged("CG_Num"); }
			}
		}
		
		public string cbCreateur
		{
			get{ return cbcreateur;}
			set{ if( cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); }
			}
		}
		
		public System.Nullable<System.DateTime> cbModification
		{
			get{ return cbmodification;}
			// Equality for this nullable date follows the lifted != rule, so assigning the same
			// date again raises no notification outside initialization.
			set{ if( cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); }
			}
		}
		#endregion Properties
		
        #region Methods
        /// <summary>
        /// Resets both text members to empty strings rather than null, so after Initialize they
        /// compare unequal to null and a later null assignment will notify.
        /// </summary>
        public override void Initialize()
        {
            CT_Num = string.Empty;
            CG_Num = string.Empty;
            cbCreateur = null;
            // Starts the date at the SqlSmallDateTime.MinValue value instead of null, so the field
            // has a value right after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Methods
	}

	/// <summary>
	/// Same setter pattern as the other classes, plus the If_Condition interface, so instances can
	/// also be handled through that interface.
	/// </summary>
	internal class F_CONDITION : SageObjectV1, If_Condition
	{
		#region Fields
		private string ar_ref;
		/// <summary>
		/// Nullable number: a fresh instance holds null, and Initialize sets 0.
		/// </summary>
		private System.Nullable<int> co_no;
		private string ec_enumere;
		private System.Nullable<decimal> ec_quantite;
		private string co_ref;
		private string co_codebarre;
		private System.Nullable<short> co_principal;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		#endregion Fields
		
		#region Properties
		public string AR_Ref
		{
			get{ return ar_ref;}
			set{ if( ar_ref != value || IsInitializing){ ar_ref = value; OnPropertyChanged("AR_Ref"); }
			}
		}
		
		public System.Nullable<int> CO_No
		{
			get{ return co_no;}
			// Moving CO_No from null to 0 notifies, because null != 0 is true; setting 0 again
			// does not, unless IsInitializing is true.
			set{ if( co_no != value || IsInitializing){ co_no = value; OnPropertyChanged("CO_No"); }
			}
		}
		
		public string EC_Enumere
		{
			get{ return ec_enumere;}
			set{ if( ec_enumere != value || IsInitializing){ ec_enumere = value; OnPropertyChanged("EC_Enumere"); }
			}
		}
		
		public System.Nullable<decimal> EC_Quantite
		{
			get{ return ec_quantite;}
			// Decimal equality compares numeric value, not scale, so replacing 1.0m with 1.00m
			// leaves the field unchanged and raises no notification.
			set{ if( ec_quantite != value || IsInitializing){ ec_quantite = value; OnPropertyChanged("EC_Quantite"); }
			}
		}
		
		public string CO_Ref
		{
			get{ return co_ref;}
			set{ if( co_ref != value || IsInitializing){ co_ref = value; OnPropertyChanged("CO_Ref"); }
			}
		}
		
		public string CO_CodeBarre
		{
			get{ return co_codebarre;}
			set{ if( co_codebarre != value || IsInitializing){ co_codebarre = value; OnPropertyChanged("CO_CodeBarre"); }
			}
		}
		
		public System.Nullable<short> CO_Principal
		{
			get{ return co_principal;}
			// CO_Principal is a nullable short like the other flag-like members, and its
			// notification string must match the property name because listeners only receive that
			// literal.
			set{ if( co_principal != value || IsInitializing){ co_principal = value; OnPropertyChanged("CO_Principal"); }
			}
		}
		
		public string cbCreateur
		{
			get{ return cbcreateur;}
			set{ if( cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); }
			}
		}
		
		public System.Nullable<System.DateTime> cbModification
		{
			get{ return cbmodification;}
			set{ if( cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); }
			}
		}
		#endregion Properties
		
        #region Methods
        /// <summary>
        /// AR_Ref is the only string set to empty here; the other strings go to null, and the
        /// numeric members go to 0.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            CO_No = 0;
            EC_Enumere = null;
            // The integer literal 0 converts implicitly to a nullable decimal, so EC_Quantite
            // becomes 0m, not null.
            EC_Quantite = 0;
            CO_Ref = null;
            CO_CodeBarre = null;
            CO_Principal = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Methods
	}

	/// <summary>
	/// Holds fourteen contact-style properties; its first member is a plain int, while the matching
	/// class below starts with a string.
	/// </summary>
	internal class F_CONTACTB : SageObjectV1
	{
		#region Fields
		/// <summary>
		/// Unlike the other numbers in this file, this field is a non-nullable int, so it can never
		/// hold null and starts at 0 even before Initialize.
		/// </summary>
		private int bq_no;
		private string cb_nom;
		private string cb_prenom;
		private System.Nullable<short> n_service;
		private string cb_fonction;
		private string cb_telephone;
		private string cb_telportable;
		private string cb_telecopie;
		private string cb_email;
		private System.Nullable<short> cb_civilite;
		private System.Nullable<short> n_contact;
		private System.Nullable<int> cb_no;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		#endregion Fields
		
		#region Properties
		public int BQ_No
		{
			get{ return bq_no;}
			// Plain int comparison: writing 5 over 5 is skipped outside initialization, and there
			// is no null case to consider.
			set{ if( bq_no != value || IsInitializing){ bq_no = value; OnPropertyChanged("BQ_No"); }
			}
		}
		
		public string CB_Nom
		{
			get{ return cb_nom;}
			set{ if( cb_nom != value || IsInitializing){ cb_nom = value; OnPropertyChanged("CB_Nom"); }
			}
		}
		
		public string CB_Prenom
		{
			get{ return cb_prenom;}
			set{ if( cb_prenom != value || IsInitializing){ cb_prenom = value; OnPropertyChanged("CB_Prenom"); }
			}
		}
		
		public System.Nullable<short> N_Service
		{
			get{ return n_service;}
			set{ if( n_service != value || IsInitializing){ n_service = value; OnPropertyChanged("N_Service"); }
			}
		}
		
		public string CB_Fonction
		{
			get{ return cb_fonction;}
			set{ if( cb_fonction != value || IsInitializing){ cb_fonction = value; OnPropertyChanged("CB_Fonction"); }
			}
		}
		
		public string CB_Telephone
		{
			get{ return cb_telephone;}
			set{ if( cb_telephone != value || IsInitializing){ cb_telephone = value; OnPropertyChanged("CB_Telephone"); }
			}
		}
		
		public string CB_TelPortable
		{
			get{ return cb_telportable;}
			set{ if( cb_telportable != value || IsInitializing){ cb_telportable = value; OnPropertyChanged("CB_TelPortable"); }
			}
		}
		
		public string CB_Telecopie
		{
			get{ return cb_telecopie;}
			set{ if( cb_telecopie != value || IsInitializing){ cb_telecopie = value; OnPropertyChanged("CB_Telecopie"); }
			}
		}
		
		public string CB_EMail
		{
			get{ return cb_email;}
			set{ if( cb_email != value || IsInitializing){ cb_email = value; OnPropertyChanged("CB_EMail"); }
			}
		}
		
		public System.Nullable<short> CB_Civilite
		{
			get{ return cb_civilite;}
			set{ if( cb_civilite != value || IsInitializing){ cb_civilite = value; OnPropertyChanged("CB_Civilite"); }
			}
		}
		
		public System.Nullable<short> N_Contact
		{
			get{ return n_contact;}
			set{ if( n_contact != value || IsInitializing){ n_contact = value; OnPropertyChanged("N_Contact"); }
			}
		}
		
		public System.Nullable<int> CB_No
		{
			get{ return cb_no;}
			// CB_No is nullable even though BQ_No is not, so code reading it must handle a null
			// value on a fresh instance that has not been initialized.
			set{ if( cb_no != value || IsInitializing){ cb_no = value; OnPropertyChanged("CB_No"); }
			}
		}
		
		public string cbCreateur
		{
			get{ return cbcreateur;}
			set{ if( cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); }
			}
		}
		
		public System.Nullable<System.DateTime> cbModification
		{
			get{ return cbmodification;}
			set{ if( cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); }
			}
		}
		#endregion Properties
		
        #region Methods
        /// <summary>
        /// No string in this class is reset to an empty string; every text member becomes null, and
        /// every number, nullable or not, becomes 0.
        /// </summary>
        public override void Initialize()
        {
            BQ_No = 0;
            CB_Nom = null;
            CB_Prenom = null;
            N_Service = 0;
            CB_Fonction = null;
            CB_Telephone = null;
            CB_TelPortable = null;
            CB_Telecopie = null;
            CB_EMail = null;
            CB_Civilite = 0;
            N_Contact = 0;
            CB_No = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Methods
	}

	/// <summary>
	/// Mirrors the previous class with the same fourteen-member shape, but its first member is the
	/// string CT_Num instead of an int.
	/// </summary>
	internal class F_CONTACTT : SageObjectV1
	{
		#region Fields
		private string ct_num;
		private string ct_nom;
		private string ct_prenom;
		private System.Nullable<short> n_service;
		private string ct_fonction;
		private string ct_telephone;
		private string ct_telportable;
		private string ct_telecopie;
		private string ct_email;
		private System.Nullable<short> ct_civilite;
		private System.Nullable<short> n_contact;
		private System.Nullable<int> ct_no;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		#endregion Fields
		
		#region Properties
		public string CT_Num
		{
			get{ return ct_num;}
			// String != is an ordinal, case-sensitive value comparison: "abc" to "ABC" notifies,
			// and an empty string and null also count as different.
			set{ if( ct_num != value || IsInitializing){ ct_num = value; OnPropertyChanged("CT_Num"); }
			}
		}
		
		public string CT_Nom
		{
			get{ return ct_nom;}
			set{ if( ct_nom != value || IsInitializing){ ct_nom = value; OnPropertyChanged("CT_Nom"); }
			}
		}
		
		public string CT_Prenom
		{
			get{ return ct_prenom;}
			set{ if( ct_prenom != value || IsInitializing){ ct_prenom = value; OnPropertyChanged("CT_Prenom"); }
			}
		}
		
		public System.Nullable<short> N_Service
		{
			get{ return n_service;}
			set{ if( n_service != value || IsInitializing){ n_service = value; OnPropertyChanged("N_Service"); }
			}
		}
		
		public string CT_Fonction
		{
			get{ return ct_fonction;}
			set{ if( ct_fonction != value || IsInitializing){ ct_fonction = value; OnPropertyChanged("CT_Fonction"); }
			}
		}
		
		public string CT_Telephone
		{
			get{ return ct_telephone;}
			set{ if( ct_telephone != value || IsInitializing){ ct_telephone = value; OnPropertyChanged("CT_Telephone"); }
			}
		}
		
		public string CT_TelPortable
		{
			get{ return ct_telportable;}
			set{ if( ct_telportable != value || IsInitializing){ ct_telportable = value; OnPropertyChanged("CT_TelPortable"); }
			}
		}
		
		public string CT_Telecopie
		{
			get{ return ct_telecopie;}
			set{ if( ct_telecopie != value || IsInitializing){ ct_telecopie = value; OnPropertyChanged("CT_Telecopie"); }
			}
		}
		
		public string CT_EMail
		{
			get{ return ct_email;}
			set{ if( ct_email != value || IsInitializing){ ct_email = value; OnPropertyChanged("CT_EMail"); }
			}
		}
		
		public System.Nullable<short> CT_Civilite
		{
			get{ return ct_civilite;}
			set{ if( ct_civilite != value || IsInitializing){ ct_civilite = value; OnPropertyChanged("CT_Civilite"); }
			}
		}
		
		public System.Nullable<short> N_Contact
		{
			get{ return n_contact;}
			set{ if( n_contact != value || IsInitializing){ n_contact = value; OnPropertyChanged("N_Contact"); }
			}
		}
		
		public System.Nullable<int> CT_No
		{
			get{ return ct_no;}
			set{ if( ct_no != value || IsInitializing){ ct_no = value; OnPropertyChanged("CT_No"); }
			}
		}
		
		public string cbCreateur
		{
			get{ return cbcreateur;}
			// The notification literal "cbCreateur" must match the property name exactly,
			// including the lowercase prefix; renaming the property does not update the string.
			set{ if( cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); }
			}
		}
		
		public System.Nullable<System.DateTime> cbModification
		{
			get{ return cbmodification;}
			set{ if( cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); }
			}
		}
		#endregion Properties

        #region Methods
        /// <summary>
        /// Sets CT_Num to an empty string and all other strings to null, so CT_Num is the one text
        /// member that reads non-null right after Initialize.
        /// </summary>
        public override void Initialize()
        {
            CT_Num = string.Empty;
            CT_Nom = null;
            CT_Prenom = null;
            N_Service = 0;
            CT_Fonction = null;
            CT_Telephone = null;
            CT_TelPortable = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Civilite = 0;
            N_Contact = 0;
            CT_No = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Methods

    }

	/// <summary>
	/// Holds twenty properties using the same setter pattern; DE_Intitule is the only string that
	/// Initialize resets to empty.
	/// </summary>
	internal class F_DEPOT : SageObjectV1
	{
		#region Fields
		private System.Nullable<int> de_no;
		private string de_intitule;
		private string de_adresse;
		private string de_complement;
		private string de_codepostal;
		private string de_ville;
		private string de_contact;
		private System.Nullable<short> de_principal;
		private System.Nullable<short> de_catcompta;
		private string de_region;
		private string de_pays;
		private string de_email;
		private string de_code;
		private string de_telephone;
		private string de_telecopie;
		private System.Nullable<int> de_replication;
		private System.Nullable<int> dp_nodefaut;
		private System.Nullable<short> de_exclure;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		#endregion Fields
		
		#region Properties
		public System.Nullable<int> DE_No
		{
			get{ return de_no;}
			// DE_No is nullable, so a fresh instance starts at null; assigning 0 over it notifies,
			// and the same 0 again does not outside initialization.
			set{ if( de_no != value || IsInitializing){ de_no = value; OnPropertyChanged("DE_No"); }
			}
		}
		
		public string DE_Intitule
		{
			get{ return de_intitule;}
			set{ if( de_intitule != value || IsInitializing){ de_intitule = value; OnPropertyChanged("DE_Intitule"); }
			}
		}
		
		public string DE_Adresse
		{
			get{ return de_adresse;}
			set{ if( de_adresse != value || IsInitializing){ de_adresse = value; OnPropertyChanged("DE_Adresse"); }
			}
		}
		
		public string DE_Complement
		{
			get{ return de_complement;}
			set{ if( de_complement != value || IsInitializing){ de_complement = value; OnPropertyChanged("DE_Complement"); }
			}
		}
		
		public string DE_CodePostal
		{
			get{ return de_codepostal;}
			set{ if( de_codepostal != value || IsInitializing){ de_codepostal = value; OnPropertyChanged("DE_CodePostal"); }
			}
		}
		
		public string DE_Ville
		{
			get{ return de_ville;}
			set{ if( de_ville != value || IsInitializing){ de_ville = value; OnPropertyChanged("DE_Ville"); }
			}
		}
		
		public string DE_Contact
		{
			get{ return de_contact;}
			set{ if( de_contact != value || IsInitializing){ de_contact = value; OnPropertyChanged("DE_Contact"); }
			}
		}
		
		public System.Nullable<short> DE_Principal
		{
			get{ return de_principal;}
			set{ if( de_principal != value || IsInitializing){ de_principal = value; OnPropertyChanged("DE_Principal"); }
			}
		}
		
		public System.Nullable<short> DE_CatCompta
		{
			get{ return de_catcompta;}
			set{ if( de_catcompta != value || IsInitializing){ de_catcompta = value; OnPropertyChanged("DE_CatCompta"); }
			}
		}
		
		public string DE_Region
		{
			get{ return de_region;}
			set{ if( de_region != value || IsInitializing){ de_region = value; OnPropertyChanged("DE_Region"); }
			}
		}
		
		public string DE_Pays
		{
			get{ return de_pays;}
			set{ if( de_pays != value || IsInitializing){ de_pays = value; OnPropertyChanged("DE_Pays"); }
			}
		}
		
		public string DE_EMail
		{
			get{ return de_email;}
			set{ if( de_email != value || IsInitializing){ de_email = value; OnPropertyChanged("DE_EMail"); }
			}
		}
		
		public string DE_Code
		{
			get{ return de_code;}
			set{ if( de_code != value || IsInitializing){ de_code = value; OnPropertyChanged("DE_Code"); }
			}
		}
		
		public string DE_Telephone
		{
			get{ return de_telephone;}
			set{ if( de_telephone != value || IsInitializing){ de_telephone = value; OnPropertyChanged("DE_Telephone"); }
			}
		}
		
		public string DE_Telecopie
		{
			get{ return de_telecopie;}
			set{ if( de_telecopie != value || IsInitializing){ de_telecopie = value; OnPropertyChanged("DE_Telecopie"); }
			}
		}
		
		public System.Nullable<int> DE_Replication
		{
			get{ return de_replication;}
			set{ if( de_replication != value || IsInitializing){ de_replication = value; OnPropertyChanged("DE_Replication"); }
			}
		}
		
		/// <summary>
		/// This member uses a DP_ prefix, unlike the DE_ names around it, and its notification
		/// string repeats that exact prefix so it matches the property name.
		/// </summary>
		public System.Nullable<int> DP_NoDefaut
		{
			get{ return dp_nodefaut;}
			set{ if( dp_nodefaut != value || IsInitializing){ dp_nodefaut = value; OnPropertyChanged("DP_NoDefaut"); }
			}
		}
		
		public System.Nullable<short> DE_Exclure
		{
			get{ return de_exclure;}
			set{ if( de_exclure != value || IsInitializing){ de_exclure = value; OnPropertyChanged("DE_Exclure"); }
			}
		}
		
		public string cbCreateur
		{
			get{ return cbcreateur;}
			set{ if( cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); }
			}
		}
		
		public System.Nullable<System.DateTime> cbModification
		{
			get{ return cbmodification;}
			set{ if( cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); }
			}
		}
		#endregion Properties
		
        #region Methods
        /// <summary>
        /// Assigns members in declaration order, so when IsInitializing is true, listeners receive
        /// twenty notifications in that order.
        /// </summary>
        public override void Initialize()
        {
            DE_No = 0;
            DE_Intitule = string.Empty;
            DE_Adresse = null;
            DE_Complement = null;
            DE_CodePostal = null;
            DE_Ville = null;
            DE_Contact = null;
            DE_Principal = 0;
            DE_CatCompta = 0;
            DE_Region = null;
            DE_Pays = null;
            DE_EMail = null;
            DE_Code = null;
            DE_Telephone = null;
            DE_Telecopie = null;
            DE_Replication = 0;
            DP_NoDefaut = 0;
            DE_Exclure = 0;
            cbCreateur = null;
            // Every class here ends its reset with this same date assignment, so any code that
            // tests cbModification for a value after Initialize sees the SqlSmallDateTime.MinValue
            // value rather than null.
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Methods
	}
}
