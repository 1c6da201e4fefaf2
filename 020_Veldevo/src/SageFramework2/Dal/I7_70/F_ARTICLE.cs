/*
 * Holds a flat set of nullable string, whole-number, decimal and date values, one private field
 * behind each public property. Each setter compares the incoming value with the stored one. It
 * writes the field and passes the property's name to OnPropertyChanged only when the two differ,
 * or regardless of equality while IsInitializing is true. Initialize overrides a base member and
 * pushes a fixed starting value into every property through those same setters, so a reset runs
 * the same change path as an edit made one property at a time. No setter validates, trims, rounds
 * or converts its input; whatever arrives, null included, is stored as given.
 */
namespace SageFramework2.Dal.I7_70
{
    using System;

    using SageFramework2.Dal.Commons;

    /// <summary>
    /// Internal, so only code in the same assembly can create or read it. It derives from
    /// SageObject and uses IsInitializing and OnPropertyChanged unqualified without declaring
    /// either, so both must be reachable from here. Initialize is an override, so some base type
    /// declares it as overridable. Every member below repeats one pattern: a private field, a
    /// getter that returns it unchanged, and a setter guarded by a change test.
    /// </summary>
    internal class F_ARTICLE : SageObject
    {
        /// <summary>
        /// Like every backing field in this class, this is a reference type or a Nullable&lt;T&gt;,
        /// so it starts as null. It keeps that null until a setter or Initialize writes it, and
        /// nothing here fills it lazily on first read.
        /// </summary>
        private string ar_ref;
        public string AR_Ref
        {
            // Returns the field exactly as stored, with no fallback value. Reading before
            // Initialize or any setter has run gives null.
            get
            {
                return this.ar_ref;
            }
            set
            {
                // For strings, != compares contents ordinally and is case-sensitive. Setting "ab"
                // over "AB" counts as a change, and so does setting "" over null, but setting "ab"
                // over an equal "ab" does nothing unless IsInitializing is true. The || is
                // evaluated left to right, so IsInitializing is only read when the two values are
                // equal.
                if (this.ar_ref != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs. Any handler reached from
                    // that call that reads AR_Ref therefore sees the new value, not the old one.
                    // Swapping these two lines would hand such a handler stale data.
                    this.ar_ref = value;
                    // nameof(F_ARTICLE.AR_Ref) compiles to the plain text "AR_Ref" without the
                    // class prefix. Renaming the property with a refactoring tool updates this
                    // string with it, and a hand-written literal would not.
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Ref));
                }
            }
        }
        /// <summary>
        /// Unlike AR_Ref, this string is reset to default, which is null for a string, not to
        /// string.Empty. After Initialize, code that checks this property for null sees null here,
        /// but sees empty text on AR_Ref.
        /// </summary>
        private string ar_design;
        public string AR_Design
        {
            get
            {
                return this.ar_design;
            }
            set
            {
                if (this.ar_design != value || IsInitializing)
                {
                    this.ar_design = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Design));
                }
            }
        }
        /// <summary>
        /// FA_CodeFamille is the only other string that Initialize sets to string.Empty instead of
        /// null. After a reset it compares equal to "" and not to null.
        /// </summary>
        private string fa_codefamille;
        public string FA_CodeFamille
        {
            get
            {
                return this.fa_codefamille;
            }
            set
            {
                if (this.fa_codefamille != value || IsInitializing)
                {
                    this.fa_codefamille = value;
                    OnPropertyChanged(nameof(F_ARTICLE.FA_CodeFamille));
                }
            }
        }
        /// <summary>
        /// Stored as any free string, with no check that it matches AR_Ref or any other property of
        /// this or another instance.
        /// </summary>
        private string ar_substitut;
        public string AR_Substitut
        {
            get
            {
                return this.ar_substitut;
            }
            set
            {
                if (this.ar_substitut != value || IsInitializing)
                {
                    this.ar_substitut = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Substitut));
                }
            }
        }
        private string ar_raccourci;
        public string AR_Raccourci
        {
            get
            {
                return this.ar_raccourci;
            }
            set
            {
                if (this.ar_raccourci != value || IsInitializing)
                {
                    this.ar_raccourci = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Raccourci));
                }
            }
        }
        /// <summary>
        /// For short?, != is the lifted operator. null against 0 counts as different, so the first
        /// assignment of 0 to a fresh instance stores it and notifies. null against null counts as
        /// equal, so assigning null over null is skipped unless IsInitializing is true. Two equal
        /// non-null numbers are compared by value.
        /// </summary>
        private short? ar_garantie;
        public short? AR_Garantie
        {
            get
            {
                return this.ar_garantie;
            }
            set
            {
                // When the values differ, IsInitializing is never consulted; it can only force a
                // write and notification for a value that already matches.
                if (this.ar_garantie != value || IsInitializing)
                {
                    this.ar_garantie = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Garantie));
                }
            }
        }
        /// <summary>
        /// Callers with an int must cast to short before assigning. In an unchecked context
        /// (short)40000 wraps to -25536 and that wrapped value is stored as is, because the setter
        /// has no range check.
        /// </summary>
        private short? ar_unitepoids;
        public short? AR_UnitePoids
        {
            get
            {
                return this.ar_unitepoids;
            }
            set
            {
                if (this.ar_unitepoids != value || IsInitializing)
                {
                    this.ar_unitepoids = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_UnitePoids));
                }
            }
        }
        /// <summary>
        /// For decimal?, equality ignores trailing zeros: 1.0m and 1.00m compare equal. If the
        /// field holds 1.0m and 1.00m is assigned while IsInitializing is false, nothing is written
        /// and the field keeps the scale of 1.0m, which shows when the value is formatted as text.
        /// While IsInitializing is true, 1.00m replaces it.
        /// </summary>
        private decimal? ar_poidsnet;
        public decimal? AR_PoidsNet
        {
            get
            {
                return this.ar_poidsnet;
            }
            set
            {
                // Same decimal rule as AR_PoidsNet: a value that differs only in trailing zeros is
                // treated as unchanged and raises no notification.
                if (this.ar_poidsnet != value || IsInitializing)
                {
                    this.ar_poidsnet = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PoidsNet));
                }
            }
        }
        /// <summary>
        /// No relation to AR_PoidsNet is enforced. Any pair of values is accepted, including
        /// negatives or one null while the other is set.
        /// </summary>
        private decimal? ar_poidsbrut;
        public decimal? AR_PoidsBrut
        {
            get
            {
                return this.ar_poidsbrut;
            }
            set
            {
                if (this.ar_poidsbrut != value || IsInitializing)
                {
                    this.ar_poidsbrut = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PoidsBrut));
                }
            }
        }
        private short? ar_uniteven;
        public short? AR_UniteVen
        {
            get
            {
                return this.ar_uniteven;
            }
            set
            {
                if (this.ar_uniteven != value || IsInitializing)
                {
                    this.ar_uniteven = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_UniteVen));
                }
            }
        }
        /// <summary>
        /// Stored at full decimal precision with no rounding. Assigning 12.345m keeps three decimal
        /// places.
        /// </summary>
        private decimal? ar_prixach;
        public decimal? AR_PrixAch
        {
            get
            {
                return this.ar_prixach;
            }
            set
            {
                if (this.ar_prixach != value || IsInitializing)
                {
                    this.ar_prixach = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PrixAch));
                }
            }
        }
        /// <summary>
        /// Nothing in this class derives AR_PrixAch, AR_Coef or AR_PrixVen from one another.
        /// Setting any one of them changes and notifies only that property, and leaves the other
        /// two exactly as they were.
        /// </summary>
        private decimal? ar_coef;
        public decimal? AR_Coef
        {
            get
            {
                return this.ar_coef;
            }
            set
            {
                if (this.ar_coef != value || IsInitializing)
                {
                    this.ar_coef = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Coef));
                }
            }
        }
        /// <summary>
        /// Independent of AR_PrixAch and AR_Coef. For example, with AR_PrixAch at 10 and AR_Coef at
        /// 2, this property still holds whatever was last assigned, not 20.
        /// </summary>
        private decimal? ar_prixven;
        public decimal? AR_PrixVen
        {
            get
            {
                return this.ar_prixven;
            }
            set
            {
                if (this.ar_prixven != value || IsInitializing)
                {
                    this.ar_prixven = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PrixVen));
                }
            }
        }
        /// <summary>
        /// Declared as short?, not decimal? like AR_PrixVen. It holds only whole numbers from
        /// -32768 to 32767, and a fractional value cannot be assigned without an explicit
        /// conversion by the caller.
        /// </summary>
        private short? ar_prixttc;
        public short? AR_PrixTTC
        {
            get
            {
                return this.ar_prixttc;
            }
            set
            {
                if (this.ar_prixttc != value || IsInitializing)
                {
                    this.ar_prixttc = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PrixTTC));
                }
            }
        }
        /// <summary>
        /// AR_Gamme1 and AR_Gamme2 are separate short? values with separate notifications. Setting
        /// one never touches the other.
        /// </summary>
        private short? ar_gamme1;
        public short? AR_Gamme1
        {
            get
            {
                return this.ar_gamme1;
            }
            set
            {
                if (this.ar_gamme1 != value || IsInitializing)
                {
                    this.ar_gamme1 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Gamme1));
                }
            }
        }
        private short? ar_gamme2;
        public short? AR_Gamme2
        {
            get
            {
                return this.ar_gamme2;
            }
            set
            {
                if (this.ar_gamme2 != value || IsInitializing)
                {
                    this.ar_gamme2 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Gamme2));
                }
            }
        }
        /// <summary>
        /// Any short value is accepted here, not only a limited set of codes. The setter checks
        /// only whether the value changed.
        /// </summary>
        private short? ar_suivistock;
        public short? AR_SuiviStock
        {
            get
            {
                return this.ar_suivistock;
            }
            set
            {
                if (this.ar_suivistock != value || IsInitializing)
                {
                    this.ar_suivistock = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_SuiviStock));
                }
            }
        }
        private short? ar_nomencl;
        public short? AR_Nomencl
        {
            get
            {
                return this.ar_nomencl;
            }
            set
            {
                if (this.ar_nomencl != value || IsInitializing)
                {
                    this.ar_nomencl = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Nomencl));
                }
            }
        }
        /// <summary>
        /// AR_Stat01 through AR_Stat05 are five independent string properties with the same change
        /// test. Initialize sets all five to null.
        /// </summary>
        private string ar_stat01;
        public string AR_Stat01
        {
            get
            {
                return this.ar_stat01;
            }
            set
            {
                if (this.ar_stat01 != value || IsInitializing)
                {
                    this.ar_stat01 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Stat01));
                }
            }
        }
        private string ar_stat02;
        public string AR_Stat02
        {
            get
            {
                return this.ar_stat02;
            }
            set
            {
                if (this.ar_stat02 != value || IsInitializing)
                {
                    this.ar_stat02 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Stat02));
                }
            }
        }
        private string ar_stat03;
        public string AR_Stat03
        {
            get
            {
                return this.ar_stat03;
            }
            set
            {
                if (this.ar_stat03 != value || IsInitializing)
                {
                    this.ar_stat03 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Stat03));
                }
            }
        }
        private string ar_stat04;
        public string AR_Stat04
        {
            get
            {
                return this.ar_stat04;
            }
            set
            {
                if (this.ar_stat04 != value || IsInitializing)
                {
                    this.ar_stat04 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Stat04));
                }
            }
        }
        private string ar_stat05;
        public string AR_Stat05
        {
            get
            {
                return this.ar_stat05;
            }
            set
            {
                if (this.ar_stat05 != value || IsInitializing)
                {
                    this.ar_stat05 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Stat05));
                }
            }
        }
        /// <summary>
        /// Like the short? properties around it, this accepts any value in the short range,
        /// including negatives. Nothing here limits it to 0 or 1.
        /// </summary>
        private short? ar_escompte;
        public short? AR_Escompte
        {
            get
            {
                return this.ar_escompte;
            }
            set
            {
                if (this.ar_escompte != value || IsInitializing)
                {
                    this.ar_escompte = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Escompte));
                }
            }
        }
        private short? ar_delai;
        public short? AR_Delai
        {
            get
            {
                return this.ar_delai;
            }
            set
            {
                if (this.ar_delai != value || IsInitializing)
                {
                    this.ar_delai = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Delai));
                }
            }
        }
        private short? ar_horsstat;
        public short? AR_HorsStat
        {
            get
            {
                return this.ar_horsstat;
            }
            set
            {
                if (this.ar_horsstat != value || IsInitializing)
                {
                    this.ar_horsstat = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_HorsStat));
                }
            }
        }
        private short? ar_vtedebit;
        public short? AR_VteDebit
        {
            get
            {
                return this.ar_vtedebit;
            }
            set
            {
                if (this.ar_vtedebit != value || IsInitializing)
                {
                    this.ar_vtedebit = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_VteDebit));
                }
            }
        }
        private short? ar_notimp;
        public short? AR_NotImp
        {
            get
            {
                return this.ar_notimp;
            }
            set
            {
                if (this.ar_notimp != value || IsInitializing)
                {
                    this.ar_notimp = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_NotImp));
                }
            }
        }
        /// <summary>
        /// Writing this property has no side effect on any other property. Only its own field
        /// changes and only its own name is passed to OnPropertyChanged.
        /// </summary>
        private short? ar_sommeil;
        public short? AR_Sommeil
        {
            get
            {
                return this.ar_sommeil;
            }
            set
            {
                if (this.ar_sommeil != value || IsInitializing)
                {
                    this.ar_sommeil = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Sommeil));
                }
            }
        }
        /// <summary>
        /// AR_Langue1 and AR_Langue2 are separate strings. Both are reset to null by Initialize,
        /// not to empty text.
        /// </summary>
        private string ar_langue1;
        public string AR_Langue1
        {
            get
            {
                return this.ar_langue1;
            }
            set
            {
                if (this.ar_langue1 != value || IsInitializing)
                {
                    this.ar_langue1 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Langue1));
                }
            }
        }
        private string ar_langue2;
        public string AR_Langue2
        {
            get
            {
                return this.ar_langue2;
            }
            set
            {
                if (this.ar_langue2 != value || IsInitializing)
                {
                    this.ar_langue2 = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Langue2));
                }
            }
        }
        private string ar_edicode;
        public string AR_EdiCode
        {
            get
            {
                return this.ar_edicode;
            }
            set
            {
                if (this.ar_edicode != value || IsInitializing)
                {
                    this.ar_edicode = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_EdiCode));
                }
            }
        }
        /// <summary>
        /// Kept as a string, so leading zeros and any characters survive unchanged. No length or
        /// format check is applied.
        /// </summary>
        private string ar_codebarre;
        public string AR_CodeBarre
        {
            get
            {
                return this.ar_codebarre;
            }
            set
            {
                if (this.ar_codebarre != value || IsInitializing)
                {
                    this.ar_codebarre = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_CodeBarre));
                }
            }
        }
        private string ar_codefiscal;
        public string AR_CodeFiscal
        {
            get
            {
                return this.ar_codefiscal;
            }
            set
            {
                if (this.ar_codefiscal != value || IsInitializing)
                {
                    this.ar_codefiscal = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_CodeFiscal));
                }
            }
        }
        private string ar_pays;
        public string AR_Pays
        {
            get
            {
                return this.ar_pays;
            }
            set
            {
                if (this.ar_pays != value || IsInitializing)
                {
                    this.ar_pays = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Pays));
                }
            }
        }
        /// <summary>
        /// Starts the first of three groups, Frais01, Frais02 and Frais03, that share one layout.
        /// Each group has a Denomination string followed by three pairs named Rem01, Rem02 and
        /// Rem03, each pair holding a decimal? Valeur and a short? Type. The groups have no shared
        /// storage; each property owns its own field.
        /// </summary>
        private string ar_frais01fr_denomination;
        public string AR_Frais01FR_Denomination
        {
            get
            {
                return this.ar_frais01fr_denomination;
            }
            set
            {
                if (this.ar_frais01fr_denomination != value || IsInitializing)
                {
                    this.ar_frais01fr_denomination = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Denomination));
                }
            }
        }
        /// <summary>
        /// The Valeur and Type of a pair are stored separately. Updating both takes two assignments
        /// and raises two notifications, one per name, in the order the caller assigns them.
        /// </summary>
        private decimal? ar_frais01fr_rem01rem_valeur;
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem01rem_valeur;
            }
            set
            {
                if (this.ar_frais01fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem01REM_Valeur));
                }
            }
        }
        /// <summary>
        /// Any short is accepted for a Type, and the matching Valeur is neither read nor adjusted
        /// when it changes.
        /// </summary>
        private short? ar_frais01fr_rem01rem_type;
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem01rem_type;
            }
            set
            {
                if (this.ar_frais01fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem01REM_Type));
                }
            }
        }
        private decimal? ar_frais01fr_rem02rem_valeur;
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem02rem_valeur;
            }
            set
            {
                if (this.ar_frais01fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem02REM_Valeur));
                }
            }
        }
        private short? ar_frais01fr_rem02rem_type;
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem02rem_type;
            }
            set
            {
                if (this.ar_frais01fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem02REM_Type));
                }
            }
        }
        private decimal? ar_frais01fr_rem03rem_valeur;
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem03rem_valeur;
            }
            set
            {
                if (this.ar_frais01fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem03REM_Valeur));
                }
            }
        }
        private short? ar_frais01fr_rem03rem_type;
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem03rem_type;
            }
            set
            {
                if (this.ar_frais01fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais01FR_Rem03REM_Type));
                }
            }
        }
        /// <summary>
        /// Mirrors the Frais01 group field for field. A change here never affects the matching
        /// property of Frais01 or Frais03.
        /// </summary>
        private string ar_frais02fr_denomination;
        public string AR_Frais02FR_Denomination
        {
            get
            {
                return this.ar_frais02fr_denomination;
            }
            set
            {
                if (this.ar_frais02fr_denomination != value || IsInitializing)
                {
                    this.ar_frais02fr_denomination = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Denomination));
                }
            }
        }
        private decimal? ar_frais02fr_rem01rem_valeur;
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem01rem_valeur;
            }
            set
            {
                if (this.ar_frais02fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem01REM_Valeur));
                }
            }
        }
        private short? ar_frais02fr_rem01rem_type;
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem01rem_type;
            }
            set
            {
                if (this.ar_frais02fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem01REM_Type));
                }
            }
        }
        private decimal? ar_frais02fr_rem02rem_valeur;
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem02rem_valeur;
            }
            set
            {
                if (this.ar_frais02fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem02REM_Valeur));
                }
            }
        }
        private short? ar_frais02fr_rem02rem_type;
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem02rem_type;
            }
            set
            {
                if (this.ar_frais02fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem02REM_Type));
                }
            }
        }
        private decimal? ar_frais02fr_rem03rem_valeur;
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem03rem_valeur;
            }
            set
            {
                if (this.ar_frais02fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem03REM_Valeur));
                }
            }
        }
        private short? ar_frais02fr_rem03rem_type;
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem03rem_type;
            }
            set
            {
                if (this.ar_frais02fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais02FR_Rem03REM_Type));
                }
            }
        }
        /// <summary>
        /// Third and last group in the same layout. Initialize resets its Denomination to null and
        /// each Valeur and Type to zero, as it does for the first two groups.
        /// </summary>
        private string ar_frais03fr_denomination;
        public string AR_Frais03FR_Denomination
        {
            get
            {
                return this.ar_frais03fr_denomination;
            }
            set
            {
                if (this.ar_frais03fr_denomination != value || IsInitializing)
                {
                    this.ar_frais03fr_denomination = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Denomination));
                }
            }
        }
        private decimal? ar_frais03fr_rem01rem_valeur;
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem01rem_valeur;
            }
            set
            {
                if (this.ar_frais03fr_rem01rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem01REM_Valeur));
                }
            }
        }
        private short? ar_frais03fr_rem01rem_type;
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem01rem_type;
            }
            set
            {
                if (this.ar_frais03fr_rem01rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem01REM_Type));
                }
            }
        }
        private decimal? ar_frais03fr_rem02rem_valeur;
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem02rem_valeur;
            }
            set
            {
                if (this.ar_frais03fr_rem02rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem02REM_Valeur));
                }
            }
        }
        private short? ar_frais03fr_rem02rem_type;
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem02rem_type;
            }
            set
            {
                if (this.ar_frais03fr_rem02rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem02REM_Type));
                }
            }
        }
        private decimal? ar_frais03fr_rem03rem_valeur;
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem03rem_valeur;
            }
            set
            {
                if (this.ar_frais03fr_rem03rem_valeur != value || IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem03REM_Valeur));
                }
            }
        }
        private short? ar_frais03fr_rem03rem_type;
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem03rem_type;
            }
            set
            {
                if (this.ar_frais03fr_rem03rem_type != value || IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Frais03FR_Rem03REM_Type));
                }
            }
        }
        private short? ar_condition;
        public short? AR_Condition
        {
            get
            {
                return this.ar_condition;
            }
            set
            {
                if (this.ar_condition != value || IsInitializing)
                {
                    this.ar_condition = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Condition));
                }
            }
        }
        /// <summary>
        /// A decimal? with the same trailing-zero equality as the other decimal properties. It is
        /// not computed from any price or coefficient in this class.
        /// </summary>
        private decimal? ar_punet;
        public decimal? AR_PUNet
        {
            get
            {
                return this.ar_punet;
            }
            set
            {
                if (this.ar_punet != value || IsInitializing)
                {
                    this.ar_punet = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PUNet));
                }
            }
        }
        private short? ar_contremarque;
        public short? AR_Contremarque
        {
            get
            {
                return this.ar_contremarque;
            }
            set
            {
                if (this.ar_contremarque != value || IsInitializing)
                {
                    this.ar_contremarque = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Contremarque));
                }
            }
        }
        private short? ar_factpoids;
        public short? AR_FactPoids
        {
            get
            {
                return this.ar_factpoids;
            }
            set
            {
                if (this.ar_factpoids != value || IsInitializing)
                {
                    this.ar_factpoids = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_FactPoids));
                }
            }
        }
        private short? ar_factforfait;
        public short? AR_FactForfait
        {
            get
            {
                return this.ar_factforfait;
            }
            set
            {
                if (this.ar_factforfait != value || IsInitializing)
                {
                    this.ar_factforfait = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_FactForfait));
                }
            }
        }
        /// <summary>
        /// For DateTime?, != compares ticks only and ignores DateTimeKind. If a new value has the
        /// same ticks but a different Kind from the stored one, it is treated as unchanged and not
        /// stored, unless IsInitializing is true. A null against any date counts as a change.
        /// </summary>
        private DateTime? ar_datecreation;
        public DateTime? AR_DateCreation
        {
            get
            {
                return this.ar_datecreation;
            }
            set
            {
                if (this.ar_datecreation != value || IsInitializing)
                {
                    this.ar_datecreation = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DateCreation));
                }
            }
        }
        private short? ar_saisievar;
        public short? AR_SaisieVar
        {
            get
            {
                return this.ar_saisievar;
            }
            set
            {
                if (this.ar_saisievar != value || IsInitializing)
                {
                    this.ar_saisievar = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_SaisieVar));
                }
            }
        }
        private short? ar_transfere;
        public short? AR_Transfere
        {
            get
            {
                return this.ar_transfere;
            }
            set
            {
                if (this.ar_transfere != value || IsInitializing)
                {
                    this.ar_transfere = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Transfere));
                }
            }
        }
        private short? ar_publie;
        public short? AR_Publie
        {
            get
            {
                return this.ar_publie;
            }
            set
            {
                if (this.ar_publie != value || IsInitializing)
                {
                    this.ar_publie = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Publie));
                }
            }
        }
        /// <summary>
        /// Not refreshed automatically when other properties change. It moves only when a caller
        /// assigns it or Initialize resets it.
        /// </summary>
        private DateTime? ar_datemodif;
        public DateTime? AR_DateModif
        {
            get
            {
                return this.ar_datemodif;
            }
            set
            {
                if (this.ar_datemodif != value || IsInitializing)
                {
                    this.ar_datemodif = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DateModif));
                }
            }
        }
        /// <summary>
        /// A plain string like the others, with no check on its content or length.
        /// </summary>
        private string ar_photo;
        public string AR_Photo
        {
            get
            {
                return this.ar_photo;
            }
            set
            {
                if (this.ar_photo != value || IsInitializing)
                {
                    this.ar_photo = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Photo));
                }
            }
        }
        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are stored apart from AR_PrixAch, AR_Coef
        /// and AR_PrixVen. Nothing here copies one set into the other, whatever AR_DateApplication
        /// holds or whatever the current date is.
        /// </summary>
        private decimal? ar_prixachnouv;
        public decimal? AR_PrixAchNouv
        {
            get
            {
                return this.ar_prixachnouv;
            }
            set
            {
                if (this.ar_prixachnouv != value || IsInitializing)
                {
                    this.ar_prixachnouv = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PrixAchNouv));
                }
            }
        }
        private decimal? ar_coefnouv;
        public decimal? AR_CoefNouv
        {
            get
            {
                return this.ar_coefnouv;
            }
            set
            {
                if (this.ar_coefnouv != value || IsInitializing)
                {
                    this.ar_coefnouv = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_CoefNouv));
                }
            }
        }
        private decimal? ar_prixvennouv;
        public decimal? AR_PrixVenNouv
        {
            get
            {
                return this.ar_prixvennouv;
            }
            set
            {
                if (this.ar_prixvennouv != value || IsInitializing)
                {
                    this.ar_prixvennouv = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_PrixVenNouv));
                }
            }
        }
        /// <summary>
        /// Only stored. No code in this class compares it with the clock or acts on it.
        /// </summary>
        private DateTime? ar_dateapplication;
        public DateTime? AR_DateApplication
        {
            get
            {
                return this.ar_dateapplication;
            }
            set
            {
                if (this.ar_dateapplication != value || IsInitializing)
                {
                    this.ar_dateapplication = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DateApplication));
                }
            }
        }
        private decimal? ar_coutstd;
        public decimal? AR_CoutStd
        {
            get
            {
                return this.ar_coutstd;
            }
            set
            {
                if (this.ar_coutstd != value || IsInitializing)
                {
                    this.ar_coutstd = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_CoutStd));
                }
            }
        }
        private decimal? ar_qtecomp;
        public decimal? AR_QteComp
        {
            get
            {
                return this.ar_qtecomp;
            }
            set
            {
                if (this.ar_qtecomp != value || IsInitializing)
                {
                    this.ar_qtecomp = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_QteComp));
                }
            }
        }
        private decimal? ar_qteoperatoire;
        public decimal? AR_QteOperatoire
        {
            get
            {
                return this.ar_qteoperatoire;
            }
            set
            {
                if (this.ar_qteoperatoire != value || IsInitializing)
                {
                    this.ar_qteoperatoire = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_QteOperatoire));
                }
            }
        }
        /// <summary>
        /// Declared as int?, so it takes the full 32-bit range, unlike the many short? properties.
        /// Null and 0 are distinct values for the change test.
        /// </summary>
        private int? co_no;
        public int? CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                if (this.co_no != value || IsInitializing)
                {
                    this.co_no = value;
                    OnPropertyChanged(nameof(F_ARTICLE.CO_No));
                }
            }
        }
        private short? ar_prevision;
        public short? AR_Prevision
        {
            get
            {
                return this.ar_prevision;
            }
            set
            {
                if (this.ar_prevision != value || IsInitializing)
                {
                    this.ar_prevision = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Prevision));
                }
            }
        }
        /// <summary>
        /// CL_No1 through CL_No4 are four independent int? values, each with its own field and
        /// notification. Initialize sets all four to 0.
        /// </summary>
        private int? cl_no1;
        public int? CL_No1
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
                    OnPropertyChanged(nameof(F_ARTICLE.CL_No1));
                }
            }
        }
        private int? cl_no2;
        public int? CL_No2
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
                    OnPropertyChanged(nameof(F_ARTICLE.CL_No2));
                }
            }
        }
        private int? cl_no3;
        public int? CL_No3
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
                    OnPropertyChanged(nameof(F_ARTICLE.CL_No3));
                }
            }
        }
        private int? cl_no4;
        public int? CL_No4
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
                    OnPropertyChanged(nameof(F_ARTICLE.CL_No4));
                }
            }
        }
        private short? ar_type;
        public short? AR_Type
        {
            get
            {
                return this.ar_type;
            }
            set
            {
                if (this.ar_type != value || IsInitializing)
                {
                    this.ar_type = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Type));
                }
            }
        }
        /// <summary>
        /// Reset to null by Initialize, like most strings here.
        /// </summary>
        private string rp_codedefaut;
        public string RP_CodeDefaut
        {
            get
            {
                return this.rp_codedefaut;
            }
            set
            {
                if (this.rp_codedefaut != value || IsInitializing)
                {
                    this.rp_codedefaut = value;
                    OnPropertyChanged(nameof(F_ARTICLE.RP_CodeDefaut));
                }
            }
        }
        private short? ar_nature;
        public short? AR_Nature
        {
            get
            {
                return this.ar_nature;
            }
            set
            {
                if (this.ar_nature != value || IsInitializing)
                {
                    this.ar_nature = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Nature));
                }
            }
        }
        private short? ar_delaifabrication;
        public short? AR_DelaiFabrication
        {
            get
            {
                return this.ar_delaifabrication;
            }
            set
            {
                if (this.ar_delaifabrication != value || IsInitializing)
                {
                    this.ar_delaifabrication = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DelaiFabrication));
                }
            }
        }
        private short? ar_nbcolis;
        public short? AR_NbColis
        {
            get
            {
                return this.ar_nbcolis;
            }
            set
            {
                if (this.ar_nbcolis != value || IsInitializing)
                {
                    this.ar_nbcolis = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_NbColis));
                }
            }
        }
        private short? ar_delaiperemption;
        public short? AR_DelaiPeremption
        {
            get
            {
                return this.ar_delaiperemption;
            }
            set
            {
                if (this.ar_delaiperemption != value || IsInitializing)
                {
                    this.ar_delaiperemption = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DelaiPeremption));
                }
            }
        }
        private short? ar_delaisecurite;
        public short? AR_DelaiSecurite
        {
            get
            {
                return this.ar_delaisecurite;
            }
            set
            {
                if (this.ar_delaisecurite != value || IsInitializing)
                {
                    this.ar_delaisecurite = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_DelaiSecurite));
                }
            }
        }
        /// <summary>
        /// Accepts any short, like the other short? properties in this block. Nothing checks it
        /// against AR_Nature, AR_Type or any other property.
        /// </summary>
        private short? ar_fictif;
        public short? AR_Fictif
        {
            get
            {
                return this.ar_fictif;
            }
            set
            {
                if (this.ar_fictif != value || IsInitializing)
                {
                    this.ar_fictif = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_Fictif));
                }
            }
        }
        private short? ar_soustraitance;
        public short? AR_SousTraitance
        {
            get
            {
                return this.ar_soustraitance;
            }
            set
            {
                if (this.ar_soustraitance != value || IsInitializing)
                {
                    this.ar_soustraitance = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_SousTraitance));
                }
            }
        }
        private short? ar_typelancement;
        public short? AR_TypeLancement
        {
            get
            {
                return this.ar_typelancement;
            }
            set
            {
                if (this.ar_typelancement != value || IsInitializing)
                {
                    this.ar_typelancement = value;
                    OnPropertyChanged(nameof(F_ARTICLE.AR_TypeLancement));
                }
            }
        }
        /// <summary>
        /// The property name starts with a lower-case letter, so the name passed to
        /// OnPropertyChanged is "cbCreateur" exactly. Any code that matches notifications by name
        /// must use that casing.
        /// </summary>
        private string cbcreateur;
        public string cbCreateur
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
                    OnPropertyChanged(nameof(F_ARTICLE.cbCreateur));
                }
            }
        }
        /// <summary>
        /// A DateTime? with the same tick-only equality as the other dates. It is not stamped
        /// automatically when other properties change.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged(nameof(F_ARTICLE.cbModification));
                }
            }
        }
        /// <summary>
        /// Assigns every property once, in declaration order, through its setter, so each write
        /// runs the same change test as a normal edit. On an instance whose fields are still null
        /// and with IsInitializing false, AR_Design = default changes nothing and raises nothing,
        /// because null equals null, while AR_Garantie = 0 stores 0 and notifies. A second call
        /// with IsInitializing false raises nothing for properties that already hold their reset
        /// value. While IsInitializing is true, every assignment stores and notifies.
        /// </summary>
        public override void Initialize()
        {
            // string.Empty, not null. After this line, AR_Ref compares equal to "" and a null
            // check on it is false.
            this.AR_Ref = string.Empty;
            // default for a string is null. On a fresh instance the field is already null, so
            // without IsInitializing this line is skipped by the change test.
            this.AR_Design = default;
            this.FA_CodeFamille = string.Empty;
            this.AR_Substitut = default;
            this.AR_Raccourci = default;
            // The int literal 0 converts implicitly to short?, giving a non-null zero. On a fresh
            // instance that differs from null, so this write goes through.
            this.AR_Garantie = 0;
            this.AR_UnitePoids = 0;
            // The literal 0 converts to decimal? as 0m. A field that already holds 0.00m counts as
            // equal, and its scale is kept unless IsInitializing is true.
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
            this.AR_Stat01 = default;
            this.AR_Stat02 = default;
            this.AR_Stat03 = default;
            this.AR_Stat04 = default;
            this.AR_Stat05 = default;
            this.AR_Escompte = 0;
            this.AR_Delai = 0;
            this.AR_HorsStat = 0;
            this.AR_VteDebit = 0;
            this.AR_NotImp = 0;
            this.AR_Sommeil = 0;
            this.AR_Langue1 = default;
            this.AR_Langue2 = default;
            this.AR_EdiCode = default;
            this.AR_CodeBarre = default;
            this.AR_CodeFiscal = default;
            this.AR_Pays = default;
            this.AR_Frais01FR_Denomination = default;
            this.AR_Frais01FR_Rem01REM_Valeur = 0;
            this.AR_Frais01FR_Rem01REM_Type = 0;
            this.AR_Frais01FR_Rem02REM_Valeur = 0;
            this.AR_Frais01FR_Rem02REM_Type = 0;
            this.AR_Frais01FR_Rem03REM_Valeur = 0;
            this.AR_Frais01FR_Rem03REM_Type = 0;
            this.AR_Frais02FR_Denomination = default;
            this.AR_Frais02FR_Rem01REM_Valeur = 0;
            this.AR_Frais02FR_Rem01REM_Type = 0;
            this.AR_Frais02FR_Rem02REM_Valeur = 0;
            this.AR_Frais02FR_Rem02REM_Type = 0;
            this.AR_Frais02FR_Rem03REM_Valeur = 0;
            this.AR_Frais02FR_Rem03REM_Type = 0;
            this.AR_Frais03FR_Denomination = default;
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
            // Dates reset to Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue, written
            // with its full namespace, instead of null or DateTime.MinValue. AR_DateModif,
            // AR_DateApplication and cbModification get the same value below.
            this.AR_DateCreation = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.AR_SaisieVar = 0;
            this.AR_Transfere = 0;
            this.AR_Publie = 0;
            this.AR_DateModif = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.AR_Photo = default;
            this.AR_PrixAchNouv = 0;
            this.AR_CoefNouv = 0;
            this.AR_PrixVenNouv = 0;
            this.AR_DateApplication = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.AR_CoutStd = 0;
            this.AR_QteComp = 0;
            this.AR_QteOperatoire = 0;
            // CO_No resets to the int zero, not null, so code that tests it for null after
            // Initialize gets false.
            this.CO_No = 0;
            this.AR_Prevision = 0;
            this.CL_No1 = 0;
            this.CL_No2 = 0;
            this.CL_No3 = 0;
            this.CL_No4 = 0;
            this.AR_Type = 0;
            this.RP_CodeDefaut = default;
            this.AR_Nature = 0;
            this.AR_DelaiFabrication = 0;
            this.AR_NbColis = 0;
            this.AR_DelaiPeremption = 0;
            this.AR_DelaiSecurite = 0;
            this.AR_Fictif = 0;
            this.AR_SousTraitance = 0;
            this.AR_TypeLancement = 0;
            this.cbCreateur = default;
            // Last assignment. Once it runs, every short?, int? and decimal? property holds zero
            // and each of the four date properties holds SqlSmallDateTime.MinValue. Every string
            // is null except AR_Ref and FA_CodeFamille, which hold empty text.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
