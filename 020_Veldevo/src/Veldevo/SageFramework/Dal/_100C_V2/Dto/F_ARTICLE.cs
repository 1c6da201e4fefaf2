/*
 * Carries a flat set of typed values (strings, Int16?, Int32?, Decimal? and DateTime?) as
 * properties of a SageObjectV1 subclass. Each setter writes its private field and calls
 * OnPropertyChanged with the property's own name, but only when the new value differs from the
 * stored one or IsInitializing is true. Initialize, overriding the base, assigns every property
 * through those same setters in declaration order, using zero, empty-string, null or MinValue
 * defaults, so its notifications obey the same rule. No property reads or depends on another; the
 * only shared state is the inherited IsInitializing flag consulted by all setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
	/// <summary>
	/// Every property here follows one pattern: a lower-case private backing field followed by a
	/// public property whose setter passes a string literal of the property's name to
	/// OnPropertyChanged. The literal is not derived from the member, so renaming a property
	/// without editing its literal makes the notification carry the old name.
	/// </summary>
	internal class F_ARTICLE : SageObjectV1
	{
			#region Properties

			/// <summary>
			/// Backing fields start at the language default, which is null for strings and for
			/// every nullable numeric or date type here, until a setter or Initialize assigns them.
			/// </summary>
			private string ar_ref;
			/// <summary>
			/// A new value is stored and announced if it differs from the current one or
			/// IsInitializing is true; an equal value with IsInitializing false leaves the field
			/// untouched and raises nothing.
			/// </summary>
			public string AR_Ref
			{
				get { return ar_ref; }
				// String != is ordinal and case-sensitive, so replacing "abc" with "ABC" notifies,
				// and null versus "" counts as a change. The comparison runs first, so
				// IsInitializing is only read when the values are equal.
				set { if (ar_ref != value || IsInitializing){ ar_ref = value; OnPropertyChanged("AR_Ref"); } }
			}

			/// <summary>
			/// Same guard as AR_Ref: assigning the identical string twice with IsInitializing false
			/// produces one notification, not two.
			/// </summary>
			private string ar_design;
			public string AR_Design
			{
				get { return ar_design; }
				set { if (ar_design != value || IsInitializing){ ar_design = value; OnPropertyChanged("AR_Design"); } }
			}

			private string fa_codefamille;
			public string FA_CodeFamille
			{
				get { return fa_codefamille; }
				set { if (fa_codefamille != value || IsInitializing){ fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } }
			}

			private string ar_substitut;
			public string AR_Substitut
			{
				get { return ar_substitut; }
				set { if (ar_substitut != value || IsInitializing){ ar_substitut = value; OnPropertyChanged("AR_Substitut"); } }
			}

			private string ar_raccourci;
			public string AR_Raccourci
			{
				get { return ar_raccourci; }
				set { if (ar_raccourci != value || IsInitializing){ ar_raccourci = value; OnPropertyChanged("AR_Raccourci"); } }
			}

			/// <summary>
			/// For Int16? the != operator is lifted: null versus null is equal, null versus 0
			/// differs, and two values with HasValue compare numerically.
			/// </summary>
			private Int16? ar_garantie;
			public Int16? AR_Garantie
			{
				get { return ar_garantie; }
				// Worked case: from null, setting 0 stores and notifies; setting 0 again is
				// skipped unless IsInitializing is true; setting null afterwards notifies again
				// because null differs from 0.
				set { if (ar_garantie != value || IsInitializing){ ar_garantie = value; OnPropertyChanged("AR_Garantie"); } }
			}

			private Int16? ar_unitepoids;
			public Int16? AR_UnitePoids
			{
				get { return ar_unitepoids; }
				set { if (ar_unitepoids != value || IsInitializing){ ar_unitepoids = value; OnPropertyChanged("AR_UnitePoids"); } }
			}

			/// <summary>
			/// Decimal? equality is numeric and ignores scale, so 1.5m and 1.50m compare equal.
			/// Assigning 1.50m over a stored 1.5m is skipped when IsInitializing is false, and the
			/// field keeps the 1.5m representation.
			/// </summary>
			private Decimal? ar_poidsnet;
			public Decimal? AR_PoidsNet
			{
				get { return ar_poidsnet; }
				// Because of that numeric equality, code that relies on the stored scale must set
				// IsInitializing or assign a different value first; the setter alone will not
				// replace an equal-valued decimal.
				set { if (ar_poidsnet != value || IsInitializing){ ar_poidsnet = value; OnPropertyChanged("AR_PoidsNet"); } }
			}

			private Decimal? ar_poidsbrut;
			public Decimal? AR_PoidsBrut
			{
				get { return ar_poidsbrut; }
				set { if (ar_poidsbrut != value || IsInitializing){ ar_poidsbrut = value; OnPropertyChanged("AR_PoidsBrut"); } }
			}

			private Int16? ar_uniteven;
			public Int16? AR_UniteVen
			{
				get { return ar_uniteven; }
				set { if (ar_uniteven != value || IsInitializing){ ar_uniteven = value; OnPropertyChanged("AR_UniteVen"); } }
			}

			private Decimal? ar_prixach;
			public Decimal? AR_PrixAch
			{
				get { return ar_prixach; }
				set { if (ar_prixach != value || IsInitializing){ ar_prixach = value; OnPropertyChanged("AR_PrixAch"); } }
			}

			private Decimal? ar_coef;
			public Decimal? AR_Coef
			{
				get { return ar_coef; }
				set { if (ar_coef != value || IsInitializing){ ar_coef = value; OnPropertyChanged("AR_Coef"); } }
			}

			private Decimal? ar_prixven;
			public Decimal? AR_PrixVen
			{
				get { return ar_prixven; }
				set { if (ar_prixven != value || IsInitializing){ ar_prixven = value; OnPropertyChanged("AR_PrixVen"); } }
			}

			/// <summary>
			/// Held as Int16? rather than Decimal? like the neighbouring price fields, so a decimal
			/// source needs an explicit conversion before assignment.
			/// </summary>
			private Int16? ar_prixttc;
			public Int16? AR_PrixTTC
			{
				get { return ar_prixttc; }
				set { if (ar_prixttc != value || IsInitializing){ ar_prixttc = value; OnPropertyChanged("AR_PrixTTC"); } }
			}

			private Int16? ar_gamme1;
			public Int16? AR_Gamme1
			{
				get { return ar_gamme1; }
				set { if (ar_gamme1 != value || IsInitializing){ ar_gamme1 = value; OnPropertyChanged("AR_Gamme1"); } }
			}

			private Int16? ar_gamme2;
			public Int16? AR_Gamme2
			{
				get { return ar_gamme2; }
				set { if (ar_gamme2 != value || IsInitializing){ ar_gamme2 = value; OnPropertyChanged("AR_Gamme2"); } }
			}

			private Int16? ar_suivistock;
			public Int16? AR_SuiviStock
			{
				get { return ar_suivistock; }
				set { if (ar_suivistock != value || IsInitializing){ ar_suivistock = value; OnPropertyChanged("AR_SuiviStock"); } }
			}

			private Int16? ar_nomencl;
			public Int16? AR_Nomencl
			{
				get { return ar_nomencl; }
				set { if (ar_nomencl != value || IsInitializing){ ar_nomencl = value; OnPropertyChanged("AR_Nomencl"); } }
			}

			/// <summary>
			/// The five string properties from AR_Stat01 to AR_Stat05 are independent copies of the
			/// same pattern; each one notifies only with its own name, so a copied setter needs its
			/// field and literal changed together.
			/// </summary>
			private string ar_stat01;
			public string AR_Stat01
			{
				get { return ar_stat01; }
				set { if (ar_stat01 != value || IsInitializing){ ar_stat01 = value; OnPropertyChanged("AR_Stat01"); } }
			}

			private string ar_stat02;
			public string AR_Stat02
			{
				get { return ar_stat02; }
				set { if (ar_stat02 != value || IsInitializing){ ar_stat02 = value; OnPropertyChanged("AR_Stat02"); } }
			}

			private string ar_stat03;
			public string AR_Stat03
			{
				get { return ar_stat03; }
				set { if (ar_stat03 != value || IsInitializing){ ar_stat03 = value; OnPropertyChanged("AR_Stat03"); } }
			}

			private string ar_stat04;
			public string AR_Stat04
			{
				get { return ar_stat04; }
				set { if (ar_stat04 != value || IsInitializing){ ar_stat04 = value; OnPropertyChanged("AR_Stat04"); } }
			}

			private string ar_stat05;
			public string AR_Stat05
			{
				get { return ar_stat05; }
				set { if (ar_stat05 != value || IsInitializing){ ar_stat05 = value; OnPropertyChanged("AR_Stat05"); } }
			}

			/// <summary>
			/// Another Int16? property using the lifted comparison described for AR_Garantie; null
			/// and 0 are distinct values here too.
			/// </summary>
			private Int16? ar_escompte;
			public Int16? AR_Escompte
			{
				get { return ar_escompte; }
				set { if (ar_escompte != value || IsInitializing){ ar_escompte = value; OnPropertyChanged("AR_Escompte"); } }
			}

			private Int16? ar_delai;
			public Int16? AR_Delai
			{
				get { return ar_delai; }
				set { if (ar_delai != value || IsInitializing){ ar_delai = value; OnPropertyChanged("AR_Delai"); } }
			}

			private Int16? ar_horsstat;
			public Int16? AR_HorsStat
			{
				get { return ar_horsstat; }
				set { if (ar_horsstat != value || IsInitializing){ ar_horsstat = value; OnPropertyChanged("AR_HorsStat"); } }
			}

			private Int16? ar_vtedebit;
			public Int16? AR_VteDebit
			{
				get { return ar_vtedebit; }
				set { if (ar_vtedebit != value || IsInitializing){ ar_vtedebit = value; OnPropertyChanged("AR_VteDebit"); } }
			}

			private Int16? ar_notimp;
			public Int16? AR_NotImp
			{
				get { return ar_notimp; }
				set { if (ar_notimp != value || IsInitializing){ ar_notimp = value; OnPropertyChanged("AR_NotImp"); } }
			}

			private Int16? ar_sommeil;
			public Int16? AR_Sommeil
			{
				get { return ar_sommeil; }
				set { if (ar_sommeil != value || IsInitializing){ ar_sommeil = value; OnPropertyChanged("AR_Sommeil"); } }
			}

			/// <summary>
			/// AR_Langue1 and AR_Langue2 are separate string properties; setting one never touches
			/// the other or raises its notification.
			/// </summary>
			private string ar_langue1;
			public string AR_Langue1
			{
				get { return ar_langue1; }
				set { if (ar_langue1 != value || IsInitializing){ ar_langue1 = value; OnPropertyChanged("AR_Langue1"); } }
			}

			private string ar_langue2;
			public string AR_Langue2
			{
				get { return ar_langue2; }
				set { if (ar_langue2 != value || IsInitializing){ ar_langue2 = value; OnPropertyChanged("AR_Langue2"); } }
			}

			private string ar_edicode;
			public string AR_EdiCode
			{
				get { return ar_edicode; }
				set { if (ar_edicode != value || IsInitializing){ ar_edicode = value; OnPropertyChanged("AR_EdiCode"); } }
			}

			private string ar_codebarre;
			public string AR_CodeBarre
			{
				get { return ar_codebarre; }
				set { if (ar_codebarre != value || IsInitializing){ ar_codebarre = value; OnPropertyChanged("AR_CodeBarre"); } }
			}

			private string ar_codefiscal;
			public string AR_CodeFiscal
			{
				get { return ar_codefiscal; }
				set { if (ar_codefiscal != value || IsInitializing){ ar_codefiscal = value; OnPropertyChanged("AR_CodeFiscal"); } }
			}

			private string ar_pays;
			public string AR_Pays
			{
				get { return ar_pays; }
				set { if (ar_pays != value || IsInitializing){ ar_pays = value; OnPropertyChanged("AR_Pays"); } }
			}

			/// <summary>
			/// Three parallel groups follow, Frais01 to Frais03, each made of one Denomination
			/// string and three Rem entries, and each entry is a Decimal? Valeur paired with an
			/// Int16? Type.
			/// </summary>
			private string ar_frais01fr_denomination;
			public string AR_Frais01FR_Denomination
			{
				get { return ar_frais01fr_denomination; }
				set { if (ar_frais01fr_denomination != value || IsInitializing){ ar_frais01fr_denomination = value; OnPropertyChanged("AR_Frais01FR_Denomination"); } }
			}

			/// <summary>
			/// The Valeur and Type of one entry are stored and announced separately; setting both
			/// produces two OnPropertyChanged calls, in the order the caller assigns them, and
			/// nothing ties their values together.
			/// </summary>
			private Decimal? ar_frais01fr_rem01rem_valeur;
			public Decimal? AR_Frais01FR_Rem01REM_Valeur
			{
				get { return ar_frais01fr_rem01rem_valeur; }
				set { if (ar_frais01fr_rem01rem_valeur != value || IsInitializing){ ar_frais01fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur"); } }
			}

			private Int16? ar_frais01fr_rem01rem_type;
			public Int16? AR_Frais01FR_Rem01REM_Type
			{
				get { return ar_frais01fr_rem01rem_type; }
				set { if (ar_frais01fr_rem01rem_type != value || IsInitializing){ ar_frais01fr_rem01rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem01REM_Type"); } }
			}

			private Decimal? ar_frais01fr_rem02rem_valeur;
			public Decimal? AR_Frais01FR_Rem02REM_Valeur
			{
				get { return ar_frais01fr_rem02rem_valeur; }
				set { if (ar_frais01fr_rem02rem_valeur != value || IsInitializing){ ar_frais01fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur"); } }
			}

			private Int16? ar_frais01fr_rem02rem_type;
			public Int16? AR_Frais01FR_Rem02REM_Type
			{
				get { return ar_frais01fr_rem02rem_type; }
				set { if (ar_frais01fr_rem02rem_type != value || IsInitializing){ ar_frais01fr_rem02rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem02REM_Type"); } }
			}

			private Decimal? ar_frais01fr_rem03rem_valeur;
			public Decimal? AR_Frais01FR_Rem03REM_Valeur
			{
				get { return ar_frais01fr_rem03rem_valeur; }
				set { if (ar_frais01fr_rem03rem_valeur != value || IsInitializing){ ar_frais01fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur"); } }
			}

			private Int16? ar_frais01fr_rem03rem_type;
			public Int16? AR_Frais01FR_Rem03REM_Type
			{
				get { return ar_frais01fr_rem03rem_type; }
				set { if (ar_frais01fr_rem03rem_type != value || IsInitializing){ ar_frais01fr_rem03rem_type = value; OnPropertyChanged("AR_Frais01FR_Rem03REM_Type"); } }
			}

			/// <summary>
			/// Second group; same layout and guard as Frais01, and its names differ only in the
			/// group number inside the field and the literal.
			/// </summary>
			private string ar_frais02fr_denomination;
			public string AR_Frais02FR_Denomination
			{
				get { return ar_frais02fr_denomination; }
				set { if (ar_frais02fr_denomination != value || IsInitializing){ ar_frais02fr_denomination = value; OnPropertyChanged("AR_Frais02FR_Denomination"); } }
			}

			private Decimal? ar_frais02fr_rem01rem_valeur;
			public Decimal? AR_Frais02FR_Rem01REM_Valeur
			{
				get { return ar_frais02fr_rem01rem_valeur; }
				set { if (ar_frais02fr_rem01rem_valeur != value || IsInitializing){ ar_frais02fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur"); } }
			}

			private Int16? ar_frais02fr_rem01rem_type;
			public Int16? AR_Frais02FR_Rem01REM_Type
			{
				get { return ar_frais02fr_rem01rem_type; }
				set { if (ar_frais02fr_rem01rem_type != value || IsInitializing){ ar_frais02fr_rem01rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem01REM_Type"); } }
			}

			private Decimal? ar_frais02fr_rem02rem_valeur;
			public Decimal? AR_Frais02FR_Rem02REM_Valeur
			{
				get { return ar_frais02fr_rem02rem_valeur; }
				set { if (ar_frais02fr_rem02rem_valeur != value || IsInitializing){ ar_frais02fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur"); } }
			}

			private Int16? ar_frais02fr_rem02rem_type;
			public Int16? AR_Frais02FR_Rem02REM_Type
			{
				get { return ar_frais02fr_rem02rem_type; }
				set { if (ar_frais02fr_rem02rem_type != value || IsInitializing){ ar_frais02fr_rem02rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem02REM_Type"); } }
			}

			private Decimal? ar_frais02fr_rem03rem_valeur;
			public Decimal? AR_Frais02FR_Rem03REM_Valeur
			{
				get { return ar_frais02fr_rem03rem_valeur; }
				set { if (ar_frais02fr_rem03rem_valeur != value || IsInitializing){ ar_frais02fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur"); } }
			}

			private Int16? ar_frais02fr_rem03rem_type;
			public Int16? AR_Frais02FR_Rem03REM_Type
			{
				get { return ar_frais02fr_rem03rem_type; }
				set { if (ar_frais02fr_rem03rem_type != value || IsInitializing){ ar_frais02fr_rem03rem_type = value; OnPropertyChanged("AR_Frais02FR_Rem03REM_Type"); } }
			}

			/// <summary>
			/// Third group; a change in any of the three groups notifies with that group's own
			/// names only.
			/// </summary>
			private string ar_frais03fr_denomination;
			public string AR_Frais03FR_Denomination
			{
				get { return ar_frais03fr_denomination; }
				set { if (ar_frais03fr_denomination != value || IsInitializing){ ar_frais03fr_denomination = value; OnPropertyChanged("AR_Frais03FR_Denomination"); } }
			}

			private Decimal? ar_frais03fr_rem01rem_valeur;
			public Decimal? AR_Frais03FR_Rem01REM_Valeur
			{
				get { return ar_frais03fr_rem01rem_valeur; }
				set { if (ar_frais03fr_rem01rem_valeur != value || IsInitializing){ ar_frais03fr_rem01rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur"); } }
			}

			private Int16? ar_frais03fr_rem01rem_type;
			public Int16? AR_Frais03FR_Rem01REM_Type
			{
				get { return ar_frais03fr_rem01rem_type; }
				set { if (ar_frais03fr_rem01rem_type != value || IsInitializing){ ar_frais03fr_rem01rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem01REM_Type"); } }
			}

			private Decimal? ar_frais03fr_rem02rem_valeur;
			public Decimal? AR_Frais03FR_Rem02REM_Valeur
			{
				get { return ar_frais03fr_rem02rem_valeur; }
				set { if (ar_frais03fr_rem02rem_valeur != value || IsInitializing){ ar_frais03fr_rem02rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur"); } }
			}

			private Int16? ar_frais03fr_rem02rem_type;
			public Int16? AR_Frais03FR_Rem02REM_Type
			{
				get { return ar_frais03fr_rem02rem_type; }
				set { if (ar_frais03fr_rem02rem_type != value || IsInitializing){ ar_frais03fr_rem02rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem02REM_Type"); } }
			}

			private Decimal? ar_frais03fr_rem03rem_valeur;
			public Decimal? AR_Frais03FR_Rem03REM_Valeur
			{
				get { return ar_frais03fr_rem03rem_valeur; }
				set { if (ar_frais03fr_rem03rem_valeur != value || IsInitializing){ ar_frais03fr_rem03rem_valeur = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur"); } }
			}

			private Int16? ar_frais03fr_rem03rem_type;
			public Int16? AR_Frais03FR_Rem03REM_Type
			{
				get { return ar_frais03fr_rem03rem_type; }
				set { if (ar_frais03fr_rem03rem_type != value || IsInitializing){ ar_frais03fr_rem03rem_type = value; OnPropertyChanged("AR_Frais03FR_Rem03REM_Type"); } }
			}

			private Int16? ar_condition;
			public Int16? AR_Condition
			{
				get { return ar_condition; }
				set { if (ar_condition != value || IsInitializing){ ar_condition = value; OnPropertyChanged("AR_Condition"); } }
			}

			/// <summary>
			/// Decimal? again: numerically equal values with different scales are treated as
			/// unchanged, as described for AR_PoidsNet.
			/// </summary>
			private Decimal? ar_punet;
			public Decimal? AR_PUNet
			{
				get { return ar_punet; }
				set { if (ar_punet != value || IsInitializing){ ar_punet = value; OnPropertyChanged("AR_PUNet"); } }
			}

			private Int16? ar_contremarque;
			public Int16? AR_Contremarque
			{
				get { return ar_contremarque; }
				set { if (ar_contremarque != value || IsInitializing){ ar_contremarque = value; OnPropertyChanged("AR_Contremarque"); } }
			}

			private Int16? ar_factpoids;
			public Int16? AR_FactPoids
			{
				get { return ar_factpoids; }
				set { if (ar_factpoids != value || IsInitializing){ ar_factpoids = value; OnPropertyChanged("AR_FactPoids"); } }
			}

			private Int16? ar_factforfait;
			public Int16? AR_FactForfait
			{
				get { return ar_factforfait; }
				set { if (ar_factforfait != value || IsInitializing){ ar_factforfait = value; OnPropertyChanged("AR_FactForfait"); } }
			}

			/// <summary>
			/// DateTime? equality compares ticks only and ignores Kind, so assigning the same
			/// instant with a different Kind counts as unchanged and raises no notification.
			/// </summary>
			private DateTime? ar_datecreation;
			public DateTime? AR_DateCreation
			{
				get { return ar_datecreation; }
				set { if (ar_datecreation != value || IsInitializing){ ar_datecreation = value; OnPropertyChanged("AR_DateCreation"); } }
			}

			private Int16? ar_saisievar;
			public Int16? AR_SaisieVar
			{
				get { return ar_saisievar; }
				set { if (ar_saisievar != value || IsInitializing){ ar_saisievar = value; OnPropertyChanged("AR_SaisieVar"); } }
			}

			private Int16? ar_transfere;
			public Int16? AR_Transfere
			{
				get { return ar_transfere; }
				set { if (ar_transfere != value || IsInitializing){ ar_transfere = value; OnPropertyChanged("AR_Transfere"); } }
			}

			private Int16? ar_publie;
			public Int16? AR_Publie
			{
				get { return ar_publie; }
				set { if (ar_publie != value || IsInitializing){ ar_publie = value; OnPropertyChanged("AR_Publie"); } }
			}

			/// <summary>
			/// Same tick-based comparison as AR_DateCreation; a value that differs only in Kind is
			/// not stored unless IsInitializing is true.
			/// </summary>
			private DateTime? ar_datemodif;
			public DateTime? AR_DateModif
			{
				get { return ar_datemodif; }
				set { if (ar_datemodif != value || IsInitializing){ ar_datemodif = value; OnPropertyChanged("AR_DateModif"); } }
			}

			private string ar_photo;
			public string AR_Photo
			{
				get { return ar_photo; }
				set { if (ar_photo != value || IsInitializing){ ar_photo = value; OnPropertyChanged("AR_Photo"); } }
			}

			private Decimal? ar_prixachnouv;
			public Decimal? AR_PrixAchNouv
			{
				get { return ar_prixachnouv; }
				set { if (ar_prixachnouv != value || IsInitializing){ ar_prixachnouv = value; OnPropertyChanged("AR_PrixAchNouv"); } }
			}

			private Decimal? ar_coefnouv;
			public Decimal? AR_CoefNouv
			{
				get { return ar_coefnouv; }
				set { if (ar_coefnouv != value || IsInitializing){ ar_coefnouv = value; OnPropertyChanged("AR_CoefNouv"); } }
			}

			private Decimal? ar_prixvennouv;
			public Decimal? AR_PrixVenNouv
			{
				get { return ar_prixvennouv; }
				set { if (ar_prixvennouv != value || IsInitializing){ ar_prixvennouv = value; OnPropertyChanged("AR_PrixVenNouv"); } }
			}

			/// <summary>
			/// Third DateTime? property; like the other two dates it starts at null until
			/// Initialize runs.
			/// </summary>
			private DateTime? ar_dateapplication;
			public DateTime? AR_DateApplication
			{
				get { return ar_dateapplication; }
				set { if (ar_dateapplication != value || IsInitializing){ ar_dateapplication = value; OnPropertyChanged("AR_DateApplication"); } }
			}

			private Decimal? ar_coutstd;
			public Decimal? AR_CoutStd
			{
				get { return ar_coutstd; }
				set { if (ar_coutstd != value || IsInitializing){ ar_coutstd = value; OnPropertyChanged("AR_CoutStd"); } }
			}

			private Decimal? ar_qtecomp;
			public Decimal? AR_QteComp
			{
				get { return ar_qtecomp; }
				set { if (ar_qtecomp != value || IsInitializing){ ar_qtecomp = value; OnPropertyChanged("AR_QteComp"); } }
			}

			private Decimal? ar_qteoperatoire;
			public Decimal? AR_QteOperatoire
			{
				get { return ar_qteoperatoire; }
				set { if (ar_qteoperatoire != value || IsInitializing){ ar_qteoperatoire = value; OnPropertyChanged("AR_QteOperatoire"); } }
			}

			/// <summary>
			/// Int32? instead of the Int16? used by most other numeric properties, so values beyond
			/// the Int16 range fit here; comparison is still lifted, with null different from 0.
			/// </summary>
			private Int32? co_no;
			public Int32? CO_No
			{
				get { return co_no; }
				set { if (co_no != value || IsInitializing){ co_no = value; OnPropertyChanged("CO_No"); } }
			}

			private Int16? ar_prevision;
			public Int16? AR_Prevision
			{
				get { return ar_prevision; }
				set { if (ar_prevision != value || IsInitializing){ ar_prevision = value; OnPropertyChanged("AR_Prevision"); } }
			}

			/// <summary>
			/// CL_No1 through CL_No4 are four independent Int32? properties; each notifies only its
			/// own name.
			/// </summary>
			private Int32? cl_no1;
			public Int32? CL_No1
			{
				get { return cl_no1; }
				set { if (cl_no1 != value || IsInitializing){ cl_no1 = value; OnPropertyChanged("CL_No1"); } }
			}

			private Int32? cl_no2;
			public Int32? CL_No2
			{
				get { return cl_no2; }
				set { if (cl_no2 != value || IsInitializing){ cl_no2 = value; OnPropertyChanged("CL_No2"); } }
			}

			private Int32? cl_no3;
			public Int32? CL_No3
			{
				get { return cl_no3; }
				set { if (cl_no3 != value || IsInitializing){ cl_no3 = value; OnPropertyChanged("CL_No3"); } }
			}

			private Int32? cl_no4;
			public Int32? CL_No4
			{
				get { return cl_no4; }
				set { if (cl_no4 != value || IsInitializing){ cl_no4 = value; OnPropertyChanged("CL_No4"); } }
			}

			/// <summary>
			/// Int16? with the same lifted comparison; Initialize sets it to 0 instead of leaving
			/// it null.
			/// </summary>
			private Int16? ar_type;
			public Int16? AR_Type
			{
				get { return ar_type; }
				set { if (ar_type != value || IsInitializing){ ar_type = value; OnPropertyChanged("AR_Type"); } }
			}

			/// <summary>
			/// String default is null here, unlike AR_Ref and FA_CodeFamille, which Initialize sets
			/// to String.Empty.
			/// </summary>
			private string rp_codedefaut;
			public string RP_CodeDefaut
			{
				get { return rp_codedefaut; }
				set { if (rp_codedefaut != value || IsInitializing){ rp_codedefaut = value; OnPropertyChanged("RP_CodeDefaut"); } }
			}

			private Int16? ar_nature;
			public Int16? AR_Nature
			{
				get { return ar_nature; }
				set { if (ar_nature != value || IsInitializing){ ar_nature = value; OnPropertyChanged("AR_Nature"); } }
			}

			private Int16? ar_delaifabrication;
			public Int16? AR_DelaiFabrication
			{
				get { return ar_delaifabrication; }
				set { if (ar_delaifabrication != value || IsInitializing){ ar_delaifabrication = value; OnPropertyChanged("AR_DelaiFabrication"); } }
			}

			private Int16? ar_nbcolis;
			public Int16? AR_NbColis
			{
				get { return ar_nbcolis; }
				set { if (ar_nbcolis != value || IsInitializing){ ar_nbcolis = value; OnPropertyChanged("AR_NbColis"); } }
			}

			private Int16? ar_delaiperemption;
			public Int16? AR_DelaiPeremption
			{
				get { return ar_delaiperemption; }
				set { if (ar_delaiperemption != value || IsInitializing){ ar_delaiperemption = value; OnPropertyChanged("AR_DelaiPeremption"); } }
			}

			private Int16? ar_delaisecurite;
			public Int16? AR_DelaiSecurite
			{
				get { return ar_delaisecurite; }
				set { if (ar_delaisecurite != value || IsInitializing){ ar_delaisecurite = value; OnPropertyChanged("AR_DelaiSecurite"); } }
			}

			private Int16? ar_fictif;
			public Int16? AR_Fictif
			{
				get { return ar_fictif; }
				set { if (ar_fictif != value || IsInitializing){ ar_fictif = value; OnPropertyChanged("AR_Fictif"); } }
			}

			private Int16? ar_soustraitance;
			public Int16? AR_SousTraitance
			{
				get { return ar_soustraitance; }
				set { if (ar_soustraitance != value || IsInitializing){ ar_soustraitance = value; OnPropertyChanged("AR_SousTraitance"); } }
			}

			private Int16? ar_typelancement;
			public Int16? AR_TypeLancement
			{
				get { return ar_typelancement; }
				set { if (ar_typelancement != value || IsInitializing){ ar_typelancement = value; OnPropertyChanged("AR_TypeLancement"); } }
			}

			private Int16? ar_cycle;
			public Int16? AR_Cycle
			{
				get { return ar_cycle; }
				set { if (ar_cycle != value || IsInitializing){ ar_cycle = value; OnPropertyChanged("AR_Cycle"); } }
			}

			private Int16? ar_criticite;
			public Int16? AR_Criticite
			{
				get { return ar_criticite; }
				set { if (ar_criticite != value || IsInitializing){ ar_criticite = value; OnPropertyChanged("AR_Criticite"); } }
			}

			/// <summary>
			/// The property name starts with lower-case "cb", and the literal passed to
			/// OnPropertyChanged matches that casing exactly.
			/// </summary>
			private string cbcreateur;
			public string cbCreateur
			{
				get { return cbcreateur; }
				set { if (cbcreateur != value || IsInitializing){ cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
			}

			/// <summary>
			/// Last DateTime? property; Initialize gives it a default taken from SqlSmallDateTime
			/// rather than from SqlDateTime like the other dates.
			/// </summary>
			private DateTime? cbmodification;
			public DateTime? cbModification
			{
				get { return cbmodification; }
				set { if (cbmodification != value || IsInitializing){ cbmodification = value; OnPropertyChanged("cbModification"); } }
			}
		#endregion Properties

		/// <summary>
		/// Assigns every property once, in the order they are declared, through its setter rather
		/// than its field. If IsInitializing is true during the call, every assignment notifies
		/// even when the value is already the default; if false, only properties whose current
		/// value differs notify, for example a null Int16? moving to 0. After it runs, no numeric
		/// or date property is null.
		/// </summary>
		public override void Initialize()
		{
			// AR_Ref and FA_CodeFamille are the only strings given String.Empty; a later
			// assignment of null to either one counts as a change and notifies.
			this.AR_Ref = String.Empty;
			// Other strings are reset to null, so a later assignment of "" to them counts as a
			// change and notifies.
			this.AR_Design = null;
			this.FA_CodeFamille = String.Empty;
			this.AR_Substitut = null;
			this.AR_Raccourci = null;
			// Convert.ToInt16(0) yields a short 0 wrapped in Int16?, so HasValue is true after
			// Initialize; code testing these for null will not see a missing value.
			this.AR_Garantie = Convert.ToInt16(  0 );
			this.AR_UnitePoids = Convert.ToInt16(  0 );
			// Convert.ToDecimal(0) yields 0m with scale 0; later assigning 0.00m compares equal
			// and is skipped unless IsInitializing is true.
			this.AR_PoidsNet = Convert.ToDecimal(  0 );
			this.AR_PoidsBrut = Convert.ToDecimal(  0 );
			this.AR_UniteVen = Convert.ToInt16(  0 );
			this.AR_PrixAch = Convert.ToDecimal(  0 );
			this.AR_Coef = Convert.ToDecimal(  0 );
			this.AR_PrixVen = Convert.ToDecimal(  0 );
			this.AR_PrixTTC = Convert.ToInt16(  0 );
			this.AR_Gamme1 = Convert.ToInt16(  0 );
			this.AR_Gamme2 = Convert.ToInt16(  0 );
			this.AR_SuiviStock = Convert.ToInt16(  0 );
			this.AR_Nomencl = Convert.ToInt16(  0 );
			// The five Stat strings return to null, the same as their field default, so with
			// IsInitializing false on a new object these assignments raise nothing.
			this.AR_Stat01 = null;
			this.AR_Stat02 = null;
			this.AR_Stat03 = null;
			this.AR_Stat04 = null;
			this.AR_Stat05 = null;
			this.AR_Escompte = Convert.ToInt16(  0 );
			this.AR_Delai = Convert.ToInt16(  0 );
			this.AR_HorsStat = Convert.ToInt16(  0 );
			this.AR_VteDebit = Convert.ToInt16(  0 );
			this.AR_NotImp = Convert.ToInt16(  0 );
			this.AR_Sommeil = Convert.ToInt16(  0 );
			this.AR_Langue1 = null;
			this.AR_Langue2 = null;
			this.AR_EdiCode = null;
			this.AR_CodeBarre = null;
			this.AR_CodeFiscal = null;
			this.AR_Pays = null;
			this.AR_Frais01FR_Denomination = null;
			// All eighteen Frais Valeur and Type properties start at zero, while the three
			// Denomination strings start at null.
			this.AR_Frais01FR_Rem01REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais01FR_Rem01REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais01FR_Rem02REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais01FR_Rem02REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais01FR_Rem03REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais01FR_Rem03REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais02FR_Denomination = null;
			this.AR_Frais02FR_Rem01REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais02FR_Rem01REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais02FR_Rem02REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais02FR_Rem02REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais02FR_Rem03REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais02FR_Rem03REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais03FR_Denomination = null;
			this.AR_Frais03FR_Rem01REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais03FR_Rem01REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais03FR_Rem02REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais03FR_Rem02REM_Type = Convert.ToInt16(  0 );
			this.AR_Frais03FR_Rem03REM_Valeur = Convert.ToDecimal(  0 );
			this.AR_Frais03FR_Rem03REM_Type = Convert.ToInt16(  0 );
			this.AR_Condition = Convert.ToInt16(  0 );
			this.AR_PUNet = Convert.ToDecimal(  0 );
			this.AR_Contremarque = Convert.ToInt16(  0 );
			this.AR_FactPoids = Convert.ToInt16(  0 );
			this.AR_FactForfait = Convert.ToInt16(  0 );
			// Dates default to SqlDateTime.MinValue instead of null, so after Initialize
			// AR_DateCreation, AR_DateModif and AR_DateApplication all have HasValue true.
			this.AR_DateCreation = SqlDateTime.MinValue;
			this.AR_SaisieVar = Convert.ToInt16(  0 );
			this.AR_Transfere = Convert.ToInt16(  0 );
			this.AR_Publie = Convert.ToInt16(  0 );
			this.AR_DateModif = SqlDateTime.MinValue;
			this.AR_Photo = null;
			this.AR_PrixAchNouv = Convert.ToDecimal(  0 );
			this.AR_CoefNouv = Convert.ToDecimal(  0 );
			this.AR_PrixVenNouv = Convert.ToDecimal(  0 );
			this.AR_DateApplication = SqlDateTime.MinValue;
			this.AR_CoutStd = Convert.ToDecimal(  0 );
			this.AR_QteComp = Convert.ToDecimal(  0 );
			this.AR_QteOperatoire = Convert.ToDecimal(  0 );
			// CO_No and the four CL_No properties are Int32? and are set through
			// Convert.ToInt32(0), matching their wider type.
			this.CO_No = Convert.ToInt32(  0 );
			this.AR_Prevision = Convert.ToInt16(  0 );
			this.CL_No1 = Convert.ToInt32(  0 );
			this.CL_No2 = Convert.ToInt32(  0 );
			this.CL_No3 = Convert.ToInt32(  0 );
			this.CL_No4 = Convert.ToInt32(  0 );
			this.AR_Type = Convert.ToInt16(  0 );
			this.RP_CodeDefaut = null;
			this.AR_Nature = Convert.ToInt16(  0 );
			this.AR_DelaiFabrication = Convert.ToInt16(  0 );
			this.AR_NbColis = Convert.ToInt16(  0 );
			this.AR_DelaiPeremption = Convert.ToInt16(  0 );
			this.AR_DelaiSecurite = Convert.ToInt16(  0 );
			this.AR_Fictif = Convert.ToInt16(  0 );
			this.AR_SousTraitance = Convert.ToInt16(  0 );
			this.AR_TypeLancement = Convert.ToInt16(  0 );
			this.AR_Cycle = Convert.ToInt16(  0 );
			this.AR_Criticite = Convert.ToInt16(  0 );
			// cbCreateur goes back to null; on an object that never had it set, this assignment
			// only notifies when IsInitializing is true.
			this.cbCreateur = null;
			// This default comes from SqlSmallDateTime.MinValue, not SqlDateTime.MinValue like the
			// three AR date properties, so cbModification need not equal them after Initialize.
			this.cbModification = SqlSmallDateTime.MinValue;
		}   //  Initialize
	}
}
