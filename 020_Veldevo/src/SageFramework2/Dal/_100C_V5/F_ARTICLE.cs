/*
 * Holds a flat record of nullable values, with one private field behind each public property.
 * Every write goes through a setter that stores the value and then calls the inherited
 * OnPropertyChanged with the property's name, but only when the value differs or the inherited
 * IsInitializing flag is set. Reads return the field exactly as stored. No property checks length,
 * range or agreement with other fields, so the limits written in the doc comments are not enforced
 * here. Initialize overrides a base member and assigns a starting value to each property through
 * those same setters, so a reset can also produce change notifications.
 */
using System;

namespace SageFramework2.Dal._100C_V5
{    
    /// <summary>
    /// Derives from SageObject, which supplies the IsInitializing flag, the OnPropertyChanged
    /// method and the overridable Initialize that every setter and the reset below rely on. Being
    /// internal, the class can only be created or used by code in the same assembly.
    /// </summary>
    internal class F_ARTICLE : SageFramework2.Dal.Commons.SageObject
    {
        #region Constructors

        /// <summary>
        /// The constructor assigns nothing itself, so field values come only from Initialize or
        /// from later writes through the setters.
        /// </summary>
        public F_ARTICLE()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Every property in this class follows the same pattern as this first one: a private field
        /// and a public property whose setter writes the field and reports the change. A fix to the
        /// pattern has to be repeated in every property.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Ref
        {
			// Returns the stored reference unchanged, so callers can get null even though the doc
			// comment says Not Nullable. Initialize sets this one to an empty string, but any
			// later write of null is accepted.
			get
			{
				return ar_ref;
			}
			// No trimming, padding or length check happens here. A 25-character string is stored
			// and reported as is, despite the 20-character limit in the doc comment.
			set
			{
				// For strings, != compares contents, not references. Writing "A1" over an equal
				// "A1" does nothing unless IsInitializing is true, and in that case the field is
				// rewritten and the notification is sent anyway. Writing null over "A1", or "A1"
				// over null, counts as a change.
				if (ar_ref != value || this.IsInitializing)
				{
					// The field is assigned before the notification call, so anything
					// OnPropertyChanged leads to that reads AR_Ref already sees the new value.
					ar_ref = value;
					// The name is passed as a string literal that must match the property name
					// exactly. Renaming the property without editing this string makes the
					// notification carry the old name.
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		/// <summary>
		/// Unlike AR_Ref, this property is set to null rather than an empty string by Initialize.
		/// Code that reads it after a reset has to handle null.
		/// </summary>
		private string ar_design;
        /// <summary>
        /// Maxi: 69 Characters
        ///  69 Characters; Maxi: 69;
        /// </summary>
        public string AR_Design
        {
			get
			{
				return ar_design;
			}
			set
			{
				if (ar_design != value || this.IsInitializing)
				{
					ar_design = value;
					OnPropertyChanged("AR_Design");
				}
			}
		}

		/// <summary>
		/// Uses the FA_ prefix instead of AR_. Apart from AR_Ref, it is the only string that
		/// Initialize sets to string.Empty instead of null.
		/// </summary>
		private string fa_codefamille;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string FA_CodeFamille
        {
			get
			{
				return fa_codefamille;
			}
			set
			{
				if (fa_codefamille != value || this.IsInitializing)
				{
					fa_codefamille = value;
					OnPropertyChanged("FA_CodeFamille");
				}
			}
		}

		private string ar_substitut;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20;
        /// </summary>
        public string AR_Substitut
        {
			get
			{
				return ar_substitut;
			}
			set
			{
				if (ar_substitut != value || this.IsInitializing)
				{
					ar_substitut = value;
					OnPropertyChanged("AR_Substitut");
				}
			}
		}

		private string ar_raccourci;
        /// <summary>
        /// Maxi: 30 Characters
        ///  30 Characters; Maxi: 30;
        /// </summary>
        public string AR_Raccourci
        {
			get
			{
				return ar_raccourci;
			}
			set
			{
				if (ar_raccourci != value || this.IsInitializing)
				{
					ar_raccourci = value;
					OnPropertyChanged("AR_Raccourci");
				}
			}
		}

		/// <summary>
		/// This is the first short? property. The setter's comparison is the lifted one for
		/// nullable values: null != 0 is true and null != null is false. Values are limited to the
		/// short range, -32768 to 32767.
		/// </summary>
		private short? ar_garantie;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Garantie
        {
			get
			{
				return ar_garantie;
			}
			set
			{
				// Worked case: with the field at null, assigning 0 passes the test and notifies.
				// Assigning 0 again then fails the test and does nothing, unless IsInitializing is
				// true.
				if (ar_garantie != value || this.IsInitializing)
				{
					ar_garantie = value;
					OnPropertyChanged("AR_Garantie");
				}
			}
		}

		private short? ar_unitepoids;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_UnitePoids
        {
			get
			{
				return ar_unitepoids;
			}
			set
			{
				if (ar_unitepoids != value || this.IsInitializing)
				{
					ar_unitepoids = value;
					OnPropertyChanged("AR_UnitePoids");
				}
			}
		}

		/// <summary>
		/// This is the first decimal? property. Decimal equality ignores scale, and that affects
		/// what the setter treats as a change, as traced in its condition.
		/// </summary>
		private decimal? ar_poidsnet;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PoidsNet
        {
			get
			{
				return ar_poidsnet;
			}
			set
			{
				// Worked case: the field holds 2.5m and 2.50m is assigned. The values compare
				// equal, so no assignment or notification happens and the stored value keeps its
				// original scale of one decimal place. A caller relying on the new scale must set
				// IsInitializing or change the value.
				if (ar_poidsnet != value || this.IsInitializing)
				{
					ar_poidsnet = value;
					OnPropertyChanged("AR_PoidsNet");
				}
			}
		}

		private decimal? ar_poidsbrut;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PoidsBrut
        {
			get
			{
				return ar_poidsbrut;
			}
			set
			{
				// The setters do not relate this weight to AR_PoidsNet, so a value smaller than
				// the net weight is accepted without complaint.
				if (ar_poidsbrut != value || this.IsInitializing)
				{
					ar_poidsbrut = value;
					OnPropertyChanged("AR_PoidsBrut");
				}
			}
		}

		private short? ar_uniteven;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_UniteVen
        {
			get
			{
				return ar_uniteven;
			}
			set
			{
				if (ar_uniteven != value || this.IsInitializing)
				{
					ar_uniteven = value;
					OnPropertyChanged("AR_UniteVen");
				}
			}
		}

		private decimal? ar_prixach;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PrixAch
        {
			get
			{
				return ar_prixach;
			}
			set
			{
				// No setter in this class recomputes any other property. Changing this value
				// leaves AR_Coef and AR_PrixVen as they were, so code that needs them consistent
				// has to set all three itself.
				if (ar_prixach != value || this.IsInitializing)
				{
					ar_prixach = value;
					OnPropertyChanged("AR_PrixAch");
				}
			}
		}

		private decimal? ar_coef;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Coef
        {
			get
			{
				return ar_coef;
			}
			set
			{
				if (ar_coef != value || this.IsInitializing)
				{
					ar_coef = value;
					OnPropertyChanged("AR_Coef");
				}
			}
		}

		private decimal? ar_prixven;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PrixVen
        {
			get
			{
				return ar_prixven;
			}
			set
			{
				if (ar_prixven != value || this.IsInitializing)
				{
					ar_prixven = value;
					OnPropertyChanged("AR_PrixVen");
				}
			}
		}

		/// <summary>
		/// Declared short? while the neighbouring price fields are decimal?, so it holds only whole
		/// numbers. Copying a decimal into it needs an explicit cast, and a fractional part is
		/// truncated by that cast.
		/// </summary>
		private short? ar_prixttc;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_PrixTTC
        {
			get
			{
				return ar_prixttc;
			}
			set
			{
				if (ar_prixttc != value || this.IsInitializing)
				{
					ar_prixttc = value;
					OnPropertyChanged("AR_PrixTTC");
				}
			}
		}

		private short? ar_gamme1;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Gamme1
        {
			get
			{
				return ar_gamme1;
			}
			set
			{
				if (ar_gamme1 != value || this.IsInitializing)
				{
					ar_gamme1 = value;
					OnPropertyChanged("AR_Gamme1");
				}
			}
		}

		private short? ar_gamme2;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Gamme2
        {
			get
			{
				return ar_gamme2;
			}
			set
			{
				if (ar_gamme2 != value || this.IsInitializing)
				{
					ar_gamme2 = value;
					OnPropertyChanged("AR_Gamme2");
				}
			}
		}

		private short? ar_suivistock;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_SuiviStock
        {
			get
			{
				return ar_suivistock;
			}
			set
			{
				if (ar_suivistock != value || this.IsInitializing)
				{
					ar_suivistock = value;
					OnPropertyChanged("AR_SuiviStock");
				}
			}
		}

		private short? ar_nomencl;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Nomencl
        {
			get
			{
				return ar_nomencl;
			}
			set
			{
				if (ar_nomencl != value || this.IsInitializing)
				{
					ar_nomencl = value;
					OnPropertyChanged("AR_Nomencl");
				}
			}
		}

		/// <summary>
		/// This is the first of five identically shaped string properties, AR_Stat01 to AR_Stat05.
		/// Each has a 20-character note in its doc comment, and Initialize sets all five to null.
		/// </summary>
		private string ar_stat01;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Stat01
        {
			get
			{
				return ar_stat01;
			}
			set
			{
				// The same string comparison applies here as in AR_Ref: an equal string with
				// different casing, such as "abc" over "ABC", counts as a change because string !=
				// is case-sensitive.
				if (ar_stat01 != value || this.IsInitializing)
				{
					ar_stat01 = value;
					OnPropertyChanged("AR_Stat01");
				}
			}
		}

		private string ar_stat02;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Stat02
        {
			get
			{
				return ar_stat02;
			}
			set
			{
				if (ar_stat02 != value || this.IsInitializing)
				{
					ar_stat02 = value;
					OnPropertyChanged("AR_Stat02");
				}
			}
		}

		private string ar_stat03;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Stat03
        {
			get
			{
				return ar_stat03;
			}
			set
			{
				if (ar_stat03 != value || this.IsInitializing)
				{
					ar_stat03 = value;
					OnPropertyChanged("AR_Stat03");
				}
			}
		}

		private string ar_stat04;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Stat04
        {
			get
			{
				return ar_stat04;
			}
			set
			{
				if (ar_stat04 != value || this.IsInitializing)
				{
					ar_stat04 = value;
					OnPropertyChanged("AR_Stat04");
				}
			}
		}

		private string ar_stat05;
        /// <summary>
        /// Maxi: 20 Characters
        ///  20 Characters; Maxi: 20; Not Nullable
        /// </summary>
        public string AR_Stat05
        {
			get
			{
				return ar_stat05;
			}
			set
			{
				if (ar_stat05 != value || this.IsInitializing)
				{
					ar_stat05 = value;
					OnPropertyChanged("AR_Stat05");
				}
			}
		}

		private short? ar_escompte;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Escompte
        {
			get
			{
				return ar_escompte;
			}
			set
			{
				if (ar_escompte != value || this.IsInitializing)
				{
					ar_escompte = value;
					OnPropertyChanged("AR_Escompte");
				}
			}
		}

		private short? ar_delai;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Delai
        {
			get
			{
				return ar_delai;
			}
			set
			{
				if (ar_delai != value || this.IsInitializing)
				{
					ar_delai = value;
					OnPropertyChanged("AR_Delai");
				}
			}
		}

		private short? ar_horsstat;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_HorsStat
        {
			get
			{
				return ar_horsstat;
			}
			set
			{
				if (ar_horsstat != value || this.IsInitializing)
				{
					ar_horsstat = value;
					OnPropertyChanged("AR_HorsStat");
				}
			}
		}

		private short? ar_vtedebit;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_VteDebit
        {
			get
			{
				return ar_vtedebit;
			}
			set
			{
				if (ar_vtedebit != value || this.IsInitializing)
				{
					ar_vtedebit = value;
					OnPropertyChanged("AR_VteDebit");
				}
			}
		}

		private short? ar_notimp;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_NotImp
        {
			get
			{
				return ar_notimp;
			}
			set
			{
				if (ar_notimp != value || this.IsInitializing)
				{
					ar_notimp = value;
					OnPropertyChanged("AR_NotImp");
				}
			}
		}

		private short? ar_sommeil;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Sommeil
        {
			get
			{
				return ar_sommeil;
			}
			set
			{
				if (ar_sommeil != value || this.IsInitializing)
				{
					ar_sommeil = value;
					OnPropertyChanged("AR_Sommeil");
				}
			}
		}

		/// <summary>
		/// AR_Langue1 and AR_Langue2 share the 69-character note of AR_Design, but the setters do
		/// not check that limit or copy values between these properties.
		/// </summary>
		private string ar_langue1;
        /// <summary>
        /// Maxi: 69 Characters
        ///  69 Characters; Maxi: 69; Not Nullable
        /// </summary>
        public string AR_Langue1
        {
			get
			{
				return ar_langue1;
			}
			set
			{
				if (ar_langue1 != value || this.IsInitializing)
				{
					ar_langue1 = value;
					OnPropertyChanged("AR_Langue1");
				}
			}
		}

		private string ar_langue2;
        /// <summary>
        /// Maxi: 69 Characters
        ///  69 Characters; Maxi: 69; Not Nullable
        /// </summary>
        public string AR_Langue2
        {
			get
			{
				return ar_langue2;
			}
			set
			{
				if (ar_langue2 != value || this.IsInitializing)
				{
					ar_langue2 = value;
					OnPropertyChanged("AR_Langue2");
				}
			}
		}

		/// <summary>
		/// AR_EdiCode and AR_CodeBarre both carry a 35-character note. Initialize sets each of them
		/// to null, and nothing here keeps them in step.
		/// </summary>
		private string ar_edicode;
        /// <summary>
        /// Maxi: 35 Characters
        ///  35 Characters; Maxi: 35; Not Nullable
        /// </summary>
        public string AR_EdiCode
        {
			get
			{
				return ar_edicode;
			}
			set
			{
				if (ar_edicode != value || this.IsInitializing)
				{
					ar_edicode = value;
					OnPropertyChanged("AR_EdiCode");
				}
			}
		}

		private string ar_codebarre;
        /// <summary>
        /// Maxi: 35 Characters
        ///  35 Characters; Maxi: 35;
        /// </summary>
        public string AR_CodeBarre
        {
			get
			{
				return ar_codebarre;
			}
			set
			{
				if (ar_codebarre != value || this.IsInitializing)
				{
					ar_codebarre = value;
					OnPropertyChanged("AR_CodeBarre");
				}
			}
		}

		private string ar_codefiscal;
        /// <summary>
        /// Maxi: 9 Characters
        ///  9 Characters; Maxi: 9;
        /// </summary>
        public string AR_CodeFiscal
        {
			get
			{
				return ar_codefiscal;
			}
			set
			{
				if (ar_codefiscal != value || this.IsInitializing)
				{
					ar_codefiscal = value;
					OnPropertyChanged("AR_CodeFiscal");
				}
			}
		}

		/// <summary>
		/// The doc comment allows two characters, but the setter accepts a string of any length,
		/// including an empty one, without error.
		/// </summary>
		private string ar_pays;
        /// <summary>
        /// Maxi: 2 Characters
        ///  2 Characters; Maxi: 2;
        /// </summary>
        public string AR_Pays
        {
			get
			{
				return ar_pays;
			}
			set
			{
				if (ar_pays != value || this.IsInitializing)
				{
					ar_pays = value;
					OnPropertyChanged("AR_Pays");
				}
			}
		}

		/// <summary>
		/// This starts the first of three groups with the same shape: one Denomination string, then
		/// three pairs made of a decimal? Valeur and a short? Type. The groups for Frais02 and
		/// Frais03 repeat this layout with only the digits in the names changed.
		/// </summary>
		private string ar_frais01fr_denomination;
        /// <summary>
        /// Maxi: 10 Characters
        ///  10 Characters; Maxi: 10;
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
			get
			{
				return ar_frais01fr_denomination;
			}
			set
			{
				if (ar_frais01fr_denomination != value || this.IsInitializing)
				{
					ar_frais01fr_denomination = value;
					OnPropertyChanged("AR_Frais01FR_Denomination");
				}
			}
		}

		/// <summary>
		/// Valeur and Type in each pair are independent properties. Setting one does not touch or
		/// check the other, so a caller updating a pair has to write both.
		/// </summary>
		private decimal? ar_frais01fr_rem01rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
			get
			{
				return ar_frais01fr_rem01rem_valeur;
			}
			set
			{
				if (ar_frais01fr_rem01rem_valeur != value || this.IsInitializing)
				{
					ar_frais01fr_rem01rem_valeur = value;
					// The long literal has to match the property name character for character,
					// including the mixed-case REM segment. Copying the block to add a pair means
					// editing both this string and the field names.
					OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
				}
			}
		}

		private short? ar_frais01fr_rem01rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais01FR_Rem01REM_Type
        {
			get
			{
				return ar_frais01fr_rem01rem_type;
			}
			set
			{
				if (ar_frais01fr_rem01rem_type != value || this.IsInitializing)
				{
					ar_frais01fr_rem01rem_type = value;
					OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
				}
			}
		}

		private decimal? ar_frais01fr_rem02rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
			get
			{
				return ar_frais01fr_rem02rem_valeur;
			}
			set
			{
				if (ar_frais01fr_rem02rem_valeur != value || this.IsInitializing)
				{
					ar_frais01fr_rem02rem_valeur = value;
					OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
				}
			}
		}

