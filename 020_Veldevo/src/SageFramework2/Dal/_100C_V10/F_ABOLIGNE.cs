/*
 * Holds one record of 66 values as private fields behind public properties and reports each change
 * through the base SageObject's OnPropertyChanged. Every setter follows the same pattern: it
 * writes the field and calls OnPropertyChanged with the property's own name, but only when the new
 * value differs from the stored one or the base's IsInitializing flag is set. Initialize, an
 * override of the base method, pushes a default into every property through those same setters, so
 * a reset goes through the same change calls instead of writing the fields directly. Apart from
 * AB_No, every value can hold null, so null and a default such as 0 stay distinct.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Adds no logic of its own beyond typed storage; the change check in each setter and the
    /// Initialize override are the only behaviour, and both lean on IsInitializing and
    /// OnPropertyChanged from the base.
    /// </summary>
    internal class F_ABOLIGNE : SageFramework2.Dal.Commons.SageObject
    {
        #region Attributes

		/// <summary>
		/// The only non-nullable field, so it starts at 0 rather than null on construction and can
		/// never report "no value".
		/// </summary>
		private int ab_no;
		/// <summary>
		/// Nullable value fields begin as null after construction and only become 0 once Initialize
		/// runs, so code reading them before Initialize must handle null.
		/// </summary>
		private int? al_ligne;
		private string al_ref;
		private short? al_trempied;
		private short? al_tremexep;
		private string ar_ref;
		private string al_design;
		private decimal? al_qte;
		private decimal? al_poidsnet;
		private decimal? al_poidsbrut;
		/// <summary>
		/// Three parallel value/type pairs stored independently; nothing in this class keeps a
		/// valeur and its type consistent with each other.
		/// </summary>
		private decimal? al_remise01rem_valeur;
		private short? al_remise01rem_type;
		private decimal? al_remise02rem_valeur;
		private short? al_remise02rem_type;
		private decimal? al_remise03rem_valeur;
		private short? al_remise03rem_type;
		private decimal? al_prixunitaire;
		/// <summary>
		/// Taxe, TypeTaux and TypeTaxe come in three numbered sets, with the matching codes in
		/// al_codetaxe1 to al_codetaxe3; each field is set and compared on its own.
		/// </summary>
		private decimal? al_taxe1;
		private short? al_typetaux1;
		private short? al_typetaxe1;
		private decimal? al_taxe2;
		private short? al_typetaux2;
		private short? al_typetaxe2;
		private int? co_no;
		private int? ag_no1;
		private int? ag_no2;
		private int? dt_no;
		private string af_reffourniss;
		private string eu_enumere;
		private decimal? eu_qte;
		private short? al_ttc;
		private int? de_no;
		private decimal? al_pudevise;
		private decimal? al_puttc;
		private string ca_num;
		private decimal? al_taxe3;
		private short? al_typetaux3;
		private short? al_typetaxe3;
		private short? al_period;
		/// <summary>
		/// Both dates are DateTime?, so comparison in their setters ignores DateTimeKind and looks
		/// only at ticks.
		/// </summary>
		private DateTime? al_debut;
		private DateTime? al_fin;
		private short? al_gestannee;
		private short? al_prorata;
		private short? al_reconduction;
		private decimal? al_prixru;
		private decimal? al_cmup;
		private short? al_valorise;
		private string ar_refcompose;
		private string ac_refclient;
		private decimal? al_montantht;
		private decimal? al_montantttc;
		private short? al_factpoids;
		private short? al_escompte;
		private string rp_code;
		private int? al_qteressource;
		private int? al_no;
		private string al_codetaxe1;
		private string al_codetaxe2;
		private string al_codetaxe3;
		private int? al_nosoustotal;
		/// <summary>
		/// The cb-prefixed fields are written through the same notifying setters as every other
		/// field; nothing here fills them automatically.
		/// </summary>
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private short? al_nbperiodes;
		private string al_refexterne;

		#endregion

		#region Constructeurs

        /// <summary>
        /// The constructor body sets nothing, so until Initialize is called every field holds its
        /// CLR default: null for nullable and string fields, 0 for ab_no.
        /// </summary>
        public F_ABOLIGNE()
            : base()
        {
        }

		#endregion

		#region Propriétés

		/// <summary>
		/// Plain int comparison: assigning 0 to a freshly built object is skipped unless
		/// IsInitializing is true, because the field already holds 0.
		/// </summary>
		public int AB_No
		{
			get
			{
				return ab_no;
			}
			set
			{
				// IsInitializing forces the write and the OnPropertyChanged call even when the
				// value is unchanged, so a reset can report every property, not just the ones that
				// moved.
				if (ab_no != value || IsInitializing)
				{
					ab_no = value;
					// The name passed here must match the property name exactly; a mismatch would
					// report a change under a name nothing recognises, and nothing would flag it.
					OnPropertyChanged("AB_No");
				}
			}
		}

		/// <summary>
		/// For int? the != operator is lifted: null versus 0 counts as a change, so setting 0 on a
		/// null field assigns and calls OnPropertyChanged, while 0 versus 0 does not.
		/// </summary>
		public int? AL_Ligne
		{
			get
			{
				return al_ligne;
			}
			set
			{
				if (al_ligne != value || IsInitializing)
				{
					al_ligne = value;
					OnPropertyChanged("AL_Ligne");
				}
			}
		}

		/// <summary>
		/// String != compares contents ordinally, so assigning an equal string from another
		/// instance is skipped; "abc" versus "ABC" counts as a change.
		/// </summary>
		public string AL_Ref
		{
			get
			{
				return al_ref;
			}
			set
			{
				if (al_ref != value || IsInitializing)
				{
					al_ref = value;
					OnPropertyChanged("AL_Ref");
				}
			}
		}

		public short? AL_TRemPied
		{
			get
			{
				return al_trempied;
			}
			set
			{
				if (al_trempied != value || IsInitializing)
				{
					al_trempied = value;
					OnPropertyChanged("AL_TRemPied");
				}
			}
		}
         	
		public short? AL_TRemExep
		{
			get
			{
				return al_tremexep;
			}
			set
			{
				if (al_tremexep != value || IsInitializing)
				{
					al_tremexep = value;
					OnPropertyChanged("AL_TRemExep");
				}
			}
		}

		public string AR_Ref
		{
			get
			{
				return ar_ref;
			}
			set
			{
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		public string AL_Design
		{
			get
			{
				return al_design;
			}
			set
			{
				if (al_design != value || IsInitializing)
				{
					al_design = value;
					OnPropertyChanged("AL_Design");
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares equal, so the
		/// field keeps 1.0m and no change is reported unless IsInitializing is set.
		/// </summary>
		public decimal? AL_Qte
		{
			get
			{
				return al_qte;
			}
			set
			{
				if (al_qte != value || IsInitializing)
				{
					al_qte = value;
					OnPropertyChanged("AL_Qte");
				}
			}
		}

		public decimal? AL_PoidsNet
		{
			get
			{
				return al_poidsnet;
			}
			set
			{
				if (al_poidsnet != value || IsInitializing)
				{
					al_poidsnet = value;
					OnPropertyChanged("AL_PoidsNet");
				}
			}
		}

		public decimal? AL_PoidsBrut
		{
			get
			{
				return al_poidsbrut;
			}
			set
			{
				if (al_poidsbrut != value || IsInitializing)
				{
					al_poidsbrut = value;
					OnPropertyChanged("AL_PoidsBrut");
				}
			}
		}

		/// <summary>
		/// The three numbered discount value/type properties are independent setters; changing one
		/// raises only its own name, never its partner's.
		/// </summary>
		public decimal? AL_Remise01REM_Valeur
		{
			get
			{
				return al_remise01rem_valeur;
			}
			set
			{
				if (al_remise01rem_valeur != value || IsInitializing)
				{
					al_remise01rem_valeur = value;
					OnPropertyChanged("AL_Remise01REM_Valeur");
				}
			}
		}

		public short? AL_Remise01REM_Type
		{
			get
			{
				return al_remise01rem_type;
			}
			set
			{
				if (al_remise01rem_type != value || IsInitializing)
				{
					al_remise01rem_type = value;
					OnPropertyChanged("AL_Remise01REM_Type");
				}
			}
		}

		public decimal? AL_Remise02REM_Valeur
		{
			get
			{
				return al_remise02rem_valeur;
			}
			set
			{
				if (al_remise02rem_valeur != value || IsInitializing)
				{
					al_remise02rem_valeur = value;
					OnPropertyChanged("AL_Remise02REM_Valeur");
				}
			}
		}

		public short? AL_Remise02REM_Type
		{
			get
			{
				return al_remise02rem_type;
			}
			set
			{
				if (al_remise02rem_type != value || IsInitializing)
				{
					al_remise02rem_type = value;
					OnPropertyChanged("AL_Remise02REM_Type");
				}
			}
		}

		public decimal? AL_Remise03REM_Valeur
		{
			get
			{
				return al_remise03rem_valeur;
			}
			set
			{
				if (al_remise03rem_valeur != value || IsInitializing)
				{
					al_remise03rem_valeur = value;
					OnPropertyChanged("AL_Remise03REM_Valeur");
				}
			}
		}

		public short? AL_Remise03REM_Type
		{
			get
			{
				return al_remise03rem_type;
			}
			set
			{
				if (al_remise03rem_type != value || IsInitializing)
				{
					al_remise03rem_type = value;
					OnPropertyChanged("AL_Remise03REM_Type");
				}
			}
		}

		public decimal? AL_PrixUnitaire
		{
			get
			{
				return al_prixunitaire;
			}
			set
			{
				if (al_prixunitaire != value || IsInitializing)
				{
					al_prixunitaire = value;
					OnPropertyChanged("AL_PrixUnitaire");
				}
			}
		}

		/// <summary>
		/// Each tax property reports only itself; code that relies on Taxe1, TypeTaux1 and
		/// TypeTaxe1 changing together has to set all three.
		/// </summary>
		public decimal? AL_Taxe1
		{
			get
			{
				return al_taxe1;
			}
			set
			{
				if (al_taxe1 != value || IsInitializing)
				{
					al_taxe1 = value;
					OnPropertyChanged("AL_Taxe1");
				}
			}
		}

		public short? AL_TypeTaux1
		{
			get
			{
				return al_typetaux1;
			}
			set
			{
				if (al_typetaux1 != value || IsInitializing)
				{
					al_typetaux1 = value;
					OnPropertyChanged("AL_TypeTaux1");
				}
			}
		}

		public short? AL_TypeTaxe1
		{
			get
			{
				return al_typetaxe1;
			}
			set
			{
				if (al_typetaxe1 != value || IsInitializing)
				{
					al_typetaxe1 = value;
					OnPropertyChanged("AL_TypeTaxe1");
				}
			}
		}

		public decimal? AL_Taxe2
		{
			get
			{
				return al_taxe2;
			}
			set
			{
				if (al_taxe2 != value || IsInitializing)
				{
					al_taxe2 = value;
					OnPropertyChanged("AL_Taxe2");
				}
			}
		}

		public short? AL_TypeTaux2
		{
			get
			{
				return al_typetaux2;
			}
			set
			{
				if (al_typetaux2 != value || IsInitializing)
				{
					al_typetaux2 = value;
					OnPropertyChanged("AL_TypeTaux2");
				}
			}
		}  

		public short? AL_TypeTaxe2
		{
			get
			{
				return al_typetaxe2;
			}
			set
			{
				if (al_typetaxe2 != value || IsInitializing)
				{
					al_typetaxe2 = value;
					OnPropertyChanged("AL_TypeTaxe2");
				}
			}
		} 
	
		public int? CO_No
		{
			get
			{
				return co_no;
			}
			set
			{
				if (co_no != value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}

		public int? AG_No1
		{
			get
			{
				return ag_no1;
			}
			set
			{
				if (ag_no1 != value || IsInitializing)
				{
					ag_no1 = value;
					OnPropertyChanged("AG_No1");
				}
			}
		}

		public int? AG_No2
		{
			get
			{
				return ag_no2;
			}
			set
			{
				if (ag_no2 != value || IsInitializing)
				{
					ag_no2 = value;
					OnPropertyChanged("AG_No2");
				}
			}
		}
		
		public int? DT_No
		{
			get
			{
				return dt_no;
			}
			set
			{
				if (dt_no != value || IsInitializing)
				{
					dt_no = value;
					OnPropertyChanged("DT_No");
				}
			}
		}

		public string AF_RefFourniss
		{
			get
			{
				return af_reffourniss;
			}
			set
			{
				if (af_reffourniss != value || IsInitializing)
				{
					af_reffourniss = value;
					OnPropertyChanged("AF_RefFourniss");
				}
			}
		}

		public string EU_Enumere
		{
			get
			{
				return eu_enumere;
			}
			set
			{
				if (eu_enumere != value || IsInitializing)
				{
					eu_enumere = value;
					OnPropertyChanged("EU_Enumere");
				}
			}
		}

		public decimal? EU_Qte
		{
			get
			{
				return eu_qte;
			}
			set
			{
				if (eu_qte != value || IsInitializing)
				{
					eu_qte = value;
					OnPropertyChanged("EU_Qte");
				}
			}
		}

		public short? AL_TTC
		{
			get
			{
				return al_ttc;
			}
			set
			{
				if (al_ttc != value || IsInitializing)
				{
					al_ttc = value;
					OnPropertyChanged("AL_TTC");
				}
			}
		}

		public int? DE_No
		{
			get
			{
				return de_no;
			}
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

		public decimal? AL_PUDevise
		{
			get
			{
				return al_pudevise;
			}
			set
			{
				if (al_pudevise != value || IsInitializing)
				{
					al_pudevise = value;
					OnPropertyChanged("AL_PUDevise");
				}
			}
		}

		public decimal? AL_PUTTC
		{
			get
			{
				return al_puttc;
			}
			set
			{
				if (al_puttc != value || IsInitializing)
				{
					al_puttc = value;
					OnPropertyChanged("AL_PUTTC");
				}
			}
		}

		public string CA_Num
		{
			get
			{
				return ca_num;
			}
			set
			{
				if (ca_num != value || IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}

		public decimal? AL_Taxe3
		{
			get
			{
				return al_taxe3;
			}
			set
			{
				if (al_taxe3 != value || IsInitializing)
				{
					al_taxe3 = value;
					OnPropertyChanged("AL_Taxe3");
				}
			}
		}

		public short? AL_TypeTaux3
		{
			get
			{
				return al_typetaux3;
			}
			set
			{
				if (al_typetaux3 != value || IsInitializing)
				{
					al_typetaux3 = value;
					OnPropertyChanged("AL_TypeTaux3");
				}
			}
		}

		public short? AL_TypeTaxe3
		{
			get
			{
				return al_typetaxe3;
			}
			set
			{
				if (al_typetaxe3 != value || IsInitializing)
				{
					al_typetaxe3 = value;
					OnPropertyChanged("AL_TypeTaxe3");
				}
			}
		}

		public short? AL_Period
		{
			get
			{
				return al_period;
			}
			set
			{
				if (al_period != value || IsInitializing)
				{
					al_period = value;
					OnPropertyChanged("AL_Period");
				}
			}
		}

		/// <summary>
		/// Two DateTime values with the same ticks but different Kind compare equal, so switching
		/// only the Kind of AL_Debut is not written and not reported.
		/// </summary>
		public DateTime? AL_Debut
		{
			get
			{
				return al_debut;
			}
			set
			{
				if (al_debut != value || IsInitializing)
				{
					al_debut = value;
					OnPropertyChanged("AL_Debut");
				}
			}
		}

		public DateTime? AL_Fin
		{
			get
			{
				return al_fin;
			}
			set
			{
				if (al_fin != value || IsInitializing)
				{
					al_fin = value;
					OnPropertyChanged("AL_Fin");
				}
			}
		}

		public short? AL_GestAnnee
		{
			get
			{
				return al_gestannee;
			}
			set
			{
				if (al_gestannee != value || IsInitializing)
				{
					al_gestannee = value;
					OnPropertyChanged("AL_GestAnnee");
				}
			}
		}

		public short? AL_Prorata
		{
			get
			{
				return al_prorata;
			}
			set
			{
				if (al_prorata != value || IsInitializing)
				{
					al_prorata = value;
					OnPropertyChanged("AL_Prorata");
				}
			}
		}

		public short? AL_Reconduction
		{
			get
			{
				return al_reconduction;
			}
			set
			{
				if (al_reconduction != value || IsInitializing)
				{
					al_reconduction = value;
					OnPropertyChanged("AL_Reconduction");
				}
			}
		}

		public decimal? AL_PrixRU
		{
			get
			{
				return al_prixru;
			}
			set
			{
				if (al_prixru != value || IsInitializing)
				{
					al_prixru = value;
					OnPropertyChanged("AL_PrixRU");
				}
			}
		}

		public decimal? AL_CMUP
		{
			get
			{
				return al_cmup;
			}
			set
			{
				if (al_cmup != value || IsInitializing)
				{
					al_cmup = value;
					OnPropertyChanged("AL_CMUP");
				}
			}
		}

		public short? AL_Valorise
		{
			get
			{
				return al_valorise;
			}
			set
			{
				if (al_valorise != value || IsInitializing)
				{
					al_valorise = value;
					OnPropertyChanged("AL_Valorise");
				}
			}
		}

		public string AR_RefCompose
		{
			get
			{
				return ar_refcompose;
			}
			set
			{
				if (ar_refcompose != value || IsInitializing)
				{
					ar_refcompose = value;
					OnPropertyChanged("AR_RefCompose");
				}
			}
		}

		public string AC_RefClient
		{
			get
			{
				return ac_refclient;
			}
			set
			{
				if (ac_refclient != value || IsInitializing)
				{
					ac_refclient = value;
					OnPropertyChanged("AC_RefClient");
				}
			}
		}

		public decimal? AL_MontantHT
		{
			get
			{
				return al_montantht;
			}
			set
			{
				if (al_montantht != value || IsInitializing)
				{
					al_montantht = value;
					OnPropertyChanged("AL_MontantHT");
				}
			}
		}

		public decimal? AL_MontantTTC
		{
			get
			{
				return al_montantttc;
			}
			set
			{
				if (al_montantttc != value || IsInitializing)
				{
					al_montantttc = value;
					OnPropertyChanged("AL_MontantTTC");
				}
			}
		}

		public short? AL_FactPoids
		{
			get
			{
				return al_factpoids;
			}
			set
			{
				if (al_factpoids != value || IsInitializing)
				{
					al_factpoids = value;
					OnPropertyChanged("AL_FactPoids");
				}
			}
		}

		public short? AL_Escompte
		{
			get
			{
				return al_escompte;
			}
			set
			{
				if (al_escompte != value || IsInitializing)
				{
					al_escompte = value;
					OnPropertyChanged("AL_Escompte");
				}
			}
		}

		public string RP_Code
		{
			get
			{
				return rp_code;
			}
			set
			{
				if (rp_code != value || IsInitializing)
				{
					rp_code = value;
					OnPropertyChanged("RP_Code");
				}
			}
		}

		public int? AL_QteRessource
		{
			get
			{
				return al_qteressource;
			}
			set
			{
				if (al_qteressource != value || IsInitializing)
				{
					al_qteressource = value;
					OnPropertyChanged("AL_QteRessource");
				}
			}
		}

		public int? AL_No
		{
			get
			{
				return al_no;
			}
			set
			{
				if (al_no != value || IsInitializing)
				{
					al_no = value;
					OnPropertyChanged("AL_No");
				}
			}
		}

		public string AL_CodeTaxe1
		{
			get
			{
				return al_codetaxe1;
			}
			set
			{
				if (al_codetaxe1 != value || IsInitializing)
				{
					al_codetaxe1 = value;
					OnPropertyChanged("AL_CodeTaxe1");
				}
			}
		}

		public string AL_CodeTaxe2
		{
			get
			{
				return al_codetaxe2;
			}
			set
			{
				if (al_codetaxe2 != value || IsInitializing)
				{
					al_codetaxe2 = value;
					OnPropertyChanged("AL_CodeTaxe2");
				}
			}
		}

		public string AL_CodeTaxe3
		{
			get
			{
				return al_codetaxe3;
			}
			set
			{
				if (al_codetaxe3 != value || IsInitializing)
				{
					al_codetaxe3 = value;
					OnPropertyChanged("AL_CodeTaxe3");
				}
			}
		}

		public int? AL_NoSousTotal
		{
			get
			{
				return al_nosoustotal;
			}
			set
			{
				if (al_nosoustotal != value || IsInitializing)
				{
					al_nosoustotal = value;
					OnPropertyChanged("AL_NoSousTotal");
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
				if (cbcreateur != value || IsInitializing)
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
				if (cbmodification != value || IsInitializing)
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
				if (cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		/// <summary>
		/// Guid? comparison is by value; null versus Guid.Empty counts as a change.
		/// </summary>
		public Guid? cbCreationUser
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

		public short? AL_NbPeriodes
		{
			get
			{
				return al_nbperiodes;
			}
			set
			{
				if (al_nbperiodes != value || IsInitializing)
				{
					al_nbperiodes = value;
					OnPropertyChanged("AL_NbPeriodes");
				}
			}
		}

		/// <summary>
		/// The last property follows the same rule as the rest: string equality decides, and
		/// IsInitializing overrides it.
		/// </summary>
		public string AL_RefExterne
		{
			get
			{
				return al_refexterne;
			}
			set
			{
				if (al_refexterne != value || IsInitializing)
				{
					al_refexterne = value;
					OnPropertyChanged("AL_RefExterne");
				}
			}
		}
		
		#endregion
	
		#region Méthodes

        /// <summary>
        /// Resets every one of the 66 properties through its public setter, not its field, so each
        /// reset value goes through the change check and may call OnPropertyChanged; the result is
        /// a known default state instead of the nulls left by construction.
        /// </summary>
        public override void Initialize()
        {
		// On a fresh object ab_no is already 0, so this assignment is skipped unless
		// IsInitializing is true.
		this.AB_No = 0;
		// Nullable numbers are reset to 0 rather than null, so after Initialize a null in these
		// properties can only come from a later assignment.
		this.AL_Ligne = 0;
		// Strings are reset to null, not to an empty string, so a string value from here on is
		// null or a later assignment.
		this.AL_Ref = null;
		this.AL_TRemPied = 0;
		this.AL_TRemExep = 0;
		this.AR_Ref = null;
		this.AL_Design = null;
		// Decimal defaults use 0m; per the decimal equality rule, a stored 0.00m would compare
		// equal and stay as it is unless IsInitializing is set.
		this.AL_Qte = 0m;
		this.AL_PoidsNet = 0m;
		this.AL_PoidsBrut = 0m;
		this.AL_Remise01REM_Valeur = 0m;
		this.AL_Remise01REM_Type = 0;
		this.AL_Remise02REM_Valeur = 0m;
		this.AL_Remise02REM_Type = 0;
		this.AL_Remise03REM_Valeur = 0m;
		this.AL_Remise03REM_Type = 0;
		this.AL_PrixUnitaire = 0m;
		this.AL_Taxe1 = 0m;
		this.AL_TypeTaux1 = 0;
		this.AL_TypeTaxe1 = 0;
		this.AL_Taxe2 = 0m;
		this.AL_TypeTaux2 = 0;
		this.AL_TypeTaxe2 = 0;
		this.CO_No = 0;
		this.AG_No1 = 0;
		this.AG_No2 = 0;
		this.DT_No = 0;
		this.AF_RefFourniss = null;
		this.EU_Enumere = null;
		this.EU_Qte = 0m;
		this.AL_TTC = 0;
		this.DE_No = 0;
		this.AL_PUDevise = 0m;
		this.AL_PUTTC = 0m;
		this.CA_Num = null;
		this.AL_Taxe3 = 0m;
		this.AL_TypeTaux3 = 0;
		this.AL_TypeTaxe3 = 0;
		this.AL_Period = 0;
		// Dates are reset to SqlDateTime.MinValue, not null, so code that tests these properties
		// for "no date" has to compare against that value as well as null.
		this.AL_Debut = SqlDateTime.MinValue;
		this.AL_Fin = SqlDateTime.MinValue;
		this.AL_GestAnnee = 0;
		this.AL_Prorata = 0;
		this.AL_Reconduction = 0;
		this.AL_PrixRU = 0m;
		this.AL_CMUP = 0m;
		this.AL_Valorise = 0;
		this.AR_RefCompose = null;
		this.AC_RefClient = null;
		this.AL_MontantHT = 0m;
		this.AL_MontantTTC = 0m;
		this.AL_FactPoids = 0;
		this.AL_Escompte = 0;
		this.RP_Code = null;
		this.AL_QteRessource = 0;
		this.AL_No = 0;
		this.AL_CodeTaxe1 = null;
		this.AL_CodeTaxe2 = null;
		this.AL_CodeTaxe3 = null;
		this.AL_NoSousTotal = 0;
		this.cbCreateur = null;
		// The cb dates follow the same SqlDateTime.MinValue default as AL_Debut and AL_Fin.
		this.cbModification = SqlDateTime.MinValue;
		this.cbCreation = SqlDateTime.MinValue;
		// cbCreationUser is the only value-typed property reset to null instead of a zero value.
		this.cbCreationUser = null;
		this.AL_NbPeriodes = 0;
		// AL_RefExterne is reset last; no reset depends on another property, so the order of these
		// assignments only sets the order of the OnPropertyChanged calls.
		this.AL_RefExterne = null;
        }

        #endregion
	}
}
