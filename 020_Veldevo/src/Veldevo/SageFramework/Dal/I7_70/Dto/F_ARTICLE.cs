/*
 * Holds one row of F_ARTICLE as typed properties on top of SageObjectV1, using the base class's
 * IsInitializing flag and OnPropertyChanged method. Each public property reads and writes its own
 * private field. Each setter compares the incoming value with the stored one. Only when they
 * differ, or when IsInitializing is true, does it store the value and then pass the property's
 * exact name to OnPropertyChanged. Initialize writes a starting value to every property through
 * those same setters: an empty string for AR_Ref and FA_CodeFamille, null for the other strings,
 * zero for every number and SqlSmallDateTime.MinValue for every date.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;
    
    /// <summary>
    /// Represents the data table F_ARTICLE
    /// </summary>
    internal class F_ARTICLE : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one per public property below, each named as the lowercase form of its
        /// property name. String fields hold null directly; every other field is a System.Nullable,
        /// so null stays distinct from zero. No field has an initializer, so until Initialize or a
        /// setter runs, each one holds null.
        /// </summary>
        private string ar_ref;
        
        private string ar_design;
        
        private string fa_codefamille;
        
        private string ar_substitut;
        
        private string ar_raccourci;
        
        /// <summary>
        /// This short field and the others like it hold null only until something assigns them.
        /// After Initialize they hold 0, and they hold null again only if a caller assigns null
        /// explicitly.
        /// </summary>
        private System.Nullable<short> ar_garantie;
        
        private System.Nullable<short> ar_unitepoids;
        
        private System.Nullable<decimal> ar_poidsnet;
        
        private System.Nullable<decimal> ar_poidsbrut;
        
        private System.Nullable<short> ar_uniteven;
        
        private System.Nullable<decimal> ar_prixach;
        
        private System.Nullable<decimal> ar_coef;
        
        private System.Nullable<decimal> ar_prixven;
        
        private System.Nullable<short> ar_prixttc;
        
        private System.Nullable<short> ar_gamme1;
        
        private System.Nullable<short> ar_gamme2;
        
        private System.Nullable<short> ar_suivistock;
        
        private System.Nullable<short> ar_nomencl;
        
        private string ar_stat01;
        
        private string ar_stat02;
        
        private string ar_stat03;
        
        private string ar_stat04;
        
        private string ar_stat05;
        
        private System.Nullable<short> ar_escompte;
        
        private System.Nullable<short> ar_delai;
        
        private System.Nullable<short> ar_horsstat;
        
        private System.Nullable<short> ar_vtedebit;
        
        private System.Nullable<short> ar_notimp;
        
        private System.Nullable<short> ar_sommeil;
        
        private string ar_langue1;
        
        private string ar_langue2;
        
        private string ar_edicode;
        
        private string ar_codebarre;
        
        private string ar_codefiscal;
        
        private string ar_pays;
        
        /// <summary>
        /// The Frais fields come in three blocks, 01 to 03, of seven fields each. Each block has a
        /// string denomination followed by three decimal/short pairs numbered Rem01 to Rem03, so
        /// the blocks share one shape and differ only in the digits of their names.
        /// </summary>
        private string ar_frais01fr_denomination;
        
        private System.Nullable<decimal> ar_frais01fr_rem01rem_valeur;
        
        private System.Nullable<short> ar_frais01fr_rem01rem_type;
        
        private System.Nullable<decimal> ar_frais01fr_rem02rem_valeur;
        
        private System.Nullable<short> ar_frais01fr_rem02rem_type;
        
        private System.Nullable<decimal> ar_frais01fr_rem03rem_valeur;
        
        private System.Nullable<short> ar_frais01fr_rem03rem_type;
        
        private string ar_frais02fr_denomination;
        
        private System.Nullable<decimal> ar_frais02fr_rem01rem_valeur;
        
        private System.Nullable<short> ar_frais02fr_rem01rem_type;
        
        private System.Nullable<decimal> ar_frais02fr_rem02rem_valeur;
        
        private System.Nullable<short> ar_frais02fr_rem02rem_type;
        
        private System.Nullable<decimal> ar_frais02fr_rem03rem_valeur;
        
        private System.Nullable<short> ar_frais02fr_rem03rem_type;
        
        private string ar_frais03fr_denomination;
        
        private System.Nullable<decimal> ar_frais03fr_rem01rem_valeur;
        
        private System.Nullable<short> ar_frais03fr_rem01rem_type;
        
        private System.Nullable<decimal> ar_frais03fr_rem02rem_valeur;
        
        private System.Nullable<short> ar_frais03fr_rem02rem_type;
        
        private System.Nullable<decimal> ar_frais03fr_rem03rem_valeur;
        
        private System.Nullable<short> ar_frais03fr_rem03rem_type;
        
        private System.Nullable<short> ar_condition;
        
        private System.Nullable<decimal> ar_punet;
        
        private System.Nullable<short> ar_contremarque;
        
        private System.Nullable<short> ar_factpoids;
        
        private System.Nullable<short> ar_factforfait;
        
        /// <summary>
        /// One of four nullable DateTime fields, together with ar_datemodif, ar_dateapplication and
        /// cbmodification. Initialize gives all four the same SqlSmallDateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> ar_datecreation;
        
        private System.Nullable<short> ar_saisievar;
        
        private System.Nullable<short> ar_transfere;
        
        private System.Nullable<short> ar_publie;
        
        private System.Nullable<System.DateTime> ar_datemodif;
        
        private string ar_photo;
        
        private System.Nullable<decimal> ar_prixachnouv;
        
        private System.Nullable<decimal> ar_coefnouv;
        
        private System.Nullable<decimal> ar_prixvennouv;
        
        private System.Nullable<System.DateTime> ar_dateapplication;
        
        private System.Nullable<decimal> ar_coutstd;
        
        private System.Nullable<decimal> ar_qtecomp;
        
        private System.Nullable<decimal> ar_qteoperatoire;
        
        /// <summary>
        /// co_no and the four cl_no fields are the only int-typed fields in the class; every other
        /// numeric field is short or decimal. Initialize sets each of these five to 0.
        /// </summary>
        private System.Nullable<int> co_no;
        
        private System.Nullable<short> ar_prevision;
        
        private System.Nullable<int> cl_no1;
        
        private System.Nullable<int> cl_no2;
        
        private System.Nullable<int> cl_no3;
        
        private System.Nullable<int> cl_no4;
        
        private System.Nullable<short> ar_type;
        
        private string rp_codedefaut;
        
        private System.Nullable<short> ar_nature;
        
        private System.Nullable<short> ar_delaifabrication;
        
        private System.Nullable<short> ar_nbcolis;
        
        private System.Nullable<short> ar_delaiperemption;
        
        private System.Nullable<short> ar_delaisecurite;
        
        private System.Nullable<short> ar_fictif;
        
        private System.Nullable<short> ar_soustraitance;
        
        private System.Nullable<short> ar_typelancement;
        
        /// <summary>
        /// cbcreateur and cbmodification keep a lowercase cb prefix in their property names as
        /// well. As a result, the names passed to OnPropertyChanged for them begin with lowercase
        /// letters, unlike the AR_ names.
        /// </summary>
        private string cbcreateur;
        
        private System.Nullable<System.DateTime> cbmodification;
        
        /// <summary>
        /// All properties in this class follow this pattern: the getter returns the field
        /// unchanged, and the setter writes and notifies only on a change or during initialization.
        /// For strings, != compares characters, so assigning a different string instance with the
        /// same text is skipped. Null and "" count as different.
        /// </summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // IsInitializing forces the write even when the value is equal. Example: with
                // ar_ref holding "" and IsInitializing true, assigning "" again still stores it
                // and passes "AR_Ref" on. With IsInitializing false, the same assignment does
                // nothing.
                if ((this.ar_ref != value) 
                            || this.IsInitializing)
                {
                    this.ar_ref = value;
                    // The field is assigned before this call, so anything that reads AR_Ref while
                    // OnPropertyChanged runs already sees the new value. Reversing the two lines
                    // would expose the old value during the call.
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
        
        /// <summary>
        /// Initialize sets this to null, not to string.Empty as it does AR_Ref. Moving from null to
        /// "" therefore counts as a change here, and it both stores "" and passes "AR_Design" on.
        /// </summary>
        public string AR_Design
        {
            get
            {
                return this.ar_design;
            }
            set
            {
                if ((this.ar_design != value) 
                            || this.IsInitializing)
                {
                    this.ar_design = value;
                    // The name is a hand-written string literal rather than something derived from
                    // the property. A rename of AR_Design that leaves this literal alone would
                    // keep reporting changes under the old name.
                    this.OnPropertyChanged("AR_Design");
                }
            }
        }
        
        /// <summary>
        /// Along with AR_Ref, one of only two strings that Initialize sets to string.Empty instead
        /// of null. After Initialize, a null test on either of them is false.
        /// </summary>
        public string FA_CodeFamille
        {
            get
            {
                return this.fa_codefamille;
            }
            set
            {
                if ((this.fa_codefamille != value) 
                            || this.IsInitializing)
                {
                    this.fa_codefamille = value;
                    this.OnPropertyChanged("FA_CodeFamille");
                }
            }
        }
        
        /// <summary>
        /// The setter stores the text exactly as given, with no trimming, length check or case
        /// folding. String != is case-sensitive, so with "abc" stored, assigning "ABC" counts as a
        /// change, while assigning "abc" again does not.
        /// </summary>
        public string AR_Substitut
        {
            get
            {
                return this.ar_substitut;
            }
            set
            {
                if ((this.ar_substitut != value) 
                            || this.IsInitializing)
                {
                    this.ar_substitut = value;
                    this.OnPropertyChanged("AR_Substitut");
                }
            }
        }
        
        /// <summary>
        /// Assigning null while ar_raccourci is already null makes != false. The assignment is then
        /// skipped entirely unless IsInitializing is true.
        /// </summary>
        public string AR_Raccourci
        {
            get
            {
                return this.ar_raccourci;
            }
            set
            {
                if ((this.ar_raccourci != value) 
                            || this.IsInitializing)
                {
                    this.ar_raccourci = value;
                    this.OnPropertyChanged("AR_Raccourci");
                }
            }
        }
        
        /// <summary>
        /// First Nullable&lt;short&gt; property. Its != is the lifted operator: it treats null and
        /// 0 as different but two nulls as equal. Example: field 0, value null gives true, so null
        /// is stored and "AR_Garantie" passed on. Field null, value null gives false, so nothing
        /// happens outside initialization.
        /// </summary>
        public System.Nullable<short> AR_Garantie
        {
            get
            {
                return this.ar_garantie;
            }
            set
            {
                if ((this.ar_garantie != value) 
                            || this.IsInitializing)
                {
                    this.ar_garantie = value;
                    this.OnPropertyChanged("AR_Garantie");
                }
            }
        }
        
        /// <summary>
        /// The setter performs no range check, so any short from -32768 to 32767, or null, is
        /// stored as given.
        /// </summary>
        public System.Nullable<short> AR_UnitePoids
        {
            get
            {
                return this.ar_unitepoids;
            }
            set
            {
                if ((this.ar_unitepoids != value) 
                            || this.IsInitializing)
                {
                    this.ar_unitepoids = value;
                    this.OnPropertyChanged("AR_UnitePoids");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros. Example: with 1.5 stored, assigning 1.50
        /// compares equal, so the field keeps 1.5 with its original scale and nothing is passed to
        /// OnPropertyChanged unless IsInitializing is true.
        /// </summary>
        public System.Nullable<decimal> AR_PoidsNet
        {
            get
            {
                return this.ar_poidsnet;
            }
            set
            {
                if ((this.ar_poidsnet != value) 
                            || this.IsInitializing)
                {
                    this.ar_poidsnet = value;
                    this.OnPropertyChanged("AR_PoidsNet");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of AR_PoidsNet; nothing in this class compares the two values or
        /// keeps one in step with the other.
        /// </summary>
        public System.Nullable<decimal> AR_PoidsBrut
        {
            get
            {
                return this.ar_poidsbrut;
            }
            set
            {
                if ((this.ar_poidsbrut != value) 
                            || this.IsInitializing)
                {
                    this.ar_poidsbrut = value;
                    this.OnPropertyChanged("AR_PoidsBrut");
                }
            }
        }
        
        /// <summary>
        /// A short, so it holds whole numbers only. A caller holding a wider integer or a decimal
        /// must convert it before assigning.
        /// </summary>
        public System.Nullable<short> AR_UniteVen
        {
            get
            {
                return this.ar_uniteven;
            }
            set
            {
                if ((this.ar_uniteven != value) 
                            || this.IsInitializing)
                {
                    this.ar_uniteven = value;
                    this.OnPropertyChanged("AR_UniteVen");
                }
            }
        }
        
        /// <summary>
        /// AR_PrixAch, AR_Coef and AR_PrixVen are three independent decimals. Setting one does not
        /// recompute the others, and each one notifies only under its own name.
        /// </summary>
        public System.Nullable<decimal> AR_PrixAch
        {
            get
            {
                return this.ar_prixach;
            }
            set
            {
                if ((this.ar_prixach != value) 
                            || this.IsInitializing)
                {
                    this.ar_prixach = value;
                    this.OnPropertyChanged("AR_PrixAch");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Coef
        {
            get
            {
                return this.ar_coef;
            }
            set
            {
                if ((this.ar_coef != value) 
                            || this.IsInitializing)
                {
                    this.ar_coef = value;
                    this.OnPropertyChanged("AR_Coef");
                }
            }
        }
        
        /// <summary>
        /// Changing AR_PrixAch or AR_Coef leaves this value untouched; whatever relates the three
        /// must be done by the caller, who assigns each one separately.
        /// </summary>
        public System.Nullable<decimal> AR_PrixVen
        {
            get
            {
                return this.ar_prixven;
            }
            set
            {
                if ((this.ar_prixven != value) 
                            || this.IsInitializing)
                {
                    this.ar_prixven = value;
                    this.OnPropertyChanged("AR_PrixVen");
                }
            }
        }
        
        /// <summary>
        /// Although it sits among the price decimals, this property is a short and holds whole
        /// numbers only. It starts at 0 after Initialize, like the other shorts.
        /// </summary>
        public System.Nullable<short> AR_PrixTTC
        {
            get
            {
                return this.ar_prixttc;
            }
            set
            {
                if ((this.ar_prixttc != value) 
                            || this.IsInitializing)
                {
                    this.ar_prixttc = value;
                    this.OnPropertyChanged("AR_PrixTTC");
                }
            }
        }
        
        /// <summary>
        /// AR_Gamme1 and AR_Gamme2 are separate shorts with no link in this class. Changing one
        /// neither checks nor notifies for the other.
        /// </summary>
        public System.Nullable<short> AR_Gamme1
        {
            get
            {
                return this.ar_gamme1;
            }
            set
            {
                if ((this.ar_gamme1 != value) 
                            || this.IsInitializing)
                {
                    this.ar_gamme1 = value;
                    this.OnPropertyChanged("AR_Gamme1");
                }
            }
        }
        
        public System.Nullable<short> AR_Gamme2
        {
            get
            {
                return this.ar_gamme2;
            }
            set
            {
                if ((this.ar_gamme2 != value) 
                            || this.IsInitializing)
                {
                    this.ar_gamme2 = value;
                    this.OnPropertyChanged("AR_Gamme2");
                }
            }
        }
        
        /// <summary>
        /// Nullable short equality compares values. With 0 stored, assigning a freshly computed 0
        /// is skipped outside initialization, just as assigning the literal 0 would be.
        /// </summary>
        public System.Nullable<short> AR_SuiviStock
        {
            get
            {
                return this.ar_suivistock;
            }
            set
            {
                if ((this.ar_suivistock != value) 
                            || this.IsInitializing)
                {
                    this.ar_suivistock = value;
                    this.OnPropertyChanged("AR_SuiviStock");
                }
            }
        }
        
        /// <summary>
        /// Like every short here, this takes null as well as numbers. Assigning null after
        /// Initialize is a change from 0 and is reported under "AR_Nomencl".
        /// </summary>
        public System.Nullable<short> AR_Nomencl
        {
            get
            {
                return this.ar_nomencl;
            }
            set
            {
                if ((this.ar_nomencl != value) 
                            || this.IsInitializing)
                {
                    this.ar_nomencl = value;
                    this.OnPropertyChanged("AR_Nomencl");
                }
            }
        }
        
        /// <summary>
        /// AR_Stat01 to AR_Stat05 are five parallel string properties that differ only in their
        /// field and in the name passed on. Initialize sets all five to null.
        /// </summary>
        public string AR_Stat01
        {
            get
            {
                return this.ar_stat01;
            }
            set
            {
                if ((this.ar_stat01 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_stat02 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_stat03 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_stat04 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_stat05 != value) 
                            || this.IsInitializing)
                {
                    this.ar_stat05 = value;
                    this.OnPropertyChanged("AR_Stat05");
                }
            }
        }
        
        /// <summary>
        /// After Initialize this holds 0, not null. Example: reading AR_Escompte.HasValue right
        /// after Initialize gives true and AR_Escompte.Value gives 0.
        /// </summary>
        public System.Nullable<short> AR_Escompte
        {
            get
            {
                return this.ar_escompte;
            }
            set
            {
                if ((this.ar_escompte != value) 
                            || this.IsInitializing)
                {
                    this.ar_escompte = value;
                    this.OnPropertyChanged("AR_Escompte");
                }
            }
        }
        
        /// <summary>
        /// The setter adds no validation: a negative short is stored as readily as a positive one.
        /// </summary>
        public System.Nullable<short> AR_Delai
        {
            get
            {
                return this.ar_delai;
            }
            set
            {
                if ((this.ar_delai != value) 
                            || this.IsInitializing)
                {
                    this.ar_delai = value;
                    this.OnPropertyChanged("AR_Delai");
                }
            }
        }
        
        /// <summary>
        /// Reported under "AR_HorsStat", with the same capitalization as the property. Callers that
        /// match names case-sensitively must use this exact spelling.
        /// </summary>
        public System.Nullable<short> AR_HorsStat
        {
            get
            {
                return this.ar_horsstat;
            }
            set
            {
                if ((this.ar_horsstat != value) 
                            || this.IsInitializing)
                {
                    this.ar_horsstat = value;
                    this.OnPropertyChanged("AR_HorsStat");
                }
            }
        }
        
        public System.Nullable<short> AR_VteDebit
        {
            get
            {
                return this.ar_vtedebit;
            }
            set
            {
                if ((this.ar_vtedebit != value) 
                            || this.IsInitializing)
                {
                    this.ar_vtedebit = value;
                    this.OnPropertyChanged("AR_VteDebit");
                }
            }
        }
        
        public System.Nullable<short> AR_NotImp
        {
            get
            {
                return this.ar_notimp;
            }
            set
            {
                if ((this.ar_notimp != value) 
                            || this.IsInitializing)
                {
                    this.ar_notimp = value;
                    this.OnPropertyChanged("AR_NotImp");
                }
            }
        }
        
        /// <summary>
        /// A short like the flags around it. Any value, not only 0 and 1, is accepted and stored if
        /// it differs from the current one.
        /// </summary>
        public System.Nullable<short> AR_Sommeil
        {
            get
            {
                return this.ar_sommeil;
            }
            set
            {
                if ((this.ar_sommeil != value) 
                            || this.IsInitializing)
                {
                    this.ar_sommeil = value;
                    this.OnPropertyChanged("AR_Sommeil");
                }
            }
        }
        
        /// <summary>
        /// AR_Langue1 and AR_Langue2 are a pair of nullable strings with no link between them in
        /// this class. Both start as null after Initialize.
        /// </summary>
        public string AR_Langue1
        {
            get
            {
                return this.ar_langue1;
            }
            set
            {
                if ((this.ar_langue1 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_langue2 != value) 
                            || this.IsInitializing)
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
                if ((this.ar_edicode != value) 
                            || this.IsInitializing)
                {
                    this.ar_edicode = value;
                    this.OnPropertyChanged("AR_EdiCode");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string and never parsed, so text such as leading zeros survives exactly as
        /// assigned. "0123" and "123" are different values here.
        /// </summary>
        public string AR_CodeBarre
        {
            get
            {
                return this.ar_codebarre;
            }
            set
            {
                if ((this.ar_codebarre != value) 
                            || this.IsInitializing)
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
                if ((this.ar_codefiscal != value) 
                            || this.IsInitializing)
                {
                    this.ar_codefiscal = value;
                    this.OnPropertyChanged("AR_CodeFiscal");
                }
            }
        }
        
        /// <summary>
        /// Last of the plain AR_ strings before the Frais blocks. It starts as null after
        /// Initialize and follows the same case-sensitive comparison as the others.
        /// </summary>
        public string AR_Pays
        {
            get
            {
                return this.ar_pays;
            }
            set
            {
                if ((this.ar_pays != value) 
                            || this.IsInitializing)
                {
                    this.ar_pays = value;
                    this.OnPropertyChanged("AR_Pays");
                }
            }
        }
        
        /// <summary>
        /// Opens the first of three blocks, Frais01, Frais02 and Frais03, laid out the same way: a
        /// denomination string, then Valeur/Type pairs Rem01 to Rem03. Each property is
        /// independent, so changing a Valeur neither touches its Type nor notifies for it.
        /// </summary>
        public string AR_Frais01FR_Denomination
        {
            get
            {
                return this.ar_frais01fr_denomination;
            }
            set
            {
                if ((this.ar_frais01fr_denomination != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais01FR_Denomination");
                }
            }
        }
        
        /// <summary>
        /// Decimal half of the Rem01 pair. A change here passes only "AR_Frais01FR_Rem01REM_Valeur"
        /// on, so code that reacts to OnPropertyChanged and needs the whole pair must watch both
        /// names.
        /// </summary>
        public System.Nullable<decimal> AR_Frais01FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem01rem_valeur;
            }
            set
            {
                if ((this.ar_frais01fr_rem01rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem01REM_Valeur");
                }
            }
        }
        
        /// <summary>
        /// Short half of the Rem01 pair. It is set separately from AR_Frais01FR_Rem01REM_Valeur and
        /// can be null while that decimal holds a number, or the other way round.
        /// </summary>
        public System.Nullable<short> AR_Frais01FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem01rem_type;
            }
            set
            {
                if ((this.ar_frais01fr_rem01rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem01REM_Type");
                }
            }
        }
        
        /// <summary>
        /// Rem02 of the first block. It repeats the Rem01 pattern with its own field; a change to
        /// Rem01 never alters it.
        /// </summary>
        public System.Nullable<decimal> AR_Frais01FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem02rem_valeur;
            }
            set
            {
                if ((this.ar_frais01fr_rem02rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem02REM_Valeur");
                }
            }
        }
        
        public System.Nullable<short> AR_Frais01FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem02rem_type;
            }
            set
            {
                if ((this.ar_frais01fr_rem02rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem02REM_Type");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais01FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais01fr_rem03rem_valeur;
            }
            set
            {
                if ((this.ar_frais01fr_rem03rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem03REM_Valeur");
                }
            }
        }
        
        /// <summary>
        /// Last property of the Frais01 block. Its name ends in Rem03REM_Type, and the literal
        /// passed on below must keep exactly that suffix.
        /// </summary>
        public System.Nullable<short> AR_Frais01FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais01fr_rem03rem_type;
            }
            set
            {
                if ((this.ar_frais01fr_rem03rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais01fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais01FR_Rem03REM_Type");
                }
            }
        }
        
        /// <summary>
        /// Start of the second block. Its names differ from the first block only in the digits 02,
        /// and every literal passed to OnPropertyChanged must carry those digits too. Otherwise a
        /// change here would be reported under a Frais01 name.
        /// </summary>
        public string AR_Frais02FR_Denomination
        {
            get
            {
                return this.ar_frais02fr_denomination;
            }
            set
            {
                if ((this.ar_frais02fr_denomination != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais02FR_Denomination");
                }
            }
        }
        
        /// <summary>
        /// Same layout as the Frais01 Rem01 decimal, but bound to ar_frais02fr_rem01rem_valeur.
        /// Copying a setter between blocks needs the field and the literal changed together.
        /// </summary>
        public System.Nullable<decimal> AR_Frais02FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem01rem_valeur;
            }
            set
            {
                if ((this.ar_frais02fr_rem01rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem01REM_Valeur");
                }
            }
        }
        
        public System.Nullable<short> AR_Frais02FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem01rem_type;
            }
            set
            {
                if ((this.ar_frais02fr_rem01rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem01REM_Type");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais02FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem02rem_valeur;
            }
            set
            {
                if ((this.ar_frais02fr_rem02rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem02REM_Valeur");
                }
            }
        }
        
        public System.Nullable<short> AR_Frais02FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem02rem_type;
            }
            set
            {
                if ((this.ar_frais02fr_rem02rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem02REM_Type");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais02FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais02fr_rem03rem_valeur;
            }
            set
            {
                if ((this.ar_frais02fr_rem03rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem03REM_Valeur");
                }
            }
        }
        
        /// <summary>
        /// Closes the Frais02 block; it pairs with AR_Frais02FR_Rem03REM_Valeur.
        /// </summary>
        public System.Nullable<short> AR_Frais02FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais02fr_rem03rem_type;
            }
            set
            {
                if ((this.ar_frais02fr_rem03rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais02fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais02FR_Rem03REM_Type");
                }
            }
        }
        
        /// <summary>
        /// Start of the third block, bound to the ar_frais03fr fields. It starts as null after
        /// Initialize, like the other two denominations.
        /// </summary>
        public string AR_Frais03FR_Denomination
        {
            get
            {
                return this.ar_frais03fr_denomination;
            }
            set
            {
                if ((this.ar_frais03fr_denomination != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_denomination = value;
                    this.OnPropertyChanged("AR_Frais03FR_Denomination");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais03FR_Rem01REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem01rem_valeur;
            }
            set
            {
                if ((this.ar_frais03fr_rem01rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem01REM_Valeur");
                }
            }
        }
        
        public System.Nullable<short> AR_Frais03FR_Rem01REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem01rem_type;
            }
            set
            {
                if ((this.ar_frais03fr_rem01rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem01rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem01REM_Type");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais03FR_Rem02REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem02rem_valeur;
            }
            set
            {
                if ((this.ar_frais03fr_rem02rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem02REM_Valeur");
                }
            }
        }
        
        public System.Nullable<short> AR_Frais03FR_Rem02REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem02rem_type;
            }
            set
            {
                if ((this.ar_frais03fr_rem02rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem02rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem02REM_Type");
                }
            }
        }
        
        public System.Nullable<decimal> AR_Frais03FR_Rem03REM_Valeur
        {
            get
            {
                return this.ar_frais03fr_rem03rem_valeur;
            }
            set
            {
                if ((this.ar_frais03fr_rem03rem_valeur != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_valeur = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem03REM_Valeur");
                }
            }
        }
        
        /// <summary>
        /// Last property of the three Frais blocks. After Initialize, all nine Type properties and
        /// all nine Valeur properties across the blocks hold 0, and all three denominations hold
        /// null.
        /// </summary>
        public System.Nullable<short> AR_Frais03FR_Rem03REM_Type
        {
            get
            {
                return this.ar_frais03fr_rem03rem_type;
            }
            set
            {
                if ((this.ar_frais03fr_rem03rem_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_frais03fr_rem03rem_type = value;
                    this.OnPropertyChanged("AR_Frais03FR_Rem03REM_Type");
                }
            }
        }
        
        /// <summary>
        /// Short with no tie to the Frais blocks above it. It starts at 0 after Initialize.
        /// </summary>
        public System.Nullable<short> AR_Condition
        {
            get
            {
                return this.ar_condition;
            }
            set
            {
                if ((this.ar_condition != value) 
                            || this.IsInitializing)
                {
                    this.ar_condition = value;
                    this.OnPropertyChanged("AR_Condition");
                }
            }
        }
        
        /// <summary>
        /// A decimal separate from AR_PrixVen and AR_PrixAch; nothing here derives it from them.
        /// Trailing-zero differences such as 2.0 versus 2.00 do not count as a change.
        /// </summary>
        public System.Nullable<decimal> AR_PUNet
        {
            get
            {
                return this.ar_punet;
            }
            set
            {
                if ((this.ar_punet != value) 
                            || this.IsInitializing)
                {
                    this.ar_punet = value;
                    this.OnPropertyChanged("AR_PUNet");
                }
            }
        }
        
        /// <summary>
        /// AR_Contremarque, AR_FactPoids and AR_FactForfait are three independent shorts. Each
        /// starts at 0 and is reported under its own name.
        /// </summary>
        public System.Nullable<short> AR_Contremarque
        {
            get
            {
                return this.ar_contremarque;
            }
            set
            {
                if ((this.ar_contremarque != value) 
                            || this.IsInitializing)
                {
                    this.ar_contremarque = value;
                    this.OnPropertyChanged("AR_Contremarque");
                }
            }
        }
        
        public System.Nullable<short> AR_FactPoids
        {
            get
            {
                return this.ar_factpoids;
            }
            set
            {
                if ((this.ar_factpoids != value) 
                            || this.IsInitializing)
                {
                    this.ar_factpoids = value;
                    this.OnPropertyChanged("AR_FactPoids");
                }
            }
        }
        
        public System.Nullable<short> AR_FactForfait
        {
            get
            {
                return this.ar_factforfait;
            }
            set
            {
                if ((this.ar_factforfait != value) 
                            || this.IsInitializing)
                {
                    this.ar_factforfait = value;
                    this.OnPropertyChanged("AR_FactForfait");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime comparison looks only at ticks. Two values for the same instant that
        /// differ only in DateTimeKind therefore compare equal, and the second one is not stored.
        /// Null against any date counts as a change.
        /// </summary>
        public System.Nullable<System.DateTime> AR_DateCreation
        {
            get
            {
                return this.ar_datecreation;
            }
            set
            {
                if ((this.ar_datecreation != value) 
                            || this.IsInitializing)
                {
                    this.ar_datecreation = value;
                    this.OnPropertyChanged("AR_DateCreation");
                }
            }
        }
        
        /// <summary>
        /// A short like the flags before the dates. Assigning the same value twice notifies only
        /// the first time, outside initialization.
        /// </summary>
        public System.Nullable<short> AR_SaisieVar
        {
            get
            {
                return this.ar_saisievar;
            }
            set
            {
                if ((this.ar_saisievar != value) 
                            || this.IsInitializing)
                {
                    this.ar_saisievar = value;
                    this.OnPropertyChanged("AR_SaisieVar");
                }
            }
        }
        
        public System.Nullable<short> AR_Transfere
        {
            get
            {
                return this.ar_transfere;
            }
            set
            {
                if ((this.ar_transfere != value) 
                            || this.IsInitializing)
                {
                    this.ar_transfere = value;
                    this.OnPropertyChanged("AR_Transfere");
                }
            }
        }
        
        public System.Nullable<short> AR_Publie
        {
            get
            {
                return this.ar_publie;
            }
            set
            {
                if ((this.ar_publie != value) 
                            || this.IsInitializing)
                {
                    this.ar_publie = value;
                    this.OnPropertyChanged("AR_Publie");
                }
            }
        }
        
        /// <summary>
        /// The class never updates this date, or cbModification, when other properties change. The
        /// setter stores only what the caller assigns.
        /// </summary>
        public System.Nullable<System.DateTime> AR_DateModif
        {
            get
            {
                return this.ar_datemodif;
            }
            set
            {
                if ((this.ar_datemodif != value) 
                            || this.IsInitializing)
                {
                    this.ar_datemodif = value;
                    this.OnPropertyChanged("AR_DateModif");
                }
            }
        }
        
        /// <summary>
        /// A string with no format check; whatever text is assigned is stored unchanged.
        /// </summary>
        public string AR_Photo
        {
            get
            {
                return this.ar_photo;
            }
            set
            {
                if ((this.ar_photo != value) 
                            || this.IsInitializing)
                {
                    this.ar_photo = value;
                    this.OnPropertyChanged("AR_Photo");
                }
            }
        }
        
        /// <summary>
        /// AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv have their own fields, separate from
        /// AR_PrixAch, AR_Coef and AR_PrixVen. Writing one set leaves the other unchanged.
        /// </summary>
        public System.Nullable<decimal> AR_PrixAchNouv
        {
            get
            {
                return this.ar_prixachnouv;
            }
            set
            {
                if ((this.ar_prixachnouv != value) 
                            || this.IsInitializing)
                {
                    this.ar_prixachnouv = value;
                    this.OnPropertyChanged("AR_PrixAchNouv");
                }
            }
        }
        
        public System.Nullable<decimal> AR_CoefNouv
        {
            get
            {
                return this.ar_coefnouv;
            }
            set
            {
                if ((this.ar_coefnouv != value) 
                            || this.IsInitializing)
                {
                    this.ar_coefnouv = value;
                    this.OnPropertyChanged("AR_CoefNouv");
                }
            }
        }
        
        public System.Nullable<decimal> AR_PrixVenNouv
        {
            get
            {
                return this.ar_prixvennouv;
            }
            set
            {
                if ((this.ar_prixvennouv != value) 
                            || this.IsInitializing)
                {
                    this.ar_prixvennouv = value;
                    this.OnPropertyChanged("AR_PrixVenNouv");
                }
            }
        }
        
        /// <summary>
        /// Third of the four dates. Initialize sets it to SqlSmallDateTime.MinValue rather than
        /// null, so HasValue is true afterwards.
        /// </summary>
        public System.Nullable<System.DateTime> AR_DateApplication
        {
            get
            {
                return this.ar_dateapplication;
            }
            set
            {
                if ((this.ar_dateapplication != value) 
                            || this.IsInitializing)
                {
                    this.ar_dateapplication = value;
                    this.OnPropertyChanged("AR_DateApplication");
                }
            }
        }
        
        /// <summary>
        /// Decimal starting at 0. Like the other decimals, it has no precision or range check in
        /// the setter.
        /// </summary>
        public System.Nullable<decimal> AR_CoutStd
        {
            get
            {
                return this.ar_coutstd;
            }
            set
            {
                if ((this.ar_coutstd != value) 
                            || this.IsInitializing)
                {
                    this.ar_coutstd = value;
                    this.OnPropertyChanged("AR_CoutStd");
                }
            }
        }
        
        /// <summary>
        /// AR_QteComp and AR_QteOperatoire are independent decimals; the class does not combine
        /// them.
        /// </summary>
        public System.Nullable<decimal> AR_QteComp
        {
            get
            {
                return this.ar_qtecomp;
            }
            set
            {
                if ((this.ar_qtecomp != value) 
                            || this.IsInitializing)
                {
                    this.ar_qtecomp = value;
                    this.OnPropertyChanged("AR_QteComp");
                }
            }
        }
        
        public System.Nullable<decimal> AR_QteOperatoire
        {
            get
            {
                return this.ar_qteoperatoire;
            }
            set
            {
                if ((this.ar_qteoperatoire != value) 
                            || this.IsInitializing)
                {
                    this.ar_qteoperatoire = value;
                    this.OnPropertyChanged("AR_QteOperatoire");
                }
            }
        }
        
        /// <summary>
        /// First int property. Int holds values above 32767 that a short could not, and the lifted
        /// != treats null and 0 as different, just as it does for the shorts.
        /// </summary>
        public System.Nullable<int> CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                if ((this.co_no != value) 
                            || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        
        /// <summary>
        /// A short placed between the int properties; it keeps the short comparison and range.
        /// </summary>
        public System.Nullable<short> AR_Prevision
        {
            get
            {
                return this.ar_prevision;
            }
            set
            {
                if ((this.ar_prevision != value) 
                            || this.IsInitializing)
                {
                    this.ar_prevision = value;
                    this.OnPropertyChanged("AR_Prevision");
                }
            }
        }
        
        /// <summary>
        /// CL_No1 to CL_No4 are four parallel ints, each with its own field and notification name.
        /// Setting one never affects the others.
        /// </summary>
        public System.Nullable<int> CL_No1
        {
            get
            {
                return this.cl_no1;
            }
            set
            {
                if ((this.cl_no1 != value) 
                            || this.IsInitializing)
                {
                    this.cl_no1 = value;
                    this.OnPropertyChanged("CL_No1");
                }
            }
        }
        
        public System.Nullable<int> CL_No2
        {
            get
            {
                return this.cl_no2;
            }
            set
            {
                if ((this.cl_no2 != value) 
                            || this.IsInitializing)
                {
                    this.cl_no2 = value;
                    this.OnPropertyChanged("CL_No2");
                }
            }
        }
        
        public System.Nullable<int> CL_No3
        {
            get
            {
                return this.cl_no3;
            }
            set
            {
                if ((this.cl_no3 != value) 
                            || this.IsInitializing)
                {
                    this.cl_no3 = value;
                    this.OnPropertyChanged("CL_No3");
                }
            }
        }
        
        public System.Nullable<int> CL_No4
        {
            get
            {
                return this.cl_no4;
            }
            set
            {
                if ((this.cl_no4 != value) 
                            || this.IsInitializing)
                {
                    this.cl_no4 = value;
                    this.OnPropertyChanged("CL_No4");
                }
            }
        }
        
        /// <summary>
        /// Short starting at 0. No check ties it to AR_Nature or any other property.
        /// </summary>
        public System.Nullable<short> AR_Type
        {
            get
            {
                return this.ar_type;
            }
            set
            {
                if ((this.ar_type != value) 
                            || this.IsInitializing)
                {
                    this.ar_type = value;
                    this.OnPropertyChanged("AR_Type");
                }
            }
        }
        
        /// <summary>
        /// String with an RP_ prefix rather than AR_. Its field follows the same lowercase naming
        /// (rp_codedefaut), and Initialize sets it to null.
        /// </summary>
        public string RP_CodeDefaut
        {
            get
            {
                return this.rp_codedefaut;
            }
            set
            {
                if ((this.rp_codedefaut != value) 
                            || this.IsInitializing)
                {
                    this.rp_codedefaut = value;
                    this.OnPropertyChanged("RP_CodeDefaut");
                }
            }
        }
        
        public System.Nullable<short> AR_Nature
        {
            get
            {
                return this.ar_nature;
            }
            set
            {
                if ((this.ar_nature != value) 
                            || this.IsInitializing)
                {
                    this.ar_nature = value;
                    this.OnPropertyChanged("AR_Nature");
                }
            }
        }
        
        public System.Nullable<short> AR_DelaiFabrication
        {
            get
            {
                return this.ar_delaifabrication;
            }
            set
            {
                if ((this.ar_delaifabrication != value) 
                            || this.IsInitializing)
                {
                    this.ar_delaifabrication = value;
                    this.OnPropertyChanged("AR_DelaiFabrication");
                }
            }
        }
        
        /// <summary>
        /// A short, so it holds at most 32767. Assigning a larger number requires a conversion by
        /// the caller.
        /// </summary>
        public System.Nullable<short> AR_NbColis
        {
            get
            {
                return this.ar_nbcolis;
            }
            set
            {
                if ((this.ar_nbcolis != value) 
                            || this.IsInitializing)
                {
                    this.ar_nbcolis = value;
                    this.OnPropertyChanged("AR_NbColis");
                }
            }
        }
        
        public System.Nullable<short> AR_DelaiPeremption
        {
            get
            {
                return this.ar_delaiperemption;
            }
            set
            {
                if ((this.ar_delaiperemption != value) 
                            || this.IsInitializing)
                {
                    this.ar_delaiperemption = value;
                    this.OnPropertyChanged("AR_DelaiPeremption");
                }
            }
        }
        
        public System.Nullable<short> AR_DelaiSecurite
        {
            get
            {
                return this.ar_delaisecurite;
            }
            set
            {
                if ((this.ar_delaisecurite != value) 
                            || this.IsInitializing)
                {
                    this.ar_delaisecurite = value;
                    this.OnPropertyChanged("AR_DelaiSecurite");
                }
            }
        }
        
        /// <summary>
        /// AR_Fictif, AR_SousTraitance and AR_TypeLancement are the last AR_ shorts. Each starts at
        /// 0 and notifies under its own name.
        /// </summary>
        public System.Nullable<short> AR_Fictif
        {
            get
            {
                return this.ar_fictif;
            }
            set
            {
                if ((this.ar_fictif != value) 
                            || this.IsInitializing)
                {
                    this.ar_fictif = value;
                    this.OnPropertyChanged("AR_Fictif");
                }
            }
        }
        
        public System.Nullable<short> AR_SousTraitance
        {
            get
            {
                return this.ar_soustraitance;
            }
            set
            {
                if ((this.ar_soustraitance != value) 
                            || this.IsInitializing)
                {
                    this.ar_soustraitance = value;
                    this.OnPropertyChanged("AR_SousTraitance");
                }
            }
        }
        
        public System.Nullable<short> AR_TypeLancement
        {
            get
            {
                return this.ar_typelancement;
            }
            set
            {
                if ((this.ar_typelancement != value) 
                            || this.IsInitializing)
                {
                    this.ar_typelancement = value;
                    this.OnPropertyChanged("AR_TypeLancement");
                }
            }
        }
        
        /// <summary>
        /// The name passed on is "cbCreateur", beginning with a lowercase c and matching the
        /// property exactly. Code that compares names case-sensitively must use this spelling.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) 
                            || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        /// <summary>
        /// Last property: a nullable DateTime that Initialize sets to SqlSmallDateTime.MinValue,
        /// like the three AR_ dates.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) 
                            || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Assigns a starting value to every property through its setter rather than to the fields,
        /// so each assignment goes through the same compare-then-notify check. This method does not
        /// set IsInitializing, so whether an unchanged value still notifies depends on the flag's
        /// state during the call. Properties are assigned in declaration order, which is also the
        /// order of any notifications.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and FA_CodeFamille start as string.Empty, and every other string starts as
            // null. A caller that tests these two for null after Initialize gets false, while the
            // same test on AR_Design gets true.
            this.AR_Ref = string.Empty;
            this.AR_Design = null;
            this.FA_CodeFamille = string.Empty;
            this.AR_Substitut = null;
            this.AR_Raccourci = null;
            // Numbers start at 0 rather than null. Example: right after Initialize,
            // AR_Garantie.HasValue is true and AR_Garantie.Value is 0. If the field already held 0
            // and IsInitializing is false, this assignment is skipped.
            this.AR_Garantie = ((short)(0));
            this.AR_UnitePoids = ((short)(0));
            // Decimal zero; because decimal equality ignores scale, a stored 0.00 already counts
            // as equal to this value.
            this.AR_PoidsNet = ((decimal)(0));
            this.AR_PoidsBrut = ((decimal)(0));
            this.AR_UniteVen = ((short)(0));
            this.AR_PrixAch = ((decimal)(0));
            this.AR_Coef = ((decimal)(0));
            this.AR_PrixVen = ((decimal)(0));
            this.AR_PrixTTC = ((short)(0));
            this.AR_Gamme1 = ((short)(0));
            this.AR_Gamme2 = ((short)(0));
            this.AR_SuiviStock = ((short)(0));
            this.AR_Nomencl = ((short)(0));
            this.AR_Stat01 = null;
            this.AR_Stat02 = null;
            this.AR_Stat03 = null;
            this.AR_Stat04 = null;
            this.AR_Stat05 = null;
            this.AR_Escompte = ((short)(0));
            this.AR_Delai = ((short)(0));
            this.AR_HorsStat = ((short)(0));
            this.AR_VteDebit = ((short)(0));
            this.AR_NotImp = ((short)(0));
            this.AR_Sommeil = ((short)(0));
            this.AR_Langue1 = null;
            this.AR_Langue2 = null;
            this.AR_EdiCode = null;
            this.AR_CodeBarre = null;
            this.AR_CodeFiscal = null;
            this.AR_Pays = null;
            this.AR_Frais01FR_Denomination = null;
            // Each Frais block is reset the same way: its denomination to null, then each Valeur
            // to decimal 0 and each Type to short 0.
            this.AR_Frais01FR_Rem01REM_Valeur = ((decimal)(0));
            this.AR_Frais01FR_Rem01REM_Type = ((short)(0));
            this.AR_Frais01FR_Rem02REM_Valeur = ((decimal)(0));
            this.AR_Frais01FR_Rem02REM_Type = ((short)(0));
            this.AR_Frais01FR_Rem03REM_Valeur = ((decimal)(0));
            this.AR_Frais01FR_Rem03REM_Type = ((short)(0));
            this.AR_Frais02FR_Denomination = null;
            this.AR_Frais02FR_Rem01REM_Valeur = ((decimal)(0));
            this.AR_Frais02FR_Rem01REM_Type = ((short)(0));
            this.AR_Frais02FR_Rem02REM_Valeur = ((decimal)(0));
            this.AR_Frais02FR_Rem02REM_Type = ((short)(0));
            this.AR_Frais02FR_Rem03REM_Valeur = ((decimal)(0));
            this.AR_Frais02FR_Rem03REM_Type = ((short)(0));
            this.AR_Frais03FR_Denomination = null;
            this.AR_Frais03FR_Rem01REM_Valeur = ((decimal)(0));
            this.AR_Frais03FR_Rem01REM_Type = ((short)(0));
            this.AR_Frais03FR_Rem02REM_Valeur = ((decimal)(0));
            this.AR_Frais03FR_Rem02REM_Type = ((short)(0));
            this.AR_Frais03FR_Rem03REM_Valeur = ((decimal)(0));
            this.AR_Frais03FR_Rem03REM_Type = ((short)(0));
            this.AR_Condition = ((short)(0));
            this.AR_PUNet = ((decimal)(0));
            this.AR_Contremarque = ((short)(0));
            this.AR_FactPoids = ((short)(0));
            this.AR_FactForfait = ((short)(0));
            // All four dates get the same SqlSmallDateTime.MinValue rather than null. A date test
            // based on HasValue cannot tell a reset row from one holding that value.
            this.AR_DateCreation = SqlSmallDateTime.MinValue;
            this.AR_SaisieVar = ((short)(0));
            this.AR_Transfere = ((short)(0));
            this.AR_Publie = ((short)(0));
            this.AR_DateModif = SqlSmallDateTime.MinValue;
            this.AR_Photo = null;
            this.AR_PrixAchNouv = ((decimal)(0));
            this.AR_CoefNouv = ((decimal)(0));
            this.AR_PrixVenNouv = ((decimal)(0));
            this.AR_DateApplication = SqlSmallDateTime.MinValue;
            this.AR_CoutStd = ((decimal)(0));
            this.AR_QteComp = ((decimal)(0));
            this.AR_QteOperatoire = ((decimal)(0));
            // The five int properties all start at 0, CO_No here and CL_No1 to CL_No4 below.
            this.CO_No = ((int)(0));
            this.AR_Prevision = ((short)(0));
            this.CL_No1 = ((int)(0));
            this.CL_No2 = ((int)(0));
            this.CL_No3 = ((int)(0));
            this.CL_No4 = ((int)(0));
            this.AR_Type = ((short)(0));
            this.RP_CodeDefaut = null;
            this.AR_Nature = ((short)(0));
            this.AR_DelaiFabrication = ((short)(0));
            this.AR_NbColis = ((short)(0));
            this.AR_DelaiPeremption = ((short)(0));
            this.AR_DelaiSecurite = ((short)(0));
            this.AR_Fictif = ((short)(0));
            this.AR_SousTraitance = ((short)(0));
            this.AR_TypeLancement = ((short)(0));
            // Last string reset: cbCreateur starts as null.
            this.cbCreateur = null;
            // Final assignment; cbModification receives the same minimum date as the other three
            // date properties.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