		private short? ar_frais01fr_rem02rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais01FR_Rem02REM_Type
        {
			get
			{
				return ar_frais01fr_rem02rem_type;
			}
			set
			{
				if (ar_frais01fr_rem02rem_type != value || this.IsInitializing)
				{
					ar_frais01fr_rem02rem_type = value;
					OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
				}
			}
		}

		private decimal? ar_frais01fr_rem03rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
			get
			{
				return ar_frais01fr_rem03rem_valeur;
			}
			set
			{
				if (ar_frais01fr_rem03rem_valeur != value || this.IsInitializing)
				{
					ar_frais01fr_rem03rem_valeur = value;
					OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
				}
			}
		}

		private short? ar_frais01fr_rem03rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais01FR_Rem03REM_Type
        {
			get
			{
				return ar_frais01fr_rem03rem_type;
			}
			set
			{
				if (ar_frais01fr_rem03rem_type != value || this.IsInitializing)
				{
					ar_frais01fr_rem03rem_type = value;
					OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
				}
			}
		}

		/// <summary>
		/// This is the second group, with the same shape as the Frais01 group: a ten-character
		/// Denomination followed by three Valeur and Type pairs.
		/// </summary>
		private string ar_frais02fr_denomination;
        /// <summary>
        /// Maxi: 10 Characters
        ///  10 Characters; Maxi: 10;
        /// </summary>
        public string AR_Frais02FR_Denomination
        {
			get
			{
				return ar_frais02fr_denomination;
			}
			set
			{
				if (ar_frais02fr_denomination != value || this.IsInitializing)
				{
					ar_frais02fr_denomination = value;
					OnPropertyChanged("AR_Frais02FR_Denomination");
				}
			}
		}

