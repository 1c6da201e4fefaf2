/*
 * Holds one record as a set of private fields, each exposed through a public property whose setter
 * stores the new value and raises a change notification through OnPropertyChanged, which comes
 * from SageObjectV1. Every setter follows the same rule: it writes and notifies only when the
 * incoming value differs from the stored one, or when the inherited IsInitializing flag is true.
 * Outside initialization, assigning an equal value again does nothing. Initialize overrides the
 * base method and pushes a default into every property through these same setters, so the equality
 * check, the notifications and the IsInitializing bypass all apply to the reset as well. No
 * property validates, derives or cross-checks another; each value is kept exactly as assigned.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common.Attributes;
using Veldevo.SageFramework.Dal.Common;

#pragma warning disable 1591

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
	/// <summary>
	/// Adds storage, notify-on-change setters and a reset to SageObjectV1, from which it takes
	/// IsInitializing, OnPropertyChanged and the overridable Initialize.
	/// </summary>
	internal class F_ABOLIGNE : SageObjectV1
	{
		/// <summary>
		/// This is the only non-nullable field, so a fresh instance holds 0 here rather than null.
		/// Assigning 0 through AB_No before any other write therefore changes nothing, and it
		/// notifies only if IsInitializing is true.
		/// </summary>
		private int ab_no;
		/// <summary>
		/// Nullable fields start as null on construction and stay null until a setter or Initialize
		/// assigns them. Initialize gives each of them a non-null default.
		/// </summary>
		private System.Nullable<int> al_ligne;
		/// <summary>
		/// The setters compare string fields with the string != operator, which checks content
		/// ordinally and case-sensitively. Replacing "abc" with "ABC" stores and notifies, while
		/// assigning an equal copy of the current text does not.
		/// </summary>
		private String al_ref;
		private System.Nullable<short> al_trempied;
		private System.Nullable<short> al_tremexep;
		private String ar_ref;
		private String al_design;
		private System.Nullable<decimal> al_qte;
		private System.Nullable<decimal> al_poidsnet;
		private System.Nullable<decimal> al_poidsbrut;
		private System.Nullable<decimal> al_remise01rem_valeur;
		private System.Nullable<short> al_remise01rem_type;
		private System.Nullable<decimal> al_remise02rem_valeur;
		private System.Nullable<short> al_remise02rem_type;
		private System.Nullable<decimal> al_remise03rem_valeur;
		private System.Nullable<short> al_remise03rem_type;
		private System.Nullable<decimal> al_prixunitaire;
		private System.Nullable<decimal> al_taxe1;
		private System.Nullable<short> al_typetaux1;
		private System.Nullable<short> al_typetaxe1;
		private System.Nullable<decimal> al_taxe2;
		private System.Nullable<short> al_typetaux2;
		private System.Nullable<short> al_typetaxe2;
		private System.Nullable<int> co_no;
		private System.Nullable<int> ag_no1;
		private System.Nullable<int> ag_no2;
		private System.Nullable<int> dt_no;
		private String af_reffourniss;
		private String eu_enumere;
		private System.Nullable<decimal> eu_qte;
		private System.Nullable<short> al_ttc;
		private System.Nullable<int> de_no;
		private System.Nullable<decimal> al_pudevise;
		private System.Nullable<decimal> al_puttc;
		private String ca_num;
		private System.Nullable<decimal> al_taxe3;
		private System.Nullable<short> al_typetaux3;
		private System.Nullable<short> al_typetaxe3;
		private System.Nullable<short> al_period;
		private System.Nullable<DateTime> al_debut;
		private System.Nullable<DateTime> al_fin;
		private System.Nullable<short> al_gestannee;
		private System.Nullable<short> al_prorata;
		private System.Nullable<short> al_reconduction;
		private System.Nullable<decimal> al_prixru;
		private System.Nullable<decimal> al_cmup;
		private System.Nullable<short> al_valorise;
		private String ar_refcompose;
		private String ac_refclient;
		private System.Nullable<decimal> al_montantht;
		private System.Nullable<decimal> al_montantttc;
		private System.Nullable<short> al_factpoids;
		private System.Nullable<short> al_escompte;
		private String rp_code;
		private System.Nullable<int> al_qteressource;
		private System.Nullable<int> al_no;
		private String al_codetaxe1;
		private String al_codetaxe2;
		private String al_codetaxe3;
		private System.Nullable<int> al_nosoustotal;
		private String cbcreateur;
		private System.Nullable<DateTime> cbmodification;
	
		public int AB_No 
		{
			get { return ab_no; }
			set
			{
				// The || operator evaluates IsInitializing only when the values are equal. In that
				// case it forces the write and the notification, so a reset can re-announce a
				// value that is already in place.
				if (ab_no != value || IsInitializing)
				{
					this.ab_no = value;
					// The compiler does not check the literal name passed to OnPropertyChanged. If
					// a property is renamed without updating its string, its notification keeps
					// carrying the old name.
					OnPropertyChanged("AB_No");
				}
			}
		}

		public System.Nullable<int> AL_Ligne 
		{
			get { return al_ligne; }
			set
			{
				// The lifted != on a nullable int treats null and any value as different, and two
				// nulls as equal. With al_ligne null, assigning 0 stores and notifies, while
				// assigning null again does nothing unless IsInitializing is true.
				if (al_ligne != value || IsInitializing)
				{
					this.al_ligne = value;
					OnPropertyChanged("AL_Ligne");
				}
			}
		}

		public String AL_Ref 
		{
			get { return al_ref; }
			set
			{
				if (al_ref != value || IsInitializing)
				{
					this.al_ref = value;
					OnPropertyChanged("AL_Ref");
				}
			}
		}

		/// <summary>
		/// Nullable&lt;short&gt; properties accept an int literal only as an in-range constant, so
		/// a computed int needs an explicit cast. An unchecked cast of an out-of-range value wraps:
		/// for example, 40000 becomes -25536 before it reaches this setter.
		/// </summary>
		public System.Nullable<short> AL_TRemPied 
		{
			get { return al_trempied; }
			set
			{
				if (al_trempied != value || IsInitializing)
				{
					this.al_trempied = value;
					OnPropertyChanged("AL_TRemPied");
				}
			}
		}

		public System.Nullable<short> AL_TRemExep 
		{
			get { return al_tremexep; }
			set
			{
				if (al_tremexep != value || IsInitializing)
				{
					this.al_tremexep = value;
					OnPropertyChanged("AL_TRemExep");
				}
			}
		}

		public String AR_Ref 
		{
			get { return ar_ref; }
			set
			{
				if (ar_ref != value || IsInitializing)
				{
					this.ar_ref = value;
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		public String AL_Design 
		{
			get { return al_design; }
			set
			{
				if (al_design != value || IsInitializing)
				{
					this.al_design = value;
					OnPropertyChanged("AL_Design");
				}
			}
		}

		/// <summary>
		/// Decimals compare by numeric value regardless of scale. Setting AL_Qte from 1.0 to 1.00
		/// is treated as no change, so the stored 1.0 keeps its original trailing-zero form and no
		/// notification is raised.
		/// </summary>
		public System.Nullable<decimal> AL_Qte 
		{
			get { return al_qte; }
			set
			{
				if (al_qte != value || IsInitializing)
				{
					this.al_qte = value;
					OnPropertyChanged("AL_Qte");
				}
			}
		}

		public System.Nullable<decimal> AL_PoidsNet 
		{
			get { return al_poidsnet; }
			set
			{
				if (al_poidsnet != value || IsInitializing)
				{
					this.al_poidsnet = value;
					OnPropertyChanged("AL_PoidsNet");
				}
			}
		}

		public System.Nullable<decimal> AL_PoidsBrut 
		{
			get { return al_poidsbrut; }
			set
			{
				if (al_poidsbrut != value || IsInitializing)
				{
					this.al_poidsbrut = value;
					OnPropertyChanged("AL_PoidsBrut");
				}
			}
		}

		/// <summary>
		/// Each REM_Valeur property has a matching REM_Type property with its own field and its own
		/// notification. Setting one never touches its partner, so changing a pair produces two
		/// separate notifications, in whatever order the caller writes them.
		/// </summary>
		public System.Nullable<decimal> AL_Remise01REM_Valeur 
		{
			get { return al_remise01rem_valeur; }
			set
			{
				if (al_remise01rem_valeur != value || IsInitializing)
				{
					this.al_remise01rem_valeur = value;
					OnPropertyChanged("AL_Remise01REM_Valeur");
				}
			}
		}

		public System.Nullable<short> AL_Remise01REM_Type 
		{
			get { return al_remise01rem_type; }
			set
			{
				if (al_remise01rem_type != value || IsInitializing)
				{
					this.al_remise01rem_type = value;
					OnPropertyChanged("AL_Remise01REM_Type");
				}
			}
		}

		public System.Nullable<decimal> AL_Remise02REM_Valeur 
		{
			get { return al_remise02rem_valeur; }
			set
			{
				if (al_remise02rem_valeur != value || IsInitializing)
				{
					this.al_remise02rem_valeur = value;
					OnPropertyChanged("AL_Remise02REM_Valeur");
				}
			}
		}

		public System.Nullable<short> AL_Remise02REM_Type 
		{
			get { return al_remise02rem_type; }
			set
			{
				if (al_remise02rem_type != value || IsInitializing)
				{
					this.al_remise02rem_type = value;
					OnPropertyChanged("AL_Remise02REM_Type");
				}
			}
		}

		public System.Nullable<decimal> AL_Remise03REM_Valeur 
		{
			get { return al_remise03rem_valeur; }
			set
			{
				if (al_remise03rem_valeur != value || IsInitializing)
				{
					this.al_remise03rem_valeur = value;
					OnPropertyChanged("AL_Remise03REM_Valeur");
				}
			}
		}

		public System.Nullable<short> AL_Remise03REM_Type 
		{
			get { return al_remise03rem_type; }
			set
			{
				if (al_remise03rem_type != value || IsInitializing)
				{
					this.al_remise03rem_type = value;
					OnPropertyChanged("AL_Remise03REM_Type");
				}
			}
		}

		public System.Nullable<decimal> AL_PrixUnitaire 
		{
			get { return al_prixunitaire; }
			set
			{
				if (al_prixunitaire != value || IsInitializing)
				{
					this.al_prixunitaire = value;
					OnPropertyChanged("AL_PrixUnitaire");
				}
			}
		}

		/// <summary>
		/// The Taxe, TypeTaux and TypeTaxe properties, and the CodeTaxe properties further down,
		/// for indexes 1 to 3 are all independent. Nothing here keeps a rate, its type fields and
		/// its code consistent with one another.
		/// </summary>
		public System.Nullable<decimal> AL_Taxe1 
		{
			get { return al_taxe1; }
			set
			{
				if (al_taxe1 != value || IsInitializing)
				{
					this.al_taxe1 = value;
					OnPropertyChanged("AL_Taxe1");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaux1 
		{
			get { return al_typetaux1; }
			set
			{
				if (al_typetaux1 != value || IsInitializing)
				{
					this.al_typetaux1 = value;
					OnPropertyChanged("AL_TypeTaux1");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaxe1 
		{
			get { return al_typetaxe1; }
			set
			{
				if (al_typetaxe1 != value || IsInitializing)
				{
					this.al_typetaxe1 = value;
					OnPropertyChanged("AL_TypeTaxe1");
				}
			}
		}

		public System.Nullable<decimal> AL_Taxe2 
		{
			get { return al_taxe2; }
			set
			{
				if (al_taxe2 != value || IsInitializing)
				{
					this.al_taxe2 = value;
					OnPropertyChanged("AL_Taxe2");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaux2 
		{
			get { return al_typetaux2; }
			set
			{
				if (al_typetaux2 != value || IsInitializing)
				{
					this.al_typetaux2 = value;
					OnPropertyChanged("AL_TypeTaux2");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaxe2 
		{
			get { return al_typetaxe2; }
			set
			{
				if (al_typetaxe2 != value || IsInitializing)
				{
					this.al_typetaxe2 = value;
					OnPropertyChanged("AL_TypeTaxe2");
				}
			}
		}

		public System.Nullable<int> CO_No 
		{
			get { return co_no; }
			set
			{
				if (co_no != value || IsInitializing)
				{
					this.co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}

		public System.Nullable<int> AG_No1 
		{
			get { return ag_no1; }
			set
			{
				if (ag_no1 != value || IsInitializing)
				{
					this.ag_no1 = value;
					OnPropertyChanged("AG_No1");
				}
			}
		}

		public System.Nullable<int> AG_No2 
		{
			get { return ag_no2; }
			set
			{
				if (ag_no2 != value || IsInitializing)
				{
					this.ag_no2 = value;
					OnPropertyChanged("AG_No2");
				}
			}
		}

		public System.Nullable<int> DT_No 
		{
			get { return dt_no; }
			set
			{
				if (dt_no != value || IsInitializing)
				{
					this.dt_no = value;
					OnPropertyChanged("DT_No");
				}
			}
		}

		public String AF_RefFourniss 
		{
			get { return af_reffourniss; }
			set
			{
				if (af_reffourniss != value || IsInitializing)
				{
					this.af_reffourniss = value;
					OnPropertyChanged("AF_RefFourniss");
				}
			}
		}

		public String EU_Enumere 
		{
			get { return eu_enumere; }
			set
			{
				if (eu_enumere != value || IsInitializing)
				{
					this.eu_enumere = value;
					OnPropertyChanged("EU_Enumere");
				}
			}
		}

		public System.Nullable<decimal> EU_Qte 
		{
			get { return eu_qte; }
			set
			{
				if (eu_qte != value || IsInitializing)
				{
					this.eu_qte = value;
					OnPropertyChanged("EU_Qte");
				}
			}
		}

		public System.Nullable<short> AL_TTC 
		{
			get { return al_ttc; }
			set
			{
				if (al_ttc != value || IsInitializing)
				{
					this.al_ttc = value;
					OnPropertyChanged("AL_TTC");
				}
			}
		}

		public System.Nullable<int> DE_No 
		{
			get { return de_no; }
			set
			{
				if (de_no != value || IsInitializing)
				{
					this.de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

		public System.Nullable<decimal> AL_PUDevise 
		{
			get { return al_pudevise; }
			set
			{
				if (al_pudevise != value || IsInitializing)
				{
					this.al_pudevise = value;
					OnPropertyChanged("AL_PUDevise");
				}
			}
		}

		public System.Nullable<decimal> AL_PUTTC 
		{
			get { return al_puttc; }
			set
			{
				if (al_puttc != value || IsInitializing)
				{
					this.al_puttc = value;
					OnPropertyChanged("AL_PUTTC");
				}
			}
		}

		public String CA_Num 
		{
			get { return ca_num; }
			set
			{
				if (ca_num != value || IsInitializing)
				{
					this.ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}

		public System.Nullable<decimal> AL_Taxe3 
		{
			get { return al_taxe3; }
			set
			{
				if (al_taxe3 != value || IsInitializing)
				{
					this.al_taxe3 = value;
					OnPropertyChanged("AL_Taxe3");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaux3 
		{
			get { return al_typetaux3; }
			set
			{
				if (al_typetaux3 != value || IsInitializing)
				{
					this.al_typetaux3 = value;
					OnPropertyChanged("AL_TypeTaux3");
				}
			}
		}

		public System.Nullable<short> AL_TypeTaxe3 
		{
			get { return al_typetaxe3; }
			set
			{
				if (al_typetaxe3 != value || IsInitializing)
				{
					this.al_typetaxe3 = value;
					OnPropertyChanged("AL_TypeTaxe3");
				}
			}
		}

		public System.Nullable<short> AL_Period 
		{
			get { return al_period; }
			set
			{
				if (al_period != value || IsInitializing)
				{
					this.al_period = value;
					OnPropertyChanged("AL_Period");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime equality compares ticks only. A value that differs from the stored one
		/// only in DateTimeKind is treated as unchanged, so it is neither stored nor announced.
		/// </summary>
		public System.Nullable<DateTime> AL_Debut 
		{
			get { return al_debut; }
			set
			{
				if (al_debut != value || IsInitializing)
				{
					this.al_debut = value;
					OnPropertyChanged("AL_Debut");
				}
			}
		}

		/// <summary>
		/// AL_Fin is stored without any comparison against AL_Debut, so an end earlier than the
		/// start is accepted as is.
		/// </summary>
		public System.Nullable<DateTime> AL_Fin 
		{
			get { return al_fin; }
			set
			{
				if (al_fin != value || IsInitializing)
				{
					this.al_fin = value;
					OnPropertyChanged("AL_Fin");
				}
			}
		}

		public System.Nullable<short> AL_GestAnnee 
		{
			get { return al_gestannee; }
			set
			{
				if (al_gestannee != value || IsInitializing)
				{
					this.al_gestannee = value;
					OnPropertyChanged("AL_GestAnnee");
				}
			}
		}

		public System.Nullable<short> AL_Prorata 
		{
			get { return al_prorata; }
			set
			{
				if (al_prorata != value || IsInitializing)
				{
					this.al_prorata = value;
					OnPropertyChanged("AL_Prorata");
				}
			}
		}

		public System.Nullable<short> AL_Reconduction 
		{
			get { return al_reconduction; }
			set
			{
				if (al_reconduction != value || IsInitializing)
				{
					this.al_reconduction = value;
					OnPropertyChanged("AL_Reconduction");
				}
			}
		}

		public System.Nullable<decimal> AL_PrixRU 
		{
			get { return al_prixru; }
			set
			{
				if (al_prixru != value || IsInitializing)
				{
					this.al_prixru = value;
					OnPropertyChanged("AL_PrixRU");
				}
			}
		}

		public System.Nullable<decimal> AL_CMUP 
		{
			get { return al_cmup; }
			set
			{
				if (al_cmup != value || IsInitializing)
				{
					this.al_cmup = value;
					OnPropertyChanged("AL_CMUP");
				}
			}
		}

		public System.Nullable<short> AL_Valorise 
		{
			get { return al_valorise; }
			set
			{
				if (al_valorise != value || IsInitializing)
				{
					this.al_valorise = value;
					OnPropertyChanged("AL_Valorise");
				}
			}
		}

		public String AR_RefCompose 
		{
			get { return ar_refcompose; }
			set
			{
				if (ar_refcompose != value || IsInitializing)
				{
					this.ar_refcompose = value;
					OnPropertyChanged("AR_RefCompose");
				}
			}
		}

		public String AC_RefClient 
		{
			get { return ac_refclient; }
			set
			{
				if (ac_refclient != value || IsInitializing)
				{
					this.ac_refclient = value;
					OnPropertyChanged("AC_RefClient");
				}
			}
		}

		/// <summary>
		/// AL_MontantHT and AL_MontantTTC are plain stored values that this class does not compute
		/// from AL_Qte, AL_PrixUnitaire or the tax fields. A caller who changes those inputs must
		/// also set these amounts if they are to agree.
		/// </summary>
		public System.Nullable<decimal> AL_MontantHT 
		{
			get { return al_montantht; }
			set
			{
				if (al_montantht != value || IsInitializing)
				{
					this.al_montantht = value;
					OnPropertyChanged("AL_MontantHT");
				}
			}
		}

		public System.Nullable<decimal> AL_MontantTTC 
		{
			get { return al_montantttc; }
			set
			{
				if (al_montantttc != value || IsInitializing)
				{
					this.al_montantttc = value;
					OnPropertyChanged("AL_MontantTTC");
				}
			}
		}

		public System.Nullable<short> AL_FactPoids 
		{
			get { return al_factpoids; }
			set
			{
				if (al_factpoids != value || IsInitializing)
				{
					this.al_factpoids = value;
					OnPropertyChanged("AL_FactPoids");
				}
			}
		}

		public System.Nullable<short> AL_Escompte 
		{
			get { return al_escompte; }
			set
			{
				if (al_escompte != value || IsInitializing)
				{
					this.al_escompte = value;
					OnPropertyChanged("AL_Escompte");
				}
			}
		}

		public String RP_Code 
		{
			get { return rp_code; }
			set
			{
				if (rp_code != value || IsInitializing)
				{
					this.rp_code = value;
					OnPropertyChanged("RP_Code");
				}
			}
		}

		/// <summary>
		/// AL_QteRessource is held as a nullable int, unlike the decimal quantity properties. A
		/// fractional quantity cannot be assigned here without an explicit conversion by the
		/// caller, and that conversion drops the fraction.
		/// </summary>
		public System.Nullable<int> AL_QteRessource 
		{
			get { return al_qteressource; }
			set
			{
				if (al_qteressource != value || IsInitializing)
				{
					this.al_qteressource = value;
					OnPropertyChanged("AL_QteRessource");
				}
			}
		}

		/// <summary>
		/// AL_No is nullable while AB_No is not, yet Initialize sets both to 0. Only AL_No can
		/// later be set back to null.
		/// </summary>
		public System.Nullable<int> AL_No 
		{
			get { return al_no; }
			set
			{
				if (al_no != value || IsInitializing)
				{
					this.al_no = value;
					OnPropertyChanged("AL_No");
				}
			}
		}

		public String AL_CodeTaxe1 
		{
			get { return al_codetaxe1; }
			set
			{
				if (al_codetaxe1 != value || IsInitializing)
				{
					this.al_codetaxe1 = value;
					OnPropertyChanged("AL_CodeTaxe1");
				}
			}
		}

		public String AL_CodeTaxe2 
		{
			get { return al_codetaxe2; }
			set
			{
				if (al_codetaxe2 != value || IsInitializing)
				{
					this.al_codetaxe2 = value;
					OnPropertyChanged("AL_CodeTaxe2");
				}
			}
		}

		public String AL_CodeTaxe3 
		{
			get { return al_codetaxe3; }
			set
			{
				if (al_codetaxe3 != value || IsInitializing)
				{
					this.al_codetaxe3 = value;
					OnPropertyChanged("AL_CodeTaxe3");
				}
			}
		}

		public System.Nullable<int> AL_NoSousTotal 
		{
			get { return al_nosoustotal; }
			set
			{
				if (al_nosoustotal != value || IsInitializing)
				{
					this.al_nosoustotal = value;
					OnPropertyChanged("AL_NoSousTotal");
				}
			}
		}

		/// <summary>
		/// cbCreateur and cbModification keep their lowercase prefix in both the property name and
		/// the string passed to OnPropertyChanged, so listeners must match that exact casing.
		/// </summary>
		public String cbCreateur 
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public System.Nullable<DateTime> cbModification 
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		/// <summary>
		/// Resets every property through its setter rather than writing the fields directly. Each
		/// reset therefore passes the equality check and may raise a notification, and whether an
		/// unchanged value is re-announced depends on IsInitializing at the time of the call.
		/// Notifications are raised one by one in the order of the assignments below.
		/// </summary>
		public override void Initialize()
		{
			// On a fresh instance, the nullable numeric properties go from null to 0 and notify.
			// AB_No, which is already 0, and the string properties, which are already null, notify
			// only when IsInitializing is true.
			AB_No = 0;
			AL_Ligne = 0;
			// Strings are the only properties reset to null. Every nullable numeric gets 0 and
			// every date gets SqlSmallDateTime.MinValue, so after Initialize a null can appear
			// only in a string property.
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
			// Both dates are reset to SqlSmallDateTime.MinValue instead of null. Code reading them
			// after Initialize gets a value, so it must compare against that minimum to tell a
			// reset date from a real one.
			AL_Debut = SqlSmallDateTime.MinValue;
			AL_Fin = SqlSmallDateTime.MinValue;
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
			// cbModification gets the same minimum date as AL_Debut and AL_Fin. After this line
			// every property has been assigned exactly once by this method.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
#pragma warning restore 1591
