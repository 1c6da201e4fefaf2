/*
 * Holds a flat set of typed values in private fields, each exposed through a property whose setter
 * stores the value and raises the inherited OnPropertyChanged, passing the property's name as a
 * string. A setter skips both the store and the notification when the new value equals the current
 * one, unless the inherited IsInitializing flag is true; then it always stores and notifies.
 * Initialize overrides a base method and resets every property through its setter, so each reset
 * passes the same guard. Strings and the Guid go to null, numbers to 0, and dates to
 * SqlDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
	/// <summary>
	/// Takes change notification and the IsInitializing flag from SageObjectV1. Fields hold their
	/// CLR defaults (0 for ab_no, null for all the rest) until a setter or Initialize assigns them.
	/// </summary>
	internal class F_ABOLIGNE : SageObjectV1
	{

		#region Variables

		/// <summary>
		/// ab_no is the only field declared as a plain value type, so it can never be null; every
		/// other field is a string or a Nullable and can be.
		/// </summary>
		private int ab_no;
		private Nullable<int> al_ligne;
		private string al_ref;
		private Nullable<short> al_trempied;
		private Nullable<short> al_tremexep;
		private string ar_ref;
		private string al_design;
		private Nullable<decimal> al_qte;
		private Nullable<decimal> al_poidsnet;
		private Nullable<decimal> al_poidsbrut;
		/// <summary>
		/// The three discounts are kept as parallel value/type pairs (01, 02, 03). Each half is a
		/// separate field with its own setter and notification, so changing one discount fully
		/// raises two notifications.
		/// </summary>
		private Nullable<decimal> al_remise01rem_valeur;
		private Nullable<short> al_remise01rem_type;
		private Nullable<decimal> al_remise02rem_valeur;
		private Nullable<short> al_remise02rem_type;
		private Nullable<decimal> al_remise03rem_valeur;
		private Nullable<short> al_remise03rem_type;
		private Nullable<decimal> al_prixunitaire;
		/// <summary>
		/// Taxes follow the same numbered pattern: amount, TypeTaux and TypeTaxe for slots 1 and 2
		/// here, with slot 3 and the three code strings declared further down. Code that handles
		/// one slot must handle all three.
		/// </summary>
		private Nullable<decimal> al_taxe1;
		private Nullable<short> al_typetaux1;
		private Nullable<short> al_typetaxe1;
		private Nullable<decimal> al_taxe2;
		private Nullable<short> al_typetaux2;
		private Nullable<short> al_typetaxe2;
		private Nullable<int> co_no;
		private Nullable<int> ag_no1;
		private Nullable<int> ag_no2;
		private Nullable<int> dt_no;
		private string af_reffourniss;
		private string eu_enumere;
		private Nullable<decimal> eu_qte;
		private Nullable<short> al_ttc;
		private Nullable<int> de_no;
		private Nullable<decimal> al_pudevise;
		private Nullable<decimal> al_puttc;
		private string ca_num;
		private Nullable<decimal> al_taxe3;
		private Nullable<short> al_typetaux3;
		private Nullable<short> al_typetaxe3;
		private Nullable<short> al_period;
		/// <summary>
		/// Dates are nullable, but Initialize sets them to SqlDateTime.MinValue rather than null.
		/// After a reset, HasValue is true for these fields.
		/// </summary>
		private Nullable<DateTime> al_debut;
		private Nullable<DateTime> al_fin;
		private Nullable<short> al_gestannee;
		private Nullable<short> al_prorata;
		private Nullable<short> al_reconduction;
		private Nullable<decimal> al_prixru;
		private Nullable<decimal> al_cmup;
		private Nullable<short> al_valorise;
		private string ar_refcompose;
		private string ac_refclient;
		private Nullable<decimal> al_montantht;
		private Nullable<decimal> al_montantttc;
		private Nullable<short> al_factpoids;
		private Nullable<short> al_escompte;
		private string rp_code;
		private Nullable<int> al_qteressource;
		private Nullable<int> al_no;
		private string al_codetaxe1;
		private string al_codetaxe2;
		private string al_codetaxe3;
		private Nullable<int> al_nosoustotal;
		/// <summary>
		/// The cb-prefixed fields differ in type: a string, two dates and a Guid. Initialize treats
		/// the Guid like the strings and clears it to null.
		/// </summary>
		private string cbcreateur;
		private Nullable<DateTime> cbmodification;
		private Nullable<DateTime> cbcreation;
		private Nullable<Guid> cbcreationuser;
		private Nullable<short> al_nbperiodes;

		#endregion

		#region Properties

		/// <summary>
		/// This setter shows the shared pattern. When the value is unchanged and IsInitializing is
		/// false, nothing happens. For example, AB_No already holds 0 after construction, so
		/// setting it to 0 raises no notification unless IsInitializing is true.
		/// </summary>
		public int AB_No
		{
			get { return ab_no; }
			set
			{
				// The IsInitializing term forces the store and the event even for an equal value.
				// Without it, a reset to a value the field already holds would stay silent.
				if (ab_no != value || IsInitializing)
				{
					ab_no = value;
					// The string passed here must match the property name exactly. Renaming the
					// property without changing this literal leaves listeners watching a name that
					// is never raised.
					OnPropertyChanged("AB_No");
				}
			}
		}
		public Nullable<int> AL_Ligne
		{
			get { return al_ligne; }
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
		/// For string properties, != is the string operator, which compares by ordinal content, not
		/// by reference. Assigning an equal string built elsewhere raises nothing, while null and
		/// "" count as different and do raise.
		/// </summary>
		public string AL_Ref
		{
			get { return al_ref; }
			set
			{
				if (al_ref != value || IsInitializing)
				{
					al_ref = value;
					OnPropertyChanged("AL_Ref");
				}
			}
		}
		/// <summary>
		/// For Nullable&lt;short&gt; the lifted != treats null and 0 as different. Moving from null
		/// to 0 or from 0 to null notifies, while 0 to 0 does not.
		/// </summary>
		public Nullable<short> AL_TRemPied
		{
			get { return al_trempied; }
			set
			{
				if (al_trempied != value || IsInitializing)
				{
					al_trempied = value;
					OnPropertyChanged("AL_TRemPied");
				}
			}
		}
		public Nullable<short> AL_TRemExep
		{
			get { return al_tremexep; }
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
			get { return ar_ref; }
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
			get { return al_design; }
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
		/// Decimal equality ignores scale. If AL_Qte holds 1.0 and 1.00 is assigned, the values
		/// compare equal, so nothing is stored or raised and the old scale stays in the field.
		/// </summary>
		public Nullable<decimal> AL_Qte
		{
			get { return al_qte; }
			set
			{
				if (al_qte != value || IsInitializing)
				{
					al_qte = value;
					OnPropertyChanged("AL_Qte");
				}
			}
		}
		public Nullable<decimal> AL_PoidsNet
		{
			get { return al_poidsnet; }
			set
			{
				if (al_poidsnet != value || IsInitializing)
				{
					al_poidsnet = value;
					OnPropertyChanged("AL_PoidsNet");
				}
			}
		}
		public Nullable<decimal> AL_PoidsBrut
		{
			get { return al_poidsbrut; }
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
		/// This value is paired with AL_Remise01REM_Type below. The setters do not keep the two
		/// halves consistent, so callers must set both.
		/// </summary>
		public Nullable<decimal> AL_Remise01REM_Valeur
		{
			get { return al_remise01rem_valeur; }
			set
			{
				if (al_remise01rem_valeur != value || IsInitializing)
				{
					al_remise01rem_valeur = value;
					OnPropertyChanged("AL_Remise01REM_Valeur");
				}
			}
		}
		public Nullable<short> AL_Remise01REM_Type
		{
			get { return al_remise01rem_type; }
			set
			{
				if (al_remise01rem_type != value || IsInitializing)
				{
					al_remise01rem_type = value;
					OnPropertyChanged("AL_Remise01REM_Type");
				}
			}
		}
		public Nullable<decimal> AL_Remise02REM_Valeur
		{
			get { return al_remise02rem_valeur; }
			set
			{
				if (al_remise02rem_valeur != value || IsInitializing)
				{
					al_remise02rem_valeur = value;
					OnPropertyChanged("AL_Remise02REM_Valeur");
				}
			}
		}
		public Nullable<short> AL_Remise02REM_Type
		{
			get { return al_remise02rem_type; }
			set
			{
				if (al_remise02rem_type != value || IsInitializing)
				{
					al_remise02rem_type = value;
					OnPropertyChanged("AL_Remise02REM_Type");
				}
			}
		}
		public Nullable<decimal> AL_Remise03REM_Valeur
		{
			get { return al_remise03rem_valeur; }
			set
			{
				if (al_remise03rem_valeur != value || IsInitializing)
				{
					al_remise03rem_valeur = value;
					OnPropertyChanged("AL_Remise03REM_Valeur");
				}
			}
		}
		public Nullable<short> AL_Remise03REM_Type
		{
			get { return al_remise03rem_type; }
			set
			{
				if (al_remise03rem_type != value || IsInitializing)
				{
					al_remise03rem_type = value;
					OnPropertyChanged("AL_Remise03REM_Type");
				}
			}
		}
		public Nullable<decimal> AL_PrixUnitaire
		{
			get { return al_prixunitaire; }
			set
			{
				if (al_prixunitaire != value || IsInitializing)
				{
					al_prixunitaire = value;
					OnPropertyChanged("AL_PrixUnitaire");
				}
			}
		}
		public Nullable<decimal> AL_Taxe1
		{
			get { return al_taxe1; }
			set
			{
				if (al_taxe1 != value || IsInitializing)
				{
					al_taxe1 = value;
					OnPropertyChanged("AL_Taxe1");
				}
			}
		}
		public Nullable<short> AL_TypeTaux1
		{
			get { return al_typetaux1; }
			set
			{
				if (al_typetaux1 != value || IsInitializing)
				{
					al_typetaux1 = value;
					OnPropertyChanged("AL_TypeTaux1");
				}
			}
		}
		public Nullable<short> AL_TypeTaxe1
		{
			get { return al_typetaxe1; }
			set
			{
				if (al_typetaxe1 != value || IsInitializing)
				{
					al_typetaxe1 = value;
					OnPropertyChanged("AL_TypeTaxe1");
				}
			}
		}
		public Nullable<decimal> AL_Taxe2
		{
			get { return al_taxe2; }
			set
			{
				if (al_taxe2 != value || IsInitializing)
				{
					al_taxe2 = value;
					OnPropertyChanged("AL_Taxe2");
				}
			}
		}
		public Nullable<short> AL_TypeTaux2
		{
			get { return al_typetaux2; }
			set
			{
				if (al_typetaux2 != value || IsInitializing)
				{
					al_typetaux2 = value;
					OnPropertyChanged("AL_TypeTaux2");
				}
			}
		}
		public Nullable<short> AL_TypeTaxe2
		{
			get { return al_typetaxe2; }
			set
			{
				if (al_typetaxe2 != value || IsInitializing)
				{
					al_typetaxe2 = value;
					OnPropertyChanged("AL_TypeTaxe2");
				}
			}
		}
		/// <summary>
		/// Integer fields such as CO_No compare as lifted Nullable&lt;int&gt;, so null and 0 are
		/// distinct values here. After Initialize they hold 0, not null.
		/// </summary>
		public Nullable<int> CO_No
		{
			get { return co_no; }
			set
			{
				if (co_no != value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		public Nullable<int> AG_No1
		{
			get { return ag_no1; }
			set
			{
				if (ag_no1 != value || IsInitializing)
				{
					ag_no1 = value;
					OnPropertyChanged("AG_No1");
				}
			}
		}
		public Nullable<int> AG_No2
		{
			get { return ag_no2; }
			set
			{
				if (ag_no2 != value || IsInitializing)
				{
					ag_no2 = value;
					OnPropertyChanged("AG_No2");
				}
			}
		}
		public Nullable<int> DT_No
		{
			get { return dt_no; }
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
			get { return af_reffourniss; }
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
			get { return eu_enumere; }
			set
			{
				if (eu_enumere != value || IsInitializing)
				{
					eu_enumere = value;
					OnPropertyChanged("EU_Enumere");
				}
			}
		}
		public Nullable<decimal> EU_Qte
		{
			get { return eu_qte; }
			set
			{
				if (eu_qte != value || IsInitializing)
				{
					eu_qte = value;
					OnPropertyChanged("EU_Qte");
				}
			}
		}
		/// <summary>
		/// AL_TTC is a short, not a bool. The setter stores any short value without checking it.
		/// </summary>
		public Nullable<short> AL_TTC
		{
			get { return al_ttc; }
			set
			{
				if (al_ttc != value || IsInitializing)
				{
					al_ttc = value;
					OnPropertyChanged("AL_TTC");
				}
			}
		}
		public Nullable<int> DE_No
		{
			get { return de_no; }
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		public Nullable<decimal> AL_PUDevise
		{
			get { return al_pudevise; }
			set
			{
				if (al_pudevise != value || IsInitializing)
				{
					al_pudevise = value;
					OnPropertyChanged("AL_PUDevise");
				}
			}
		}
		public Nullable<decimal> AL_PUTTC
		{
			get { return al_puttc; }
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
			get { return ca_num; }
			set
			{
				if (ca_num != value || IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}
		public Nullable<decimal> AL_Taxe3
		{
			get { return al_taxe3; }
			set
			{
				if (al_taxe3 != value || IsInitializing)
				{
					al_taxe3 = value;
					OnPropertyChanged("AL_Taxe3");
				}
			}
		}
		public Nullable<short> AL_TypeTaux3
		{
			get { return al_typetaux3; }
			set
			{
				if (al_typetaux3 != value || IsInitializing)
				{
					al_typetaux3 = value;
					OnPropertyChanged("AL_TypeTaux3");
				}
			}
		}
		public Nullable<short> AL_TypeTaxe3
		{
			get { return al_typetaxe3; }
			set
			{
				if (al_typetaxe3 != value || IsInitializing)
				{
					al_typetaxe3 = value;
					OnPropertyChanged("AL_TypeTaxe3");
				}
			}
		}
		public Nullable<short> AL_Period
		{
			get { return al_period; }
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
		/// Nullable&lt;DateTime&gt; != compares ticks only and ignores DateTimeKind. Assigning the
		/// same instant with a different Kind is treated as no change, and the stored Kind stays
		/// the old one.
		/// </summary>
		public Nullable<DateTime> AL_Debut
		{
			get { return al_debut; }
			set
			{
				if (al_debut != value || IsInitializing)
				{
					al_debut = value;
					OnPropertyChanged("AL_Debut");
				}
			}
		}
		/// <summary>
		/// AL_Fin is stored independently of AL_Debut. No setter checks that the end date follows
		/// the start date.
		/// </summary>
		public Nullable<DateTime> AL_Fin
		{
			get { return al_fin; }
			set
			{
				if (al_fin != value || IsInitializing)
				{
					al_fin = value;
					OnPropertyChanged("AL_Fin");
				}
			}
		}
		public Nullable<short> AL_GestAnnee
		{
			get { return al_gestannee; }
			set
			{
				if (al_gestannee != value || IsInitializing)
				{
					al_gestannee = value;
					OnPropertyChanged("AL_GestAnnee");
				}
			}
		}
		public Nullable<short> AL_Prorata
		{
			get { return al_prorata; }
			set
			{
				if (al_prorata != value || IsInitializing)
				{
					al_prorata = value;
					OnPropertyChanged("AL_Prorata");
				}
			}
		}
		public Nullable<short> AL_Reconduction
		{
			get { return al_reconduction; }
			set
			{
				if (al_reconduction != value || IsInitializing)
				{
					al_reconduction = value;
					OnPropertyChanged("AL_Reconduction");
				}
			}
		}
		public Nullable<decimal> AL_PrixRU
		{
			get { return al_prixru; }
			set
			{
				if (al_prixru != value || IsInitializing)
				{
					al_prixru = value;
					OnPropertyChanged("AL_PrixRU");
				}
			}
		}
		public Nullable<decimal> AL_CMUP
		{
			get { return al_cmup; }
			set
			{
				if (al_cmup != value || IsInitializing)
				{
					al_cmup = value;
					OnPropertyChanged("AL_CMUP");
				}
			}
		}
		public Nullable<short> AL_Valorise
		{
			get { return al_valorise; }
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
			get { return ar_refcompose; }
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
			get { return ac_refclient; }
			set
			{
				if (ac_refclient != value || IsInitializing)
				{
					ac_refclient = value;
					OnPropertyChanged("AC_RefClient");
				}
			}
		}
		public Nullable<decimal> AL_MontantHT
		{
			get { return al_montantht; }
			set
			{
				if (al_montantht != value || IsInitializing)
				{
					al_montantht = value;
					OnPropertyChanged("AL_MontantHT");
				}
			}
		}
		public Nullable<decimal> AL_MontantTTC
		{
			get { return al_montantttc; }
			set
			{
				if (al_montantttc != value || IsInitializing)
				{
					al_montantttc = value;
					OnPropertyChanged("AL_MontantTTC");
				}
			}
		}
		public Nullable<short> AL_FactPoids
		{
			get { return al_factpoids; }
			set
			{
				if (al_factpoids != value || IsInitializing)
				{
					al_factpoids = value;
					OnPropertyChanged("AL_FactPoids");
				}
			}
		}
		public Nullable<short> AL_Escompte
		{
			get { return al_escompte; }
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
			get { return rp_code; }
			set
			{
				if (rp_code != value || IsInitializing)
				{
					rp_code = value;
					OnPropertyChanged("RP_Code");
				}
			}
		}
		/// <summary>
		/// AL_QteRessource is a Nullable&lt;int&gt;, unlike AL_Qte and EU_Qte, which are decimals.
		/// Fractional values cannot be held here.
		/// </summary>
		public Nullable<int> AL_QteRessource
		{
			get { return al_qteressource; }
			set
			{
				if (al_qteressource != value || IsInitializing)
				{
					al_qteressource = value;
					OnPropertyChanged("AL_QteRessource");
				}
			}
		}
		public Nullable<int> AL_No
		{
			get { return al_no; }
			set
			{
				if (al_no != value || IsInitializing)
				{
					al_no = value;
					OnPropertyChanged("AL_No");
				}
			}
		}
		/// <summary>
		/// The three tax codes are strings compared by content, in the same way as AL_Ref.
		/// Initialize resets each of them to null.
		/// </summary>
		public string AL_CodeTaxe1
		{
			get { return al_codetaxe1; }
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
			get { return al_codetaxe2; }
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
			get { return al_codetaxe3; }
			set
			{
				if (al_codetaxe3 != value || IsInitializing)
				{
					al_codetaxe3 = value;
					OnPropertyChanged("AL_CodeTaxe3");
				}
			}
		}
		public Nullable<int> AL_NoSousTotal
		{
			get { return al_nosoustotal; }
			set
			{
				if (al_nosoustotal != value || IsInitializing)
				{
					al_nosoustotal = value;
					OnPropertyChanged("AL_NoSousTotal");
				}
			}
		}
		/// <summary>
		/// The notification name keeps the lowercase "cb" prefix exactly as the property does.
		/// Listeners must match that casing.
		/// </summary>
		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		public Nullable<DateTime> cbModification
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		public Nullable<DateTime> cbCreation
		{
			get { return cbcreation; }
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
		/// Nullable&lt;Guid&gt; compares by value, so assigning an equal Guid raises nothing. Null
		/// against any Guid, including Guid.Empty, counts as a change.
		/// </summary>
		public Nullable<Guid> cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}
		/// <summary>
		/// This last property follows the same guard. It is also the last assignment in Initialize,
		/// so it is the final notification of a reset.
		/// </summary>
		public Nullable<short> AL_NbPeriodes
		{
			get { return al_nbperiodes; }
			set
			{
				if (al_nbperiodes != value || IsInitializing)
				{
					al_nbperiodes = value;
					OnPropertyChanged("AL_NbPeriodes");
				}
			}
		}

		#endregion

		#region Semi-Private Methods

		/// <summary>
		/// Resets every property in this class through its setter, one per field, in declaration
		/// order, so listeners receive notifications in that order. Whether equal values also
		/// notify depends on IsInitializing at call time. For example, with IsInitializing false,
		/// AB_No going 0 to 0 is silent, while AL_Qte going null to 0 notifies.
		/// </summary>
		public override void Initialize()
		{
			// Going through the properties rather than the fields is what makes the reset raise
			// change notifications. Writing the fields directly would reset silently.
			AB_No = 0;
			AL_Ligne = 0;
			// String properties are cleared to null, not to "".
			AL_Ref = null;
			AL_TRemPied = 0;
			AL_TRemExep = 0;
			AR_Ref = null;
			AL_Design = null;
			AL_Qte = 0;
			AL_PoidsNet = 0;
			AL_PoidsBrut = 0;
			AL_Remise01REM_Valeur = 0;
			AL_Remise01REM_Type = 0;
			AL_Remise02REM_Valeur = 0;
			AL_Remise02REM_Type = 0;
			AL_Remise03REM_Valeur = 0;
			AL_Remise03REM_Type = 0;
			AL_PrixUnitaire = 0;
			AL_Taxe1 = 0;
			AL_TypeTaux1 = 0;
			AL_TypeTaxe1 = 0;
			AL_Taxe2 = 0;
			AL_TypeTaux2 = 0;
			AL_TypeTaxe2 = 0;
			CO_No = 0;
			AG_No1 = 0;
			AG_No2 = 0;
			DT_No = 0;
			AF_RefFourniss = null;
			EU_Enumere = null;
			EU_Qte = 0;
			AL_TTC = 0;
			DE_No = 0;
			AL_PUDevise = 0;
			AL_PUTTC = 0;
			CA_Num = null;
			AL_Taxe3 = 0;
			AL_TypeTaux3 = 0;
			AL_TypeTaxe3 = 0;
			AL_Period = 0;
			// Dates reset to the SqlDateTime.MinValue sentinel instead of null, so they keep a
			// value after a reset.
			AL_Debut = SqlDateTime.MinValue;
			AL_Fin = SqlDateTime.MinValue;
			AL_GestAnnee = 0;
			AL_Prorata = 0;
			AL_Reconduction = 0;
			AL_PrixRU = 0;
			AL_CMUP = 0;
			AL_Valorise = 0;
			AR_RefCompose = null;
			AC_RefClient = null;
			AL_MontantHT = 0;
			AL_MontantTTC = 0;
			AL_FactPoids = 0;
			AL_Escompte = 0;
			RP_Code = null;
			AL_QteRessource = 0;
			AL_No = 0;
			AL_CodeTaxe1 = null;
			AL_CodeTaxe2 = null;
			AL_CodeTaxe3 = null;
			AL_NoSousTotal = 0;
			cbCreateur = null;
			// Both cb dates get the same sentinel as AL_Debut and AL_Fin.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			// cbCreationUser is the only non-string property reset to null rather than to a
			// default value.
			cbCreationUser = null;
			AL_NbPeriodes = 0;
		}


		#endregion

	 }
}
