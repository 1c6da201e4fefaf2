/*
 * Holds one F_FAMILLE record as a set of nullable fields. Each field has a property whose setter
 * stores the new value and calls the inherited OnPropertyChanged with the property's name. It does
 * so only when the value differs, or when the inherited IsInitializing flag is set. String
 * properties compare with the string inequality operator; nullable number and date properties
 * compare both presence and value, so null and zero count as different. Initialize overrides the
 * base method and pushes a default into every property through these same setters, so defaults
 * pass the same change check and notification path as any other assignment.
 */
using SageFramework2.Dal.Commons;
using System;
namespace SageFramework2.Dal.I8_01
{
	/// <summary>
	/// Internal, so only this assembly can create or bind to it. It derives from SageObject, which
	/// supplies IsInitializing, OnPropertyChanged and the overridable Initialize used below.
	/// </summary>
	internal class F_FAMILLE : SageObject
	{
		/// <summary>
		/// The class declares no field initialisers and no constructor, so every backing field
		/// starts as null on a new instance. Fields take their defaults only once Initialize runs.
		/// </summary>
		private string fa_codefamille;
		/// <summary>
		/// Numeric and date fields use nullable types so a missing value can be held apart from
		/// zero, and the setters below keep that distinction when deciding whether anything
		/// changed.
		/// </summary>
		private short? fa_type;
		private string fa_intitule;
		private short? fa_uniteven;
		private decimal? fa_coef;
		private short? fa_suivistock;
		private short? fa_garantie;
		private string fa_central;
		private string fa_stat01;
		private string fa_stat02;
		private string fa_stat03;
		private string fa_stat04;
		private string fa_stat05;
		private string fa_codefiscal;
		private string fa_pays;
		private short? fa_unitepoids;
		private short? fa_escompte;
		private short? fa_delai;
		private short? fa_horsstat;
		private short? fa_vtedebit;
		private short? fa_notimp;
		/// <summary>
		/// Three repeated groups follow, numbered 01 to 03. Each holds one string denomination and
		/// three pairs of a decimal? valeur and a short? type, numbered Rem01 to Rem03. Adding a
		/// pair means adding a field, a property and a line in Initialize.
		/// </summary>
		private string fa_frais01fr_denomination;
		private decimal? fa_frais01fr_rem01rem_valeur;
		private short? fa_frais01fr_rem01rem_type;
		private decimal? fa_frais01fr_rem02rem_valeur;
		private short? fa_frais01fr_rem02rem_type;
		private decimal? fa_frais01fr_rem03rem_valeur;
		private short? fa_frais01fr_rem03rem_type;
		private string fa_frais02fr_denomination;
		private decimal? fa_frais02fr_rem01rem_valeur;
		private short? fa_frais02fr_rem01rem_type;
		private decimal? fa_frais02fr_rem02rem_valeur;
		private short? fa_frais02fr_rem02rem_type;
		private decimal? fa_frais02fr_rem03rem_valeur;
		private short? fa_frais02fr_rem03rem_type;
		private string fa_frais03fr_denomination;
		private decimal? fa_frais03fr_rem01rem_valeur;
		private short? fa_frais03fr_rem01rem_type;
		private decimal? fa_frais03fr_rem02rem_valeur;
		private short? fa_frais03fr_rem02rem_type;
		private decimal? fa_frais03fr_rem03rem_valeur;
		private short? fa_frais03fr_rem03rem_type;
		private short? fa_contremarque;
		private short? fa_factpoids;
		private short? fa_factforfait;
		private short? fa_publie;
		private string fa_racineref;
		private string fa_racinecb;
		/// <summary>
		/// Four int? fields numbered 1 to 4, the only int-typed fields here; their setters use the
		/// same presence-and-value test as the short? ones.
		/// </summary>
		private int? cl_no1;
		private int? cl_no2;
		private int? cl_no3;
		private int? cl_no4;
		private short? fa_nature;
		private short? fa_nbcolis;
		private short? fa_soustraitance;
		private short? fa_fictif;
		private short? fa_criticite;
		/// <summary>
		/// These two fields use a lower-case cb prefix, unlike the FA_ and CL_ fields. Their
		/// properties keep that prefix as cbCreateur and cbModification, which are also the names
		/// passed to OnPropertyChanged.
		/// </summary>
		private string cbcreateur;
		private DateTime? cbmodification;
		/// <summary>
		/// String properties all follow this shape: the getter returns the field as stored, and the
		/// setter guards the assignment.
		/// </summary>
		public string FA_CodeFamille
		{
			get
			{
				return fa_codefamille;
			}
			set
			{
				// The string != operator compares content ordinally, so null and an empty string
				// count as different. Setting "" over null stores and notifies, while reassigning
				// an equal string is skipped unless IsInitializing is true.
				if ((fa_codefamille != value) || IsInitializing)
				{
					fa_codefamille = value;
					// The literal must match the property name exactly. Renaming the property
					// without updating this string leaves notifications carrying the old name.
					OnPropertyChanged("FA_CodeFamille");
				}
			}
		}
		/// <summary>
		/// Nullable value-type properties share this shape; only the field, the type and the name
		/// string vary from one to the next.
		/// </summary>
		public short? FA_Type
		{
			get
			{
				return fa_type;
			}
			set
			{
				// Values count as changed if their defaults differ or if only one side has a
				// value. Example: with fa_type null and value 0, both GetValueOrDefault calls give
				// 0 but HasValue differs (false vs true), so the store happens. With fa_type 3 and
				// value 3, both parts match and the block is skipped unless IsInitializing.
				if (!((fa_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_type = value;
					OnPropertyChanged("FA_Type");
				}
			}
		}
		public string FA_Intitule
		{
			get
			{
				return fa_intitule;
			}
			set
			{
				if ((fa_intitule != value) || IsInitializing)
				{
					fa_intitule = value;
					OnPropertyChanged("FA_Intitule");
				}
			}
		}
		public short? FA_UniteVen
		{
			get
			{
				return fa_uniteven;
			}
			set
			{
				if (!((fa_uniteven.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_uniteven.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_uniteven = value;
					OnPropertyChanged("FA_UniteVen");
				}
			}
		}
		/// <summary>
		/// Decimal equality ignores scale. If fa_coef holds 1.5m and 1.50m is assigned, the test
		/// sees equal values, keeps the old 1.5m and raises nothing. The new scale is stored only
		/// when IsInitializing is true.
		/// </summary>
		public decimal? FA_Coef
		{
			get
			{
				return fa_coef;
			}
			set
			{
				if (!((fa_coef.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_coef.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_coef = value;
					OnPropertyChanged("FA_Coef");
				}
			}
		}
		public short? FA_SuiviStock
		{
			get
			{
				return fa_suivistock;
			}
			set
			{
				if (!((fa_suivistock.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_suivistock.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_suivistock = value;
					OnPropertyChanged("FA_SuiviStock");
				}
			}
		}
		public short? FA_Garantie
		{
			get
			{
				return fa_garantie;
			}
			set
			{
				if (!((fa_garantie.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_garantie.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_garantie = value;
					OnPropertyChanged("FA_Garantie");
				}
			}
		}
		public string FA_Central
		{
			get
			{
				return fa_central;
			}
			set
			{
				if ((fa_central != value) || IsInitializing)
				{
					fa_central = value;
					OnPropertyChanged("FA_Central");
				}
			}
		}
		/// <summary>
		/// Five numbered stat string properties, 01 to 05, each with the same guard and its own
		/// name string.
		/// </summary>
		public string FA_Stat01
		{
			get
			{
				return fa_stat01;
			}
			set
			{
				if ((fa_stat01 != value) || IsInitializing)
				{
					fa_stat01 = value;
					OnPropertyChanged("FA_Stat01");
				}
			}
		}
		public string FA_Stat02
		{
			get
			{
				return fa_stat02;
			}
			set
			{
				if ((fa_stat02 != value) || IsInitializing)
				{
					fa_stat02 = value;
					OnPropertyChanged("FA_Stat02");
				}
			}
		}
		public string FA_Stat03
		{
			get
			{
				return fa_stat03;
			}
			set
			{
				if ((fa_stat03 != value) || IsInitializing)
				{
					fa_stat03 = value;
					OnPropertyChanged("FA_Stat03");
				}
			}
		}
		public string FA_Stat04
		{
			get
			{
				return fa_stat04;
			}
			set
			{
				if ((fa_stat04 != value) || IsInitializing)
				{
					fa_stat04 = value;
					OnPropertyChanged("FA_Stat04");
				}
			}
		}
		public string FA_Stat05
		{
			get
			{
				return fa_stat05;
			}
			set
			{
				if ((fa_stat05 != value) || IsInitializing)
				{
					fa_stat05 = value;
					OnPropertyChanged("FA_Stat05");
				}
			}
		}
		public string FA_CodeFiscal
		{
			get
			{
				return fa_codefiscal;
			}
			set
			{
				if ((fa_codefiscal != value) || IsInitializing)
				{
					fa_codefiscal = value;
					OnPropertyChanged("FA_CodeFiscal");
				}
			}
		}
		public string FA_Pays
		{
			get
			{
				return fa_pays;
			}
			set
			{
				if ((fa_pays != value) || IsInitializing)
				{
					fa_pays = value;
					OnPropertyChanged("FA_Pays");
				}
			}
		}
		public short? FA_UnitePoids
		{
			get
			{
				return fa_unitepoids;
			}
			set
			{
				if (!((fa_unitepoids.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_unitepoids.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_unitepoids = value;
					OnPropertyChanged("FA_UnitePoids");
				}
			}
		}
		public short? FA_Escompte
		{
			get
			{
				return fa_escompte;
			}
			set
			{
				if (!((fa_escompte.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_escompte.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_escompte = value;
					OnPropertyChanged("FA_Escompte");
				}
			}
		}
		public short? FA_Delai
		{
			get
			{
				return fa_delai;
			}
			set
			{
				if (!((fa_delai.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_delai.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_delai = value;
					OnPropertyChanged("FA_Delai");
				}
			}
		}
		public short? FA_HorsStat
		{
			get
			{
				return fa_horsstat;
			}
			set
			{
				if (!((fa_horsstat.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_horsstat.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_horsstat = value;
					OnPropertyChanged("FA_HorsStat");
				}
			}
		}
		public short? FA_VteDebit
		{
			get
			{
				return fa_vtedebit;
			}
			set
			{
				if (!((fa_vtedebit.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_vtedebit.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_vtedebit = value;
					OnPropertyChanged("FA_VteDebit");
				}
			}
		}
		public short? FA_NotImp
		{
			get
			{
				return fa_notimp;
			}
			set
			{
				if (!((fa_notimp.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_notimp.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_notimp = value;
					OnPropertyChanged("FA_NotImp");
				}
			}
		}
		/// <summary>
		/// First of three identically built groups. Frais02 and Frais03 below repeat these seven
		/// properties, changing only the group number in the field and name strings.
		/// </summary>
		public string FA_Frais01FR_Denomination
		{
			get
			{
				return fa_frais01fr_denomination;
			}
			set
			{
				if ((fa_frais01fr_denomination != value) || IsInitializing)
				{
					fa_frais01fr_denomination = value;
					OnPropertyChanged("FA_Frais01FR_Denomination");
				}
			}
		}
		/// <summary>
		/// A decimal pair member: as with FA_Coef, a value equal in amount but different in scale
		/// does not replace the stored one outside initialisation.
		/// </summary>
		public decimal? FA_Frais01FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem01rem_valeur;
			}
			set
			{
				if (!((fa_frais01fr_rem01rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem01rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur");
				}
			}
		}
		/// <summary>
		/// Type member of the first pair; a short? compared like FA_Type, so null and 0 are treated
		/// as different values.
		/// </summary>
		public short? FA_Frais01FR_Rem01REM_Type
		{
			get
			{
				return fa_frais01fr_rem01rem_type;
			}
			set
			{
				if (!((fa_frais01fr_rem01rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem01rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Type");
				}
			}
		}
		public decimal? FA_Frais01FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem02rem_valeur;
			}
			set
			{
				if (!((fa_frais01fr_rem02rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem02rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur");
				}
			}
		}
		public short? FA_Frais01FR_Rem02REM_Type
		{
			get
			{
				return fa_frais01fr_rem02rem_type;
			}
			set
			{
				if (!((fa_frais01fr_rem02rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem02rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Type");
				}
			}
		}
		public decimal? FA_Frais01FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem03rem_valeur;
			}
			set
			{
				if (!((fa_frais01fr_rem03rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem03rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur");
				}
			}
		}
		public short? FA_Frais01FR_Rem03REM_Type
		{
			get
			{
				return fa_frais01fr_rem03rem_type;
			}
			set
			{
				if (!((fa_frais01fr_rem03rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais01fr_rem03rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais01fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais01FR_Rem03REM_Type");
				}
			}
		}
		public string FA_Frais02FR_Denomination
		{
			get
			{
				return fa_frais02fr_denomination;
			}
			set
			{
				if ((fa_frais02fr_denomination != value) || IsInitializing)
				{
					fa_frais02fr_denomination = value;
					OnPropertyChanged("FA_Frais02FR_Denomination");
				}
			}
		}
		public decimal? FA_Frais02FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem01rem_valeur;
			}
			set
			{
				if (!((fa_frais02fr_rem01rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem01rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur");
				}
			}
		}
		public short? FA_Frais02FR_Rem01REM_Type
		{
			get
			{
				return fa_frais02fr_rem01rem_type;
			}
			set
			{
				if (!((fa_frais02fr_rem01rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem01rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Type");
				}
			}
		}
		public decimal? FA_Frais02FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem02rem_valeur;
			}
			set
			{
				if (!((fa_frais02fr_rem02rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem02rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur");
				}
			}
		}
		public short? FA_Frais02FR_Rem02REM_Type
		{
			get
			{
				return fa_frais02fr_rem02rem_type;
			}
			set
			{
				if (!((fa_frais02fr_rem02rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem02rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Type");
				}
			}
		}
		public decimal? FA_Frais02FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem03rem_valeur;
			}
			set
			{
				if (!((fa_frais02fr_rem03rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem03rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur");
				}
			}
		}
		public short? FA_Frais02FR_Rem03REM_Type
		{
			get
			{
				return fa_frais02fr_rem03rem_type;
			}
			set
			{
				if (!((fa_frais02fr_rem03rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais02fr_rem03rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais02fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais02FR_Rem03REM_Type");
				}
			}
		}
		public string FA_Frais03FR_Denomination
		{
			get
			{
				return fa_frais03fr_denomination;
			}
			set
			{
				if ((fa_frais03fr_denomination != value) || IsInitializing)
				{
					fa_frais03fr_denomination = value;
					OnPropertyChanged("FA_Frais03FR_Denomination");
				}
			}
		}
		public decimal? FA_Frais03FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem01rem_valeur;
			}
			set
			{
				if (!((fa_frais03fr_rem01rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem01rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem01rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur");
				}
			}
		}
		public short? FA_Frais03FR_Rem01REM_Type
		{
			get
			{
				return fa_frais03fr_rem01rem_type;
			}
			set
			{
				if (!((fa_frais03fr_rem01rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem01rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem01rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Type");
				}
			}
		}
		public decimal? FA_Frais03FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem02rem_valeur;
			}
			set
			{
				if (!((fa_frais03fr_rem02rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem02rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem02rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur");
				}
			}
		}
		public short? FA_Frais03FR_Rem02REM_Type
		{
			get
			{
				return fa_frais03fr_rem02rem_type;
			}
			set
			{
				if (!((fa_frais03fr_rem02rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem02rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem02rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Type");
				}
			}
		}
		public decimal? FA_Frais03FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem03rem_valeur;
			}
			set
			{
				if (!((fa_frais03fr_rem03rem_valeur.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem03rem_valeur.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem03rem_valeur = value;
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur");
				}
			}
		}
		public short? FA_Frais03FR_Rem03REM_Type
		{
			get
			{
				return fa_frais03fr_rem03rem_type;
			}
			set
			{
				if (!((fa_frais03fr_rem03rem_type.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_frais03fr_rem03rem_type.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_frais03fr_rem03rem_type = value;
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Type");
				}
			}
		}
		/// <summary>
		/// From here to FA_Criticite, all short? properties repeat the FA_Type test, including its
		/// null-versus-zero behaviour.
		/// </summary>
		public short? FA_Contremarque
		{
			get
			{
				return fa_contremarque;
			}
			set
			{
				if (!((fa_contremarque.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_contremarque.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_contremarque = value;
					OnPropertyChanged("FA_Contremarque");
				}
			}
		}
		public short? FA_FactPoids
		{
			get
			{
				return fa_factpoids;
			}
			set
			{
				if (!((fa_factpoids.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_factpoids.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_factpoids = value;
					OnPropertyChanged("FA_FactPoids");
				}
			}
		}
		public short? FA_FactForfait
		{
			get
			{
				return fa_factforfait;
			}
			set
			{
				if (!((fa_factforfait.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_factforfait.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_factforfait = value;
					OnPropertyChanged("FA_FactForfait");
				}
			}
		}
		public short? FA_Publie
		{
			get
			{
				return fa_publie;
			}
			set
			{
				if (!((fa_publie.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_publie.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_publie = value;
					OnPropertyChanged("FA_Publie");
				}
			}
		}
		/// <summary>
		/// String property with the same ordinal guard as FA_CodeFamille; null and empty remain
		/// distinct.
		/// </summary>
		public string FA_RacineRef
		{
			get
			{
				return fa_racineref;
			}
			set
			{
				if ((fa_racineref != value) || IsInitializing)
				{
					fa_racineref = value;
					OnPropertyChanged("FA_RacineRef");
				}
			}
		}
		public string FA_RacineCB
		{
			get
			{
				return fa_racinecb;
			}
			set
			{
				if ((fa_racinecb != value) || IsInitializing)
				{
					fa_racinecb = value;
					OnPropertyChanged("FA_RacineCB");
				}
			}
		}
		/// <summary>
		/// The int? properties use the same test. Integer equality has no scale issue, so only
		/// presence and numeric value matter.
		/// </summary>
		public int? CL_No1
		{
			get
			{
				return cl_no1;
			}
			set
			{
				if (!((cl_no1.GetValueOrDefault() == value.GetValueOrDefault()) && (cl_no1.HasValue == value.HasValue)) || IsInitializing)
				{
					cl_no1 = value;
					OnPropertyChanged("CL_No1");
				}
			}
		}
		public int? CL_No2
		{
			get
			{
				return cl_no2;
			}
			set
			{
				if (!((cl_no2.GetValueOrDefault() == value.GetValueOrDefault()) && (cl_no2.HasValue == value.HasValue)) || IsInitializing)
				{
					cl_no2 = value;
					OnPropertyChanged("CL_No2");
				}
			}
		}
		public int? CL_No3
		{
			get
			{
				return cl_no3;
			}
			set
			{
				if (!((cl_no3.GetValueOrDefault() == value.GetValueOrDefault()) && (cl_no3.HasValue == value.HasValue)) || IsInitializing)
				{
					cl_no3 = value;
					OnPropertyChanged("CL_No3");
				}
			}
		}
		public int? CL_No4
		{
			get
			{
				return cl_no4;
			}
			set
			{
				if (!((cl_no4.GetValueOrDefault() == value.GetValueOrDefault()) && (cl_no4.HasValue == value.HasValue)) || IsInitializing)
				{
					cl_no4 = value;
					OnPropertyChanged("CL_No4");
				}
			}
		}
		public short? FA_Nature
		{
			get
			{
				return fa_nature;
			}
			set
			{
				if (!((fa_nature.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_nature.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_nature = value;
					OnPropertyChanged("FA_Nature");
				}
			}
		}
		public short? FA_NbColis
		{
			get
			{
				return fa_nbcolis;
			}
			set
			{
				if (!((fa_nbcolis.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_nbcolis.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_nbcolis = value;
					OnPropertyChanged("FA_NbColis");
				}
			}
		}
		public short? FA_SousTraitance
		{
			get
			{
				return fa_soustraitance;
			}
			set
			{
				if (!((fa_soustraitance.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_soustraitance.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_soustraitance = value;
					OnPropertyChanged("FA_SousTraitance");
				}
			}
		}
		public short? FA_Fictif
		{
			get
			{
				return fa_fictif;
			}
			set
			{
				if (!((fa_fictif.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_fictif.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_fictif = value;
					OnPropertyChanged("FA_Fictif");
				}
			}
		}
		public short? FA_Criticite
		{
			get
			{
				return fa_criticite;
			}
			set
			{
				if (!((fa_criticite.GetValueOrDefault() == value.GetValueOrDefault()) && (fa_criticite.HasValue == value.HasValue)) || IsInitializing)
				{
					fa_criticite = value;
					OnPropertyChanged("FA_Criticite");
				}
			}
		}
		/// <summary>
		/// String property under the lower-case cb name, guarded like the FA_ string properties.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if ((cbcreateur != value) || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// Unlike the other nullable properties, this is a DateTime?, and its setter writes the
		/// comparison as a nested conditional.
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				// When both sides agree on HasValue, a change is reported only if both hold values
				// and those differ; when HasValue differs, a change is always reported. The
				// outcome matches the other setters: null to null is no change, null to a date is
				// a change, and two equal dates are no change. DateTime equality compares ticks
				// only, so two values with the same ticks but a different Kind count as equal.
				if (((cbmodification.HasValue == value.HasValue) ? (cbmodification.HasValue ? (cbmodification.GetValueOrDefault() != value.GetValueOrDefault()) : false) : true) || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		/// <summary>
		/// Assigns through the properties, not the fields, so every default passes the change test
		/// and may call OnPropertyChanged. On a new object every field is null, so each non-null
		/// default differs and notifies even when IsInitializing is false. Null string defaults
		/// assigned over null fields are skipped unless IsInitializing is true. Calling Initialize
		/// again on an object already at these defaults notifies only if IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			// This code starts as an empty string, not null, so after Initialize it is non-null
			// while FA_Intitule and the other text fields stay null.
			FA_CodeFamille = string.Empty;
			// Numeric defaults are 0 rather than null, so after Initialize every nullable number
			// reports HasValue true; code that treats null as unset will see these as set.
			FA_Type = 0;
			FA_Intitule = null;
			FA_UniteVen = 0;
			// 0m has scale zero. By the decimal equality rule, a later assignment of 0.00m is seen
			// as unchanged, and this form is kept.
			FA_Coef = 0m;
			FA_SuiviStock = 0;
			FA_Garantie = 0;
			// The remaining text fields default to null rather than empty, so their setters skip
			// these assignments on a fresh object unless IsInitializing is true.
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
			// Each of the three groups resets its denomination to null and all three valeur/type
			// pairs to zero, in declaration order.
			FA_Frais01FR_Denomination = null;
			FA_Frais01FR_Rem01REM_Valeur = 0m;
			FA_Frais01FR_Rem01REM_Type = 0;
			FA_Frais01FR_Rem02REM_Valeur = 0m;
			FA_Frais01FR_Rem02REM_Type = 0;
			FA_Frais01FR_Rem03REM_Valeur = 0m;
			FA_Frais01FR_Rem03REM_Type = 0;
			FA_Frais02FR_Denomination = null;
			FA_Frais02FR_Rem01REM_Valeur = 0m;
			FA_Frais02FR_Rem01REM_Type = 0;
			FA_Frais02FR_Rem02REM_Valeur = 0m;
			FA_Frais02FR_Rem02REM_Type = 0;
			FA_Frais02FR_Rem03REM_Valeur = 0m;
			FA_Frais02FR_Rem03REM_Type = 0;
			FA_Frais03FR_Denomination = null;
			FA_Frais03FR_Rem01REM_Valeur = 0m;
			FA_Frais03FR_Rem01REM_Type = 0;
			FA_Frais03FR_Rem02REM_Valeur = 0m;
			FA_Frais03FR_Rem02REM_Type = 0;
			FA_Frais03FR_Rem03REM_Valeur = 0m;
			FA_Frais03FR_Rem03REM_Type = 0;
			FA_Contremarque = 0;
			FA_FactPoids = 0;
			FA_FactForfait = 0;
			FA_Publie = 0;
			FA_RacineRef = null;
			FA_RacineCB = null;
			// The four int? properties also default to 0, giving HasValue true.
			CL_No1 = 0;
			CL_No2 = 0;
			CL_No3 = 0;
			CL_No4 = 0;
			FA_Nature = 0;
			FA_NbColis = 0;
			FA_SousTraitance = 0;
			FA_Fictif = 0;
			FA_Criticite = 0;
			// The creator text defaults to null like the other optional strings.
			cbCreateur = null;
			// The date default comes from SqlSmallDateTime in another namespace rather than null
			// or DateTime.MinValue, so after Initialize cbModification has a value. Its exact
			// instant is defined by that type.
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
		}
	}
}
