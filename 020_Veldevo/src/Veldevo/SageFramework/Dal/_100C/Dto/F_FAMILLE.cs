/*
 * Holds one row of named values as an object that reports changes: each public property wraps a
 * private field, and its setter stores a new value and calls the inherited OnPropertyChanged with
 * the property's own name. The setter does this only when the new value differs from the stored
 * one, or when the inherited IsInitializing flag is true. Initialize resets every property through
 * these same setters, so a reset follows the same compare-and-notify path as any other assignment.
 * String properties compare by content, and nullable numeric and date properties use lifted
 * equality, where two nulls count as equal. No property validates, trims or converts its input;
 * callers read and write the properties directly.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly. It declares no
    /// constructor and no field initializers, so every backing field starts at null, the language
    /// default for strings and nullable types, until Initialize or a setter assigns it.
    /// </summary>
    class F_FAMILLE : SageObjectV1
    {
        #region Properties
        /// <summary>
        /// Backing field read by the getter. Writing this field directly skips the change check and
        /// OnPropertyChanged, so code inside the class should assign through FA_CodeFamille to keep
        /// listeners in step with the stored value.
        /// </summary>
        private string fa_codefamille;
        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                // The string != operator compares contents ordinally and case-sensitively. For
                // example, changing "a" to "A" counts as a change and raises the event, and
                // switching between null and an empty string also counts. When IsInitializing is
                // true, the value is assigned and the event raised even if nothing differs.
                if ((fa_codefamille != value) || IsInitializing)
                {
                    fa_codefamille = value;
                    // The literal must match the property name exactly. A listener that filters by
                    // name never sees this property change if the property is renamed and this
                    // string is left as it was.
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        /// <summary>
        /// A null here means no value has been stored, which is distinct from 0. The getter returns
        /// null as-is, and callers must handle it before using the number.
        /// </summary>
        private System.Nullable<short> fa_type;
        public System.Nullable<short> FA_Type
        {
            get { return fa_type; }
            set
            {
                // The lifted != on short? works like this: null against null is false (no event),
                // null against 0 is true (event), and 3 against 3 is false (no event unless
                // IsInitializing is true).
                if ((fa_type!=value)|| IsInitializing)
                {
                    fa_type = value;
                    OnPropertyChanged("FA_Type");
                }
            }
        }

        private string fa_intitule;
        public string FA_Intitule
        {
            get { return fa_intitule; }
            set
            {
                if ((fa_intitule != value) || IsInitializing)
                {
                    fa_intitule = value;
                    OnPropertyChanged("FA_Intitule");
                }
            }
        }

        private System.Nullable<short> fa_uniteven;
        public System.Nullable<short> FA_UniteVen
        {
            get { return fa_uniteven; }
            set
            {
                if ((fa_uniteven != value) || IsInitializing)
                {
                    fa_uniteven = value;
                    OnPropertyChanged("FA_UniteVen");
                }
            }
        }

        /// <summary>
        /// This is the only decimal property outside the three Frais groups. It shares their rule
        /// that equality ignores the number of decimal places.
        /// </summary>
        private System.Nullable<decimal> fa_coef;
        public System.Nullable<decimal> FA_Coef
        {
            get { return fa_coef; }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // the values compare equal, so the field keeps 1.0m and no event fires. The new
                // scale is stored only when IsInitializing is true.
                if ((fa_coef != value) || IsInitializing)
                {
                    fa_coef = value;
                    OnPropertyChanged("FA_Coef");
                }
            }
        }

        private System.Nullable<short> fa_suivistock;
        public System.Nullable<short> FA_SuiviStock
        {
            get { return fa_suivistock; }
            set
            {
                if ((fa_suivistock != value) || IsInitializing)
                {
                    fa_suivistock = value;
                    OnPropertyChanged("FA_SuiviStock");
                }
            }
        }

        private System.Nullable<short> fa_garantie;
        public System.Nullable<short> FA_Garantie
        {
            get { return fa_garantie; }
            set
            {
                if ((fa_garantie != value) || IsInitializing)
                {
                    fa_garantie = value;
                    OnPropertyChanged("FA_Garantie");
                }
            }
        }

        /// <summary>
        /// FA_Central follows the same string pattern as FA_CodeFamille, but Initialize resets it
        /// to null rather than to an empty string.
        /// </summary>
        private string fa_central;
        public string FA_Central
        {
            get { return fa_central; }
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
        /// FA_Stat01 to FA_Stat05 are five parallel string properties, each with its own field and
        /// name literal. A copy made from one of them must change the field in all four places and
        /// the string passed to OnPropertyChanged, or events will report the wrong property.
        /// </summary>
        private string fa_stat01;
        public string FA_Stat01
        {
            get { return fa_stat01; }
            set
            {
                if ((fa_stat01 != value) || IsInitializing)
                {
                    fa_stat01 = value;
                    OnPropertyChanged("FA_Stat01");
                }
            }
        }

        private string fa_stat02;
        public string FA_Stat02
        {
            get { return fa_stat02; }
            set
            {
                if ((fa_stat02 != value) || IsInitializing)
                {
                    fa_stat02 = value;
                    OnPropertyChanged("FA_Stat02");
                }
            }
        }

        private string fa_stat03;
        public string FA_Stat03
        {
            get { return fa_stat03; }
            set
            {
                if ((fa_stat03 != value) || IsInitializing)
                {
                    fa_stat03 = value;
                    OnPropertyChanged("FA_Stat03");
                }
            }
        }

        private string fa_stat04;
        public string FA_Stat04
        {
            get { return fa_stat04; }
            set
            {
                if ((fa_stat04 != value) || IsInitializing)
                {
                    fa_stat04 = value;
                    OnPropertyChanged("FA_Stat04");
                }
            }
        }

        private string fa_stat05;
        public string FA_Stat05
        {
            get { return fa_stat05; }
            set
            {
                if ((fa_stat05 != value) || IsInitializing)
                {
                    fa_stat05 = value;
                    OnPropertyChanged("FA_Stat05");
                }
            }
        }

        /// <summary>
        /// FA_CodeFiscal and FA_Pays are plain strings with no length or format check here. Any
        /// string, including null or empty, is stored as given.
        /// </summary>
        private string fa_codefiscal;
        public string FA_CodeFiscal
        {
            get { return fa_codefiscal; }
            set
            {
                if ((fa_codefiscal != value) || IsInitializing)
                {
                    fa_codefiscal = value;
                    OnPropertyChanged("FA_CodeFiscal");
                }
            }
        }

        private string fa_pays;
        public string FA_Pays
        {
            get { return fa_pays; }
            set
            {
                if ((fa_pays != value) || IsInitializing)
                {
                    fa_pays = value;
                    OnPropertyChanged("FA_Pays");
                }
            }
        }

        /// <summary>
        /// The short? properties from here through FA_NotImp all follow the FA_Type pattern: null
        /// stays distinct from 0, and Initialize sets each one to 0.
        /// </summary>
        private System.Nullable<short> fa_unitepoids;
        public System.Nullable<short> FA_UnitePoids
        {
            get { return fa_unitepoids; }
            set
            {
                if ((fa_unitepoids != value) || IsInitializing)
                {
                    fa_unitepoids = value;
                    OnPropertyChanged("FA_UnitePoids");
                }
            }
        }

        private System.Nullable<short> fa_escompte;
        public System.Nullable<short> FA_Escompte
        {
            get { return fa_escompte; }
            set
            {
                if ((fa_escompte != value) || IsInitializing)
                {
                    fa_escompte = value;
                    OnPropertyChanged("FA_Escompte");
                }
            }
        }

        private System.Nullable<short> fa_delai;
        public System.Nullable<short> FA_Delai
        {
            get { return fa_delai; }
            set
            {
                if ((fa_delai != value) || IsInitializing)
                {
                    fa_delai = value;
                    OnPropertyChanged("FA_Delai");
                }
            }
        }

        private System.Nullable<short> fa_horsstat;
        public System.Nullable<short> FA_HorsStat
        {
            get { return fa_horsstat; }
            set
            {
                if ((fa_horsstat != value) || IsInitializing)
                {
                    fa_horsstat = value;
                    OnPropertyChanged("FA_HorsStat");
                }
            }
        }

        private System.Nullable<short> fa_vtedebit;
        public System.Nullable<short> FA_VteDebit
        {
            get { return fa_vtedebit; }
            set
            {
                if ((fa_vtedebit != value) || IsInitializing)
                {
                    fa_vtedebit = value;
                    OnPropertyChanged("FA_VteDebit");
                }
            }
        }

        private System.Nullable<short> fa_notimp;
        public System.Nullable<short> FA_NotImp
        {
            get { return fa_notimp; }
            set
            {
                if ((fa_notimp != value) || IsInitializing)
                {
                    fa_notimp = value;
                    OnPropertyChanged("FA_NotImp");
                }
            }
        }

        /// <summary>
        /// This starts the first of three groups, Frais01FR, Frais02FR and Frais03FR. Each group
        /// has a denomination string and three numbered Rem entries, and each entry is a decimal
        /// _Valeur property followed by a short _Type property.
        /// </summary>
        private string fa_frais01fr_denomination;
        public string FA_Frais01FR_Denomination
        {
            get { return fa_frais01fr_denomination; }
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
        /// The _Valeur and _Type properties of an entry are independent. Setting one neither reads
        /// nor changes its partner, and each raises its own event, so a caller updating both gets
        /// two notifications.
        /// </summary>
        private System.Nullable<decimal> fa_frais01fr_rem01rem_valeur;
        public System.Nullable<decimal> FA_Frais01FR_Rem01REM_Valeur
        {
            get { return fa_frais01fr_rem01rem_valeur; }
            set
            {
                if ((fa_frais01fr_rem01rem_valeur != value) || IsInitializing)
                {
                    fa_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur");
                }
            }
        }

        /// <summary>
        /// The short _Type is compared with lifted equality like FA_Type. Setting it to null when
        /// it already holds null raises nothing unless IsInitializing is true.
        /// </summary>
        private System.Nullable<short> fa_frais01fr_rem01rem_type;
        public System.Nullable<short> FA_Frais01FR_Rem01REM_Type
        {
            get { return fa_frais01fr_rem01rem_type; }
            set
            {
                if ((fa_frais01fr_rem01rem_type != value) || IsInitializing)
                {
                    fa_frais01fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais01fr_rem02rem_valeur;
        public System.Nullable<decimal> FA_Frais01FR_Rem02REM_Valeur
        {
            get { return fa_frais01fr_rem02rem_valeur; }
            set
            {
                if ((fa_frais01fr_rem02rem_valeur != value) || IsInitializing)
                {
                    fa_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais01fr_rem02rem_type;
        public System.Nullable<short> FA_Frais01FR_Rem02REM_Type
        {
            get { return fa_frais01fr_rem02rem_type; }
            set
            {
                if ((fa_frais01fr_rem02rem_type != value) || IsInitializing)
                {
                    fa_frais01fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais01fr_rem03rem_valeur;
        public System.Nullable<decimal> FA_Frais01FR_Rem03REM_Valeur
        {
            get { return fa_frais01fr_rem03rem_valeur; }
            set
            {
                if ((fa_frais01fr_rem03rem_valeur != value) || IsInitializing)
                {
                    fa_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais01fr_rem03rem_type;
        public System.Nullable<short> FA_Frais01FR_Rem03REM_Type
        {
            get { return fa_frais01fr_rem03rem_type; }
            set
            {
                if ((fa_frais01fr_rem03rem_type != value) || IsInitializing)
                {
                    fa_frais01fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// This group mirrors Frais01FR member for member. If one group's shape changes, the other
        /// two groups and the matching lines in Initialize need the same change to stay aligned.
        /// </summary>
        private string fa_frais02fr_denomination;
        public string FA_Frais02FR_Denomination
        {
            get { return fa_frais02fr_denomination; }
            set
            {
                if ((fa_frais02fr_denomination != value) || IsInitializing)
                {
                    fa_frais02fr_denomination = value;
                    OnPropertyChanged("FA_Frais02FR_Denomination");
                }
            }
        }

        private System.Nullable<decimal> fa_frais02fr_rem01rem_valeur;
        public System.Nullable<decimal> FA_Frais02FR_Rem01REM_Valeur
        {
            get { return fa_frais02fr_rem01rem_valeur; }
            set
            {
                if ((fa_frais02fr_rem01rem_valeur != value) || IsInitializing)
                {
                    fa_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais02fr_rem01rem_type;
        public System.Nullable<short> FA_Frais02FR_Rem01REM_Type
        {
            get { return fa_frais02fr_rem01rem_type; }
            set
            {
                if ((fa_frais02fr_rem01rem_type != value) || IsInitializing)
                {
                    fa_frais02fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais02fr_rem02rem_valeur;
        public System.Nullable<decimal> FA_Frais02FR_Rem02REM_Valeur
        {
            get { return fa_frais02fr_rem02rem_valeur; }
            set
            {
                if ((fa_frais02fr_rem02rem_valeur != value) || IsInitializing)
                {
                    fa_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais02fr_rem02rem_type;
        public System.Nullable<short> FA_Frais02FR_Rem02REM_Type
        {
            get { return fa_frais02fr_rem02rem_type; }
            set
            {
                if ((fa_frais02fr_rem02rem_type != value) || IsInitializing)
                {
                    fa_frais02fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais02fr_rem03rem_valeur;
        public System.Nullable<decimal> FA_Frais02FR_Rem03REM_Valeur
        {
            get { return fa_frais02fr_rem03rem_valeur; }
            set
            {
                if ((fa_frais02fr_rem03rem_valeur != value) || IsInitializing)
                {
                    fa_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais02fr_rem03rem_type;
        public System.Nullable<short> FA_Frais02FR_Rem03REM_Type
        {
            get { return fa_frais02fr_rem03rem_type; }
            set
            {
                if ((fa_frais02fr_rem03rem_type != value) || IsInitializing)
                {
                    fa_frais02fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// Frais03FR is the last of the three groups. Initialize resets its members last among the
        /// Frais properties, after Frais01FR and Frais02FR.
        /// </summary>
        private string fa_frais03fr_denomination;
        public string FA_Frais03FR_Denomination
        {
            get { return fa_frais03fr_denomination; }
            set
            {
                if ((fa_frais03fr_denomination != value) || IsInitializing)
                {
                    fa_frais03fr_denomination = value;
                    OnPropertyChanged("FA_Frais03FR_Denomination");
                }
            }
        }

        private System.Nullable<decimal> fa_frais03fr_rem01rem_valeur;
        public System.Nullable<decimal> FA_Frais03FR_Rem01REM_Valeur
        {
            get { return fa_frais03fr_rem01rem_valeur; }
            set
            {
                if ((fa_frais03fr_rem01rem_valeur != value) || IsInitializing)
                {
                    fa_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais03fr_rem01rem_type;
        public System.Nullable<short> FA_Frais03FR_Rem01REM_Type
        {
            get { return fa_frais03fr_rem01rem_type; }
            set
            {
                if ((fa_frais03fr_rem01rem_type != value) || IsInitializing)
                {
                    fa_frais03fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais03fr_rem02rem_valeur;
        public System.Nullable<decimal> FA_Frais03FR_Rem02REM_Valeur
        {
            get { return fa_frais03fr_rem02rem_valeur; }
            set
            {
                if ((fa_frais03fr_rem02rem_valeur != value) || IsInitializing)
                {
                    fa_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais03fr_rem02rem_type;
        public System.Nullable<short> FA_Frais03FR_Rem02REM_Type
        {
            get { return fa_frais03fr_rem02rem_type; }
            set
            {
                if ((fa_frais03fr_rem02rem_type != value) || IsInitializing)
                {
                    fa_frais03fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Type");
                }
            }
        }

        private System.Nullable<decimal> fa_frais03fr_rem03rem_valeur;
        public System.Nullable<decimal> FA_Frais03FR_Rem03REM_Valeur
        {
            get { return fa_frais03fr_rem03rem_valeur; }
            set
            {
                if ((fa_frais03fr_rem03rem_valeur != value) || IsInitializing)
                {
                    fa_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur");
                }
            }
        }

        private System.Nullable<short> fa_frais03fr_rem03rem_type;
        public System.Nullable<short> FA_Frais03FR_Rem03REM_Type
        {
            get { return fa_frais03fr_rem03rem_type; }
            set
            {
                if ((fa_frais03fr_rem03rem_type != value) || IsInitializing)
                {
                    fa_frais03fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// The short? properties from FA_Contremarque through FA_Publie again follow the FA_Type
        /// pattern and are reset to 0 by Initialize.
        /// </summary>
        private System.Nullable<short> fa_contremarque;
        public System.Nullable<short> FA_Contremarque
        {
            get { return fa_contremarque; }
            set
            {
                if ((fa_contremarque != value) || IsInitializing)
                {
                    fa_contremarque = value;
                    OnPropertyChanged("FA_Contremarque");
                }
            }
        }

        private System.Nullable<short> fa_factpoids;
        public System.Nullable<short> FA_FactPoids
        {
            get { return fa_factpoids; }
            set
            {
                if ((fa_factpoids != value) || IsInitializing)
                {
                    fa_factpoids = value;
                    OnPropertyChanged("FA_FactPoids");
                }
            }
        }

        private System.Nullable<short> fa_factforfait;
        public System.Nullable<short> FA_FactForfait
        {
            get { return fa_factforfait; }
            set
            {
                if ((fa_factforfait != value) || IsInitializing)
                {
                    fa_factforfait = value;
                    OnPropertyChanged("FA_FactForfait");
                }
            }
        }

        private System.Nullable<short> fa_publie;
        public System.Nullable<short> FA_Publie
        {
            get { return fa_publie; }
            set
            {
                if ((fa_publie != value) || IsInitializing)
                {
                    fa_publie = value;
                    OnPropertyChanged("FA_Publie");
                }
            }
        }

        /// <summary>
        /// FA_RacineRef and FA_RacineCB are strings stored exactly as assigned. Initialize resets
        /// both to null.
        /// </summary>
        private string fa_racineref;
        public string FA_RacineRef
        {
            get { return fa_racineref; }
            set
            {
                if ((fa_racineref != value) || IsInitializing)
                {
                    fa_racineref = value;
                    OnPropertyChanged("FA_RacineRef");
                }
            }
        }

        private string fa_racinecb;
        public string FA_RacineCB
        {
            get { return fa_racinecb; }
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
        /// CL_No1 to CL_No4 are the only int? properties in the class. They use the same lifted
        /// comparison as the short? ones, so null and 0 are treated as different values.
        /// </summary>
        private System.Nullable<int> cl_no1;
        public System.Nullable<int> CL_No1
        {
            get { return cl_no1; }
            set
            {
                if ((cl_no1 != value) || IsInitializing)
                {
                    cl_no1 = value;
                    OnPropertyChanged("CL_No1");
                }
            }
        }

        private System.Nullable<int> cl_no2;
        public System.Nullable<int> CL_No2
        {
            get { return cl_no2; }
            set
            {
                if ((cl_no2 != value) || IsInitializing)
                {
                    cl_no2 = value;
                    OnPropertyChanged("CL_No2");
                }
            }
        }

        private System.Nullable<int> cl_no3;
        public System.Nullable<int> CL_No3
        {
            get { return cl_no3; }
            set
            {
                if ((cl_no3 != value) || IsInitializing)
                {
                    cl_no3 = value;
                    OnPropertyChanged("CL_No3");
                }
            }
        }

        private System.Nullable<int> cl_no4;
        public System.Nullable<int> CL_No4
        {
            get { return cl_no4; }
            set
            {
                if ((cl_no4 != value) || IsInitializing)
                {
                    cl_no4 = value;
                    OnPropertyChanged("CL_No4");
                }
            }
        }

        /// <summary>
        /// The short? properties from FA_Nature through FA_Criticite end the numeric block. Each is
        /// reset to 0 by Initialize.
        /// </summary>
        private System.Nullable<short> fa_nature;
        public System.Nullable<short> FA_Nature
        {
            get { return fa_nature; }
            set
            {
                if ((fa_nature != value) || IsInitializing)
                {
                    fa_nature = value;
                    OnPropertyChanged("FA_Nature");
                }
            }
        }

        private System.Nullable<short> fa_nbcolis;
        public System.Nullable<short> FA_NbColis
        {
            get { return fa_nbcolis; }
            set
            {
                if ((fa_nbcolis != value) || IsInitializing)
                {
                    fa_nbcolis = value;
                    OnPropertyChanged("FA_NbColis");
                }
            }
        }

        private System.Nullable<short> fa_soustraitance;
        public System.Nullable<short> FA_SousTraitance
        {
            get { return fa_soustraitance; }
            set
            {
                if ((fa_soustraitance != value) || IsInitializing)
                {
                    fa_soustraitance = value;
                    OnPropertyChanged("FA_SousTraitance");
                }
            }
        }

        private System.Nullable<short> fa_fictif;
        public System.Nullable<short> FA_Fictif
        {
            get { return fa_fictif; }
            set
            {
                if ((fa_fictif != value) || IsInitializing)
                {
                    fa_fictif = value;
                    OnPropertyChanged("FA_Fictif");
                }
            }
        }

        private System.Nullable<short> fa_criticite;
        public System.Nullable<short> FA_Criticite
        {
            get { return fa_criticite; }
            set
            {
                if ((fa_criticite != value) || IsInitializing)
                {
                    fa_criticite = value;
                    OnPropertyChanged("FA_Criticite");
                }
            }
        }

        /// <summary>
        /// The public name starts with a lowercase cb, and the literal passed to OnPropertyChanged
        /// keeps that casing. A listener that matches names case-sensitively must use "cbCreateur"
        /// exactly.
        /// </summary>
        private string cbcreateur;
        public string cbCreateur
        {
            get { return cbcreateur; }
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
        /// This is the only DateTime? property. DateTime equality compares ticks and ignores Kind,
        /// so assigning the same instant with a different Kind is not treated as a change, and the
        /// field keeps its old Kind unless IsInitializing is true.
        /// </summary>
        private System.Nullable<DateTime> cbmodification;
        public System.Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                if ((cbmodification != value) || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Overrides the base reset. It assigns every property through its setter in declaration
        /// order, so listeners receive events in that order, one for each property whose value
        /// changes, or one for every property if IsInitializing is true during the call.
        /// </summary>
        public override void Initialize()
        {
            // The default date is SqlDateTime.MinValue, the earliest value the SQL Server datetime
            // type can hold. DateTime.MinValue lies before that range. The value is read once here
            // and assigned to cbModification at the end.
            DateTime p_cbModificationDefaultValue = SqlDateTime.MinValue;

            // FA_CodeFamille is the only string property reset to string.Empty; every other string
            // goes to null. On a new instance, null to empty counts as a change, so this line
            // raises an event even when IsInitializing is false.
            FA_CodeFamille = string.Empty;
            // (short)0 gives a short? holding 0, not null. After Initialize, every short?,
            // decimal? and int? property holds a value, so code that runs afterwards can read
            // .Value on them without hitting null.
            FA_Type = (short)0;
            // Setting null over a null field is not a change. On a new instance this line raises
            // an event only if IsInitializing is true, whereas the neighbouring 0 assignments
            // always raise one on a new instance.
            FA_Intitule = null;
            FA_UniteVen = (short)0;
            // (decimal)0 is zero with scale 0. If FA_Coef already holds 0.00m, the values compare
            // equal, so no event is raised and the stored scale stays at two places unless
            // IsInitializing is true.
            FA_Coef = (decimal)0;
            FA_SuiviStock = (short)0;
            FA_Garantie = (short)0;
            // All the remaining string properties are reset to null from here on. Callers that
            // concatenate or measure them after a reset must allow for null.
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
            // The three Frais groups are reset in the same order they are declared: the
            // denomination goes to null, and each _Valeur and _Type goes to zero.
            FA_Frais01FR_Denomination = null;
            FA_Frais01FR_Rem01REM_Valeur = (decimal)0;
            FA_Frais01FR_Rem01REM_Type = (short)0;
            FA_Frais01FR_Rem02REM_Valeur = (decimal)0;
            FA_Frais01FR_Rem02REM_Type = (short)0;
            FA_Frais01FR_Rem03REM_Valeur = (decimal)0;
            FA_Frais01FR_Rem03REM_Type = (short)0;
            FA_Frais02FR_Denomination = null;
            FA_Frais02FR_Rem01REM_Valeur = (decimal)0;
            FA_Frais02FR_Rem01REM_Type = (short)0;
            FA_Frais02FR_Rem02REM_Valeur = (decimal)0;
            FA_Frais02FR_Rem02REM_Type = (short)0;
            FA_Frais02FR_Rem03REM_Valeur = (decimal)0;
            FA_Frais02FR_Rem03REM_Type = (short)0;
            FA_Frais03FR_Denomination = null;
            FA_Frais03FR_Rem01REM_Valeur = (decimal)0;
            FA_Frais03FR_Rem01REM_Type = (short)0;
            FA_Frais03FR_Rem02REM_Valeur = (decimal)0;
            FA_Frais03FR_Rem02REM_Type = (short)0;
            FA_Frais03FR_Rem03REM_Valeur = (decimal)0;
            FA_Frais03FR_Rem03REM_Type = (short)0;
            // The flags and counters after the Frais groups go back to 0 as shorts, matching their
            // short? property types.
            FA_Contremarque = (short)0;
            FA_FactPoids = (short)0;
            FA_FactForfait = (short)0;
            FA_Publie = (short)0;
            FA_RacineRef = null;
            FA_RacineCB = null;
            // A plain int literal converts to int?, so no cast is needed for CL_No1 to CL_No4.
            // Each ends up holding 0.
            CL_No1 = 0;
            CL_No2 = 0;
            CL_No3 = 0;
            CL_No4 = 0;
            FA_Nature = (short)0;
            FA_NbColis = (short)0;
            FA_SousTraitance = (short)0;
            FA_Fictif = (short)0;
            FA_Criticite = (short)0;
            // cbCreateur goes back to null like the other strings. On an instance that held a
            // name, this raises one change event.
            cbCreateur = null;
            // cbModification receives the date read at the start of the method. On a new instance,
            // null to that date counts as a change, so this is the last event Initialize raises.
            cbModification = p_cbModificationDefaultValue;
        }
    }
}
