/*
 * Holds one article record as a flat set of nullable fields, each read and written through a
 * property of matching name and type. Every setter follows one rule: it stores the value and calls
 * the inherited OnPropertyChanged with the property's name only when the value differs from the
 * stored one, or always while the inherited IsInitializing flag is true. Initialize overrides a
 * base member and assigns a starting value to every property through those same setters, so
 * whether it produces notifications depends on IsInitializing when it runs. No validation or
 * derived values are computed here; each value is stored exactly as given.
 */
using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Represents a Sage Article in the database.
    /// </summary>
    internal class F_ARTICLE : SageObject
    {
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// Reference string of the record. String != compares contents ordinally, so "ab" to "AB"
        /// counts as a change, and so does null to string.Empty. Initialize starts this one at
        /// string.Empty rather than null.
        /// </summary>
        public string AR_Ref
        {
            // Returns the backing field as stored. The field has no initializer, so it reads null
            // until a setter or Initialize assigns it.
            get { return ar_ref; }
            set
            {
                // The guard skips both the store and the notification for an equal value. Example:
                // with ar_ref holding "A1", setting "A1" does nothing while IsInitializing is
                // false. While it is true, the same assignment rewrites the field and still calls
                // OnPropertyChanged("AR_Ref").
                if (ar_ref != value || IsInitializing)
                {
                    // The field is written before the notification call, so anything that call
                    // triggers and that reads AR_Ref back sees the new value.
                    ar_ref = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property. Renaming the property without editing this literal leaves the
                    // call passing the old name.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_design;
        /// <summary>
        /// Initialize sets this string to null, unlike AR_Ref, so code reading it right after
        /// Initialize must handle null as well as text.
        /// </summary>
        public string AR_Design
        {
            get { return ar_design; }
            set
            {
                // Null against null is equal under string !=, so assigning null to an already null
                // AR_Design outside initialization neither stores nor notifies.
                if (ar_design != value || IsInitializing)
                {
                    ar_design = value;
                    OnPropertyChanged("AR_Design");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string fa_codefamille;
        /// <summary>
        /// One of only two strings that Initialize starts at string.Empty instead of null. A later
        /// assignment of null is a change under != and is stored and announced.
        /// </summary>
        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                if (fa_codefamille != value || IsInitializing)
                {
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_substitut;
        /// <summary>
        /// Starts null after Initialize. Any non-null string assigned afterwards, string.Empty
        /// included, differs from null and is stored and notified.
        /// </summary>
        public string AR_Substitut
        {
            get { return ar_substitut; }
            set
            {
                if (ar_substitut != value || IsInitializing)
                {
                    ar_substitut = value;
                    OnPropertyChanged("AR_Substitut");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_raccourci;
        /// <summary>
        /// Stored exactly as given, with no trimming, case change or length check. Any limit on its
        /// length has to be kept by the caller.
        /// </summary>
        public string AR_Raccourci
        {
            get { return ar_raccourci; }
            set
            {
                if (ar_raccourci != value || IsInitializing)
                {
                    ar_raccourci = value;
                    OnPropertyChanged("AR_Raccourci");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_garantie;
        /// <summary>
        /// First of the many short? properties. The lifted != treats null and 0 as different, so
        /// setting 0 over a null field notifies, while 0 over 0 is skipped. Two nulls compare
        /// equal.
        /// </summary>
        public short? AR_Garantie
        {
            get { return ar_garantie; }
            set
            {
                // Once both sides have a value, nullable shorts compare by value: 3 != 3 is false
                // and the assignment is skipped, while 3 != 4 is true and the value is stored.
                if (ar_garantie != value || IsInitializing)
                {
                    ar_garantie = value;
                    OnPropertyChanged("AR_Garantie");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_unitepoids;
        /// <summary>
        /// Holds whole numbers from -32768 to 32767, or null. Initialize starts it at 0.
        /// </summary>
        public short? AR_UnitePoids
        {
            get { return ar_unitepoids; }
            set
            {
                if (ar_unitepoids != value || IsInitializing)
                {
                    ar_unitepoids = value;
                    OnPropertyChanged("AR_UnitePoids");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_poidsnet;
        /// <summary>
        /// First decimal? property. Decimal equality ignores trailing zeros, so 1.5M and 1.50M are
        /// equal. Assigning 1.50M over 1.5M outside initialization keeps the stored 1.5M with its
        /// old scale and calls nothing.
        /// </summary>
        public decimal? AR_PoidsNet
        {
            get { return ar_poidsnet; }
            set
            {
                // Because the test is numeric, a change of scale alone, such as 2M to 2.000M, gets
                // past this guard only while IsInitializing is true. Otherwise the field keeps the
                // older representation.
                if (ar_poidsnet != value || IsInitializing)
                {
                    ar_poidsnet = value;
                    OnPropertyChanged("AR_PoidsNet");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_poidsbrut;
        /// <summary>
        /// Set independently of AR_PoidsNet. Nothing here keeps one of the two larger than the
        /// other, so any such rule is the caller's to enforce.
        /// </summary>
        public decimal? AR_PoidsBrut
        {
            get { return ar_poidsbrut; }
            set
            {
                if (ar_poidsbrut != value || IsInitializing)
                {
                    ar_poidsbrut = value;
                    OnPropertyChanged("AR_PoidsBrut");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_uniteven;
        /// <summary>
        /// A caller holding an int must cast it to short before assigning. In an unchecked context,
        /// 40000 becomes -25536 with no error, so the range has to be checked before the cast.
        /// </summary>
        public short? AR_UniteVen
        {
            get { return ar_uniteven; }
            set
            {
                if (ar_uniteven != value || IsInitializing)
                {
                    ar_uniteven = value;
                    OnPropertyChanged("AR_UniteVen");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_prixach;
        /// <summary>
        /// Stored with no rounding. For example, 12.345M keeps three decimal places in memory,
        /// whatever precision its column has.
        /// </summary>
        public decimal? AR_PrixAch
        {
            get { return ar_prixach; }
            set
            {
                if (ar_prixach != value || IsInitializing)
                {
                    ar_prixach = value;
                    OnPropertyChanged("AR_PrixAch");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_coef;
        /// <summary>
        /// This class never combines AR_Coef with AR_PrixAch or AR_PrixVen. Changing one neither
        /// updates the others nor calls their notifications, so keeping them consistent is up to
        /// the caller.
        /// </summary>
        public decimal? AR_Coef
        {
            get { return ar_coef; }
            set
            {
                if (ar_coef != value || IsInitializing)
                {
                    ar_coef = value;
                    OnPropertyChanged("AR_Coef");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_prixven;
        /// <summary>
        /// As with the other decimal? prices, null and 0M differ here: replacing a null price with
        /// 0M is a change and is announced.
        /// </summary>
        public decimal? AR_PrixVen
        {
            get { return ar_prixven; }
            set
            {
                if (ar_prixven != value || IsInitializing)
                {
                    ar_prixven = value;
                    OnPropertyChanged("AR_PrixVen");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_prixttc;
        /// <summary>
        /// Declared short?, not decimal?, so it holds whole numbers only. An explicit
        /// decimal-to-short conversion by the caller truncates, so (short)3.9M gives 3, and a value
        /// outside the short range throws OverflowException.
        /// </summary>
        public short? AR_PrixTTC
        {
            get { return ar_prixttc; }
            set
            {
                if (ar_prixttc != value || IsInitializing)
                {
                    ar_prixttc = value;
                    OnPropertyChanged("AR_PrixTTC");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_gamme1;
        /// <summary>
        /// AR_Gamme1 and AR_Gamme2 have separate fields and separate notification names. Setting
        /// one leaves the other, and its OnPropertyChanged call, untouched.
        /// </summary>
        public short? AR_Gamme1
        {
            get { return ar_gamme1; }
            set
            {
                if (ar_gamme1 != value || IsInitializing)
                {
                    ar_gamme1 = value;
                    OnPropertyChanged("AR_Gamme1");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_gamme2;
        /// <summary>
        /// Starts at 0 after Initialize, like AR_Gamme1. The two are neither compared nor linked
        /// anywhere in this class.
        /// </summary>
        public short? AR_Gamme2
        {
            get { return ar_gamme2; }
            set
            {
                if (ar_gamme2 != value || IsInitializing)
                {
                    ar_gamme2 = value;
                    OnPropertyChanged("AR_Gamme2");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_suivistock;
        /// <summary>
        /// Any short value is accepted, since the setter tests only for a change and never for a
        /// range.
        /// </summary>
        public short? AR_SuiviStock
        {
            get { return ar_suivistock; }
            set
            {
                if (ar_suivistock != value || IsInitializing)
                {
                    ar_suivistock = value;
                    OnPropertyChanged("AR_SuiviStock");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_nomencl;
        /// <summary>
        /// Same change test as the other shorts. While IsInitializing is true, even an unchanged
        /// value is reassigned and OnPropertyChanged("AR_Nomencl") is still called.
        /// </summary>
        public short? AR_Nomencl
        {
            get { return ar_nomencl; }
            set
            {
                if (ar_nomencl != value || IsInitializing)
                {
                    ar_nomencl = value;
                    OnPropertyChanged("AR_Nomencl");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_stat01;
        /// <summary>
        /// First of five parallel strings, AR_Stat01 to AR_Stat05. Each has its own field and its
        /// own notification name, and Initialize sets all five to null.
        /// </summary>
        public string AR_Stat01
        {
            get { return ar_stat01; }
            set
            {
                if (ar_stat01 != value || IsInitializing)
                {
                    ar_stat01 = value;
                    OnPropertyChanged("AR_Stat01");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_stat02;
        /// <summary>
        /// The literal passed to OnPropertyChanged differs from its neighbours only by its digits.
        /// Copying one of these blocks means changing the number in the property, the field and the
        /// literal alike.
        /// </summary>
        public string AR_Stat02
        {
            get { return ar_stat02; }
            set
            {
                if (ar_stat02 != value || IsInitializing)
                {
                    ar_stat02 = value;
                    OnPropertyChanged("AR_Stat02");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_stat03;
        /// <summary>
        /// Independent of the other four; assigning AR_Stat03 never clears or copies into AR_Stat02
        /// or AR_Stat04.
        /// </summary>
        public string AR_Stat03
        {
            get { return ar_stat03; }
            set
            {
                if (ar_stat03 != value || IsInitializing)
                {
                    ar_stat03 = value;
                    OnPropertyChanged("AR_Stat03");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_stat04;
        public string AR_Stat04
        {
            get { return ar_stat04; }
            set
            {
                if (ar_stat04 != value || IsInitializing)
                {
                    ar_stat04 = value;
                    OnPropertyChanged("AR_Stat04");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_stat05;
        /// <summary>
        /// Last of the five. Like the others it is compared with string !=, which is
        /// case-sensitive, so "x" replaced by "X" is a change.
        /// </summary>
        public string AR_Stat05
        {
            get { return ar_stat05; }
            set
            {
                if (ar_stat05 != value || IsInitializing)
                {
                    ar_stat05 = value;
                    OnPropertyChanged("AR_Stat05");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_escompte;
        /// <summary>
        /// Initialize assigns 0, not null. A freshly initialized record therefore reports a value
        /// here, and code testing HasValue sees true.
        /// </summary>
        public short? AR_Escompte
        {
            get { return ar_escompte; }
            set
            {
                if (ar_escompte != value || IsInitializing)
                {
                    ar_escompte = value;
                    OnPropertyChanged("AR_Escompte");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_delai;
        /// <summary>
        /// Assigning the same value twice in a row calls OnPropertyChanged at most once, unless
        /// IsInitializing is true during the second assignment.
        /// </summary>
        public short? AR_Delai
        {
            get { return ar_delai; }
            set
            {
                if (ar_delai != value || IsInitializing)
                {
                    ar_delai = value;
                    OnPropertyChanged("AR_Delai");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_horsstat;
        /// <summary>
        /// AR_HorsStat through AR_Sommeil are four more short? properties set to 0 by Initialize.
        /// Each accepts any short value, since no range is checked here.
        /// </summary>
        public short? AR_HorsStat
        {
            get { return ar_horsstat; }
            set
            {
                if (ar_horsstat != value || IsInitializing)
                {
                    ar_horsstat = value;
                    OnPropertyChanged("AR_HorsStat");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_vtedebit;
        public short? AR_VteDebit
        {
            get { return ar_vtedebit; }
            set
            {
                if (ar_vtedebit != value || IsInitializing)
                {
                    ar_vtedebit = value;
                    OnPropertyChanged("AR_VteDebit");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_notimp;
        public short? AR_NotImp
        {
            get { return ar_notimp; }
            set
            {
                if (ar_notimp != value || IsInitializing)
                {
                    ar_notimp = value;
                    OnPropertyChanged("AR_NotImp");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_sommeil;
        public short? AR_Sommeil
        {
            get { return ar_sommeil; }
            set
            {
                if (ar_sommeil != value || IsInitializing)
                {
                    ar_sommeil = value;
                    OnPropertyChanged("AR_Sommeil");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_langue1;
        /// <summary>
        /// AR_Langue1 and AR_Langue2 are independent strings that start null. Setting one never
        /// touches the other.
        /// </summary>
        public string AR_Langue1
        {
            get { return ar_langue1; }
            set
            {
                if (ar_langue1 != value || IsInitializing)
                {
                    ar_langue1 = value;
                    OnPropertyChanged("AR_Langue1");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_langue2;
        public string AR_Langue2
        {
            get { return ar_langue2; }
            set
            {
                if (ar_langue2 != value || IsInitializing)
                {
                    ar_langue2 = value;
                    OnPropertyChanged("AR_Langue2");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_edicode;
        /// <summary>
        /// Stored as given. A value with trailing spaces differs from one without under !=, so it
        /// counts as a change and is announced.
        /// </summary>
        public string AR_EdiCode
        {
            get { return ar_edicode; }
            set
            {
                if (ar_edicode != value || IsInitializing)
                {
                    ar_edicode = value;
                    OnPropertyChanged("AR_EdiCode");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_codebarre;
        /// <summary>
        /// Held as a string, so leading zeros in the text are kept; no numeric conversion happens
        /// here.
        /// </summary>
        public string AR_CodeBarre
        {
            get { return ar_codebarre; }
            set
            {
                if (ar_codebarre != value || IsInitializing)
                {
                    ar_codebarre = value;
                    OnPropertyChanged("AR_CodeBarre");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_codefiscal;
        public string AR_CodeFiscal
        {
            get { return ar_codefiscal; }
            set
            {
                if (ar_codefiscal != value || IsInitializing)
                {
                    ar_codefiscal = value;
                    OnPropertyChanged("AR_CodeFiscal");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_pays;
        /// <summary>
        /// Starts null. Outside initialization, assigning null to it again is skipped.
        /// </summary>
        public string AR_Pays
        {
            get { return ar_pays; }
            set
            {
                if (ar_pays != value || IsInitializing)
                {
                    ar_pays = value;
                    OnPropertyChanged("AR_Pays");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_frais01fr_denomination;
        /// <summary>
        /// Opens the first of three groups laid out alike: Frais01, Frais02 and Frais03. Each group
        /// is a string followed by three Valeur/Type pairs of decimal? and short?. Initialize sets
        /// the string to null and each pair to 0M and 0.
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
            get { return ar_frais01fr_denomination; }
            set
            {
                if (ar_frais01fr_denomination != value || IsInitializing)
                {
                    ar_frais01fr_denomination = value;
                    OnPropertyChanged("AR_Frais01FR_Denomination");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais01fr_rem01rem_valeur;
        /// <summary>
        /// Setting a pair's Valeur does not touch its Type. A caller changing both makes two
        /// assignments and gets two separate OnPropertyChanged calls, in the order it assigns them.
        /// </summary>
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get { return ar_frais01fr_rem01rem_valeur; }
            set
            {
                if (ar_frais01fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais01fr_rem01rem_type;
        /// <summary>
        /// Type half of the first pair. As a short? it is compared by value, so 1 over 1 is skipped
        /// outside initialization.
        /// </summary>
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get { return ar_frais01fr_rem01rem_type; }
            set
            {
                if (ar_frais01fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais01fr_rem02rem_valeur;
        /// <summary>
        /// As in the first pair, 0M and 0.00M compare equal here and do not cause a store outside
        /// initialization.
        /// </summary>
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get { return ar_frais01fr_rem02rem_valeur; }
            set
            {
                if (ar_frais01fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais01fr_rem02rem_type;
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get { return ar_frais01fr_rem02rem_type; }
            set
            {
                if (ar_frais01fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais01fr_rem03rem_valeur;
        /// <summary>
        /// Third pair of the first group. Its Valeur and Type are stored independently of the first
        /// two pairs; no total across pairs is kept.
        /// </summary>
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get { return ar_frais01fr_rem03rem_valeur; }
            set
            {
                if (ar_frais01fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais01fr_rem03rem_type;
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get { return ar_frais01fr_rem03rem_type; }
            set
            {
                if (ar_frais01fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais01fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_frais02fr_denomination;
        /// <summary>
        /// Second group, laid out like the first. Its notification names carry Frais02 in place of
        /// Frais01, so a block copied from the first group needs every "01" in its names and
        /// literals changed.
        /// </summary>
        public string AR_Frais02FR_Denomination
        {
            get { return ar_frais02fr_denomination; }
            set
            {
                if (ar_frais02fr_denomination != value || IsInitializing)
                {
                    ar_frais02fr_denomination = value;
                    OnPropertyChanged("AR_Frais02FR_Denomination");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais02fr_rem01rem_valeur;
        /// <summary>
        /// Each Valeur in this group starts at 0M after Initialize. A later null assignment differs
        /// from 0M and is stored and announced.
        /// </summary>
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get { return ar_frais02fr_rem01rem_valeur; }
            set
            {
                if (ar_frais02fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais02fr_rem01rem_type;
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get { return ar_frais02fr_rem01rem_type; }
            set
            {
                if (ar_frais02fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais02fr_rem02rem_valeur;
        /// <summary>
        /// Second pair of the second group; it is compared and stored exactly like the matching
        /// pair of the first group.
        /// </summary>
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get { return ar_frais02fr_rem02rem_valeur; }
            set
            {
                if (ar_frais02fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais02fr_rem02rem_type;
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get { return ar_frais02fr_rem02rem_type; }
            set
            {
                if (ar_frais02fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais02fr_rem03rem_valeur;
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get { return ar_frais02fr_rem03rem_valeur; }
            set
            {
                if (ar_frais02fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais02fr_rem03rem_type;
        /// <summary>
        /// Type half of the last pair in the second group; it starts at 0 and accepts any short
        /// value.
        /// </summary>
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get { return ar_frais02fr_rem03rem_type; }
            set
            {
                if (ar_frais02fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais02fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_frais03fr_denomination;
        /// <summary>
        /// Third group, same layout again. Its string and three pairs are independent of the first
        /// two groups, and nothing here copies values between groups.
        /// </summary>
        public string AR_Frais03FR_Denomination
        {
            get { return ar_frais03fr_denomination; }
            set
            {
                if (ar_frais03fr_denomination != value || IsInitializing)
                {
                    ar_frais03fr_denomination = value;
                    OnPropertyChanged("AR_Frais03FR_Denomination");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais03fr_rem01rem_valeur;
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get { return ar_frais03fr_rem01rem_valeur; }
            set
            {
                if (ar_frais03fr_rem01rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais03fr_rem01rem_type;
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get { return ar_frais03fr_rem01rem_type; }
            set
            {
                if (ar_frais03fr_rem01rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem01rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais03fr_rem02rem_valeur;
        /// <summary>
        /// Decimal equality here ignores scale as elsewhere, so 5.0M over 5M is no change outside
        /// initialization.
        /// </summary>
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get { return ar_frais03fr_rem02rem_valeur; }
            set
            {
                if (ar_frais03fr_rem02rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais03fr_rem02rem_type;
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get { return ar_frais03fr_rem02rem_type; }
            set
            {
                if (ar_frais03fr_rem02rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem02rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_frais03fr_rem03rem_valeur;
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get { return ar_frais03fr_rem03rem_valeur; }
            set
            {
                if (ar_frais03fr_rem03rem_valeur != value || IsInitializing)
                {
                    ar_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_frais03fr_rem03rem_type;
        /// <summary>
        /// Last member of the third group. After Initialize, all nine Valeur/Type pairs across the
        /// three groups hold 0M and 0.
        /// </summary>
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get { return ar_frais03fr_rem03rem_type; }
            set
            {
                if (ar_frais03fr_rem03rem_type != value || IsInitializing)
                {
                    ar_frais03fr_rem03rem_type = value;
                    OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_condition;
        /// <summary>
        /// Starts at 0. Each distinct value assigned is stored and notified; none is rejected.
        /// </summary>
        public short? AR_Condition
        {
            get { return ar_condition; }
            set
            {
                if (ar_condition != value || IsInitializing)
                {
                    ar_condition = value;
                    OnPropertyChanged("AR_Condition");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_punet;
        /// <summary>
        /// Starts at 0M. Nothing here relates it to AR_PrixVen or to the Frais groups, so it is
        /// never recomputed when they change.
        /// </summary>
        public decimal? AR_PUNet
        {
            get { return ar_punet; }
            set
            {
                if (ar_punet != value || IsInitializing)
                {
                    ar_punet = value;
                    OnPropertyChanged("AR_PUNet");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_contremarque;
        /// <summary>
        /// AR_Contremarque, AR_FactPoids and AR_FactForfait are three independent short? properties
        /// set to 0 by Initialize. None of them constrains the others.
        /// </summary>
        public short? AR_Contremarque
        {
            get { return ar_contremarque; }
            set
            {
                if (ar_contremarque != value || IsInitializing)
                {
                    ar_contremarque = value;
                    OnPropertyChanged("AR_Contremarque");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_factpoids;
        public short? AR_FactPoids
        {
            get { return ar_factpoids; }
            set
            {
                if (ar_factpoids != value || IsInitializing)
                {
                    ar_factpoids = value;
                    OnPropertyChanged("AR_FactPoids");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_factforfait;
        public short? AR_FactForfait
        {
            get { return ar_factforfait; }
            set
            {
                if (ar_factforfait != value || IsInitializing)
                {
                    ar_factforfait = value;
                    OnPropertyChanged("AR_FactForfait");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private DateTime? ar_datecreation;
        /// <summary>
        /// First DateTime? property. DateTime equality compares ticks and ignores Kind. A Utc value
        /// and a Local value with the same ticks therefore count as unchanged, are not stored
        /// outside initialization, and the old Kind stays in place.
        /// </summary>
        public DateTime? AR_DateCreation
        {
            get { return ar_datecreation; }
            set
            {
                // A null against a date is a change. Two nulls are equal and skipped.
                if (ar_datecreation != value || IsInitializing)
                {
                    ar_datecreation = value;
                    OnPropertyChanged("AR_DateCreation");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_saisievar;
        /// <summary>
        /// AR_SaisieVar, AR_Transfere and AR_Publie are short? properties that start at 0 and
        /// follow the same change test.
        /// </summary>
        public short? AR_SaisieVar
        {
            get { return ar_saisievar; }
            set
            {
                if (ar_saisievar != value || IsInitializing)
                {
                    ar_saisievar = value;
                    OnPropertyChanged("AR_SaisieVar");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_transfere;
        public short? AR_Transfere
        {
            get { return ar_transfere; }
            set
            {
                if (ar_transfere != value || IsInitializing)
                {
                    ar_transfere = value;
                    OnPropertyChanged("AR_Transfere");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_publie;
        public short? AR_Publie
        {
            get { return ar_publie; }
            set
            {
                if (ar_publie != value || IsInitializing)
                {
                    ar_publie = value;
                    OnPropertyChanged("AR_Publie");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private DateTime? ar_datemodif;
        /// <summary>
        /// Set only by callers. No setter here stamps it when other properties change, so recording
        /// a modification time is up to the code using this class.
        /// </summary>
        public DateTime? AR_DateModif
        {
            get { return ar_datemodif; }
            set
            {
                if (ar_datemodif != value || IsInitializing)
                {
                    ar_datemodif = value;
                    OnPropertyChanged("AR_DateModif");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string ar_photo;
        /// <summary>
        /// Text stored as given; it starts null after Initialize.
        /// </summary>
        public string AR_Photo
        {
            get { return ar_photo; }
            set
            {
                if (ar_photo != value || IsInitializing)
                {
                    ar_photo = value;
                    OnPropertyChanged("AR_Photo");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_prixachnouv;
        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are separate from AR_PrixAch, AR_Coef and
        /// AR_PrixVen. Assigning one set never copies into the other.
        /// </summary>
        public decimal? AR_PrixAchNouv
        {
            get { return ar_prixachnouv; }
            set
            {
                if (ar_prixachnouv != value || IsInitializing)
                {
                    ar_prixachnouv = value;
                    OnPropertyChanged("AR_PrixAchNouv");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_coefnouv;
        public decimal? AR_CoefNouv
        {
            get { return ar_coefnouv; }
            set
            {
                if (ar_coefnouv != value || IsInitializing)
                {
                    ar_coefnouv = value;
                    OnPropertyChanged("AR_CoefNouv");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_prixvennouv;
        public decimal? AR_PrixVenNouv
        {
            get { return ar_prixvennouv; }
            set
            {
                if (ar_prixvennouv != value || IsInitializing)
                {
                    ar_prixvennouv = value;
                    OnPropertyChanged("AR_PrixVenNouv");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private DateTime? ar_dateapplication;
        /// <summary>
        /// Initialize gives it the same starting date as the other date properties. No code here
        /// compares it with the current time or with other dates.
        /// </summary>
        public DateTime? AR_DateApplication
        {
            get { return ar_dateapplication; }
            set
            {
                if (ar_dateapplication != value || IsInitializing)
                {
                    ar_dateapplication = value;
                    OnPropertyChanged("AR_DateApplication");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_coutstd;
        /// <summary>
        /// Starts at 0M. A decimal? holds 28–29 significant digits, so values are kept without the
        /// rounding a binary floating type would bring.
        /// </summary>
        public decimal? AR_CoutStd
        {
            get { return ar_coutstd; }
            set
            {
                if (ar_coutstd != value || IsInitializing)
                {
                    ar_coutstd = value;
                    OnPropertyChanged("AR_CoutStd");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_qtecomp;
        /// <summary>
        /// AR_QteComp and AR_QteOperatoire are independent decimal? quantities. Changing one does
        /// not recompute the other.
        /// </summary>
        public decimal? AR_QteComp
        {
            get { return ar_qtecomp; }
            set
            {
                if (ar_qtecomp != value || IsInitializing)
                {
                    ar_qtecomp = value;
                    OnPropertyChanged("AR_QteComp");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private decimal? ar_qteoperatoire;
        public decimal? AR_QteOperatoire
        {
            get { return ar_qteoperatoire; }
            set
            {
                if (ar_qteoperatoire != value || IsInitializing)
                {
                    ar_qteoperatoire = value;
                    OnPropertyChanged("AR_QteOperatoire");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private int? co_no;
        /// <summary>
        /// An int?, unlike most of the numeric properties, so it takes the full 32-bit range.
        /// Initialize sets it to 0, not null.
        /// </summary>
        public int? CO_No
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
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_prevision;
        /// <summary>
        /// A short? that starts at 0. Outside initialization, assigning 0 again is skipped.
        /// </summary>
        public short? AR_Prevision
        {
            get { return ar_prevision; }
            set
            {
                if (ar_prevision != value || IsInitializing)
                {
                    ar_prevision = value;
                    OnPropertyChanged("AR_Prevision");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private int? cl_no1;
        /// <summary>
        /// First of four parallel int? properties, CL_No1 to CL_No4. Each is stored and notified on
        /// its own, and Initialize sets all four to 0.
        /// </summary>
        public int? CL_No1
        {
            get { return cl_no1; }
            set
            {
                if (cl_no1 != value || IsInitializing)
                {
                    cl_no1 = value;
                    OnPropertyChanged("CL_No1");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private int? cl_no2;
        public int? CL_No2
        {
            get { return cl_no2; }
            set
            {
                if (cl_no2 != value || IsInitializing)
                {
                    cl_no2 = value;
                    OnPropertyChanged("CL_No2");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private int? cl_no3;
        public int? CL_No3
        {
            get { return cl_no3; }
            set
            {
                if (cl_no3 != value || IsInitializing)
                {
                    cl_no3 = value;
                    OnPropertyChanged("CL_No3");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private int? cl_no4;
        /// <summary>
        /// Last of the four. Its notification literal ends in 4 and must match the property name
        /// for the call to carry the right name.
        /// </summary>
        public int? CL_No4
        {
            get { return cl_no4; }
            set
            {
                if (cl_no4 != value || IsInitializing)
                {
                    cl_no4 = value;
                    OnPropertyChanged("CL_No4");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_type;
        /// <summary>
        /// Starts at 0. Like every short? here, it rejects nothing and only filters out unchanged
        /// values.
        /// </summary>
        public short? AR_Type
        {
            get { return ar_type; }
            set
            {
                if (ar_type != value || IsInitializing)
                {
                    ar_type = value;
                    OnPropertyChanged("AR_Type");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string rp_codedefaut;
        /// <summary>
        /// String starting null, compared ordinally like the other strings.
        /// </summary>
        public string RP_CodeDefaut
        {
            get { return rp_codedefaut; }
            set
            {
                if (rp_codedefaut != value || IsInitializing)
                {
                    rp_codedefaut = value;
                    OnPropertyChanged("RP_CodeDefaut");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_nature;
        /// <summary>
        /// AR_Nature starts at 0 and is stored on any change.
        /// </summary>
        public short? AR_Nature
        {
            get { return ar_nature; }
            set
            {
                if (ar_nature != value || IsInitializing)
                {
                    ar_nature = value;
                    OnPropertyChanged("AR_Nature");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_delaifabrication;
        /// <summary>
        /// AR_DelaiFabrication, AR_DelaiPeremption and AR_DelaiSecurite are short?, so a caller
        /// converting from a larger count must keep it within 32767 before casting.
        /// </summary>
        public short? AR_DelaiFabrication
        {
            get { return ar_delaifabrication; }
            set
            {
                if (ar_delaifabrication != value || IsInitializing)
                {
                    ar_delaifabrication = value;
                    OnPropertyChanged("AR_DelaiFabrication");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_nbcolis;
        /// <summary>
        /// A short? starting at 0. Negative values are accepted as well, since no range is checked.
        /// </summary>
        public short? AR_NbColis
        {
            get { return ar_nbcolis; }
            set
            {
                if (ar_nbcolis != value || IsInitializing)
                {
                    ar_nbcolis = value;
                    OnPropertyChanged("AR_NbColis");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_delaiperemption;
        public short? AR_DelaiPeremption
        {
            get { return ar_delaiperemption; }
            set
            {
                if (ar_delaiperemption != value || IsInitializing)
                {
                    ar_delaiperemption = value;
                    OnPropertyChanged("AR_DelaiPeremption");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_delaisecurite;
        public short? AR_DelaiSecurite
        {
            get { return ar_delaisecurite; }
            set
            {
                if (ar_delaisecurite != value || IsInitializing)
                {
                    ar_delaisecurite = value;
                    OnPropertyChanged("AR_DelaiSecurite");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_fictif;
        /// <summary>
        /// AR_Fictif through AR_Criticite are five more short? properties that Initialize sets to
        /// 0, each with its own notification name.
        /// </summary>
        public short? AR_Fictif
        {
            get { return ar_fictif; }
            set
            {
                if (ar_fictif != value || IsInitializing)
                {
                    ar_fictif = value;
                    OnPropertyChanged("AR_Fictif");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_soustraitance;
        public short? AR_SousTraitance
        {
            get { return ar_soustraitance; }
            set
            {
                if (ar_soustraitance != value || IsInitializing)
                {
                    ar_soustraitance = value;
                    OnPropertyChanged("AR_SousTraitance");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_typelancement;
        public short? AR_TypeLancement
        {
            get { return ar_typelancement; }
            set
            {
                if (ar_typelancement != value || IsInitializing)
                {
                    ar_typelancement = value;
                    OnPropertyChanged("AR_TypeLancement");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_cycle;
        public short? AR_Cycle
        {
            get { return ar_cycle; }
            set
            {
                if (ar_cycle != value || IsInitializing)
                {
                    ar_cycle = value;
                    OnPropertyChanged("AR_Cycle");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private short? ar_criticite;
        public short? AR_Criticite
        {
            get { return ar_criticite; }
            set
            {
                if (ar_criticite != value || IsInitializing)
                {
                    ar_criticite = value;
                    OnPropertyChanged("AR_Criticite");
                }
            }
        }
        /// <summary>
        /// Getset Property.
        /// </summary>
        private string cbcreateur;
        /// <summary>
        /// String that Initialize sets to null. It follows the same ordinal change test as the
        /// other strings.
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
        /// <summary>
        /// Getset Property.
        /// </summary>
        private DateTime? cbmodification;
        /// <summary>
        /// Last property. It is a DateTime? that Initialize sets to the same starting date as the
        /// other dates, and like them it treats a change of Kind alone as no change.
        /// </summary>
        public DateTime? cbModification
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


        /// <summary>
        /// Gives every property a starting value by calling each setter in declaration order.
        /// Because the setters are used, each assignment follows the change rule. With
        /// IsInitializing true, all of them store and notify; with it false, a property already at
        /// its starting value is skipped. Calling it on a loaded record overwrites every value.
        /// </summary>
        public override void Initialize()
        {
            // Set to string.Empty, not null. While the field is still null this is a change and is
            // stored.
            AR_Ref = string.Empty;
            // Set to null, so any text loaded earlier is cleared. Outside initialization, a field
            // that is already null is skipped.
            AR_Design = null;
            FA_CodeFamille = string.Empty;
            AR_Substitut = null;
            AR_Raccourci = null;
            // The int literal 0 converts to short? as a constant, so no cast is needed. The result
            // holds a value of 0, not null.
            AR_Garantie = 0;
            AR_UnitePoids = 0;
            // 0M equals 0.00M, so outside initialization a field already holding 0.00M keeps that
            // scale.
            AR_PoidsNet = 0M;
            AR_PoidsBrut = 0M;
            AR_UniteVen = 0;
            AR_PrixAch = 0M;
            AR_Coef = 0M;
            AR_PrixVen = 0M;
            AR_PrixTTC = 0;
            AR_Gamme1 = 0;
            AR_Gamme2 = 0;
            AR_SuiviStock = 0;
            AR_Nomencl = 0;
            // The five AR_Stat strings are reset to null one after another, each with its own
            // possible notification.
            AR_Stat01 = null;
            AR_Stat02 = null;
            AR_Stat03 = null;
            AR_Stat04 = null;
            AR_Stat05 = null;
            AR_Escompte = 0;
            AR_Delai = 0;
            AR_HorsStat = 0;
            AR_VteDebit = 0;
            AR_NotImp = 0;
            AR_Sommeil = 0;
            AR_Langue1 = null;
            AR_Langue2 = null;
            AR_EdiCode = null;
            AR_CodeBarre = null;
            AR_CodeFiscal = null;
            AR_Pays = null;
            // First Frais group reset: the string to null, then each of the three Valeur/Type
            // pairs to 0M and 0, in that order.
            AR_Frais01FR_Denomination = null;
            AR_Frais01FR_Rem01REM_Valeur = 0M;
            AR_Frais01FR_Rem01REM_Type = 0;
            AR_Frais01FR_Rem02REM_Valeur = 0M;
            AR_Frais01FR_Rem02REM_Type = 0;
            AR_Frais01FR_Rem03REM_Valeur = 0M;
            AR_Frais01FR_Rem03REM_Type = 0;
            // Second group reset in the same order as the first.
            AR_Frais02FR_Denomination = null;
            AR_Frais02FR_Rem01REM_Valeur = 0M;
            AR_Frais02FR_Rem01REM_Type = 0;
            AR_Frais02FR_Rem02REM_Valeur = 0M;
            AR_Frais02FR_Rem02REM_Type = 0;
            AR_Frais02FR_Rem03REM_Valeur = 0M;
            AR_Frais02FR_Rem03REM_Type = 0;
            // Third group reset, which completes the three string-plus-pairs groups.
            AR_Frais03FR_Denomination = null;
            AR_Frais03FR_Rem01REM_Valeur = 0M;
            AR_Frais03FR_Rem01REM_Type = 0;
            AR_Frais03FR_Rem02REM_Valeur = 0M;
            AR_Frais03FR_Rem02REM_Type = 0;
            AR_Frais03FR_Rem03REM_Valeur = 0M;
            AR_Frais03FR_Rem03REM_Type = 0;
            AR_Condition = 0;
            AR_PUNet = 0M;
            AR_Contremarque = 0;
            AR_FactPoids = 0;
            AR_FactForfait = 0;
            // Dates are set to the MinValue member of SqlSmallDateTime rather than left null. All
            // four date properties assigned in this method use that same member.
            AR_DateCreation = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            AR_SaisieVar = 0;
            AR_Transfere = 0;
            AR_Publie = 0;
            AR_DateModif = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            AR_Photo = null;
            AR_PrixAchNouv = 0M;
            AR_CoefNouv = 0M;
            AR_PrixVenNouv = 0M;
            AR_DateApplication = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            AR_CoutStd = 0M;
            AR_QteComp = 0M;
            AR_QteOperatoire = 0M;
            // CO_No and, below, CL_No1 to CL_No4 start at 0 through the same constant conversion
            // as the shorts, this time to int?.
            CO_No = 0;
            AR_Prevision = 0;
            CL_No1 = 0;
            CL_No2 = 0;
            CL_No3 = 0;
            CL_No4 = 0;
            AR_Type = 0;
            // RP_CodeDefaut starts null, like most strings here.
            RP_CodeDefaut = null;
            AR_Nature = 0;
            AR_DelaiFabrication = 0;
            AR_NbColis = 0;
            AR_DelaiPeremption = 0;
            AR_DelaiSecurite = 0;
            AR_Fictif = 0;
            AR_SousTraitance = 0;
            AR_TypeLancement = 0;
            AR_Cycle = 0;
            AR_Criticite = 0;
            // cbCreateur is reset to null, like the other optional strings.
            cbCreateur = null;
            // Last assignment; after it, every property has been assigned once. If the earlier
            // notifications trigger other code, that code can see a record only partly reset until
            // this line has run.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
