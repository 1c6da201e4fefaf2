/*
 * Holds the column values of one F_FAMILLE record in private nullable fields. Each field is
 * exposed by a property whose setter writes the field and calls the inherited OnPropertyChanged
 * with the property's name. Every setter follows one rule: it skips the write and the call when
 * the new value equals the stored one. When the inherited IsInitializing flag is true, it writes
 * and calls anyway. Initialize overrides the base member and pushes a default into every property
 * through those same setters, so a reset produces a call for each value that differs from what the
 * object held.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Values go in and out only through the public properties, and the fields hold no logic of
    /// their own. Before any setter runs, every field holds null, because none has an initializer.
    /// </summary>
    internal class F_FAMILLE : SageObjectV1 
    {
		/// <summary>
		/// Backing field for FA_CodeFamille. It is the only string that Initialize resets to an
		/// empty string instead of null, so after a reset it is not equal to null.
		/// </summary>
		private string fa_codefamille;
				
		private System.Nullable<short> fa_type;
				
		private string fa_intitule;
				
		private System.Nullable<short> fa_uniteven;
				
		/// <summary>
		/// Decimal backing value. The setter's inequality compares numeric value, not scale, so
		/// 1.5m and 1.50m count as the same value.
		/// </summary>
		private System.Nullable<decimal> fa_coef;
				
		private System.Nullable<short> fa_suivistock;
				
		private System.Nullable<short> fa_garantie;
				
		private string fa_central;
				
		private string fa_stat01;
				
		private string fa_stat02;
				
		private string fa_stat03;
				
		private string fa_stat04;
				
		private string fa_stat05;
				
		private string fa_codefiscal;
				
		private string fa_pays;
				
		private System.Nullable<short> fa_unitepoids;
				
		private System.Nullable<short> fa_escompte;
				
		private System.Nullable<short> fa_delai;
				
		private System.Nullable<short> fa_horsstat;
				
		private System.Nullable<short> fa_vtedebit;
				
		private System.Nullable<short> fa_notimp;
				
		/// <summary>
		/// Start of three parallel groups (Frais01, Frais02, Frais03). Each group is one string
		/// followed by three pairs of a decimal value and a short type. The groups differ only in
		/// their numeric prefix, and Initialize resets all three the same way.
		/// </summary>
		private string fa_frais01fr_denomination;
				
		private System.Nullable<decimal> fa_frais01fr_rem01rem_valeur;
				
		private System.Nullable<short> fa_frais01fr_rem01rem_type;
				
		private System.Nullable<decimal> fa_frais01fr_rem02rem_valeur;
				
		private System.Nullable<short> fa_frais01fr_rem02rem_type;
				
		private System.Nullable<decimal> fa_frais01fr_rem03rem_valeur;
				
		private System.Nullable<short> fa_frais01fr_rem03rem_type;
				
		private string fa_frais02fr_denomination;
				
		private System.Nullable<decimal> fa_frais02fr_rem01rem_valeur;
				
		private System.Nullable<short> fa_frais02fr_rem01rem_type;
				
		private System.Nullable<decimal> fa_frais02fr_rem02rem_valeur;
				
		private System.Nullable<short> fa_frais02fr_rem02rem_type;
				
		private System.Nullable<decimal> fa_frais02fr_rem03rem_valeur;
				
		private System.Nullable<short> fa_frais02fr_rem03rem_type;
				
		private string fa_frais03fr_denomination;
				
		private System.Nullable<decimal> fa_frais03fr_rem01rem_valeur;
				
		private System.Nullable<short> fa_frais03fr_rem01rem_type;
				
		private System.Nullable<decimal> fa_frais03fr_rem02rem_valeur;
				
		private System.Nullable<short> fa_frais03fr_rem02rem_type;
				
		private System.Nullable<decimal> fa_frais03fr_rem03rem_valeur;
				
		private System.Nullable<short> fa_frais03fr_rem03rem_type;
				
		private System.Nullable<short> fa_contremarque;
				
		private System.Nullable<short> fa_factpoids;
				
		private System.Nullable<short> fa_factforfait;
				
		private System.Nullable<short> fa_publie;
				
		private string fa_racineref;
				
		private string fa_racinecb;
				
		/// <summary>
		/// Four int-typed fields, unlike the short-typed fields around them. Initialize sets each
		/// to 0 rather than leaving it null.
		/// </summary>
		private System.Nullable<int> cl_no1;
				
		private System.Nullable<int> cl_no2;
				
		private System.Nullable<int> cl_no3;
				
		private System.Nullable<int> cl_no4;
				
		private System.Nullable<short> fa_nature;
				
		private System.Nullable<short> fa_nbcolis;
				
		private System.Nullable<short> fa_soustraitance;
				
		private System.Nullable<short> fa_fictif;
				
		/// <summary>
		/// The last two fields back properties with lowercase cb-prefixed names, cbCreateur and
		/// cbModification, rather than the FA_ pattern. The strings passed to OnPropertyChanged
		/// keep that casing.
		/// </summary>
		private string cbcreateur;
				
		private System.Nullable<System.DateTime> cbmodification;
						#region Properties
		/// <summary>
		/// Every property below has this shape: the getter returns the backing field unchanged, and
		/// the setter guards the write with an inequality check combined with IsInitializing.
		/// </summary>
		public string FA_CodeFamille
		{
			get
			{
				return fa_codefamille;
			}
			set
			{
				// For strings, != compares content ordinally and case-sensitively. Replacing "A1"
				// with "a1" counts as a change, replacing "A1" with another "A1" does not, and
				// null versus string.Empty counts as a change. The IsInitializing branch forces
				// the write and the call even when the values match.
				if( fa_codefamille != value || IsInitializing )
				{
					fa_codefamille = value;
					
					// The name passed here is a hand-written literal equal to the property name.
					// Renaming the property leaves this string as it was, so the two must be kept
					// in step by hand.
					OnPropertyChanged("FA_CodeFamille");
				}
			}
		}
				
		public System.Nullable<short> FA_Type
		{
			get
			{
				return fa_type;
			}
			set
			{
				// Nullable<short> uses the lifted inequality: null != 0 is true and null != null
				// is false. Example: with fa_type null, assigning 0 writes and notifies, while
				// assigning null again does nothing unless IsInitializing is true.
				if( fa_type != value || IsInitializing )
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
				if( fa_intitule != value || IsInitializing )
				{
					fa_intitule = value;
					
					OnPropertyChanged("FA_Intitule");
				}
			}
		}
				
		public System.Nullable<short> FA_UniteVen
		{
			get
			{
				return fa_uniteven;
			}
			set
			{
				if( fa_uniteven != value || IsInitializing )
				{
					fa_uniteven = value;
					
					OnPropertyChanged("FA_UniteVen");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Coef
		{
			get
			{
				return fa_coef;
			}
			set
			{
				// Worked example: after Initialize stores 0 (scale 0), assigning 0.00m compares
				// equal. The field keeps the earlier 0 and no call is made, unless IsInitializing
				// is true, so the stored scale can differ from the last assigned one.
				if( fa_coef != value || IsInitializing )
				{
					fa_coef = value;
					
					OnPropertyChanged("FA_Coef");
				}
			}
		}
				
		public System.Nullable<short> FA_SuiviStock
		{
			get
			{
				return fa_suivistock;
			}
			set
			{
				if( fa_suivistock != value || IsInitializing )
				{
					fa_suivistock = value;
					
					OnPropertyChanged("FA_SuiviStock");
				}
			}
		}
				
		public System.Nullable<short> FA_Garantie
		{
			get
			{
				return fa_garantie;
			}
			set
			{
				if( fa_garantie != value || IsInitializing )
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
				if( fa_central != value || IsInitializing )
				{
					fa_central = value;
					
					OnPropertyChanged("FA_Central");
				}
			}
		}
				
		/// <summary>
		/// FA_Stat01 through FA_Stat05 are five independent strings with identical setters.
		/// Initialize resets all of them to null.
		/// </summary>
		public string FA_Stat01
		{
			get
			{
				return fa_stat01;
			}
			set
			{
				if( fa_stat01 != value || IsInitializing )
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
				if( fa_stat02 != value || IsInitializing )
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
				if( fa_stat03 != value || IsInitializing )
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
				if( fa_stat04 != value || IsInitializing )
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
				if( fa_stat05 != value || IsInitializing )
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
				if( fa_codefiscal != value || IsInitializing )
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
				if( fa_pays != value || IsInitializing )
				{
					fa_pays = value;
					
					OnPropertyChanged("FA_Pays");
				}
			}
		}
				
		public System.Nullable<short> FA_UnitePoids
		{
			get
			{
				return fa_unitepoids;
			}
			set
			{
				if( fa_unitepoids != value || IsInitializing )
				{
					fa_unitepoids = value;
					
					OnPropertyChanged("FA_UnitePoids");
				}
			}
		}
				
		public System.Nullable<short> FA_Escompte
		{
			get
			{
				return fa_escompte;
			}
			set
			{
				if( fa_escompte != value || IsInitializing )
				{
					fa_escompte = value;
					
					OnPropertyChanged("FA_Escompte");
				}
			}
		}
				
		public System.Nullable<short> FA_Delai
		{
			get
			{
				return fa_delai;
			}
			set
			{
				if( fa_delai != value || IsInitializing )
				{
					fa_delai = value;
					
					OnPropertyChanged("FA_Delai");
				}
			}
		}
				
		public System.Nullable<short> FA_HorsStat
		{
			get
			{
				return fa_horsstat;
			}
			set
			{
				if( fa_horsstat != value || IsInitializing )
				{
					fa_horsstat = value;
					
					OnPropertyChanged("FA_HorsStat");
				}
			}
		}
				
		public System.Nullable<short> FA_VteDebit
		{
			get
			{
				return fa_vtedebit;
			}
			set
			{
				if( fa_vtedebit != value || IsInitializing )
				{
					fa_vtedebit = value;
					
					OnPropertyChanged("FA_VteDebit");
				}
			}
		}
				
		public System.Nullable<short> FA_NotImp
		{
			get
			{
				return fa_notimp;
			}
			set
			{
				if( fa_notimp != value || IsInitializing )
				{
					fa_notimp = value;
					
					OnPropertyChanged("FA_NotImp");
				}
			}
		}
				
		/// <summary>
		/// First member of the Frais01 group. Its denomination string resets to null, while the
		/// three value/type pairs that follow reset to 0.
		/// </summary>
		public string FA_Frais01FR_Denomination
		{
			get
			{
				return fa_frais01fr_denomination;
			}
			set
			{
				if( fa_frais01fr_denomination != value || IsInitializing )
				{
					fa_frais01fr_denomination = value;
					
					OnPropertyChanged("FA_Frais01FR_Denomination");
				}
			}
		}
				
		/// <summary>
		/// The value and the type of one pair are separate properties with separate checks.
		/// Changing both therefore makes two calls to OnPropertyChanged, one per property, in the
		/// order the caller assigns them.
		/// </summary>
		public System.Nullable<decimal> FA_Frais01FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem01rem_valeur;
			}
			set
			{
				if( fa_frais01fr_rem01rem_valeur != value || IsInitializing )
				{
					fa_frais01fr_rem01rem_valeur = value;
					
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais01FR_Rem01REM_Type
		{
			get
			{
				return fa_frais01fr_rem01rem_type;
			}
			set
			{
				if( fa_frais01fr_rem01rem_type != value || IsInitializing )
				{
					fa_frais01fr_rem01rem_type = value;
					
					OnPropertyChanged("FA_Frais01FR_Rem01REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais01FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem02rem_valeur;
			}
			set
			{
				if( fa_frais01fr_rem02rem_valeur != value || IsInitializing )
				{
					fa_frais01fr_rem02rem_valeur = value;
					
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais01FR_Rem02REM_Type
		{
			get
			{
				return fa_frais01fr_rem02rem_type;
			}
			set
			{
				if( fa_frais01fr_rem02rem_type != value || IsInitializing )
				{
					fa_frais01fr_rem02rem_type = value;
					
					OnPropertyChanged("FA_Frais01FR_Rem02REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais01FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais01fr_rem03rem_valeur;
			}
			set
			{
				if( fa_frais01fr_rem03rem_valeur != value || IsInitializing )
				{
					fa_frais01fr_rem03rem_valeur = value;
					
					OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais01FR_Rem03REM_Type
		{
			get
			{
				return fa_frais01fr_rem03rem_type;
			}
			set
			{
				if( fa_frais01fr_rem03rem_type != value || IsInitializing )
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
				if( fa_frais02fr_denomination != value || IsInitializing )
				{
					fa_frais02fr_denomination = value;
					
					OnPropertyChanged("FA_Frais02FR_Denomination");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais02FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem01rem_valeur;
			}
			set
			{
				if( fa_frais02fr_rem01rem_valeur != value || IsInitializing )
				{
					fa_frais02fr_rem01rem_valeur = value;
					
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais02FR_Rem01REM_Type
		{
			get
			{
				return fa_frais02fr_rem01rem_type;
			}
			set
			{
				if( fa_frais02fr_rem01rem_type != value || IsInitializing )
				{
					fa_frais02fr_rem01rem_type = value;
					
					OnPropertyChanged("FA_Frais02FR_Rem01REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais02FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem02rem_valeur;
			}
			set
			{
				if( fa_frais02fr_rem02rem_valeur != value || IsInitializing )
				{
					fa_frais02fr_rem02rem_valeur = value;
					
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais02FR_Rem02REM_Type
		{
			get
			{
				return fa_frais02fr_rem02rem_type;
			}
			set
			{
				if( fa_frais02fr_rem02rem_type != value || IsInitializing )
				{
					fa_frais02fr_rem02rem_type = value;
					
					OnPropertyChanged("FA_Frais02FR_Rem02REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais02FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais02fr_rem03rem_valeur;
			}
			set
			{
				if( fa_frais02fr_rem03rem_valeur != value || IsInitializing )
				{
					fa_frais02fr_rem03rem_valeur = value;
					
					OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais02FR_Rem03REM_Type
		{
			get
			{
				return fa_frais02fr_rem03rem_type;
			}
			set
			{
				if( fa_frais02fr_rem03rem_type != value || IsInitializing )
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
				if( fa_frais03fr_denomination != value || IsInitializing )
				{
					fa_frais03fr_denomination = value;
					
					OnPropertyChanged("FA_Frais03FR_Denomination");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais03FR_Rem01REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem01rem_valeur;
			}
			set
			{
				if( fa_frais03fr_rem01rem_valeur != value || IsInitializing )
				{
					fa_frais03fr_rem01rem_valeur = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais03FR_Rem01REM_Type
		{
			get
			{
				return fa_frais03fr_rem01rem_type;
			}
			set
			{
				if( fa_frais03fr_rem01rem_type != value || IsInitializing )
				{
					fa_frais03fr_rem01rem_type = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem01REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais03FR_Rem02REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem02rem_valeur;
			}
			set
			{
				if( fa_frais03fr_rem02rem_valeur != value || IsInitializing )
				{
					fa_frais03fr_rem02rem_valeur = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais03FR_Rem02REM_Type
		{
			get
			{
				return fa_frais03fr_rem02rem_type;
			}
			set
			{
				if( fa_frais03fr_rem02rem_type != value || IsInitializing )
				{
					fa_frais03fr_rem02rem_type = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem02REM_Type");
				}
			}
		}
				
		public System.Nullable<decimal> FA_Frais03FR_Rem03REM_Valeur
		{
			get
			{
				return fa_frais03fr_rem03rem_valeur;
			}
			set
			{
				if( fa_frais03fr_rem03rem_valeur != value || IsInitializing )
				{
					fa_frais03fr_rem03rem_valeur = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur");
				}
			}
		}
				
		public System.Nullable<short> FA_Frais03FR_Rem03REM_Type
		{
			get
			{
				return fa_frais03fr_rem03rem_type;
			}
			set
			{
				if( fa_frais03fr_rem03rem_type != value || IsInitializing )
				{
					fa_frais03fr_rem03rem_type = value;
					
					OnPropertyChanged("FA_Frais03FR_Rem03REM_Type");
				}
			}
		}
				
		/// <summary>
		/// FA_Contremarque through FA_Publie and FA_Nature through FA_Fictif are short? values that
		/// Initialize resets to 0. Under the setter's check, null and 0 are distinct, so moving
		/// from null to 0 notifies.
		/// </summary>
		public System.Nullable<short> FA_Contremarque
		{
			get
			{
				return fa_contremarque;
			}
			set
			{
				if( fa_contremarque != value || IsInitializing )
				{
					fa_contremarque = value;
					
					OnPropertyChanged("FA_Contremarque");
				}
			}
		}
				
		public System.Nullable<short> FA_FactPoids
		{
			get
			{
				return fa_factpoids;
			}
			set
			{
				if( fa_factpoids != value || IsInitializing )
				{
					fa_factpoids = value;
					
					OnPropertyChanged("FA_FactPoids");
				}
			}
		}
				
		public System.Nullable<short> FA_FactForfait
		{
			get
			{
				return fa_factforfait;
			}
			set
			{
				if( fa_factforfait != value || IsInitializing )
				{
					fa_factforfait = value;
					
					OnPropertyChanged("FA_FactForfait");
				}
			}
		}
				
		public System.Nullable<short> FA_Publie
		{
			get
			{
				return fa_publie;
			}
			set
			{
				if( fa_publie != value || IsInitializing )
				{
					fa_publie = value;
					
					OnPropertyChanged("FA_Publie");
				}
			}
		}
				
		public string FA_RacineRef
		{
			get
			{
				return fa_racineref;
			}
			set
			{
				if( fa_racineref != value || IsInitializing )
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
				if( fa_racinecb != value || IsInitializing )
				{
					fa_racinecb = value;
					
					OnPropertyChanged("FA_RacineCB");
				}
			}
		}
				
		/// <summary>
		/// CL_No1 to CL_No4 hold int? values. Null and 0 are distinct here, so a first assignment
		/// of 0 over null writes and notifies.
		/// </summary>
		public System.Nullable<int> CL_No1
		{
			get
			{
				return cl_no1;
			}
			set
			{
				if( cl_no1 != value || IsInitializing )
				{
					cl_no1 = value;
					
					OnPropertyChanged("CL_No1");
				}
			}
		}
				
		public System.Nullable<int> CL_No2
		{
			get
			{
				return cl_no2;
			}
			set
			{
				if( cl_no2 != value || IsInitializing )
				{
					cl_no2 = value;
					
					OnPropertyChanged("CL_No2");
				}
			}
		}
				
		public System.Nullable<int> CL_No3
		{
			get
			{
				return cl_no3;
			}
			set
			{
				if( cl_no3 != value || IsInitializing )
				{
					cl_no3 = value;
					
					OnPropertyChanged("CL_No3");
				}
			}
		}
				
		public System.Nullable<int> CL_No4
		{
			get
			{
				return cl_no4;
			}
			set
			{
				if( cl_no4 != value || IsInitializing )
				{
					cl_no4 = value;
					
					OnPropertyChanged("CL_No4");
				}
			}
		}
				
		public System.Nullable<short> FA_Nature
		{
			get
			{
				return fa_nature;
			}
			set
			{
				if( fa_nature != value || IsInitializing )
				{
					fa_nature = value;
					
					OnPropertyChanged("FA_Nature");
				}
			}
		}
				
		public System.Nullable<short> FA_NbColis
		{
			get
			{
				return fa_nbcolis;
			}
			set
			{
				if( fa_nbcolis != value || IsInitializing )
				{
					fa_nbcolis = value;
					
					OnPropertyChanged("FA_NbColis");
				}
			}
		}
				
		public System.Nullable<short> FA_SousTraitance
		{
			get
			{
				return fa_soustraitance;
			}
			set
			{
				if( fa_soustraitance != value || IsInitializing )
				{
					fa_soustraitance = value;
					
					OnPropertyChanged("FA_SousTraitance");
				}
			}
		}
				
		public System.Nullable<short> FA_Fictif
		{
			get
			{
				return fa_fictif;
			}
			set
			{
				if( fa_fictif != value || IsInitializing )
				{
					fa_fictif = value;
					
					OnPropertyChanged("FA_Fictif");
				}
			}
		}
				
		/// <summary>
		/// This property name starts in lowercase, unlike the FA_ properties. The notification
		/// literal matches that casing exactly.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if( cbcreateur != value || IsInitializing )
				{
					cbcreateur = value;
					
					OnPropertyChanged("cbCreateur");
				}
			}
		}
				
		/// <summary>
		/// DateTime equality compares ticks only. Two values with the same ticks but a different
		/// Kind count as equal, so the setter keeps the stored value, including its Kind, unless
		/// IsInitializing is true.
		/// </summary>
		public System.Nullable<System.DateTime> cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				if( cbmodification != value || IsInitializing )
				{
					cbmodification = value;
					
					OnPropertyChanged("cbModification");
				}
			}
		}
								#endregion

        #region Public Methods

        /// <summary>
        /// Each assignment goes through its property setter rather than the field, so every line is
        /// subject to the inequality check and may call OnPropertyChanged, in the order written.
        /// Example: on an object whose fields are all still null and with IsInitializing false,
        /// FA_Type = 0 notifies but FA_Intitule = null does not, because null equals null.
        /// </summary>
        public override void Initialize() {
			// FA_CodeFamille is the only string reset to string.Empty, while every other string
			// property below is reset to null. A null check on this one does not detect a reset
			// object.
			FA_CodeFamille = string.Empty;
			FA_Type = (short)0;
			FA_Intitule = null;
			FA_UniteVen = (short)0;
			// The int literal 0 converts to decimal 0 with scale 0. The same holds for the nine
			// decimal values in the Frais groups below.
			FA_Coef = 0;
			FA_SuiviStock = (short)0;
			FA_Garantie = (short)0;
			FA_Central = null;
			FA_Stat01 = null;
			FA_Stat02 = null;
			FA_Stat03 = null;
			FA_Stat04 = null;
			FA_Stat05 = null;
			FA_CodeFiscal = null;
			FA_Pays = null;
			FA_UnitePoids = (short)0;
			FA_Escompte = (short)0;
			FA_Delai = (short)0;
			FA_HorsStat = (short)0;
			FA_VteDebit = (short)0;
			FA_NotImp = (short)0;
			// Frais01, Frais02 and Frais03 are reset identically: the denomination to null, each
			// value to 0 and each type to 0.
			FA_Frais01FR_Denomination = null;
			FA_Frais01FR_Rem01REM_Valeur = 0;
			FA_Frais01FR_Rem01REM_Type = (short)0;
			FA_Frais01FR_Rem02REM_Valeur = 0;
			FA_Frais01FR_Rem02REM_Type = (short)0;
			FA_Frais01FR_Rem03REM_Valeur = 0;
			FA_Frais01FR_Rem03REM_Type = (short)0;
			FA_Frais02FR_Denomination = null;
			FA_Frais02FR_Rem01REM_Valeur = 0;
			FA_Frais02FR_Rem01REM_Type = (short)0;
			FA_Frais02FR_Rem02REM_Valeur = 0;
			FA_Frais02FR_Rem02REM_Type = (short)0;
			FA_Frais02FR_Rem03REM_Valeur = 0;
			FA_Frais02FR_Rem03REM_Type = (short)0;
			FA_Frais03FR_Denomination = null;
			FA_Frais03FR_Rem01REM_Valeur = 0;
			FA_Frais03FR_Rem01REM_Type = (short)0;
			FA_Frais03FR_Rem02REM_Valeur = 0;
			FA_Frais03FR_Rem02REM_Type = (short)0;
			FA_Frais03FR_Rem03REM_Valeur = 0;
			FA_Frais03FR_Rem03REM_Type = (short)0;
			FA_Contremarque = (short)0;
			FA_FactPoids = (short)0;
			FA_FactForfait = (short)0;
			FA_Publie = (short)0;
			FA_RacineRef = null;
			FA_RacineCB = null;
			// The four int? properties receive the int literal 0 directly, because their
			// underlying type is int.
			CL_No1 = 0;
			CL_No2 = 0;
			CL_No3 = 0;
			CL_No4 = 0;
			FA_Nature = (short)0;
			FA_NbColis = (short)0;
			FA_SousTraitance = (short)0;
			FA_Fictif = (short)0;
			// cbCreateur resets to null, like every string here except FA_CodeFamille.
			cbCreateur = null;
			// The date is reset to the MinValue member of SqlSmallDateTime rather than to null.
			// For this assignment to compile, that member must convert implicitly to DateTime?,
			// and the stored value is whatever SqlSmallDateTime defines.
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion
    }
}
