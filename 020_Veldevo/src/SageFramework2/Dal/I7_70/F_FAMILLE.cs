/*
 * Keeps one flat record of 58 values in private fields and exposes each value through a public
 * property of the same name in mixed case. Every setter stores a new value and then raises a
 * change notification through the inherited OnPropertyChanged, but only when the value differs or
 * when the inherited IsInitializing flag is set. Initialize resets every property through those
 * same setters. It writes String.Empty, null, zero or SqlSmallDateTime.MinValue, so a reset
 * follows the same compare-and-notify path as any other assignment.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
using System.Data.SqlTypes;

namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// The class is internal and inherits IsInitializing, OnPropertyChanged and the overridable
	/// Initialize from SageObject. The private fields hold the state; the properties add nothing
	/// beyond the change check and the notification.
	/// </summary>
	internal class F_FAMILLE : SageObject
	{
		/// <summary>
		/// The backing fields are written only by their properties' setters in the code shown.
		/// Reading or assigning a field directly skips the change check and raises no notification.
		/// </summary>
		private String fa_codefamille;
		/// <summary>
		/// Of the 27 Int16 fields, Initialize sets all to 0. None of the properties remains null
		/// after a reset unless a caller assigns null later.
		/// </summary>
		private System.Nullable<Int16> fa_type;
		private String fa_intitule;
		private System.Nullable<Int16> fa_uniteven;
		/// <summary>
		/// Decimal fields keep whatever scale they were last stored with. Decimal equality ignores
		/// scale, which matters for the setter check described below.
		/// </summary>
		private System.Nullable<decimal> fa_coef;
		private System.Nullable<Int16> fa_suivistock;
		private System.Nullable<Int16> fa_garantie;
		private String fa_central;
		/// <summary>
		/// The five numbered stat strings are independent values with identical setter logic and no
		/// link between them in this class.
		/// </summary>
		private String fa_stat01;
		private String fa_stat02;
		private String fa_stat03;
		private String fa_stat04;
		private String fa_stat05;
		private String fa_codefiscal;
		private String fa_pays;
		private System.Nullable<Int16> fa_unitepoids;
		private System.Nullable<Int16> fa_escompte;
		private System.Nullable<Int16> fa_delai;
		private System.Nullable<Int16> fa_horsstat;
		private System.Nullable<Int16> fa_vtedebit;
		private System.Nullable<Int16> fa_notimp;
		/// <summary>
		/// The three Frais groups share one layout: a Denomination string followed by three
		/// numbered pairs, each pair being a decimal Valeur and an Int16 Type. Nothing here ties a
		/// Valeur to its Type or checks one group against another.
		/// </summary>
		private String fa_frais01fr_denomination;
		private System.Nullable<decimal> fa_frais01fr_rem01rem_valeur;
		private System.Nullable<Int16> fa_frais01fr_rem01rem_type;
		private System.Nullable<decimal> fa_frais01fr_rem02rem_valeur;
		private System.Nullable<Int16> fa_frais01fr_rem02rem_type;
		private System.Nullable<decimal> fa_frais01fr_rem03rem_valeur;
		private System.Nullable<Int16> fa_frais01fr_rem03rem_type;
		private String fa_frais02fr_denomination;
		private System.Nullable<decimal> fa_frais02fr_rem01rem_valeur;
		private System.Nullable<Int16> fa_frais02fr_rem01rem_type;
		private System.Nullable<decimal> fa_frais02fr_rem02rem_valeur;
		private System.Nullable<Int16> fa_frais02fr_rem02rem_type;
		private System.Nullable<decimal> fa_frais02fr_rem03rem_valeur;
		private System.Nullable<Int16> fa_frais02fr_rem03rem_type;
		private String fa_frais03fr_denomination;
		private System.Nullable<decimal> fa_frais03fr_rem01rem_valeur;
		private System.Nullable<Int16> fa_frais03fr_rem01rem_type;
		private System.Nullable<decimal> fa_frais03fr_rem02rem_valeur;
		private System.Nullable<Int16> fa_frais03fr_rem02rem_type;
		private System.Nullable<decimal> fa_frais03fr_rem03rem_valeur;
		private System.Nullable<Int16> fa_frais03fr_rem03rem_type;
		private System.Nullable<Int16> fa_contremarque;
		private System.Nullable<Int16> fa_factpoids;
		private System.Nullable<Int16> fa_factforfait;
		private System.Nullable<Int16> fa_publie;
		private String fa_racineref;
		private String fa_racinecb;
		/// <summary>
		/// The four CL_No fields are Int32 rather than Int16, so they accept values beyond 32767.
		/// Initialize still sets each to 0.
		/// </summary>
		private System.Nullable<Int32> cl_no1;
		private System.Nullable<Int32> cl_no2;
		private System.Nullable<Int32> cl_no3;
		private System.Nullable<Int32> cl_no4;
		private System.Nullable<Int16> fa_nature;
		private System.Nullable<Int16> fa_nbcolis;
		private System.Nullable<Int16> fa_soustraitance;
		private System.Nullable<Int16> fa_fictif;
		/// <summary>
		/// cbcreateur and cbmodification back the only two properties whose public names start in
		/// lower case. Their notification names match that casing.
		/// </summary>
		private String cbcreateur;
		/// <summary>
		/// This is the only date value. Initialize gives it SqlSmallDateTime.MinValue rather than
		/// null.
		/// </summary>
		private System.Nullable<System.DateTime> cbmodification;

		/// <summary>
		/// Every property follows this shape. The getter returns the field as is, and the setter
		/// assigns the field and notifies only when the guard below passes.
		/// </summary>
		public String FA_CodeFamille
		{
			get
			{
				return this.fa_codefamille;
			}
			set
			{
				// For strings, != compares contents ordinally, so assigning an equal but separate
				// string instance is ignored. For example, with the field holding "A", setting "A"
				// again stores nothing and raises nothing. Setting "a" stores it and notifies,
				// since the comparison is case-sensitive. Null and String.Empty count as different
				// values.
				if (this.fa_codefamille != value || IsInitializing)
				{
					// The field is assigned before the notification is raised. Anything reacting
					// to the notification through the getter therefore already sees the new value.
					this.fa_codefamille = value;
					// The notification carries a string literal, not a reference to the property.
					// Renaming the property without editing this literal would make listeners
					// receive the old name.
					OnPropertyChanged("FA_CodeFamille");
				}
			}

		}
		public System.Nullable<Int16> FA_Type
		{
			get
			{
				return this.fa_type;
			}
			set
			{
				// The comparison is lifted over Nullable: null != null is false, while null != 0
				// is true. So a property holding null and set to 0 stores 0 and notifies. Setting
				// null onto null does nothing unless IsInitializing is set.
				if (this.fa_type != value || IsInitializing)
				{
					this.fa_type = value;
					OnPropertyChanged("FA_Type");
				}
			}

		}
		public String FA_Intitule
		{
			get
			{
				return this.fa_intitule;
			}
			set
			{
				if (this.fa_intitule != value || IsInitializing)
				{
					this.fa_intitule = value;
					OnPropertyChanged("FA_Intitule");
				}
			}

		}
		public System.Nullable<Int16> FA_UniteVen
		{
			get
			{
				return this.fa_uniteven;
			}
			set
			{
				if (this.fa_uniteven != value || IsInitializing)
				{
					this.fa_uniteven = value;
					OnPropertyChanged("FA_UniteVen");
				}
			}

		}
		public System.Nullable<decimal> FA_Coef
		{
			get
			{
				return this.fa_coef;
			}
			set
			{
				// Decimal != compares numeric value, not scale. With fa_coef holding 1.0m, setting
				// 1.00m counts as equal, so the old 1.0m is kept and no notification fires. Only
				// the IsInitializing path replaces an equal value with a differently scaled one.
				if (this.fa_coef != value || IsInitializing)
				{
					this.fa_coef = value;
					OnPropertyChanged("FA_Coef");
				}
			}

		}
		public System.Nullable<Int16> FA_SuiviStock
		{
			get
			{
				return this.fa_suivistock;
			}
			set
			{
				if (this.fa_suivistock != value || IsInitializing)
				{
					this.fa_suivistock = value;
					OnPropertyChanged("FA_SuiviStock");
				}
			}

		}
		public System.Nullable<Int16> FA_Garantie
		{
			get
			{
				return this.fa_garantie;
			}
			set
			{
				if (this.fa_garantie != value || IsInitializing)
				{
					this.fa_garantie = value;
					OnPropertyChanged("FA_Garantie");
				}
			}

		}
		public String FA_Central
		{
			get
			{
				return this.fa_central;
			}
			set
			{
				if (this.fa_central != value || IsInitializing)
				{
					this.fa_central = value;
					OnPropertyChanged("FA_Central");
				}
			}

		}
		/// <summary>
		/// FA_Stat01 through FA_Stat05 each notify under their own name. A change to one never
		/// raises a notification for another.
		/// </summary>
		public String FA_Stat01
		{
			get
			{
				return this.fa_stat01;
			}
			set
			{
				if (this.fa_stat01 != value || IsInitializing)
				{
					this.fa_stat01 = value;
					OnPropertyChanged("FA_Stat01");
				}
			}

		}
		public String FA_Stat02
		{
			get
			{
				return this.fa_stat02;
			}
			set
			{
				if (this.fa_stat02 != value || IsInitializing)
				{
					this.fa_stat02 = value;
					OnPropertyChanged("FA_Stat02");
				}
			}

		}
		public String FA_Stat03
		{
			get
			{
				return this.fa_stat03;
			}
			set
			{
				if (this.fa_stat03 != value || IsInitializing)
				{
					this.fa_stat03 = value;
					OnPropertyChanged("FA_Stat03");
				}
			}

		}
		public String FA_Stat04
		{
			get
			{
				return this.fa_stat04;
			}
			set
			{
				if (this.fa_stat04 != value || IsInitializing)
				{
					this.fa_stat04 = value;
					OnPropertyChanged("FA_Stat04");
				}
			}

		}
		public String FA_Stat05
		{
			get
			{
				return this.fa_stat05;
			}
			set
			{
				if (this.fa_stat05 != value || IsInitializing)
				{
					this.fa_stat05 = value;
					OnPropertyChanged("FA_Stat05");
				}
			}

		}
		/// <summary>
		/// Like the other strings except FA_CodeFamille, this value is reset to null by Initialize,
		/// not to String.Empty.
		/// </summary>
		public String FA_CodeFiscal
		{
			get
			{
				return this.fa_codefiscal;
			}
			set
			{
				if (this.fa_codefiscal != value || IsInitializing)
				{
					this.fa_codefiscal = value;
					OnPropertyChanged("FA_CodeFiscal");
				}
			}

		}
		public String FA_Pays
		{
			get
			{
				return this.fa_pays;
			}
			set
			{
				if (this.fa_pays != value || IsInitializing)
				{
					this.fa_pays = value;
					OnPropertyChanged("FA_Pays");
				}
			}

		}
		public System.Nullable<Int16> FA_UnitePoids
		{
			get
			{
				return this.fa_unitepoids;
			}
			set
			{
				if (this.fa_unitepoids != value || IsInitializing)
				{
					this.fa_unitepoids = value;
					OnPropertyChanged("FA_UnitePoids");
				}
			}

		}
		public System.Nullable<Int16> FA_Escompte
		{
			get
			{
				return this.fa_escompte;
			}
			set
			{
				if (this.fa_escompte != value || IsInitializing)
				{
					this.fa_escompte = value;
					OnPropertyChanged("FA_Escompte");
				}
			}

		}
		public System.Nullable<Int16> FA_Delai
		{
			get
			{
				return this.fa_delai;
			}
			set
			{
				if (this.fa_delai != value || IsInitializing)
				{
					this.fa_delai = value;
					OnPropertyChanged("FA_Delai");
				}
			}

		}
		public System.Nullable<Int16> FA_HorsStat
		{
			get
			{
				return this.fa_horsstat;
			}
			set
			{
				if (this.fa_horsstat != value || IsInitializing)
				{
					this.fa_horsstat = value;
					OnPropertyChanged("FA_HorsStat");
				}
			}

		}
		public System.Nullable<Int16> FA_VteDebit
		{
			get
			{
				return this.fa_vtedebit;
			}
			set
			{
				if (this.fa_vtedebit != value || IsInitializing)
				{
					this.fa_vtedebit = value;
					OnPropertyChanged("FA_VteDebit");
				}
			}

		}
		public System.Nullable<Int16> FA_NotImp
		{
			get
			{
				return this.fa_notimp;
			}
			set
			{
				if (this.fa_notimp != value || IsInitializing)
				{
					this.fa_notimp = value;
					OnPropertyChanged("FA_NotImp");
				}
			}

		}
		/// <summary>
		/// The Denomination string of each Frais group is reset to null, while the Valeur and Type
		/// members of the same group are reset to 0.
		/// </summary>
		public String FA_Frais01FR_Denomination
		{
			get
			{
				return this.fa_frais01fr_denomination;
			}
			set
			{
				if (this.fa_frais01fr_denomination != value || IsInitializing)
				{
					this.fa_frais01fr_denomination = value;
					OnPropertyChanged("FA_Frais01FR_Denomination");
				}
			}

		}
		/// <summary>
		/// The Valeur setters use the decimal comparison, so a value differing only in trailing
		/// zeros is not stored outside initialization.
		/// </summary>
		public System.Nullable<decimal> FA_Frais01FR_Rem01REM_Valeur
		{
			get
			{
				return this.fa_frais01fr_rem01rem_valeur;
			}
			set
			{
				if (this.fa_frais01fr_rem01rem_valeur != value || IsInitializing)
				{
					this.fa_frais01fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur");
				}
			}

		}
		/// <summary>
		/// Each Type value is an Int16 stored and compared on its own. Setting it never touches the
		/// matching Valeur, and setting the Valeur never touches it.
		/// </summary>
		public System.Nullable<Int16> FA_Frais01FR_Rem01REM_Type
		{
			get
			{
				return this.fa_frais01fr_rem01rem_type;
			}
			set
			{
				if (this.fa_frais01fr_rem01rem_type != value || IsInitializing)
				{
					this.fa_frais01fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais01FR_Rem02REM_Valeur
		{
			get
			{
				return this.fa_frais01fr_rem02rem_valeur;
			}
			set
			{
				if (this.fa_frais01fr_rem02rem_valeur != value || IsInitializing)
				{
					this.fa_frais01fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais01FR_Rem02REM_Type
		{
			get
			{
				return this.fa_frais01fr_rem02rem_type;
			}
			set
			{
				if (this.fa_frais01fr_rem02rem_type != value || IsInitializing)
				{
					this.fa_frais01fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais01FR_Rem03REM_Valeur
		{
			get
			{
				return this.fa_frais01fr_rem03rem_valeur;
			}
			set
			{
				if (this.fa_frais01fr_rem03rem_valeur != value || IsInitializing)
				{
					this.fa_frais01fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais01FR_Rem03REM_Type
		{
			get
			{
				return this.fa_frais01fr_rem03rem_type;
			}
			set
			{
				if (this.fa_frais01fr_rem03rem_type != value || IsInitializing)
				{
					this.fa_frais01fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem03REM_Type");
				}
			}

		}
		public String FA_Frais02FR_Denomination
		{
			get
			{
				return this.fa_frais02fr_denomination;
			}
			set
			{
				if (this.fa_frais02fr_denomination != value || IsInitializing)
				{
					this.fa_frais02fr_denomination = value;
					OnPropertyChanged("FA_Frais02FR_Denomination");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais02FR_Rem01REM_Valeur
		{
			get
			{
				return this.fa_frais02fr_rem01rem_valeur;
			}
			set
			{
				if (this.fa_frais02fr_rem01rem_valeur != value || IsInitializing)
				{
					this.fa_frais02fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais02FR_Rem01REM_Type
		{
			get
			{
				return this.fa_frais02fr_rem01rem_type;
			}
			set
			{
				if (this.fa_frais02fr_rem01rem_type != value || IsInitializing)
				{
					this.fa_frais02fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais02FR_Rem02REM_Valeur
		{
			get
			{
				return this.fa_frais02fr_rem02rem_valeur;
			}
			set
			{
				if (this.fa_frais02fr_rem02rem_valeur != value || IsInitializing)
				{
					this.fa_frais02fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais02FR_Rem02REM_Type
		{
			get
			{
				return this.fa_frais02fr_rem02rem_type;
			}
			set
			{
				if (this.fa_frais02fr_rem02rem_type != value || IsInitializing)
				{
					this.fa_frais02fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais02FR_Rem03REM_Valeur
		{
			get
			{
				return this.fa_frais02fr_rem03rem_valeur;
			}
			set
			{
				if (this.fa_frais02fr_rem03rem_valeur != value || IsInitializing)
				{
					this.fa_frais02fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais02FR_Rem03REM_Type
		{
			get
			{
				return this.fa_frais02fr_rem03rem_type;
			}
			set
			{
				if (this.fa_frais02fr_rem03rem_type != value || IsInitializing)
				{
					this.fa_frais02fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem03REM_Type");
				}
			}

		}
		public String FA_Frais03FR_Denomination
		{
			get
			{
				return this.fa_frais03fr_denomination;
			}
			set
			{
				if (this.fa_frais03fr_denomination != value || IsInitializing)
				{
					this.fa_frais03fr_denomination = value;
					OnPropertyChanged("FA_Frais03FR_Denomination");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais03FR_Rem01REM_Valeur
		{
			get
			{
				return this.fa_frais03fr_rem01rem_valeur;
			}
			set
			{
				if (this.fa_frais03fr_rem01rem_valeur != value || IsInitializing)
				{
					this.fa_frais03fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais03FR_Rem01REM_Type
		{
			get
			{
				return this.fa_frais03fr_rem01rem_type;
			}
			set
			{
				if (this.fa_frais03fr_rem01rem_type != value || IsInitializing)
				{
					this.fa_frais03fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais03FR_Rem02REM_Valeur
		{
			get
			{
				return this.fa_frais03fr_rem02rem_valeur;
			}
			set
			{
				if (this.fa_frais03fr_rem02rem_valeur != value || IsInitializing)
				{
					this.fa_frais03fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais03FR_Rem02REM_Type
		{
			get
			{
				return this.fa_frais03fr_rem02rem_type;
			}
			set
			{
				if (this.fa_frais03fr_rem02rem_type != value || IsInitializing)
				{
					this.fa_frais03fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Type");
				}
			}

		}
		public System.Nullable<decimal> FA_Frais03FR_Rem03REM_Valeur
		{
			get
			{
				return this.fa_frais03fr_rem03rem_valeur;
			}
			set
			{
				if (this.fa_frais03fr_rem03rem_valeur != value || IsInitializing)
				{
					this.fa_frais03fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur");
				}
			}

		}
		public System.Nullable<Int16> FA_Frais03FR_Rem03REM_Type
		{
			get
			{
				return this.fa_frais03fr_rem03rem_type;
			}
			set
			{
				if (this.fa_frais03fr_rem03rem_type != value || IsInitializing)
				{
					this.fa_frais03fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Type");
				}
			}

		}
		public System.Nullable<Int16> FA_Contremarque
		{
			get
			{
				return this.fa_contremarque;
			}
			set
			{
				if (this.fa_contremarque != value || IsInitializing)
				{
					this.fa_contremarque = value;
					OnPropertyChanged("FA_Contremarque");
				}
			}

		}
		public System.Nullable<Int16> FA_FactPoids
		{
			get
			{
				return this.fa_factpoids;
			}
			set
			{
				if (this.fa_factpoids != value || IsInitializing)
				{
					this.fa_factpoids = value;
					OnPropertyChanged("FA_FactPoids");
				}
			}

		}
		public System.Nullable<Int16> FA_FactForfait
		{
			get
			{
				return this.fa_factforfait;
			}
			set
			{
				if (this.fa_factforfait != value || IsInitializing)
				{
					this.fa_factforfait = value;
					OnPropertyChanged("FA_FactForfait");
				}
			}

		}
		public System.Nullable<Int16> FA_Publie
		{
			get
			{
				return this.fa_publie;
			}
			set
			{
				if (this.fa_publie != value || IsInitializing)
				{
					this.fa_publie = value;
					OnPropertyChanged("FA_Publie");
				}
			}

		}
		public String FA_RacineRef
		{
			get
			{
				return this.fa_racineref;
			}
			set
			{
				if (this.fa_racineref != value || IsInitializing)
				{
					this.fa_racineref = value;
					OnPropertyChanged("FA_RacineRef");
				}
			}

		}
		public String FA_RacineCB
		{
			get
			{
				return this.fa_racinecb;
			}
			set
			{
				if (this.fa_racinecb != value || IsInitializing)
				{
					this.fa_racinecb = value;
					OnPropertyChanged("FA_RacineCB");
				}
			}

		}
		/// <summary>
		/// Each CL_No setter uses the same lifted comparison on Int32. For example, replacing 0
		/// with null stores null and notifies.
		/// </summary>
		public System.Nullable<Int32> CL_No1
		{
			get
			{
				return this.cl_no1;
			}
			set
			{
				if (this.cl_no1 != value || IsInitializing)
				{
					this.cl_no1 = value;
					OnPropertyChanged("CL_No1");
				}
			}

		}
		public System.Nullable<Int32> CL_No2
		{
			get
			{
				return this.cl_no2;
			}
			set
			{
				if (this.cl_no2 != value || IsInitializing)
				{
					this.cl_no2 = value;
					OnPropertyChanged("CL_No2");
				}
			}

		}
		public System.Nullable<Int32> CL_No3
		{
			get
			{
				return this.cl_no3;
			}
			set
			{
				if (this.cl_no3 != value || IsInitializing)
				{
					this.cl_no3 = value;
					OnPropertyChanged("CL_No3");
				}
			}

		}
		public System.Nullable<Int32> CL_No4
		{
			get
			{
				return this.cl_no4;
			}
			set
			{
				if (this.cl_no4 != value || IsInitializing)
				{
					this.cl_no4 = value;
					OnPropertyChanged("CL_No4");
				}
			}

		}
		public System.Nullable<Int16> FA_Nature
		{
			get
			{
				return this.fa_nature;
			}
			set
			{
				if (this.fa_nature != value || IsInitializing)
				{
					this.fa_nature = value;
					OnPropertyChanged("FA_Nature");
				}
			}

		}
		public System.Nullable<Int16> FA_NbColis
		{
			get
			{
				return this.fa_nbcolis;
			}
			set
			{
				if (this.fa_nbcolis != value || IsInitializing)
				{
					this.fa_nbcolis = value;
					OnPropertyChanged("FA_NbColis");
				}
			}

		}
		public System.Nullable<Int16> FA_SousTraitance
		{
			get
			{
				return this.fa_soustraitance;
			}
			set
			{
				if (this.fa_soustraitance != value || IsInitializing)
				{
					this.fa_soustraitance = value;
					OnPropertyChanged("FA_SousTraitance");
				}
			}

		}
		public System.Nullable<Int16> FA_Fictif
		{
			get
			{
				return this.fa_fictif;
			}
			set
			{
				if (this.fa_fictif != value || IsInitializing)
				{
					this.fa_fictif = value;
					OnPropertyChanged("FA_Fictif");
				}
			}

		}
		/// <summary>
		/// The lowercase public name is also the notification name. Listeners must match
		/// "cbCreateur" exactly, since names are compared as strings.
		/// </summary>
		public String cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if (this.cbcreateur != value || IsInitializing)
				{
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}

		}
		public System.Nullable<System.DateTime> cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				// Nullable DateTime != compares ticks only and ignores DateTimeKind. Setting a
				// value with the same ticks but a different Kind is treated as unchanged and does
				// not replace the stored Kind unless IsInitializing is set.
				if (this.cbmodification != value || IsInitializing)
				{
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}

		}

		/// <summary>
		/// Assigns a default to every one of the 58 properties in declaration order. Because each
		/// assignment goes through its setter, each one passes the same guard. Any property whose
		/// value already equals its default is left untouched and silent unless IsInitializing is
		/// set.
		/// </summary>
		public override void Initialize()
		{
			// FA_CodeFamille is the only string reset to String.Empty; the other 15 strings are
			// reset to null. A caller testing for an unset code must check for the empty string,
			// not for null.
			FA_CodeFamille = String.Empty;
			// The literal 0 is a constant int that converts implicitly to Int16 and then to
			// Nullable<Int16>, so no cast is needed for these assignments.
			FA_Type = 0;
			FA_Intitule = null;
			FA_UniteVen = 0;
			// The int literal 0 becomes decimal 0 with scale 0. A later assignment of 0.00m is
			// treated as equal and leaves this zero in place.
			FA_Coef = 0;
			FA_SuiviStock = 0;
			FA_Garantie = 0;
			FA_Central = null;
			FA_Stat01 = null;
			FA_Stat02 = null;
			FA_Stat03 = null;
			FA_Stat04 = null;
			FA_Stat05 = null;
			FA_CodeFiscal = null;
			FA_Pays = null;
			FA_UnitePoids = 0;
			FA_Escompte = 0;
			FA_Delai = 0;
			FA_HorsStat = 0;
			FA_VteDebit = 0;
			FA_NotImp = 0;
			FA_Frais01FR_Denomination = null;
			// All nine Valeur and nine Type members across the three Frais groups are zeroed the
			// same way, so after a reset no group looks partly filled.
			FA_Frais01FR_Rem01REM_Valeur = 0;
			FA_Frais01FR_Rem01REM_Type = 0;
			FA_Frais01FR_Rem02REM_Valeur = 0;
			FA_Frais01FR_Rem02REM_Type = 0;
			FA_Frais01FR_Rem03REM_Valeur = 0;
			FA_Frais01FR_Rem03REM_Type = 0;
			FA_Frais02FR_Denomination = null;
			FA_Frais02FR_Rem01REM_Valeur = 0;
			FA_Frais02FR_Rem01REM_Type = 0;
			FA_Frais02FR_Rem02REM_Valeur = 0;
			FA_Frais02FR_Rem02REM_Type = 0;
			FA_Frais02FR_Rem03REM_Valeur = 0;
			FA_Frais02FR_Rem03REM_Type = 0;
			FA_Frais03FR_Denomination = null;
			FA_Frais03FR_Rem01REM_Valeur = 0;
			FA_Frais03FR_Rem01REM_Type = 0;
			FA_Frais03FR_Rem02REM_Valeur = 0;
			FA_Frais03FR_Rem02REM_Type = 0;
			FA_Frais03FR_Rem03REM_Valeur = 0;
			FA_Frais03FR_Rem03REM_Type = 0;
			FA_Contremarque = 0;
			FA_FactPoids = 0;
			FA_FactForfait = 0;
			FA_Publie = 0;
			FA_RacineRef = null;
			FA_RacineCB = null;
			// The CL_No values become 0, not null. Code that treats null as absent will see these
			// four as present zeros after Initialize.
			CL_No1 = 0;
			CL_No2 = 0;
			CL_No3 = 0;
			CL_No4 = 0;
			FA_Nature = 0;
			FA_NbColis = 0;
			FA_SousTraitance = 0;
			FA_Fictif = 0;
			// cbCreateur goes back to null like the other strings apart from FA_CodeFamille.
			cbCreateur = null;
			// The date starts at SqlSmallDateTime.MinValue instead of null, so after a reset
			// cbModification.HasValue is true. This is the last assignment, so its notification,
			// if raised, is the final one of the reset.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