		private decimal? ar_frais02fr_rem01rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
			get
			{
				return ar_frais02fr_rem01rem_valeur;
			}
			set
			{
				if (ar_frais02fr_rem01rem_valeur != value || this.IsInitializing)
				{
					ar_frais02fr_rem01rem_valeur = value;
					OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
				}
			}
		}

		private short? ar_frais02fr_rem01rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais02FR_Rem01REM_Type
        {
			get
			{
				return ar_frais02fr_rem01rem_type;
			}
			set
			{
				if (ar_frais02fr_rem01rem_type != value || this.IsInitializing)
				{
					ar_frais02fr_rem01rem_type = value;
					OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
				}
			}
		}

		private decimal? ar_frais02fr_rem02rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
			get
			{
				return ar_frais02fr_rem02rem_valeur;
			}
			set
			{
				if (ar_frais02fr_rem02rem_valeur != value || this.IsInitializing)
				{
					ar_frais02fr_rem02rem_valeur = value;
					OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
				}
			}
		}

		private short? ar_frais02fr_rem02rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais02FR_Rem02REM_Type
        {
			get
			{
				return ar_frais02fr_rem02rem_type;
			}
			set
			{
				if (ar_frais02fr_rem02rem_type != value || this.IsInitializing)
				{
					ar_frais02fr_rem02rem_type = value;
					OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
				}
			}
		}

		private decimal? ar_frais02fr_rem03rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
			get
			{
				return ar_frais02fr_rem03rem_valeur;
			}
			set
			{
				if (ar_frais02fr_rem03rem_valeur != value || this.IsInitializing)
				{
					ar_frais02fr_rem03rem_valeur = value;
					OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
				}
			}
		}

		private short? ar_frais02fr_rem03rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais02FR_Rem03REM_Type
        {
			get
			{
				return ar_frais02fr_rem03rem_type;
			}
			set
			{
				if (ar_frais02fr_rem03rem_type != value || this.IsInitializing)
				{
					ar_frais02fr_rem03rem_type = value;
					OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
				}
			}
		}

		/// <summary>
		/// This is the third and last group. Initialize sets its Denomination to null and all six
		/// numeric members to 0, the same as the first two groups.
		/// </summary>
		private string ar_frais03fr_denomination;
        /// <summary>
        /// Maxi: 10 Characters
        ///  10 Characters; Maxi: 10;
        /// </summary>
        public string AR_Frais03FR_Denomination
        {
			get
			{
				return ar_frais03fr_denomination;
			}
			set
			{
				if (ar_frais03fr_denomination != value || this.IsInitializing)
				{
					ar_frais03fr_denomination = value;
					OnPropertyChanged("AR_Frais03FR_Denomination");
				}
			}
		}

		private decimal? ar_frais03fr_rem01rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
			get
			{
				return ar_frais03fr_rem01rem_valeur;
			}
			set
			{
				if (ar_frais03fr_rem01rem_valeur != value || this.IsInitializing)
				{
					ar_frais03fr_rem01rem_valeur = value;
					OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
				}
			}
		}

		private short? ar_frais03fr_rem01rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais03FR_Rem01REM_Type
        {
			get
			{
				return ar_frais03fr_rem01rem_type;
			}
			set
			{
				if (ar_frais03fr_rem01rem_type != value || this.IsInitializing)
				{
					ar_frais03fr_rem01rem_type = value;
					OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
				}
			}
		}

		private decimal? ar_frais03fr_rem02rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
			get
			{
				return ar_frais03fr_rem02rem_valeur;
			}
			set
			{
				if (ar_frais03fr_rem02rem_valeur != value || this.IsInitializing)
				{
					ar_frais03fr_rem02rem_valeur = value;
					OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
				}
			}
		}

		private short? ar_frais03fr_rem02rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais03FR_Rem02REM_Type
        {
			get
			{
				return ar_frais03fr_rem02rem_type;
			}
			set
			{
				if (ar_frais03fr_rem02rem_type != value || this.IsInitializing)
				{
					ar_frais03fr_rem02rem_type = value;
					OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
				}
			}
		}

		private decimal? ar_frais03fr_rem03rem_valeur;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
			get
			{
				return ar_frais03fr_rem03rem_valeur;
			}
			set
			{
				if (ar_frais03fr_rem03rem_valeur != value || this.IsInitializing)
				{
					ar_frais03fr_rem03rem_valeur = value;
					OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
				}
			}
		}

		private short? ar_frais03fr_rem03rem_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Frais03FR_Rem03REM_Type
        {
			get
			{
				return ar_frais03fr_rem03rem_type;
			}
			set
			{
				if (ar_frais03fr_rem03rem_type != value || this.IsInitializing)
				{
					ar_frais03fr_rem03rem_type = value;
					OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
				}
			}
		}

		private short? ar_condition;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Condition
        {
			get
			{
				return ar_condition;
			}
			set
			{
				if (ar_condition != value || this.IsInitializing)
				{
					ar_condition = value;
					OnPropertyChanged("AR_Condition");
				}
			}
		}

		/// <summary>
		/// This is a decimal? like AR_PrixVen, but no code here derives it from the price or
		/// discount fields. It holds only what callers assign.
		/// </summary>
		private decimal? ar_punet;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PUNet
        {
			get
			{
				return ar_punet;
			}
			set
			{
				if (ar_punet != value || this.IsInitializing)
				{
					ar_punet = value;
					OnPropertyChanged("AR_PUNet");
				}
			}
		}

		private short? ar_contremarque;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Contremarque
        {
			get
			{
				return ar_contremarque;
			}
			set
			{
				if (ar_contremarque != value || this.IsInitializing)
				{
					ar_contremarque = value;
					OnPropertyChanged("AR_Contremarque");
				}
			}
		}

		private short? ar_factpoids;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_FactPoids
        {
			get
			{
				return ar_factpoids;
			}
			set
			{
				if (ar_factpoids != value || this.IsInitializing)
				{
					ar_factpoids = value;
					OnPropertyChanged("AR_FactPoids");
				}
			}
		}

		private short? ar_factforfait;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_FactForfait
        {
			get
			{
				return ar_factforfait;
			}
			set
			{
				if (ar_factforfait != value || this.IsInitializing)
				{
					ar_factforfait = value;
					OnPropertyChanged("AR_FactForfait");
				}
			}
		}

		private short? ar_saisievar;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_SaisieVar
        {
			get
			{
				return ar_saisievar;
			}
			set
			{
				if (ar_saisievar != value || this.IsInitializing)
				{
					ar_saisievar = value;
					OnPropertyChanged("AR_SaisieVar");
				}
			}
		}

		private short? ar_transfere;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Transfere
        {
			get
			{
				return ar_transfere;
			}
			set
			{
				if (ar_transfere != value || this.IsInitializing)
				{
					ar_transfere = value;
					OnPropertyChanged("AR_Transfere");
				}
			}
		}

		private short? ar_publie;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Publie
        {
			get
			{
				return ar_publie;
			}
			set
			{
				if (ar_publie != value || this.IsInitializing)
				{
					ar_publie = value;
					OnPropertyChanged("AR_Publie");
				}
			}
		}

		/// <summary>
		/// This is the first DateTime? property. Its setter compares dates by ticks alone, as shown
		/// in the trace at its condition.
		/// </summary>
		private DateTime? ar_datemodif;
        /// <summary>
        /// Not Nullable
        /// </summary>
        public DateTime? AR_DateModif
        {
			get
			{
				return ar_datemodif;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Assigning the same instant
				// with a different Kind fails this test and is dropped, unless IsInitializing is
				// true.
				if (ar_datemodif != value || this.IsInitializing)
				{
					ar_datemodif = value;
					OnPropertyChanged("AR_DateModif");
				}
			}
		}

		/// <summary>
		/// The only property with no doc comment, so no length limit is stated for it. Initialize
		/// sets it to null.
		/// </summary>
		private string ar_photo;
        /// <summary>
        /// Follows the same setter pattern as the others, even though it has no documentation
        /// block.
        /// </summary>
        public string AR_Photo
        {
			get
			{
				return ar_photo;
			}
			set
			{
				if (ar_photo != value || this.IsInitializing)
				{
					ar_photo = value;
					OnPropertyChanged("AR_Photo");
				}
			}
		}

		/// <summary>
		/// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv sit alongside AR_PrixAch, AR_Coef and
		/// AR_PrixVen. No code in this class copies between the two sets or applies one to the
		/// other, so moving the values across is up to callers.
		/// </summary>
		private decimal? ar_prixachnouv;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PrixAchNouv
        {
			get
			{
				return ar_prixachnouv;
			}
			set
			{
				if (ar_prixachnouv != value || this.IsInitializing)
				{
					ar_prixachnouv = value;
					OnPropertyChanged("AR_PrixAchNouv");
				}
			}
		}

		private decimal? ar_coefnouv;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_CoefNouv
        {
			get
			{
				return ar_coefnouv;
			}
			set
			{
				if (ar_coefnouv != value || this.IsInitializing)
				{
					ar_coefnouv = value;
					OnPropertyChanged("AR_CoefNouv");
				}
			}
		}

		private decimal? ar_prixvennouv;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_PrixVenNouv
        {
			get
			{
				return ar_prixvennouv;
			}
			set
			{
				if (ar_prixvennouv != value || this.IsInitializing)
				{
					ar_prixvennouv = value;
					OnPropertyChanged("AR_PrixVenNouv");
				}
			}
		}

		/// <summary>
		/// Initialize sets this to the same SqlDateTime.MinValue as AR_DateModif, so after a reset
		/// it is not null, unlike the nullable strings.
		/// </summary>
		private DateTime? ar_dateapplication;
        /// <summary>
        /// Not Nullable
        /// </summary>
        public DateTime? AR_DateApplication
        {
			get
			{
				return ar_dateapplication;
			}
			set
			{
				if (ar_dateapplication != value || this.IsInitializing)
				{
					ar_dateapplication = value;
					OnPropertyChanged("AR_DateApplication");
				}
			}
		}

		private decimal? ar_coutstd;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_CoutStd
        {
			get
			{
				return ar_coutstd;
			}
			set
			{
				if (ar_coutstd != value || this.IsInitializing)
				{
					ar_coutstd = value;
					OnPropertyChanged("AR_CoutStd");
				}
			}
		}

		private decimal? ar_qtecomp;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_QteComp
        {
			get
			{
				return ar_qtecomp;
			}
			set
			{
				if (ar_qtecomp != value || this.IsInitializing)
				{
					ar_qtecomp = value;
					OnPropertyChanged("AR_QteComp");
				}
			}
		}

		private decimal? ar_qteoperatoire;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public decimal? AR_QteOperatoire
        {
			get
			{
				return ar_qteoperatoire;
			}
			set
			{
				if (ar_qteoperatoire != value || this.IsInitializing)
				{
					ar_qteoperatoire = value;
					OnPropertyChanged("AR_QteOperatoire");
				}
			}
		}

		/// <summary>
		/// This is the first int? property, with a range of -2147483648 to 2147483647. Initialize
		/// sets it to 0.
		/// </summary>
		private int? co_no;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public int? CO_No
        {
			get
			{
				return co_no;
			}
			set
			{
				if (co_no != value || this.IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}

		private short? ar_prevision;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Prevision
        {
			get
			{
				return ar_prevision;
			}
			set
			{
				if (ar_prevision != value || this.IsInitializing)
				{
					ar_prevision = value;
					OnPropertyChanged("AR_Prevision");
				}
			}
		}

		/// <summary>
		/// This is the first of four int? properties, CL_No1 to CL_No4, each with its own field and
		/// notification name. Initialize sets all four to 0.
		/// </summary>
		private int? cl_no1;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public int? CL_No1
        {
			get
			{
				return cl_no1;
			}
			set
			{
				if (cl_no1 != value || this.IsInitializing)
				{
					cl_no1 = value;
					OnPropertyChanged("CL_No1");
				}
			}
		}

		private int? cl_no2;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public int? CL_No2
        {
			get
			{
				return cl_no2;
			}
			set
			{
				if (cl_no2 != value || this.IsInitializing)
				{
					cl_no2 = value;
					OnPropertyChanged("CL_No2");
				}
			}
		}

		private int? cl_no3;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public int? CL_No3
        {
			get
			{
				return cl_no3;
			}
			set
			{
				if (cl_no3 != value || this.IsInitializing)
				{
					cl_no3 = value;
					OnPropertyChanged("CL_No3");
				}
			}
		}

		private int? cl_no4;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public int? CL_No4
        {
			get
			{
				return cl_no4;
			}
			set
			{
				if (cl_no4 != value || this.IsInitializing)
				{
					cl_no4 = value;
					OnPropertyChanged("CL_No4");
				}
			}
		}

		private short? ar_type;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Type
        {
			get
			{
				return ar_type;
			}
			set
			{
				if (ar_type != value || this.IsInitializing)
				{
					ar_type = value;
					OnPropertyChanged("AR_Type");
				}
			}
		}

		private string rp_codedefaut;
        /// <summary>
        /// Maxi: 6 Characters
        ///  6 Characters; Maxi: 6; Not Nullable
        /// </summary>
        public string RP_CodeDefaut
        {
			get
			{
				return rp_codedefaut;
			}
			set
			{
				if (rp_codedefaut != value || this.IsInitializing)
				{
					rp_codedefaut = value;
					OnPropertyChanged("RP_CodeDefaut");
				}
			}
		}

		/// <summary>
		/// This one's doc comment states a different default from the others, but its setter has
		/// the same shape and checks nothing.
		/// </summary>
		private short? ar_nature;
        /// <summary>
        /// Default: 1
        ///  Default: 1;
        /// </summary>
        public short? AR_Nature
        {
			get
			{
				return ar_nature;
			}
			set
			{
				if (ar_nature != value || this.IsInitializing)
				{
					ar_nature = value;
					OnPropertyChanged("AR_Nature");
				}
			}
		}

		private short? ar_delaifabrication;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_DelaiFabrication
        {
			get
			{
				return ar_delaifabrication;
			}
			set
			{
				if (ar_delaifabrication != value || this.IsInitializing)
				{
					ar_delaifabrication = value;
					OnPropertyChanged("AR_DelaiFabrication");
				}
			}
		}

		private short? ar_nbcolis;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_NbColis
        {
			get
			{
				return ar_nbcolis;
			}
			set
			{
				if (ar_nbcolis != value || this.IsInitializing)
				{
					ar_nbcolis = value;
					OnPropertyChanged("AR_NbColis");
				}
			}
		}

		private short? ar_delaiperemption;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_DelaiPeremption
        {
			get
			{
				return ar_delaiperemption;
			}
			set
			{
				if (ar_delaiperemption != value || this.IsInitializing)
				{
					ar_delaiperemption = value;
					OnPropertyChanged("AR_DelaiPeremption");
				}
			}
		}

		private short? ar_delaisecurite;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_DelaiSecurite
        {
			get
			{
				return ar_delaisecurite;
			}
			set
			{
				if (ar_delaisecurite != value || this.IsInitializing)
				{
					ar_delaisecurite = value;
					OnPropertyChanged("AR_DelaiSecurite");
				}
			}
		}

		private short? ar_fictif;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Fictif
        {
			get
			{
				return ar_fictif;
			}
			set
			{
				if (ar_fictif != value || this.IsInitializing)
				{
					ar_fictif = value;
					OnPropertyChanged("AR_Fictif");
				}
			}
		}

		private short? ar_soustraitance;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_SousTraitance
        {
			get
			{
				return ar_soustraitance;
			}
			set
			{
				if (ar_soustraitance != value || this.IsInitializing)
				{
					ar_soustraitance = value;
					OnPropertyChanged("AR_SousTraitance");
				}
			}
		}

		private short? ar_typelancement;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_TypeLancement
        {
			get
			{
				return ar_typelancement;
			}
			set
			{
				if (ar_typelancement != value || this.IsInitializing)
				{
					ar_typelancement = value;
					OnPropertyChanged("AR_TypeLancement");
				}
			}
		}

		private short? ar_cycle;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Cycle
        {
			get
			{
				return ar_cycle;
			}
			set
			{
				if (ar_cycle != value || this.IsInitializing)
				{
					ar_cycle = value;
					OnPropertyChanged("AR_Cycle");
				}
			}
		}

		private short? ar_criticite;
        /// <summary>
        /// Default: 0
        ///  Default: 0;
        /// </summary>
        public short? AR_Criticite
        {
			get
			{
				return ar_criticite;
			}
			set
			{
				if (ar_criticite != value || this.IsInitializing)
				{
					ar_criticite = value;
					OnPropertyChanged("AR_Criticite");
				}
			}
		}

		/// <summary>
		/// Unlike the other properties, the cb-prefixed ones start with a lowercase letter. Their
		/// notification strings keep that casing, for example "cbCreateur", and must keep matching
		/// it.
		/// </summary>
		private string cbcreateur;
        /// <summary>
        /// Maxi: 150 Characters
        ///  cbCreateur; 150 Characters; Maxi: 150;
        /// </summary>
        public string cbCreateur
        {
			get
			{
				return cbcreateur;
			}
			set
			{
				if (cbcreateur != value || this.IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		/// <summary>
		/// cbModification and cbCreation are both DateTime?. Initialize sets each to
		/// SqlDateTime.MinValue, and nothing in this class updates either one when other properties
		/// change.
		/// </summary>
		private DateTime? cbmodification;
        /// <summary>
        /// cbModification; Not Nullable
        /// </summary>
        public DateTime? cbModification
        {
			get
			{
				return cbmodification;
			}
			set
			{
				if (cbmodification != value || this.IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		private DateTime? cbcreation;
        /// <summary>
        /// cbCreation; Not Nullable
        /// </summary>
        public DateTime? cbCreation
        {
			get
			{
				return cbcreation;
			}
			set
			{
				if (cbcreation != value || this.IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		/// <summary>
		/// This is the only Guid? property. Null and Guid.Empty compare as different, so assigning
		/// Guid.Empty over null counts as a change and notifies.
		/// </summary>
		private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser; 
        /// </summary>
        public Guid? cbCreationUser
        {
			get
			{
				return cbcreationuser;
			}
			set
			{
				if (cbcreationuser != value || this.IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

        #endregion

        #region Methods

        /// <summary>
        /// Assigns a starting value to every property declared in this class, always through the
        /// property rather than the field, so each assignment runs the setter's change test. A new
        /// property added above needs a line here too. Without it, the property keeps whatever
        /// value it held when Initialize runs again.
        /// </summary>
        public override void Initialize()
        {
			// On a fresh instance the field is null, so assigning string.Empty passes the != test
			// and notifies even when IsInitializing is false.
			this.AR_Ref = string.Empty;
			// Assigning null to a field that is already null fails the != test. That write is
			// skipped and sends no notification unless IsInitializing is true, and the same holds
			// for each null assignment below.
			this.AR_Design = null;
			this.FA_CodeFamille = string.Empty;
			this.AR_Substitut = null;
			this.AR_Raccourci = null;
			// The constant 0 converts implicitly to short?, so no cast is needed. A non-constant
			// int would need an explicit cast.
			this.AR_Garantie = 0;
			this.AR_UnitePoids = 0;
			// 0 becomes decimal zero. If the field held 0.00m, the values compare equal and
			// nothing is written, so the earlier scale stays.
			this.AR_PoidsNet = 0;
			this.AR_PoidsBrut = 0;
			this.AR_UniteVen = 0;
			this.AR_PrixAch = 0;
			this.AR_Coef = 0;
			this.AR_PrixVen = 0;
			this.AR_PrixTTC = 0;
			this.AR_Gamme1 = 0;
			this.AR_Gamme2 = 0;
			this.AR_SuiviStock = 0;
			this.AR_Nomencl = 0;
			this.AR_Stat01 = null;
			this.AR_Stat02 = null;
			this.AR_Stat03 = null;
			this.AR_Stat04 = null;
			this.AR_Stat05 = null;
			this.AR_Escompte = 0;
			this.AR_Delai = 0;
			this.AR_HorsStat = 0;
			this.AR_VteDebit = 0;
			this.AR_NotImp = 0;
			this.AR_Sommeil = 0;
			this.AR_Langue1 = null;
			this.AR_Langue2 = null;
			this.AR_EdiCode = null;
			this.AR_CodeBarre = null;
			this.AR_CodeFiscal = null;
			this.AR_Pays = null;
			this.AR_Frais01FR_Denomination = null;
			this.AR_Frais01FR_Rem01REM_Valeur = 0;
			this.AR_Frais01FR_Rem01REM_Type = 0;
			this.AR_Frais01FR_Rem02REM_Valeur = 0;
			this.AR_Frais01FR_Rem02REM_Type = 0;
			this.AR_Frais01FR_Rem03REM_Valeur = 0;
			this.AR_Frais01FR_Rem03REM_Type = 0;
			this.AR_Frais02FR_Denomination = null;
			this.AR_Frais02FR_Rem01REM_Valeur = 0;
			this.AR_Frais02FR_Rem01REM_Type = 0;
			this.AR_Frais02FR_Rem02REM_Valeur = 0;
			this.AR_Frais02FR_Rem02REM_Type = 0;
			this.AR_Frais02FR_Rem03REM_Valeur = 0;
			this.AR_Frais02FR_Rem03REM_Type = 0;
			this.AR_Frais03FR_Denomination = null;
			this.AR_Frais03FR_Rem01REM_Valeur = 0;
			this.AR_Frais03FR_Rem01REM_Type = 0;
			this.AR_Frais03FR_Rem02REM_Valeur = 0;
			this.AR_Frais03FR_Rem02REM_Type = 0;
			this.AR_Frais03FR_Rem03REM_Valeur = 0;
			this.AR_Frais03FR_Rem03REM_Type = 0;
			this.AR_Condition = 0;
			this.AR_PUNet = 0;
			this.AR_Contremarque = 0;
			this.AR_FactPoids = 0;
			this.AR_FactForfait = 0;
			this.AR_SaisieVar = 0;
			this.AR_Transfere = 0;
			this.AR_Publie = 0;
			// The same SqlDateTime.MinValue is assigned to all four DateTime? properties:
			// AR_DateModif, AR_DateApplication, cbModification and cbCreation. None of them is
			// left null.
			this.AR_DateModif = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.AR_Photo = null;
			this.AR_PrixAchNouv = 0;
			this.AR_CoefNouv = 0;
			this.AR_PrixVenNouv = 0;
			this.AR_DateApplication = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.AR_CoutStd = 0;
			this.AR_QteComp = 0;
			this.AR_QteOperatoire = 0;
			// Int properties get the constant 0 in the same way as the short? ones, through an
			// implicit constant conversion.
			this.CO_No = 0;
			this.AR_Prevision = 0;
			this.CL_No1 = 0;
			this.CL_No2 = 0;
			this.CL_No3 = 0;
			this.CL_No4 = 0;
			this.AR_Type = 0;
			// Set to null here even though its doc comment says Not Nullable, so code that reads
			// it after a reset has to handle null.
			this.RP_CodeDefaut = null;
			this.AR_Nature = 0;
			this.AR_DelaiFabrication = 0;
			this.AR_NbColis = 0;
			this.AR_DelaiPeremption = 0;
			this.AR_DelaiSecurite = 0;
			this.AR_Fictif = 0;
			this.AR_SousTraitance = 0;
			this.AR_TypeLancement = 0;
			this.AR_Cycle = 0;
			this.AR_Criticite = 0;
			// The cb string is reset to null, like most strings here. Only AR_Ref and
			// FA_CodeFamille get string.Empty.
			this.cbCreateur = null;
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Reset to null rather than Guid.Empty, which is the only null assignment among the
			// non-string properties.
			this.cbCreationUser = null;
        }

        #endregion
    }
}
