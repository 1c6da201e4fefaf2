/*
 * Holds the values of one F_ARTICLE record in nullable private fields. Each field is exposed
 * through a public property whose setter raises a change notification inherited from SageObject. A
 * write goes from the caller into the setter, which compares the incoming value with the stored
 * one. Only when they differ, or when the inherited IsInitializing flag is true, does it store the
 * value and then call OnPropertyChanged with the property's name. No setter reads or writes any
 * field but its own. Initialize overrides a SageObject member and pushes a fixed default into
 * every property through those same setters, so a reset raises notifications the same way ordinary
 * edits do.
 */
using System;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C

{
    /// <summary>
    /// Visible only inside its assembly. Every property follows one pattern: a getter that returns
    /// its backing field unchanged, and a setter guarded by an inequality test OR-ed with
    /// IsInitializing. The guard uses the language's built-in != for each type, so what counts as a
    /// change depends on the type. Strings compare ordinally and case-sensitively. Nullable numbers
    /// and dates use lifted comparison. Decimals compare by value, ignoring scale. A new property
    /// should copy the pattern exactly, including the literal passed to OnPropertyChanged, and
    /// needs a matching line in Initialize.
    /// </summary>
    internal class F_ARTICLE : SageObject
    {

        /// <summary>
        /// Backing field for AR_Ref. Unlike most text fields here, Initialize sets it to
        /// string.Empty rather than null. After a reset it therefore compares unequal to null, and
        /// a later assignment of null still counts as a change.
        /// </summary>
        private string ar_ref;
        private string ar_design;
        /// <summary>
        /// Like ar_ref, this field is reset to string.Empty, which makes these two the only text
        /// fields that are non-null after Initialize.
        /// </summary>
        private string fa_codefamille;
        private string ar_substitut;
        private string ar_raccourci;
        /// <summary>
        /// No field in this class declares an initializer. Each one holds its type's default, null
        /// for these short? fields, until Initialize or a setter assigns it. Initialize gives every
        /// short? field zero.
        /// </summary>
        private short? ar_garantie;
        private short? ar_unitepoids;
        /// <summary>
        /// The decimal? fields keep whatever scale the assigned value carries. Decimal equality
        /// ignores scale, so outside initialization a stored 0 and an incoming 0.00 compare equal
        /// and the setter keeps the old value. The scale a reader sees therefore depends on which
        /// value arrived first.
        /// </summary>
        private decimal? ar_poidsnet;
        private decimal? ar_poidsbrut;
        private short? ar_uniteven;
        private decimal? ar_prixach;
        private decimal? ar_coef;
        private decimal? ar_prixven;
        private short? ar_prixttc;
        private short? ar_gamme1;
        private short? ar_gamme2;
        private short? ar_suivistock;
        private short? ar_nomencl;
        /// <summary>
        /// Five text fields, ar_stat01 to ar_stat05, handled identically. None is validated or
        /// trimmed, and Initialize resets all five to null.
        /// </summary>
        private string ar_stat01;
        private string ar_stat02;
        private string ar_stat03;
        private string ar_stat04;
        private string ar_stat05;
        private short? ar_escompte;
        private short? ar_delai;
        private short? ar_horsstat;
        private short? ar_vtedebit;
        private short? ar_notimp;
        private short? ar_sommeil;
        private string ar_langue1;
        private string ar_langue2;
        private string ar_edicode;
        private string ar_codebarre;
        private string ar_codefiscal;
        private string ar_pays;
        /// <summary>
        /// Three groups follow, for Frais01, Frais02 and Frais03, each made of seven fields: a
        /// denomination string, then three Valeur/Type pairs, Rem01 to Rem03. The pairs are stored
        /// separately, so nothing here keeps a Valeur consistent with its Type. A caller that
        /// changes one must set the other itself if they belong together.
        /// </summary>
        private string ar_frais01fr_denomination;
        private decimal? ar_frais01fr_rem01rem_valeur;
        private short? ar_frais01fr_rem01rem_type;
        private decimal? ar_frais01fr_rem02rem_valeur;
        private short? ar_frais01fr_rem02rem_type;
        private decimal? ar_frais01fr_rem03rem_valeur;
        private short? ar_frais01fr_rem03rem_type;
        private string ar_frais02fr_denomination;
        private decimal? ar_frais02fr_rem01rem_valeur;
        private short? ar_frais02fr_rem01rem_type;
        private decimal? ar_frais02fr_rem02rem_valeur;
        private short? ar_frais02fr_rem02rem_type;
        private decimal? ar_frais02fr_rem03rem_valeur;
        private short? ar_frais02fr_rem03rem_type;
        private string ar_frais03fr_denomination;
        private decimal? ar_frais03fr_rem01rem_valeur;
        private short? ar_frais03fr_rem01rem_type;
        private decimal? ar_frais03fr_rem02rem_valeur;
        private short? ar_frais03fr_rem02rem_type;
        private decimal? ar_frais03fr_rem03rem_valeur;
        private short? ar_frais03fr_rem03rem_type;
        private short? ar_condition;
        private decimal? ar_punet;
        private short? ar_contremarque;
        private short? ar_factpoids;
        private short? ar_factforfait;
        /// <summary>
        /// Date fields are DateTime? and so can be null, but Initialize never leaves them null. It
        /// assigns a MinValue taken from SqlDateTime, and for cbmodification one taken from
        /// SqlSmallDateTime.
        /// </summary>
        private DateTime? ar_datecreation;
        private short? ar_saisievar;
        private short? ar_transfere;
        private short? ar_publie;
        private DateTime? ar_datemodif;
        private string ar_photo;
        private decimal? ar_prixachnouv;
        private decimal? ar_coefnouv;
        private decimal? ar_prixvennouv;
        private DateTime? ar_dateapplication;
        private decimal? ar_coutstd;
        private decimal? ar_qtecomp;
        private decimal? ar_qteoperatoire;
        /// <summary>
        /// co_no and cl_no1 to cl_no4 are the only int? fields; every other numeric field is short?
        /// or decimal?. A whole number outside the short range, above 32767 or below -32768, can be
        /// held without a decimal only by these five.
        /// </summary>
        private int? co_no;
        private short? ar_prevision;
        private int? cl_no1;
        private int? cl_no2;
        private int? cl_no3;
        private int? cl_no4;
        private short? ar_type;
        private string rp_codedefaut;
        private short? ar_nature;
        private short? ar_delaifabrication;
        private short? ar_nbcolis;
        private short? ar_delaiperemption;
        private short? ar_delaisecurite;
        private short? ar_fictif;
        private short? ar_soustraitance;
        private short? ar_typelancement;
        private short? ar_cycle;
        private short? ar_criticite;
        /// <summary>
        /// cbcreateur and cbmodification carry a lowercase prefix. Their properties keep that
        /// casing, so the names passed to OnPropertyChanged are "cbCreateur" and "cbModification"
        /// rather than following the AR_ pattern.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;


        /// <summary>
        /// The getter returns the stored reference without copying or trimming, so a null set by a
        /// caller comes back as null.
        /// </summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }

            // Every setter in the class has this shape, and the notes on this one apply to the
            // rest.
            set
            {
                // String != compares contents ordinally and case-sensitively. With "abc" stored,
                // assigning "ABC" passes the test and notifies, while assigning another instance
                // holding "abc" does not. When IsInitializing is true the test is bypassed, so an
                // equal value is stored again and the notification fires anyway.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    // The field is written before the notification, so any handler reading AR_Ref
                    // from inside OnPropertyChanged already sees the new value. Swapping these two
                    // lines would hand handlers the old value.
                    this.ar_ref = value;
                    // The name is a string literal, not derived from the property. Renaming the
                    // property without editing this literal would leave listeners that match on
                    // the name receiving an event for a name that no longer exists.
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

      
        /// <summary>
        /// AR_Design distinguishes null from the empty string. With null stored, assigning ""
        /// counts as a change and notifies, and the reverse does too.
        /// </summary>
        public string AR_Design
        {
            get
            {
                return this.ar_design;
            }

            set
            {
                if ((this.ar_design != value) || this.IsInitializing)
                {
                    // Stores the reference as given; an empty or whitespace-only string is
                    // accepted.
                    this.ar_design = value;
                    this.OnPropertyChanged("AR_Design");
                }
            }
        }

      
        /// <summary>
        /// FA_CodeFamille is reset to string.Empty. After Initialize, assigning string.Empty again
        /// is not a change unless IsInitializing is set.
        /// </summary>
        public string FA_CodeFamille
        {
            get
            {
                return this.fa_codefamille;
            }

            set
            {
                if ((this.fa_codefamille != value) || this.IsInitializing)
                {
                    // No check here ties this value to any other record; any string, including
                    // null, is stored.
                    this.fa_codefamille = value;
                    this.OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

      
        /// <summary>
        /// Stores any string as given, with no check against AR_Ref. An article can even be given
        /// its own reference here.
        /// </summary>
        public string AR_Substitut
        {
            get
            {
                return this.ar_substitut;
            }

            set
            {
                if ((this.ar_substitut != value) || this.IsInitializing)
                {
                    this.ar_substitut = value;
                    this.OnPropertyChanged("AR_Substitut");
                }
            }
        }

      
        /// <summary>
        /// Plain text property; its setter treats leading or trailing spaces as part of the value,
        /// so "x" and "x " count as different.
        /// </summary>
        public string AR_Raccourci
        {
            get
            {
                return this.ar_raccourci;
            }

            set
            {
                if ((this.ar_raccourci != value) || this.IsInitializing)
                {
                    this.ar_raccourci = value;
                    this.OnPropertyChanged("AR_Raccourci");
                }
            }
        }

      
        /// <summary>
        /// For short? the comparison is lifted. null != 0 is true, so the first assignment of 0 to
        /// a never-set AR_Garantie notifies. null != null is false, so clearing an already-null
        /// value does not.
        /// </summary>
        public short? AR_Garantie
        {
            get
            {
                return this.ar_garantie;
            }

            set
            {
                if ((this.ar_garantie != value) || this.IsInitializing)
                {
                    this.ar_garantie = value;
                    this.OnPropertyChanged("AR_Garantie");
                }
            }
        }

      
        /// <summary>
        /// Holds a short? value. Nothing in the class checks it against AR_PoidsNet or
        /// AR_PoidsBrut, or converts either of them when it changes.
        /// </summary>
        public short? AR_UnitePoids
        {
            get
            {
                return this.ar_unitepoids;
            }

            set
            {
                if ((this.ar_unitepoids != value) || this.IsInitializing)
                {
                    this.ar_unitepoids = value;
                    this.OnPropertyChanged("AR_UnitePoids");
                }
            }
        }

      
        /// <summary>
        /// Decimal example: with 1.50 stored, assigning 1.5 compares equal, so outside
        /// initialization the field keeps 1.50 and no event is raised. Assigning 1.51 stores the
        /// new value and notifies.
        /// </summary>
        public decimal? AR_PoidsNet
        {
            get
            {
                return this.ar_poidsnet;
            }

            set
            {
                if ((this.ar_poidsnet != value) || this.IsInitializing)
                {
                    this.ar_poidsnet = value;
                    this.OnPropertyChanged("AR_PoidsNet");
                }
            }
        }

      
        /// <summary>
        /// Independent of AR_PoidsNet. The setter does not check that one exceeds the other, and
        /// negative values are stored as given.
        /// </summary>
        public decimal? AR_PoidsBrut
        {
            get
            {
                return this.ar_poidsbrut;
            }

            set
            {
                if ((this.ar_poidsbrut != value) || this.IsInitializing)
                {
                    this.ar_poidsbrut = value;
                    this.OnPropertyChanged("AR_PoidsBrut");
                }
            }
        }

      
        public short? AR_UniteVen
        {
            get
            {
                return this.ar_uniteven;
            }

            set
            {
                if ((this.ar_uniteven != value) || this.IsInitializing)
                {
                    this.ar_uniteven = value;
                    this.OnPropertyChanged("AR_UniteVen");
                }
            }
        }

      
        /// <summary>
        /// AR_PrixAch, AR_Coef and AR_PrixVen are stored independently. Setting AR_PrixAch or
        /// AR_Coef does not recompute AR_PrixVen, and none of the three notifies for the others. A
        /// caller that needs them consistent must set each one.
        /// </summary>
        public decimal? AR_PrixAch
        {
            get
            {
                return this.ar_prixach;
            }

            set
            {
                if ((this.ar_prixach != value) || this.IsInitializing)
                {
                    this.ar_prixach = value;
                    this.OnPropertyChanged("AR_PrixAch");
                }
            }
        }

      
        /// <summary>
        /// Zero and negative coefficients are accepted; no division or multiplication happens in
        /// this class, so a zero here cannot fail anything within it.
        /// </summary>
        public decimal? AR_Coef
        {
            get
            {
                return this.ar_coef;
            }

            set
            {
                if ((this.ar_coef != value) || this.IsInitializing)
                {
                    this.ar_coef = value;
                    this.OnPropertyChanged("AR_Coef");
                }
            }
        }

      
        public decimal? AR_PrixVen
        {
            get
            {
                return this.ar_prixven;
            }

            set
            {
                if ((this.ar_prixven != value) || this.IsInitializing)
                {
                    this.ar_prixven = value;
                    this.OnPropertyChanged("AR_PrixVen");
                }
            }
        }

      
        /// <summary>
        /// AR_PrixTTC is a short?, not a decimal amount; it is stored and compared like the other
        /// short? properties.
        /// </summary>
        public short? AR_PrixTTC
        {
            get
            {
                return this.ar_prixttc;
            }

            set
            {
                if ((this.ar_prixttc != value) || this.IsInitializing)
                {
                    this.ar_prixttc = value;
                    this.OnPropertyChanged("AR_PrixTTC");
                }
            }
        }

      
        /// <summary>
        /// AR_Gamme1 and AR_Gamme2 are separate short? values, each with its own notification name.
        /// Setting one never touches the other.
        /// </summary>
        public short? AR_Gamme1
        {
            get
            {
                return this.ar_gamme1;
            }

            set
            {
                if ((this.ar_gamme1 != value) || this.IsInitializing)
                {
                    this.ar_gamme1 = value;
                    this.OnPropertyChanged("AR_Gamme1");
                }
            }
        }

      
        public short? AR_Gamme2
        {
            get
            {
                return this.ar_gamme2;
            }

            set
            {
                if ((this.ar_gamme2 != value) || this.IsInitializing)
                {
                    this.ar_gamme2 = value;
                    this.OnPropertyChanged("AR_Gamme2");
                }
            }
        }

      
        public short? AR_SuiviStock
        {
            get
            {
                return this.ar_suivistock;
            }

            set
            {
                if ((this.ar_suivistock != value) || this.IsInitializing)
                {
                    this.ar_suivistock = value;
                    this.OnPropertyChanged("AR_SuiviStock");
                }
            }
        }

      
        public short? AR_Nomencl
        {
            get
            {
                return this.ar_nomencl;
            }

            set
            {
                if ((this.ar_nomencl != value) || this.IsInitializing)
                {
                    this.ar_nomencl = value;
                    this.OnPropertyChanged("AR_Nomencl");
                }
            }
        }

      
        /// <summary>
        /// AR_Stat01 to AR_Stat05 accept text of any length. No limit is enforced here, so an
        /// overlong string passes this setter unchanged.
        /// </summary>
        public string AR_Stat01
        {
            get
            {
                return this.ar_stat01;
            }

            set
            {
                if ((this.ar_stat01 != value) || this.IsInitializing)
                {
                    this.ar_stat01 = value;
                    this.OnPropertyChanged("AR_Stat01");
                }
            }
        }

      
        public string AR_Stat02
        {
            get
            {
                return this.ar_stat02;
            }

            set
            {
                if ((this.ar_stat02 != value) || this.IsInitializing)
                {
                    this.ar_stat02 = value;
                    this.OnPropertyChanged("AR_Stat02");
                }
            }
        }

      
        public string AR_Stat03
        {
            get
            {
                return this.ar_stat03;
            }

            set
            {
                if ((this.ar_stat03 != value) || this.IsInitializing)
                {
                    this.ar_stat03 = value;
                    this.OnPropertyChanged("AR_Stat03");
                }
            }
        }

      
        public string AR_Stat04
        {
            get
            {
                return this.ar_stat04;
            }

            set
            {
                if ((this.ar_stat04 != value) || this.IsInitializing)
                {
                    this.ar_stat04 = value;
                    this.OnPropertyChanged("AR_Stat04");
                }
            }
        }

      
        public string AR_Stat05
        {
            get
            {
                return this.ar_stat05;
            }

            set
            {
                if ((this.ar_stat05 != value) || this.IsInitializing)
                {
                    this.ar_stat05 = value;
                    this.OnPropertyChanged("AR_Stat05");
                }
            }
        }

      
        /// <summary>
        /// Accepts any short value, including negatives. Like the other short? properties, no range
        /// is enforced.
        /// </summary>
        public short? AR_Escompte
        {
            get
            {
                return this.ar_escompte;
            }

            set
            {
                if ((this.ar_escompte != value) || this.IsInitializing)
                {
                    this.ar_escompte = value;
                    this.OnPropertyChanged("AR_Escompte");
                }
            }
        }

      
        public short? AR_Delai
        {
            get
            {
                return this.ar_delai;
            }

            set
            {
                if ((this.ar_delai != value) || this.IsInitializing)
                {
                    this.ar_delai = value;
                    this.OnPropertyChanged("AR_Delai");
                }
            }
        }

      
        public short? AR_HorsStat
        {
            get
            {
                return this.ar_horsstat;
            }

            set
            {
                if ((this.ar_horsstat != value) || this.IsInitializing)
                {
                    this.ar_horsstat = value;
                    this.OnPropertyChanged("AR_HorsStat");
                }
            }
        }

      
        public short? AR_VteDebit
        {
            get
            {
                return this.ar_vtedebit;
            }

            set
            {
                if ((this.ar_vtedebit != value) || this.IsInitializing)
                {
                    this.ar_vtedebit = value;
                    this.OnPropertyChanged("AR_VteDebit");
                }
            }
        }

      
        public short? AR_NotImp
        {
            get
            {
                return this.ar_notimp;
            }

            set
            {
                if ((this.ar_notimp != value) || this.IsInitializing)
                {
                    this.ar_notimp = value;
                    this.OnPropertyChanged("AR_NotImp");
                }
            }
        }

      
        /// <summary>
        /// Any short is accepted, not only 0 and 1, and a null assignment is stored as null.
        /// </summary>
        public short? AR_Sommeil
        {
            get
            {
                return this.ar_sommeil;
            }

            set
            {
                if ((this.ar_sommeil != value) || this.IsInitializing)
                {
                    this.ar_sommeil = value;
                    this.OnPropertyChanged("AR_Sommeil");
                }
            }
        }

      
        /// <summary>
        /// AR_Langue1 and AR_Langue2 are separate strings with no link between them. Initialize
        /// resets both to null.
        /// </summary>
        public string AR_Langue1
        {
            get
            {
                return this.ar_langue1;
            }

            set
            {
                if ((this.ar_langue1 != value) || this.IsInitializing)
                {
                    this.ar_langue1 = value;
                    this.OnPropertyChanged("AR_Langue1");
                }
            }
        }

      
        public string AR_Langue2
        {
            get
            {
                return this.ar_langue2;
            }

            set
            {
                if ((this.ar_langue2 != value) || this.IsInitializing)
                {
                    this.ar_langue2 = value;
                    this.OnPropertyChanged("AR_Langue2");
                }
            }
        }

      
        public string AR_EdiCode
        {
            get
            {
                return this.ar_edicode;
            }

            set
            {
                if ((this.ar_edicode != value) || this.IsInitializing)
                {
                    this.ar_edicode = value;
                    this.OnPropertyChanged("AR_EdiCode");
                }
            }
        }

      
        /// <summary>
        /// Stored as text, so leading zeros survive exactly as supplied. No format or length is
        /// verified.
        /// </summary>
        public string AR_CodeBarre
        {
            get
            {
                return this.ar_codebarre;
            }

            set
            {
                if ((this.ar_codebarre != value) || this.IsInitializing)
                {
                    this.ar_codebarre = value;
                    this.OnPropertyChanged("AR_CodeBarre");
                }
            }
        }

      
        public string AR_CodeFiscal
        {
            get
            {
                return this.ar_codefiscal;
            }

            set
            {
                if ((this.ar_codefiscal != value) || this.IsInitializing)
                {
                    this.ar_codefiscal = value;
                    this.OnPropertyChanged("AR_CodeFiscal");
                }
            }
        }

      
        public string AR_Pays
        {
            get
            {
                return this.ar_pays;
            }

            set
            {
                if ((this.ar_pays != value) || this.IsInitializing)
                {
                    this.ar_pays = value;
                    this.OnPropertyChanged("AR_Pays");
                }
            }
        }

      
        /// <summary>
        /// First of the three Frais groups. Its denomination is independent of the three Rem pairs
        /// that follow, and Initialize resets it to null while the pairs go to zero.
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
            get
            {
                return this.ar_frais01fr_denomination;
            }

            set
            {
                if ((this.ar_frais01fr_denomination != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais01FR_Denomination");
                }
            }
        }

      
        /// <summary>
        /// Value half of the first Rem pair in Frais01. It is a decimal?, while its partner
        /// AR_Frais01FR_Rem01REM_Type is a short?, and each raises its own notification name.
        /// </summary>
        public decimal? AR_Frais01FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem01rem_valeur;
            }

            set
            {
                if ((this.ar_frais01fr_rem01rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
                }
            }
        }

      
        /// <summary>
        /// Changing only the Type of a pair leaves the matching Valeur untouched, and vice versa.
        /// </summary>
        public short? AR_Frais01FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem01rem_type;
            }

            set
            {
                if ((this.ar_frais01fr_rem01rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais01FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem02rem_valeur;
            }

            set
            {
                if ((this.ar_frais01fr_rem02rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais01FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem02rem_type;
            }

            set
            {
                if ((this.ar_frais01fr_rem02rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais01FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem03rem_valeur;
            }

            set
            {
                if ((this.ar_frais01fr_rem03rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais01FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem03rem_type;
            }

            set
            {
                if ((this.ar_frais01fr_rem03rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
                }
            }
        }

      
        /// <summary>
        /// Frais02 repeats the Frais01 layout. Each literal here must carry 02 so events are not
        /// reported under a Frais01 or Frais03 name.
        /// </summary>
        public string AR_Frais02FR_Denomination
        {
            get
            {
                return this.ar_frais02fr_denomination;
            }

            set
            {
                if ((this.ar_frais02fr_denomination != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais02FR_Denomination");
                }
            }
        }

      
        public decimal? AR_Frais02FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem01rem_valeur;
            }

            set
            {
                if ((this.ar_frais02fr_rem01rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais02FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem01rem_type;
            }

            set
            {
                if ((this.ar_frais02fr_rem01rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais02FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem02rem_valeur;
            }

            set
            {
                if ((this.ar_frais02fr_rem02rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais02FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem02rem_type;
            }

            set
            {
                if ((this.ar_frais02fr_rem02rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais02FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem03rem_valeur;
            }

            set
            {
                if ((this.ar_frais02fr_rem03rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais02FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem03rem_type;
            }

            set
            {
                if ((this.ar_frais02fr_rem03rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
                }
            }
        }

      
        /// <summary>
        /// Last Frais group, with the same seven-member layout and every literal carrying 03.
        /// </summary>
        public string AR_Frais03FR_Denomination
        {
            get
            {
                return this.ar_frais03fr_denomination;
            }

            set
            {
                if ((this.ar_frais03fr_denomination != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais03FR_Denomination");
                }
            }
        }

      
        public decimal? AR_Frais03FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem01rem_valeur;
            }

            set
            {
                if ((this.ar_frais03fr_rem01rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais03FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem01rem_type;
            }

            set
            {
                if ((this.ar_frais03fr_rem01rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais03FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem02rem_valeur;
            }

            set
            {
                if ((this.ar_frais03fr_rem02rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais03FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem02rem_type;
            }

            set
            {
                if ((this.ar_frais03fr_rem02rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
                }
            }
        }

      
        public decimal? AR_Frais03FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem03rem_valeur;
            }

            set
            {
                if ((this.ar_frais03fr_rem03rem_valeur != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
                }
            }
        }

      
        public short? AR_Frais03FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem03rem_type;
            }

            set
            {
                if ((this.ar_frais03fr_rem03rem_type != value) || this.IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
                }
            }
        }

      
        /// <summary>
        /// Short? value stored without validation; it is unrelated to any Frais or price field in
        /// this class.
        /// </summary>
        public short? AR_Condition
        {
            get
            {
                return this.ar_condition;
            }

            set
            {
                if ((this.ar_condition != value) || this.IsInitializing)
                {
                    this.ar_condition = value;
                    this.OnPropertyChanged("AR_Condition");
                }
            }
        }

      
        /// <summary>
        /// Decimal? stored separately from AR_PrixVen; nothing here derives one from the other.
        /// </summary>
        public decimal? AR_PUNet
        {
            get
            {
                return this.ar_punet;
            }

            set
            {
                if ((this.ar_punet != value) || this.IsInitializing)
                {
                    this.ar_punet = value;
                    this.OnPropertyChanged("AR_PUNet");
                }
            }
        }

      
        public short? AR_Contremarque
        {
            get
            {
                return this.ar_contremarque;
            }

            set
            {
                if ((this.ar_contremarque != value) || this.IsInitializing)
                {
                    this.ar_contremarque = value;
                    this.OnPropertyChanged("AR_Contremarque");
                }
            }
        }

      
        public short? AR_FactPoids
        {
            get
            {
                return this.ar_factpoids;
            }

            set
            {
                if ((this.ar_factpoids != value) || this.IsInitializing)
                {
                    this.ar_factpoids = value;
                    this.OnPropertyChanged("AR_FactPoids");
                }
            }
        }

      
        public short? AR_FactForfait
        {
            get
            {
                return this.ar_factforfait;
            }

            set
            {
                if ((this.ar_factforfait != value) || this.IsInitializing)
                {
                    this.ar_factforfait = value;
                    this.OnPropertyChanged("AR_FactForfait");
                }
            }
        }

      
        /// <summary>
        /// DateTime comparison uses ticks only and ignores DateTimeKind. Assigning the same tick
        /// count with a different Kind counts as no change, and the stored Kind stays as it was
        /// unless IsInitializing is set.
        /// </summary>
        public DateTime? AR_DateCreation
        {
            get
            {
                return this.ar_datecreation;
            }

            set
            {
                // Nullable date comparison is lifted: with a MinValue stored after Initialize,
                // assigning null is a change and notifies.
                if ((this.ar_datecreation != value) || this.IsInitializing)
                {
                    this.ar_datecreation = value;
                    this.OnPropertyChanged("AR_DateCreation");
                }
            }
        }

      
        public short? AR_SaisieVar
        {
            get
            {
                return this.ar_saisievar;
            }

            set
            {
                if ((this.ar_saisievar != value) || this.IsInitializing)
                {
                    this.ar_saisievar = value;
                    this.OnPropertyChanged("AR_SaisieVar");
                }
            }
        }

      
        public short? AR_Transfere
        {
            get
            {
                return this.ar_transfere;
            }

            set
            {
                if ((this.ar_transfere != value) || this.IsInitializing)
                {
                    this.ar_transfere = value;
                    this.OnPropertyChanged("AR_Transfere");
                }
            }
        }

      
        public short? AR_Publie
        {
            get
            {
                return this.ar_publie;
            }

            set
            {
                if ((this.ar_publie != value) || this.IsInitializing)
                {
                    this.ar_publie = value;
                    this.OnPropertyChanged("AR_Publie");
                }
            }
        }

      
        /// <summary>
        /// Set only by callers; no setter in this class stamps it when other properties change.
        /// </summary>
        public DateTime? AR_DateModif
        {
            get
            {
                return this.ar_datemodif;
            }

            set
            {
                if ((this.ar_datemodif != value) || this.IsInitializing)
                {
                    this.ar_datemodif = value;
                    this.OnPropertyChanged("AR_DateModif");
                }
            }
        }

      
        public string AR_Photo
        {
            get
            {
                return this.ar_photo;
            }

            set
            {
                if ((this.ar_photo != value) || this.IsInitializing)
                {
                    this.ar_photo = value;
                    this.OnPropertyChanged("AR_Photo");
                }
            }
        }

      
        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are fields separate from AR_PrixAch,
        /// AR_Coef and AR_PrixVen. Writing one set never copies into the other, and no setter
        /// consults AR_DateApplication.
        /// </summary>
        public decimal? AR_PrixAchNouv
        {
            get
            {
                return this.ar_prixachnouv;
            }

            set
            {
                if ((this.ar_prixachnouv != value) || this.IsInitializing)
                {
                    this.ar_prixachnouv = value;
                    this.OnPropertyChanged("AR_PrixAchNouv");
                }
            }
        }

      
        public decimal? AR_CoefNouv
        {
            get
            {
                return this.ar_coefnouv;
            }

            set
            {
                if ((this.ar_coefnouv != value) || this.IsInitializing)
                {
                    this.ar_coefnouv = value;
                    this.OnPropertyChanged("AR_CoefNouv");
                }
            }
        }

      
        public decimal? AR_PrixVenNouv
        {
            get
            {
                return this.ar_prixvennouv;
            }

            set
            {
                if ((this.ar_prixvennouv != value) || this.IsInitializing)
                {
                    this.ar_prixvennouv = value;
                    this.OnPropertyChanged("AR_PrixVenNouv");
                }
            }
        }

      
        /// <summary>
        /// Like the other dates, reset to a MinValue rather than null. A caller testing HasValue
        /// after Initialize gets true even though no date was supplied.
        /// </summary>
        public DateTime? AR_DateApplication
        {
            get
            {
                return this.ar_dateapplication;
            }

            set
            {
                if ((this.ar_dateapplication != value) || this.IsInitializing)
                {
                    this.ar_dateapplication = value;
                    this.OnPropertyChanged("AR_DateApplication");
                }
            }
        }

      
        public decimal? AR_CoutStd
        {
            get
            {
                return this.ar_coutstd;
            }

            set
            {
                if ((this.ar_coutstd != value) || this.IsInitializing)
                {
                    this.ar_coutstd = value;
                    this.OnPropertyChanged("AR_CoutStd");
                }
            }
        }

      
        /// <summary>
        /// Quantities are decimal? and may be fractional. Zero and negative values are accepted.
        /// </summary>
        public decimal? AR_QteComp
        {
            get
            {
                return this.ar_qtecomp;
            }

            set
            {
                if ((this.ar_qtecomp != value) || this.IsInitializing)
                {
                    this.ar_qtecomp = value;
                    this.OnPropertyChanged("AR_QteComp");
                }
            }
        }

      
        public decimal? AR_QteOperatoire
        {
            get
            {
                return this.ar_qteoperatoire;
            }

            set
            {
                if ((this.ar_qteoperatoire != value) || this.IsInitializing)
                {
                    this.ar_qteoperatoire = value;
                    this.OnPropertyChanged("AR_QteOperatoire");
                }
            }
        }

      
        /// <summary>
        /// Int example: with 0 stored after Initialize, assigning 0 does nothing outside
        /// initialization. Assigning null notifies because 0 != null is true. Assigning 40000 is
        /// stored in full, since an int holds it.
        /// </summary>
        public int? CO_No
        {
            get
            {
                return this.co_no;
            }

            set
            {
                if ((this.co_no != value) || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

      
        public short? AR_Prevision
        {
            get
            {
                return this.ar_prevision;
            }

            set
            {
                if ((this.ar_prevision != value) || this.IsInitializing)
                {
                    this.ar_prevision = value;
                    this.OnPropertyChanged("AR_Prevision");
                }
            }
        }

      
        /// <summary>
        /// CL_No1 to CL_No4 are four independent int? properties. No order between them is
        /// enforced, so CL_No2 may be set while CL_No1 is zero or null.
        /// </summary>
        public int? CL_No1
        {
            get
            {
                return this.cl_no1;
            }

            set
            {
                if ((this.cl_no1 != value) || this.IsInitializing)
                {
                    this.cl_no1 = value;
                    this.OnPropertyChanged("CL_No1");
                }
            }
        }

      
        public int? CL_No2
        {
            get
            {
                return this.cl_no2;
            }

            set
            {
                if ((this.cl_no2 != value) || this.IsInitializing)
                {
                    this.cl_no2 = value;
                    this.OnPropertyChanged("CL_No2");
                }
            }
        }

      
        public int? CL_No3
        {
            get
            {
                return this.cl_no3;
            }

            set
            {
                if ((this.cl_no3 != value) || this.IsInitializing)
                {
                    this.cl_no3 = value;
                    this.OnPropertyChanged("CL_No3");
                }
            }
        }

      
        public int? CL_No4
        {
            get
            {
                return this.cl_no4;
            }

            set
            {
                if ((this.cl_no4 != value) || this.IsInitializing)
                {
                    this.cl_no4 = value;
                    this.OnPropertyChanged("CL_No4");
                }
            }
        }

      
        public short? AR_Type
        {
            get
            {
                return this.ar_type;
            }

            set
            {
                if ((this.ar_type != value) || this.IsInitializing)
                {
                    this.ar_type = value;
                    this.OnPropertyChanged("AR_Type");
                }
            }
        }

      
        /// <summary>
        /// Text reset to null, unlike AR_Ref and FA_CodeFamille, which are reset to string.Empty.
        /// </summary>
        public string RP_CodeDefaut
        {
            get
            {
                return this.rp_codedefaut;
            }

            set
            {
                if ((this.rp_codedefaut != value) || this.IsInitializing)
                {
                    this.rp_codedefaut = value;
                    this.OnPropertyChanged("RP_CodeDefaut");
                }
            }
        }

      
        public short? AR_Nature
        {
            get
            {
                return this.ar_nature;
            }

            set
            {
                if ((this.ar_nature != value) || this.IsInitializing)
                {
                    this.ar_nature = value;
                    this.OnPropertyChanged("AR_Nature");
                }
            }
        }

      
        /// <summary>
        /// The Delai properties are short?, so each holds at most 32767. A constant such as 40000
        /// will not compile here without a cast. An explicit cast of a variable in an unchecked
        /// context wraps it to -25536, which the setter then stores as given.
        /// </summary>
        public short? AR_DelaiFabrication
        {
            get
            {
                return this.ar_delaifabrication;
            }

            set
            {
                if ((this.ar_delaifabrication != value) || this.IsInitializing)
                {
                    this.ar_delaifabrication = value;
                    this.OnPropertyChanged("AR_DelaiFabrication");
                }
            }
        }

      
        /// <summary>
        /// Zero and negative counts are accepted; the setter only compares and stores.
        /// </summary>
        public short? AR_NbColis
        {
            get
            {
                return this.ar_nbcolis;
            }

            set
            {
                if ((this.ar_nbcolis != value) || this.IsInitializing)
                {
                    this.ar_nbcolis = value;
                    this.OnPropertyChanged("AR_NbColis");
                }
            }
        }

      
        public short? AR_DelaiPeremption
        {
            get
            {
                return this.ar_delaiperemption;
            }

            set
            {
                if ((this.ar_delaiperemption != value) || this.IsInitializing)
                {
                    this.ar_delaiperemption = value;
                    this.OnPropertyChanged("AR_DelaiPeremption");
                }
            }
        }

      
        public short? AR_DelaiSecurite
        {
            get
            {
                return this.ar_delaisecurite;
            }

            set
            {
                if ((this.ar_delaisecurite != value) || this.IsInitializing)
                {
                    this.ar_delaisecurite = value;
                    this.OnPropertyChanged("AR_DelaiSecurite");
                }
            }
        }

      
        public short? AR_Fictif
        {
            get
            {
                return this.ar_fictif;
            }

            set
            {
                if ((this.ar_fictif != value) || this.IsInitializing)
                {
                    this.ar_fictif = value;
                    this.OnPropertyChanged("AR_Fictif");
                }
            }
        }

      
        /// <summary>
        /// Short? value; setting it does not alter AR_Nature, AR_Type or any other property.
        /// </summary>
        public short? AR_SousTraitance
        {
            get
            {
                return this.ar_soustraitance;
            }

            set
            {
                if ((this.ar_soustraitance != value) || this.IsInitializing)
                {
                    this.ar_soustraitance = value;
                    this.OnPropertyChanged("AR_SousTraitance");
                }
            }
        }

      
        public short? AR_TypeLancement
        {
            get
            {
                return this.ar_typelancement;
            }

            set
            {
                if ((this.ar_typelancement != value) || this.IsInitializing)
                {
                    this.ar_typelancement = value;
                    this.OnPropertyChanged("AR_TypeLancement");
                }
            }
        }

      
        public short? AR_Cycle
        {
            get
            {
                return this.ar_cycle;
            }

            set
            {
                if ((this.ar_cycle != value) || this.IsInitializing)
                {
                    this.ar_cycle = value;
                    this.OnPropertyChanged("AR_Cycle");
                }
            }
        }

      
        public short? AR_Criticite
        {
            get
            {
                return this.ar_criticite;
            }

            set
            {
                if ((this.ar_criticite != value) || this.IsInitializing)
                {
                    this.ar_criticite = value;
                    this.OnPropertyChanged("AR_Criticite");
                }
            }
        }

      
        /// <summary>
        /// The property name keeps the lowercase cb prefix, and the literal below matches that
        /// casing exactly. Listeners comparing names case-sensitively would not match a differently
        /// cased name such as CbCreateur.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }

            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

      
        /// <summary>
        /// Reset from SqlSmallDateTime.MinValue, a different source from the SqlDateTime.MinValue
        /// used for the AR_ dates. Code comparing it with those dates after Initialize should not
        /// assume they match.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }

            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets every property to a fixed default by calling the setters in field order rather
        /// than writing the fields. Each reset value passes through the same comparison and
        /// notification as a normal edit. If IsInitializing is true during the call, every
        /// assignment below notifies; otherwise only those whose value actually changes do. Numeric
        /// properties end at zero, dates at a MinValue, and text at null, except AR_Ref and
        /// FA_CodeFamille.
        /// </summary>
        public override void Initialize()
        {
            // string.Empty, not null, and the same holds for FA_CodeFamille two lines below.
            // Because assignments run in order, a handler reacting to this first notification
            // still sees every later property holding its old value.
            this.AR_Ref = string.Empty;
            // Other text properties are reset to null, so readers must handle null for AR_Design
            // and its peers.
            this.AR_Design = null;
            this.FA_CodeFamille = string.Empty;
            this.AR_Substitut = null;
            this.AR_Raccourci = null;
            // The cast makes the literal 0 a short? matching the property type. The stored value
            // has HasValue true, not null.
            this.AR_Garantie = ((short?)(0));
            this.AR_UnitePoids = ((short?)(0));
            // The decimal zero stored here has scale 0. Since decimal comparison ignores scale, a
            // later assignment of 0.00 outside initialization leaves this 0 in place.
            this.AR_PoidsNet = ((decimal?)(0));
            this.AR_PoidsBrut = ((decimal?)(0));
            this.AR_UniteVen = ((short?)(0));
            this.AR_PrixAch = ((decimal?)(0));
            this.AR_Coef = ((decimal?)(0));
            this.AR_PrixVen = ((decimal?)(0));
            this.AR_PrixTTC = ((short?)(0));
            this.AR_Gamme1 = ((short?)(0));
            this.AR_Gamme2 = ((short?)(0));
            this.AR_SuiviStock = ((short?)(0));
            this.AR_Nomencl = ((short?)(0));
            // All five Stat properties go to null together; none keeps a previous value.
            this.AR_Stat01 = null;
            this.AR_Stat02 = null;
            this.AR_Stat03 = null;
            this.AR_Stat04 = null;
            this.AR_Stat05 = null;
            this.AR_Escompte = ((short?)(0));
            this.AR_Delai = ((short?)(0));
            this.AR_HorsStat = ((short?)(0));
            this.AR_VteDebit = ((short?)(0));
            this.AR_NotImp = ((short?)(0));
            this.AR_Sommeil = ((short?)(0));
            this.AR_Langue1 = null;
            this.AR_Langue2 = null;
            this.AR_EdiCode = null;
            this.AR_CodeBarre = null;
            this.AR_CodeFiscal = null;
            this.AR_Pays = null;
            this.AR_Frais01FR_Denomination = null;
            // Every Rem value and type across all three Frais groups resets to zero, while each
            // group's denomination resets to null.
            this.AR_Frais01FR_Rem01REM_Valeur = ((decimal?)(0));
            this.AR_Frais01FR_Rem01REM_Type = ((short?)(0));
            this.AR_Frais01FR_Rem02REM_Valeur = ((decimal?)(0));
            this.AR_Frais01FR_Rem02REM_Type = ((short?)(0));
            this.AR_Frais01FR_Rem03REM_Valeur = ((decimal?)(0));
            this.AR_Frais01FR_Rem03REM_Type = ((short?)(0));
            this.AR_Frais02FR_Denomination = null;
            this.AR_Frais02FR_Rem01REM_Valeur = ((decimal?)(0));
            this.AR_Frais02FR_Rem01REM_Type = ((short?)(0));
            this.AR_Frais02FR_Rem02REM_Valeur = ((decimal?)(0));
            this.AR_Frais02FR_Rem02REM_Type = ((short?)(0));
            this.AR_Frais02FR_Rem03REM_Valeur = ((decimal?)(0));
            this.AR_Frais02FR_Rem03REM_Type = ((short?)(0));
            this.AR_Frais03FR_Denomination = null;
            this.AR_Frais03FR_Rem01REM_Valeur = ((decimal?)(0));
            this.AR_Frais03FR_Rem01REM_Type = ((short?)(0));
            this.AR_Frais03FR_Rem02REM_Valeur = ((decimal?)(0));
            this.AR_Frais03FR_Rem02REM_Type = ((short?)(0));
            this.AR_Frais03FR_Rem03REM_Valeur = ((decimal?)(0));
            this.AR_Frais03FR_Rem03REM_Type = ((short?)(0));
            this.AR_Condition = ((short?)(0));
            this.AR_PUNet = ((decimal?)(0));
            this.AR_Contremarque = ((short?)(0));
            this.AR_FactPoids = ((short?)(0));
            this.AR_FactForfait = ((short?)(0));
            // The date properties receive a real value built from SqlDateTime.MinValue, so
            // HasValue is true after the reset.
            this.AR_DateCreation = ((DateTime?)(SqlDateTime.MinValue));
            this.AR_SaisieVar = ((short?)(0));
            this.AR_Transfere = ((short?)(0));
            this.AR_Publie = ((short?)(0));
            this.AR_DateModif = ((DateTime?)(SqlDateTime.MinValue));
            this.AR_Photo = null;
            this.AR_PrixAchNouv = ((decimal?)(0));
            this.AR_CoefNouv = ((decimal?)(0));
            this.AR_PrixVenNouv = ((decimal?)(0));
            this.AR_DateApplication = ((DateTime?)(SqlDateTime.MinValue));
            this.AR_CoutStd = ((decimal?)(0));
            this.AR_QteComp = ((decimal?)(0));
            this.AR_QteOperatoire = ((decimal?)(0));
            // The five int? properties, CO_No and CL_No1 to CL_No4, all reset to zero rather than
            // null.
            this.CO_No = ((int?)(0));
            this.AR_Prevision = ((short?)(0));
            this.CL_No1 = ((int?)(0));
            this.CL_No2 = ((int?)(0));
            this.CL_No3 = ((int?)(0));
            this.CL_No4 = ((int?)(0));
            this.AR_Type = ((short?)(0));
            this.RP_CodeDefaut = null;
            this.AR_Nature = ((short?)(0));
            this.AR_DelaiFabrication = ((short?)(0));
            this.AR_NbColis = ((short?)(0));
            this.AR_DelaiPeremption = ((short?)(0));
            this.AR_DelaiSecurite = ((short?)(0));
            this.AR_Fictif = ((short?)(0));
            this.AR_SousTraitance = ((short?)(0));
            this.AR_TypeLancement = ((short?)(0));
            this.AR_Cycle = ((short?)(0));
            this.AR_Criticite = ((short?)(0));
            // Reset to null like most text properties.
            this.cbCreateur = null;
            // The only assignment drawing on SqlSmallDateTime, and also the last. A handler
            // reacting to this notification sees every other property already reset.
            this.cbModification = ((DateTime?)(SqlSmallDateTime.MinValue));
        }
    }
}
