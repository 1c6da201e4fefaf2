/*
 * Holds one record's columns as nullable fields behind properties, built on SageObjectV1. Every
 * setter follows one pattern: it stores the value and calls the base class's OnPropertyChanged
 * with the property's name, but only when the value differs from the current one or the base
 * IsInitializing flag is set. Initialize, an override of a base member, assigns a starting value
 * to every property through these same setters. Numeric properties start at zero, the two dates at
 * SqlDateTime.MinValue, and the text and Guid properties at null, except the code property, which
 * starts as string.Empty. The constructor body assigns nothing, so these defaults exist only after
 * Initialize has run.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Each string passed to OnPropertyChanged repeats its property's name letter for letter,
    /// including the lower-case cb prefix on the last four properties. The compiler does not check
    /// these literals, so renaming a property means editing its literal too, or the notification
    /// will go out under the old name.
    /// </summary>
    internal class F_FAMILLE : SageObjectV1
    {

        #region Constructors

        /// <summary>
        /// The body sets nothing, so every backing field keeps the CLR default of null unless the
        /// base constructor assigns it. Callers wanting the zero and minimum-date defaults must see
        /// that Initialize runs.
        /// </summary>
        public F_FAMILLE() : base()
        {
            // Parameterless Constructor
        }

        #endregion

        #region Business Properties and Methods

        /// <summary>
        /// Backing field for FA_CodeFamille. The getter returns it untouched and only the setter
        /// writes it, so reads never raise notifications.
        /// </summary>
        private string fa_codefamille;

        /// <summary>
        /// Writing the same text twice in a row raises one notification, not two, unless
        /// IsInitializing is set during the second write.
        /// </summary>
        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                // For strings, != compares contents ordinally, so "A" and "a" count as different
                // and trigger an update. Null versus any text also counts as a change, and null
                // versus null does not.
                if (fa_codefamille != value || IsInitializing)
                {
                    // The field is written before the notification so that a handler reading
                    // FA_CodeFamille during the event already sees the new value. Swapping these
                    // two lines would let handlers read the old value.
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        /// <summary>
        /// short? holds -32768 to 32767 or null. An int must be cast by the caller before
        /// assignment, and nothing in this class checks which values are meaningful.
        /// </summary>
        private short? fa_type;

        public short? FA_Type
        {
            get { return fa_type; }
            set
            {
                // For short?, the lifted != is true when exactly one side is null or both hold
                // different numbers. Going from null to 0 is a change, 0 to 0 is not, and null to
                // null is not. With IsInitializing set, the assignment and notification happen
                // regardless of these comparisons.
                if (fa_type != value || IsInitializing)
                {
                    fa_type = value;
                    OnPropertyChanged("FA_Type");
                }
            }
        }

        private string fa_intitule;

        /// <summary>
        /// The text is stored exactly as given, with no trimming or length check, so any limit on
        /// its size must be enforced elsewhere.
        /// </summary>
        public string FA_Intitule
        {
            get { return fa_intitule; }
            set
            {
                if (fa_intitule != value || IsInitializing)
                {
                    fa_intitule = value;
                    OnPropertyChanged("FA_Intitule");
                }
            }
        }

        private short? fa_uniteven;

        public short? FA_UniteVen
        {
            get { return fa_uniteven; }
            set
            {
                if (fa_uniteven != value || IsInitializing)
                {
                    fa_uniteven = value;
                    OnPropertyChanged("FA_UniteVen");
                }
            }
        }

        /// <summary>
        /// decimal? keeps whatever scale the assigned value carries, for example 2.50 rather than
        /// 2.5.
        /// </summary>
        private decimal? fa_coef;

        public decimal? FA_Coef
        {
            get { return fa_coef; }
            set
            {
                // Decimal equality ignores scale. If the field holds 2.5 and 2.50 is assigned, !=
                // is false, so the field keeps 2.5 and no notification fires. Code that needs the
                // exact scale stored must set IsInitializing or assign a numerically different
                // value first.
                if (fa_coef != value || IsInitializing)
                {
                    fa_coef = value;
                    OnPropertyChanged("FA_Coef");
                }
            }
        }

        /// <summary>
        /// Like every short? property here, this field is null until a setter or Initialize assigns
        /// it. After Initialize it holds 0.
        /// </summary>
        private short? fa_suivistock;

        public short? FA_SuiviStock
        {
            get { return fa_suivistock; }
            set
            {
                if (fa_suivistock != value || IsInitializing)
                {
                    fa_suivistock = value;
                    OnPropertyChanged("FA_SuiviStock");
                }
            }
        }

        private short? fa_garantie;

        public short? FA_Garantie
        {
            get { return fa_garantie; }
            set
            {
                if (fa_garantie != value || IsInitializing)
                {
                    fa_garantie = value;
                    OnPropertyChanged("FA_Garantie");
                }
            }
        }

        private string fa_central;

        public string FA_Central
        {
            get { return fa_central; }
            set
            {
                if (fa_central != value || IsInitializing)
                {
                    fa_central = value;
                    OnPropertyChanged("FA_Central");
                }
            }
        }

        /// <summary>
        /// FA_Stat01 through FA_Stat05 are five independent string properties with identical
        /// setters. Nothing here links them, orders them or checks one against another.
        /// </summary>
        private string fa_stat01;

        public string FA_Stat01
        {
            get { return fa_stat01; }
            set
            {
                if (fa_stat01 != value || IsInitializing)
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
                if (fa_stat02 != value || IsInitializing)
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
                if (fa_stat03 != value || IsInitializing)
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
                if (fa_stat04 != value || IsInitializing)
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
                if (fa_stat05 != value || IsInitializing)
                {
                    fa_stat05 = value;
                    OnPropertyChanged("FA_Stat05");
                }
            }
        }

        private string fa_codefiscal;

        public string FA_CodeFiscal
        {
            get { return fa_codefiscal; }
            set
            {
                if (fa_codefiscal != value || IsInitializing)
                {
                    fa_codefiscal = value;
                    OnPropertyChanged("FA_CodeFiscal");
                }
            }
        }

        /// <summary>
        /// Setting FA_Pays has no effect on any other property. Every setter in this class touches
        /// only its own field and raises only its own notification.
        /// </summary>
        private string fa_pays;

        public string FA_Pays
        {
            get { return fa_pays; }
            set
            {
                if (fa_pays != value || IsInitializing)
                {
                    fa_pays = value;
                    OnPropertyChanged("FA_Pays");
                }
            }
        }

        /// <summary>
        /// The value is a plain short? with no conversion or range check on the way in or out.
        /// </summary>
        private short? fa_unitepoids;

        public short? FA_UnitePoids
        {
            get { return fa_unitepoids; }
            set
            {
                if (fa_unitepoids != value || IsInitializing)
                {
                    fa_unitepoids = value;
                    OnPropertyChanged("FA_UnitePoids");
                }
            }
        }

        private short? fa_escompte;

        public short? FA_Escompte
        {
            get { return fa_escompte; }
            set
            {
                if (fa_escompte != value || IsInitializing)
                {
                    fa_escompte = value;
                    OnPropertyChanged("FA_Escompte");
                }
            }
        }

        private short? fa_delai;

        public short? FA_Delai
        {
            get { return fa_delai; }
            set
            {
                if (fa_delai != value || IsInitializing)
                {
                    fa_delai = value;
                    OnPropertyChanged("FA_Delai");
                }
            }
        }

        private short? fa_horsstat;

        public short? FA_HorsStat
        {
            get { return fa_horsstat; }
            set
            {
                if (fa_horsstat != value || IsInitializing)
                {
                    fa_horsstat = value;
                    OnPropertyChanged("FA_HorsStat");
                }
            }
        }

        private short? fa_vtedebit;

        public short? FA_VteDebit
        {
            get { return fa_vtedebit; }
            set
            {
                if (fa_vtedebit != value || IsInitializing)
                {
                    fa_vtedebit = value;
                    OnPropertyChanged("FA_VteDebit");
                }
            }
        }

        private short? fa_notimp;

        public short? FA_NotImp
        {
            get { return fa_notimp; }
            set
            {
                if (fa_notimp != value || IsInitializing)
                {
                    fa_notimp = value;
                    OnPropertyChanged("FA_NotImp");
                }
            }
        }

        /// <summary>
        /// Three groups follow: Frais01FR, Frais02FR and Frais03FR. Each is made of a denomination
        /// string and three Valeur/Type pairs, a decimal? and a short?. Every property has its own
        /// setter, so updating a pair raises two separate notifications, and a listener can see
        /// Valeur already changed while Type still holds its old value.
        /// </summary>
        private string fa_frais01fr_denomination;

        public string FA_Frais01FR_Denomination
        {
            get { return fa_frais01fr_denomination; }
            set
            {
                if (fa_frais01fr_denomination != value || IsInitializing)
                {
                    fa_frais01fr_denomination = value;
                    OnPropertyChanged("FA_Frais01FR_Denomination");
                }
            }
        }

        private decimal? fa_frais01fr_rem01rem_valeur;

        public decimal? FA_Frais01FR_Rem01REM_Valeur
        {
            get { return fa_frais01fr_rem01rem_valeur; }
            set
            {
                // The decimal scale rule applies here too. Replacing 10.0 with 10.00 is treated as
                // no change.
                if (fa_frais01fr_rem01rem_valeur != value || IsInitializing)
                {
                    fa_frais01fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur");
                }
            }
        }

        private short? fa_frais01fr_rem01rem_type;

        public short? FA_Frais01FR_Rem01REM_Type
        {
            get { return fa_frais01fr_rem01rem_type; }
            set
            {
                // This Type is stored independently of the Valeur beside it. Nothing here keeps
                // the pair consistent, so callers that need both set must assign both.
                if (fa_frais01fr_rem01rem_type != value || IsInitializing)
                {
                    fa_frais01fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Type");
                }
            }
        }

        private decimal? fa_frais01fr_rem02rem_valeur;

        public decimal? FA_Frais01FR_Rem02REM_Valeur
        {
            get { return fa_frais01fr_rem02rem_valeur; }
            set
            {
                if (fa_frais01fr_rem02rem_valeur != value || IsInitializing)
                {
                    fa_frais01fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur");
                }
            }
        }

        private short? fa_frais01fr_rem02rem_type;

        public short? FA_Frais01FR_Rem02REM_Type
        {
            get { return fa_frais01fr_rem02rem_type; }
            set
            {
                if (fa_frais01fr_rem02rem_type != value || IsInitializing)
                {
                    fa_frais01fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Type");
                }
            }
        }

        private decimal? fa_frais01fr_rem03rem_valeur;

        public decimal? FA_Frais01FR_Rem03REM_Valeur
        {
            get { return fa_frais01fr_rem03rem_valeur; }
            set
            {
                if (fa_frais01fr_rem03rem_valeur != value || IsInitializing)
                {
                    fa_frais01fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur");
                }
            }
        }

        private short? fa_frais01fr_rem03rem_type;

        public short? FA_Frais01FR_Rem03REM_Type
        {
            get { return fa_frais01fr_rem03rem_type; }
            set
            {
                if (fa_frais01fr_rem03rem_type != value || IsInitializing)
                {
                    fa_frais01fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// The second group mirrors the first field for field. Its properties share no storage with
        /// Frais01FR, so copying one group to another means assigning all seven properties.
        /// </summary>
        private string fa_frais02fr_denomination;

        public string FA_Frais02FR_Denomination
        {
            get { return fa_frais02fr_denomination; }
            set
            {
                if (fa_frais02fr_denomination != value || IsInitializing)
                {
                    fa_frais02fr_denomination = value;
                    OnPropertyChanged("FA_Frais02FR_Denomination");
                }
            }
        }

        private decimal? fa_frais02fr_rem01rem_valeur;

        public decimal? FA_Frais02FR_Rem01REM_Valeur
        {
            get { return fa_frais02fr_rem01rem_valeur; }
            set
            {
                if (fa_frais02fr_rem01rem_valeur != value || IsInitializing)
                {
                    fa_frais02fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur");
                }
            }
        }

        private short? fa_frais02fr_rem01rem_type;

        public short? FA_Frais02FR_Rem01REM_Type
        {
            get { return fa_frais02fr_rem01rem_type; }
            set
            {
                if (fa_frais02fr_rem01rem_type != value || IsInitializing)
                {
                    fa_frais02fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Type");
                }
            }
        }

        private decimal? fa_frais02fr_rem02rem_valeur;

        public decimal? FA_Frais02FR_Rem02REM_Valeur
        {
            get { return fa_frais02fr_rem02rem_valeur; }
            set
            {
                if (fa_frais02fr_rem02rem_valeur != value || IsInitializing)
                {
                    fa_frais02fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur");
                }
            }
        }

        private short? fa_frais02fr_rem02rem_type;

        public short? FA_Frais02FR_Rem02REM_Type
        {
            get { return fa_frais02fr_rem02rem_type; }
            set
            {
                if (fa_frais02fr_rem02rem_type != value || IsInitializing)
                {
                    fa_frais02fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Type");
                }
            }
        }

        private decimal? fa_frais02fr_rem03rem_valeur;

        public decimal? FA_Frais02FR_Rem03REM_Valeur
        {
            get { return fa_frais02fr_rem03rem_valeur; }
            set
            {
                if (fa_frais02fr_rem03rem_valeur != value || IsInitializing)
                {
                    fa_frais02fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur");
                }
            }
        }

        private short? fa_frais02fr_rem03rem_type;

        public short? FA_Frais02FR_Rem03REM_Type
        {
            get { return fa_frais02fr_rem03rem_type; }
            set
            {
                if (fa_frais02fr_rem03rem_type != value || IsInitializing)
                {
                    fa_frais02fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// The third group follows the same layout as the two before it. After Initialize its
        /// denomination is null and its three pairs are all zero.
        /// </summary>
        private string fa_frais03fr_denomination;

        public string FA_Frais03FR_Denomination
        {
            get { return fa_frais03fr_denomination; }
            set
            {
                if (fa_frais03fr_denomination != value || IsInitializing)
                {
                    fa_frais03fr_denomination = value;
                    OnPropertyChanged("FA_Frais03FR_Denomination");
                }
            }
        }

        private decimal? fa_frais03fr_rem01rem_valeur;

        public decimal? FA_Frais03FR_Rem01REM_Valeur
        {
            get { return fa_frais03fr_rem01rem_valeur; }
            set
            {
                if (fa_frais03fr_rem01rem_valeur != value || IsInitializing)
                {
                    fa_frais03fr_rem01rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur");
                }
            }
        }

        private short? fa_frais03fr_rem01rem_type;

        public short? FA_Frais03FR_Rem01REM_Type
        {
            get { return fa_frais03fr_rem01rem_type; }
            set
            {
                if (fa_frais03fr_rem01rem_type != value || IsInitializing)
                {
                    fa_frais03fr_rem01rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Type");
                }
            }
        }

        private decimal? fa_frais03fr_rem02rem_valeur;

        public decimal? FA_Frais03FR_Rem02REM_Valeur
        {
            get { return fa_frais03fr_rem02rem_valeur; }
            set
            {
                if (fa_frais03fr_rem02rem_valeur != value || IsInitializing)
                {
                    fa_frais03fr_rem02rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur");
                }
            }
        }

        private short? fa_frais03fr_rem02rem_type;

        public short? FA_Frais03FR_Rem02REM_Type
        {
            get { return fa_frais03fr_rem02rem_type; }
            set
            {
                if (fa_frais03fr_rem02rem_type != value || IsInitializing)
                {
                    fa_frais03fr_rem02rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Type");
                }
            }
        }

        private decimal? fa_frais03fr_rem03rem_valeur;

        public decimal? FA_Frais03FR_Rem03REM_Valeur
        {
            get { return fa_frais03fr_rem03rem_valeur; }
            set
            {
                if (fa_frais03fr_rem03rem_valeur != value || IsInitializing)
                {
                    fa_frais03fr_rem03rem_valeur = value;
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur");
                }
            }
        }

        private short? fa_frais03fr_rem03rem_type;

        public short? FA_Frais03FR_Rem03REM_Type
        {
            get { return fa_frais03fr_rem03rem_type; }
            set
            {
                if (fa_frais03fr_rem03rem_type != value || IsInitializing)
                {
                    fa_frais03fr_rem03rem_type = value;
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Type");
                }
            }
        }

        /// <summary>
        /// FA_Contremarque, FA_FactPoids, FA_FactForfait and FA_Publie are short? properties using
        /// the same compare-and-notify setter. Initialize sets each one to 0.
        /// </summary>
        private short? fa_contremarque;

        public short? FA_Contremarque
        {
            get { return fa_contremarque; }
            set
            {
                if (fa_contremarque != value || IsInitializing)
                {
                    fa_contremarque = value;
                    OnPropertyChanged("FA_Contremarque");
                }
            }
        }

        private short? fa_factpoids;

        public short? FA_FactPoids
        {
            get { return fa_factpoids; }
            set
            {
                if (fa_factpoids != value || IsInitializing)
                {
                    fa_factpoids = value;
                    OnPropertyChanged("FA_FactPoids");
                }
            }
        }

        private short? fa_factforfait;

        public short? FA_FactForfait
        {
            get { return fa_factforfait; }
            set
            {
                if (fa_factforfait != value || IsInitializing)
                {
                    fa_factforfait = value;
                    OnPropertyChanged("FA_FactForfait");
                }
            }
        }

        private short? fa_publie;

        public short? FA_Publie
        {
            get { return fa_publie; }
            set
            {
                if (fa_publie != value || IsInitializing)
                {
                    fa_publie = value;
                    OnPropertyChanged("FA_Publie");
                }
            }
        }

        /// <summary>
        /// FA_RacineRef and FA_RacineCB are plain string properties. Initialize leaves both null
        /// rather than empty.
        /// </summary>
        private string fa_racineref;

        public string FA_RacineRef
        {
            get { return fa_racineref; }
            set
            {
                if (fa_racineref != value || IsInitializing)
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
                if (fa_racinecb != value || IsInitializing)
                {
                    fa_racinecb = value;
                    OnPropertyChanged("FA_RacineCB");
                }
            }
        }

        /// <summary>
        /// CL_No1 to CL_No4 are int? rather than short?, so they accept the full 32-bit range. As
        /// elsewhere, no value is validated here.
        /// </summary>
        private int? cl_no1;

        public int? CL_No1
        {
            get { return cl_no1; }
            set
            {
                // A null-to-0 assignment counts as a change under the lifted comparison, so the
                // first Initialize on a fresh object notifies for each CL_No property.
                if (cl_no1 != value || IsInitializing)
                {
                    cl_no1 = value;
                    OnPropertyChanged("CL_No1");
                }
            }
        }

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

        private int? cl_no4;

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
        /// FA_Nature through FA_Criticite are five more short? properties with the same setter
        /// shape and a starting value of 0 from Initialize.
        /// </summary>
        private short? fa_nature;

        public short? FA_Nature
        {
            get { return fa_nature; }
            set
            {
                if (fa_nature != value || IsInitializing)
                {
                    fa_nature = value;
                    OnPropertyChanged("FA_Nature");
                }
            }
        }

        private short? fa_nbcolis;

        public short? FA_NbColis
        {
            get { return fa_nbcolis; }
            set
            {
                if (fa_nbcolis != value || IsInitializing)
                {
                    fa_nbcolis = value;
                    OnPropertyChanged("FA_NbColis");
                }
            }
        }

        private short? fa_soustraitance;

        public short? FA_SousTraitance
        {
            get { return fa_soustraitance; }
            set
            {
                if (fa_soustraitance != value || IsInitializing)
                {
                    fa_soustraitance = value;
                    OnPropertyChanged("FA_SousTraitance");
                }
            }
        }

        private short? fa_fictif;

        public short? FA_Fictif
        {
            get { return fa_fictif; }
            set
            {
                if (fa_fictif != value || IsInitializing)
                {
                    fa_fictif = value;
                    OnPropertyChanged("FA_Fictif");
                }
            }
        }

        private short? fa_criticite;

        public short? FA_Criticite
        {
            get { return fa_criticite; }
            set
            {
                if (fa_criticite != value || IsInitializing)
                {
                    fa_criticite = value;
                    OnPropertyChanged("FA_Criticite");
                }
            }
        }

        /// <summary>
        /// The lower-case cb prefix is part of the public property name and of the notification
        /// string, so both must keep that exact casing.
        /// </summary>
        private string cbcreateur;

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
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind counts as unchanged, so the stored Kind stays as it was and no notification
        /// fires unless IsInitializing is set.
        /// </summary>
        private DateTime? cbmodification;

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

        private DateTime? cbcreation;

        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Guid? is compared by value, so assigning an equal Guid is not a change. Null versus any
        /// Guid is.
        /// </summary>
        private Guid? cbcreationuser;

        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }


        /// <summary>
        /// Assigns each property through its setter, not its field, so each assignment follows the
        /// compare-and-notify rule. On an object whose fields are still null, every numeric, date
        /// and code assignment is a change and raises a notification. The null assignments raise
        /// one only when IsInitializing is set. Called again on a populated object, it resets
        /// everything to the defaults but notifies only for the values that actually change, unless
        /// IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            // Only the code property starts as string.Empty instead of null, so after Initialize
            // it is non-null while the other text properties remain null.
            FA_CodeFamille = string.Empty;
            // Casts such as (short?)0 store zero, not null. After Initialize, HasValue is true on
            // every numeric property, and code that treats null as "not set" will see them as set.
            FA_Type = (short?)0;
            // Assigning null over a null field is no change under the string comparison, so this
            // line raises a notification only when IsInitializing is set or the field already held
            // text.
            FA_Intitule = null;
            FA_UniteVen = (short?)0;
            // The coefficient starts as 0 with scale zero. A later assignment of 0.00 compares
            // equal and leaves it as is.
            FA_Coef = (decimal?)0;
            FA_SuiviStock = (short?)0;
            FA_Garantie = (short?)0;
            FA_Central = null;
            FA_Stat01 = null;
            FA_Stat02 = null;
            FA_Stat03 = null;
            FA_Stat04 = null;
            FA_Stat05 = null;
            FA_CodeFiscal = null;
            FA_Pays = null;
            FA_UnitePoids = (short?)0;
            FA_Escompte = (short?)0;
            FA_Delai = (short?)0;
            FA_HorsStat = (short?)0;
            FA_VteDebit = (short?)0;
            FA_NotImp = (short?)0;
            FA_Frais01FR_Denomination = null;
            // Every Valeur/Type pair in all three groups starts at zero. A freshly initialized
            // object therefore has nine pairs at 0 and three null denominations.
            FA_Frais01FR_Rem01REM_Valeur = (decimal?)0;
            FA_Frais01FR_Rem01REM_Type = (short?)0;
            FA_Frais01FR_Rem02REM_Valeur = (decimal?)0;
            FA_Frais01FR_Rem02REM_Type = (short?)0;
            FA_Frais01FR_Rem03REM_Valeur = (decimal?)0;
            FA_Frais01FR_Rem03REM_Type = (short?)0;
            FA_Frais02FR_Denomination = null;
            FA_Frais02FR_Rem01REM_Valeur = (decimal?)0;
            FA_Frais02FR_Rem01REM_Type = (short?)0;
            FA_Frais02FR_Rem02REM_Valeur = (decimal?)0;
            FA_Frais02FR_Rem02REM_Type = (short?)0;
            FA_Frais02FR_Rem03REM_Valeur = (decimal?)0;
            FA_Frais02FR_Rem03REM_Type = (short?)0;
            FA_Frais03FR_Denomination = null;
            FA_Frais03FR_Rem01REM_Valeur = (decimal?)0;
            FA_Frais03FR_Rem01REM_Type = (short?)0;
            FA_Frais03FR_Rem02REM_Valeur = (decimal?)0;
            FA_Frais03FR_Rem02REM_Type = (short?)0;
            FA_Frais03FR_Rem03REM_Valeur = (decimal?)0;
            FA_Frais03FR_Rem03REM_Type = (short?)0;
            FA_Contremarque = (short?)0;
            FA_FactPoids = (short?)0;
            FA_FactForfait = (short?)0;
            FA_Publie = (short?)0;
            FA_RacineRef = null;
            FA_RacineCB = null;
            // The four CL_No properties start at 0, not null, so any null test on them after
            // Initialize is false.
            CL_No1 = (int?)0;
            CL_No2 = (int?)0;
            CL_No3 = (int?)0;
            CL_No4 = (int?)0;
            FA_Nature = (short?)0;
            FA_NbColis = (short?)0;
            FA_SousTraitance = (short?)0;
            FA_Fictif = (short?)0;
            FA_Criticite = (short?)0;
            cbCreateur = null;
            // Both dates start at SqlDateTime.MinValue, not null, so HasValue is true afterwards.
            // Code that checks whether a date was ever set must compare against that minimum
            // rather than test for null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the only property not holding text that Initialize leaves null.
            // Every other non-text property gets a zero or a minimum date.
            cbCreationUser = null;
        }

        #endregion

    }
}
