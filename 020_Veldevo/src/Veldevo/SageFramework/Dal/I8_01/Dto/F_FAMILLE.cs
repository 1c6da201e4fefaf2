/*
 * Holds one record of family data as private nullable fields, each exposed through a public
 * property whose setter stores the new value and raises a change notification only when the value
 * differs from the stored one or when the inherited IsInitializing flag is set. The notification
 * always carries the property's own name as a string literal. Initialize overrides the base method
 * and assigns a default to every property through those same setters, not the fields, so the
 * change-detection rule governs each reset as well. Fields start as null (the language default)
 * until Initialize or a setter runs.
 */
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the virtual
    /// Initialize overridden at the end. Every property follows the same compare, assign, notify
    /// shape, so a new column needs a field, a property with the literal name passed to
    /// OnPropertyChanged, and a default in Initialize.
    /// </summary>
    internal class F_FAMILLE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Backing fields, one per property and named as the lowercased property name. Value-type
        /// columns are nullable (Int16?, Int32?, Decimal?, DateTime?), so each field can hold null,
        /// which is its value before Initialize runs.
        /// </summary>
        private String fa_codefamille;
        private Int16? fa_type;
        private String fa_intitule;
        private Int16? fa_uniteven;
        private Decimal? fa_coef;
        private Int16? fa_suivistock;
        private Int16? fa_garantie;
        private String fa_central;
        /// <summary>
        /// Five parallel string slots, Stat01 to Stat05, each with its own property and each reset
        /// to null by Initialize.
        /// </summary>
        private String fa_stat01;
        private String fa_stat02;
        private String fa_stat03;
        private String fa_stat04;
        private String fa_stat05;
        private String fa_codefiscal;
        private String fa_pays;
        private Int16? fa_unitepoids;
        private Int16? fa_escompte;
        private Int16? fa_delai;
        private Int16? fa_horsstat;
        private Int16? fa_vtedebit;
        private Int16? fa_notimp;
        /// <summary>
        /// Three fee groups (Frais01 to Frais03) with an identical layout: one string denomination,
        /// then three Rem slots, each a Decimal? value paired with an Int16? type. Changing the
        /// layout of one group means mirroring it in the other two, in their properties and in
        /// Initialize.
        /// </summary>
        private String fa_frais01fr_denomination;
        private Decimal? fa_frais01fr_rem01rem_valeur;
        private Int16? fa_frais01fr_rem01rem_type;
        private Decimal? fa_frais01fr_rem02rem_valeur;
        private Int16? fa_frais01fr_rem02rem_type;
        private Decimal? fa_frais01fr_rem03rem_valeur;
        private Int16? fa_frais01fr_rem03rem_type;
        private String fa_frais02fr_denomination;
        private Decimal? fa_frais02fr_rem01rem_valeur;
        private Int16? fa_frais02fr_rem01rem_type;
        private Decimal? fa_frais02fr_rem02rem_valeur;
        private Int16? fa_frais02fr_rem02rem_type;
        private Decimal? fa_frais02fr_rem03rem_valeur;
        private Int16? fa_frais02fr_rem03rem_type;
        private String fa_frais03fr_denomination;
        private Decimal? fa_frais03fr_rem01rem_valeur;
        private Int16? fa_frais03fr_rem01rem_type;
        private Decimal? fa_frais03fr_rem02rem_valeur;
        private Int16? fa_frais03fr_rem02rem_type;
        private Decimal? fa_frais03fr_rem03rem_valeur;
        private Int16? fa_frais03fr_rem03rem_type;
        private Int16? fa_contremarque;
        private Int16? fa_factpoids;
        private Int16? fa_factforfait;
        private Int16? fa_publie;
        private String fa_racineref;
        private String fa_racinecb;
        /// <summary>
        /// CL_No1 to CL_No4 are the only Int32? columns; the other integer columns are Int16?.
        /// </summary>
        private Int32? cl_no1;
        private Int32? cl_no2;
        private Int32? cl_no3;
        private Int32? cl_no4;
        private Int16? fa_nature;
        private Int16? fa_nbcolis;
        private Int16? fa_soustraitance;
        private Int16? fa_fictif;
        private Int16? fa_criticite;
        /// <summary>
        /// The two cb-prefixed fields back the only properties whose names start in lowercase, and
        /// Initialize resets them to null and to a MinValue member respectively.
        /// </summary>
        private String cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// Template for every property below: the getter returns the field unchanged and the setter
        /// is guarded by an inequality test. For strings, != compares contents, so reassigning an
        /// equal string skips both the store and the notification.
        /// </summary>
        public String FA_CodeFamille
        {
            get { return fa_codefamille; }
            set
            {
                // The IsInitializing branch forces the store and the notification even for an
                // equal value. Null and String.Empty are unequal here, so setting "" over null (or
                // the reverse) counts as a change and notifies.
                if (fa_codefamille != value || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); }
            }
        }

        /// <summary>
        /// The first Int16? property. Its != test is the lifted nullable comparison: null versus 0
        /// counts as different, while null versus null counts as equal.
        /// </summary>
        public Int16? FA_Type
        {
            get { return fa_type; }
            set
            {
                // Example: with fa_type null, setting 0 stores 0 and raises "FA_Type". Setting 0
                // again does nothing unless IsInitializing is true.
                if (fa_type != value || IsInitializing) { fa_type = value; OnPropertyChanged("FA_Type"); }
            }
        }

        public String FA_Intitule
        {
            get { return fa_intitule; }
            set
            {
                if (fa_intitule != value || IsInitializing) { fa_intitule = value; OnPropertyChanged("FA_Intitule"); }
            }
        }

        public Int16? FA_UniteVen
        {
            get { return fa_uniteven; }
            set
            {
                if (fa_uniteven != value || IsInitializing) { fa_uniteven = value; OnPropertyChanged("FA_UniteVen"); }
            }
        }

        /// <summary>
        /// The first Decimal? property. Decimal equality is numeric, so values that differ only in
        /// scale compare equal.
        /// </summary>
        public Decimal? FA_Coef
        {
            get { return fa_coef; }
            set
            {
                // Example: with 1.0M stored, assigning 1.00M finds no difference, so the field
                // keeps 1.0M (scale 1) and no event fires. Code that relies on the stored scale
                // must account for this skip.
                if (fa_coef != value || IsInitializing) { fa_coef = value; OnPropertyChanged("FA_Coef"); }
            }
        }

        public Int16? FA_SuiviStock
        {
            get { return fa_suivistock; }
            set
            {
                if (fa_suivistock != value || IsInitializing) { fa_suivistock = value; OnPropertyChanged("FA_SuiviStock"); }
            }
        }

        public Int16? FA_Garantie
        {
            get { return fa_garantie; }
            set
            {
                if (fa_garantie != value || IsInitializing) { fa_garantie = value; OnPropertyChanged("FA_Garantie"); }
            }
        }

        public String FA_Central
        {
            get { return fa_central; }
            set
            {
                if (fa_central != value || IsInitializing) { fa_central = value; OnPropertyChanged("FA_Central"); }
            }
        }

        /// <summary>
        /// The first of the five Stat properties; Stat02 to Stat05 repeat this shape with their own
        /// field and event name.
        /// </summary>
        public String FA_Stat01
        {
            get { return fa_stat01; }
            set
            {
                if (fa_stat01 != value || IsInitializing) { fa_stat01 = value; OnPropertyChanged("FA_Stat01"); }
            }
        }

        public String FA_Stat02
        {
            get { return fa_stat02; }
            set
            {
                if (fa_stat02 != value || IsInitializing) { fa_stat02 = value; OnPropertyChanged("FA_Stat02"); }
            }
        }

        public String FA_Stat03
        {
            get { return fa_stat03; }
            set
            {
                if (fa_stat03 != value || IsInitializing) { fa_stat03 = value; OnPropertyChanged("FA_Stat03"); }
            }
        }

        public String FA_Stat04
        {
            get { return fa_stat04; }
            set
            {
                if (fa_stat04 != value || IsInitializing) { fa_stat04 = value; OnPropertyChanged("FA_Stat04"); }
            }
        }

        public String FA_Stat05
        {
            get { return fa_stat05; }
            set
            {
                if (fa_stat05 != value || IsInitializing) { fa_stat05 = value; OnPropertyChanged("FA_Stat05"); }
            }
        }

        /// <summary>
        /// From here to FA_NotImp the properties follow the same pattern. Only the declared type
        /// decides which equality rule the guard uses: string contents for String, lifted value
        /// comparison for Int16?.
        /// </summary>
        public String FA_CodeFiscal
        {
            get { return fa_codefiscal; }
            set
            {
                if (fa_codefiscal != value || IsInitializing) { fa_codefiscal = value; OnPropertyChanged("FA_CodeFiscal"); }
            }
        }

        public String FA_Pays
        {
            get { return fa_pays; }
            set
            {
                if (fa_pays != value || IsInitializing) { fa_pays = value; OnPropertyChanged("FA_Pays"); }
            }
        }

        public Int16? FA_UnitePoids
        {
            get { return fa_unitepoids; }
            set
            {
                if (fa_unitepoids != value || IsInitializing) { fa_unitepoids = value; OnPropertyChanged("FA_UnitePoids"); }
            }
        }

        public Int16? FA_Escompte
        {
            get { return fa_escompte; }
            set
            {
                if (fa_escompte != value || IsInitializing) { fa_escompte = value; OnPropertyChanged("FA_Escompte"); }
            }
        }

        public Int16? FA_Delai
        {
            get { return fa_delai; }
            set
            {
                if (fa_delai != value || IsInitializing) { fa_delai = value; OnPropertyChanged("FA_Delai"); }
            }
        }

        public Int16? FA_HorsStat
        {
            get { return fa_horsstat; }
            set
            {
                if (fa_horsstat != value || IsInitializing) { fa_horsstat = value; OnPropertyChanged("FA_HorsStat"); }
            }
        }

        public Int16? FA_VteDebit
        {
            get { return fa_vtedebit; }
            set
            {
                if (fa_vtedebit != value || IsInitializing) { fa_vtedebit = value; OnPropertyChanged("FA_VteDebit"); }
            }
        }

        public Int16? FA_NotImp
        {
            get { return fa_notimp; }
            set
            {
                if (fa_notimp != value || IsInitializing) { fa_notimp = value; OnPropertyChanged("FA_NotImp"); }
            }
        }

        /// <summary>
        /// Start of the Frais01 group's properties. The event names embed the group and slot
        /// numbers exactly as the property names do, for example "FA_Frais01FR_Rem02REM_Type", so a
        /// subscriber matching on these strings sees each slot separately.
        /// </summary>
        public String FA_Frais01FR_Denomination
        {
            get { return fa_frais01fr_denomination; }
            set
            {
                if (fa_frais01fr_denomination != value || IsInitializing) { fa_frais01fr_denomination = value; OnPropertyChanged("FA_Frais01FR_Denomination"); }
            }
        }

        /// <summary>
        /// Each Rem slot is split into a Valeur property (Decimal?) and a Type property (Int16?)
        /// with independent guards. Setting one member of a pair never raises a notification for
        /// the other.
        /// </summary>
        public Decimal? FA_Frais01FR_Rem01REM_Valeur
        {
            get { return fa_frais01fr_rem01rem_valeur; }
            set
            {
                if (fa_frais01fr_rem01rem_valeur != value || IsInitializing) { fa_frais01fr_rem01rem_valeur = value; OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur"); }
            }
        }

        public Int16? FA_Frais01FR_Rem01REM_Type
        {
            get { return fa_frais01fr_rem01rem_type; }
            set
            {
                if (fa_frais01fr_rem01rem_type != value || IsInitializing) { fa_frais01fr_rem01rem_type = value; OnPropertyChanged("FA_Frais01FR_Rem01REM_Type"); }
            }
        }

        public Decimal? FA_Frais01FR_Rem02REM_Valeur
        {
            get { return fa_frais01fr_rem02rem_valeur; }
            set
            {
                if (fa_frais01fr_rem02rem_valeur != value || IsInitializing) { fa_frais01fr_rem02rem_valeur = value; OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur"); }
            }
        }

        public Int16? FA_Frais01FR_Rem02REM_Type
        {
            get { return fa_frais01fr_rem02rem_type; }
            set
            {
                if (fa_frais01fr_rem02rem_type != value || IsInitializing) { fa_frais01fr_rem02rem_type = value; OnPropertyChanged("FA_Frais01FR_Rem02REM_Type"); }
            }
        }

        public Decimal? FA_Frais01FR_Rem03REM_Valeur
        {
            get { return fa_frais01fr_rem03rem_valeur; }
            set
            {
                if (fa_frais01fr_rem03rem_valeur != value || IsInitializing) { fa_frais01fr_rem03rem_valeur = value; OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur"); }
            }
        }

        public Int16? FA_Frais01FR_Rem03REM_Type
        {
            get { return fa_frais01fr_rem03rem_type; }
            set
            {
                if (fa_frais01fr_rem03rem_type != value || IsInitializing) { fa_frais01fr_rem03rem_type = value; OnPropertyChanged("FA_Frais01FR_Rem03REM_Type"); }
            }
        }

        /// <summary>
        /// The Frais02 group repeats the Frais01 layout field for field; only the numeric segment
        /// in the property, field and event names differs.
        /// </summary>
        public String FA_Frais02FR_Denomination
        {
            get { return fa_frais02fr_denomination; }
            set
            {
                if (fa_frais02fr_denomination != value || IsInitializing) { fa_frais02fr_denomination = value; OnPropertyChanged("FA_Frais02FR_Denomination"); }
            }
        }

        public Decimal? FA_Frais02FR_Rem01REM_Valeur
        {
            get { return fa_frais02fr_rem01rem_valeur; }
            set
            {
                if (fa_frais02fr_rem01rem_valeur != value || IsInitializing) { fa_frais02fr_rem01rem_valeur = value; OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur"); }
            }
        }

        public Int16? FA_Frais02FR_Rem01REM_Type
        {
            get { return fa_frais02fr_rem01rem_type; }
            set
            {
                if (fa_frais02fr_rem01rem_type != value || IsInitializing) { fa_frais02fr_rem01rem_type = value; OnPropertyChanged("FA_Frais02FR_Rem01REM_Type"); }
            }
        }

        public Decimal? FA_Frais02FR_Rem02REM_Valeur
        {
            get { return fa_frais02fr_rem02rem_valeur; }
            set
            {
                if (fa_frais02fr_rem02rem_valeur != value || IsInitializing) { fa_frais02fr_rem02rem_valeur = value; OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur"); }
            }
        }

        public Int16? FA_Frais02FR_Rem02REM_Type
        {
            get { return fa_frais02fr_rem02rem_type; }
            set
            {
                if (fa_frais02fr_rem02rem_type != value || IsInitializing) { fa_frais02fr_rem02rem_type = value; OnPropertyChanged("FA_Frais02FR_Rem02REM_Type"); }
            }
        }

        public Decimal? FA_Frais02FR_Rem03REM_Valeur
        {
            get { return fa_frais02fr_rem03rem_valeur; }
            set
            {
                if (fa_frais02fr_rem03rem_valeur != value || IsInitializing) { fa_frais02fr_rem03rem_valeur = value; OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur"); }
            }
        }

        public Int16? FA_Frais02FR_Rem03REM_Type
        {
            get { return fa_frais02fr_rem03rem_type; }
            set
            {
                if (fa_frais02fr_rem03rem_type != value || IsInitializing) { fa_frais02fr_rem03rem_type = value; OnPropertyChanged("FA_Frais02FR_Rem03REM_Type"); }
            }
        }

        /// <summary>
        /// The Frais03 group is the third and last copy of the same layout.
        /// </summary>
        public String FA_Frais03FR_Denomination
        {
            get { return fa_frais03fr_denomination; }
            set
            {
                if (fa_frais03fr_denomination != value || IsInitializing) { fa_frais03fr_denomination = value; OnPropertyChanged("FA_Frais03FR_Denomination"); }
            }
        }

        public Decimal? FA_Frais03FR_Rem01REM_Valeur
        {
            get { return fa_frais03fr_rem01rem_valeur; }
            set
            {
                if (fa_frais03fr_rem01rem_valeur != value || IsInitializing) { fa_frais03fr_rem01rem_valeur = value; OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur"); }
            }
        }

        public Int16? FA_Frais03FR_Rem01REM_Type
        {
            get { return fa_frais03fr_rem01rem_type; }
            set
            {
                if (fa_frais03fr_rem01rem_type != value || IsInitializing) { fa_frais03fr_rem01rem_type = value; OnPropertyChanged("FA_Frais03FR_Rem01REM_Type"); }
            }
        }

        public Decimal? FA_Frais03FR_Rem02REM_Valeur
        {
            get { return fa_frais03fr_rem02rem_valeur; }
            set
            {
                if (fa_frais03fr_rem02rem_valeur != value || IsInitializing) { fa_frais03fr_rem02rem_valeur = value; OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur"); }
            }
        }

        public Int16? FA_Frais03FR_Rem02REM_Type
        {
            get { return fa_frais03fr_rem02rem_type; }
            set
            {
                if (fa_frais03fr_rem02rem_type != value || IsInitializing) { fa_frais03fr_rem02rem_type = value; OnPropertyChanged("FA_Frais03FR_Rem02REM_Type"); }
            }
        }

        public Decimal? FA_Frais03FR_Rem03REM_Valeur
        {
            get { return fa_frais03fr_rem03rem_valeur; }
            set
            {
                if (fa_frais03fr_rem03rem_valeur != value || IsInitializing) { fa_frais03fr_rem03rem_valeur = value; OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur"); }
            }
        }

        public Int16? FA_Frais03FR_Rem03REM_Type
        {
            get { return fa_frais03fr_rem03rem_type; }
            set
            {
                if (fa_frais03fr_rem03rem_type != value || IsInitializing) { fa_frais03fr_rem03rem_type = value; OnPropertyChanged("FA_Frais03FR_Rem03REM_Type"); }
            }
        }

        /// <summary>
        /// The remaining Int16? properties below use the same lifted-nullable guard as FA_Type.
        /// </summary>
        public Int16? FA_Contremarque
        {
            get { return fa_contremarque; }
            set
            {
                if (fa_contremarque != value || IsInitializing) { fa_contremarque = value; OnPropertyChanged("FA_Contremarque"); }
            }
        }

        public Int16? FA_FactPoids
        {
            get { return fa_factpoids; }
            set
            {
                if (fa_factpoids != value || IsInitializing) { fa_factpoids = value; OnPropertyChanged("FA_FactPoids"); }
            }
        }

        public Int16? FA_FactForfait
        {
            get { return fa_factforfait; }
            set
            {
                if (fa_factforfait != value || IsInitializing) { fa_factforfait = value; OnPropertyChanged("FA_FactForfait"); }
            }
        }

        public Int16? FA_Publie
        {
            get { return fa_publie; }
            set
            {
                if (fa_publie != value || IsInitializing) { fa_publie = value; OnPropertyChanged("FA_Publie"); }
            }
        }

        /// <summary>
        /// A string pair that Initialize resets to null rather than to String.Empty.
        /// </summary>
        public String FA_RacineRef
        {
            get { return fa_racineref; }
            set
            {
                if (fa_racineref != value || IsInitializing) { fa_racineref = value; OnPropertyChanged("FA_RacineRef"); }
            }
        }

        public String FA_RacineCB
        {
            get { return fa_racinecb; }
            set
            {
                if (fa_racinecb != value || IsInitializing) { fa_racinecb = value; OnPropertyChanged("FA_RacineCB"); }
            }
        }

        /// <summary>
        /// CL_No1 to CL_No4 compare as Int32?. Each is independent, and Initialize resets all four
        /// to 0, not to null.
        /// </summary>
        public Int32? CL_No1
        {
            get { return cl_no1; }
            set
            {
                if (cl_no1 != value || IsInitializing) { cl_no1 = value; OnPropertyChanged("CL_No1"); }
            }
        }

        public Int32? CL_No2
        {
            get { return cl_no2; }
            set
            {
                if (cl_no2 != value || IsInitializing) { cl_no2 = value; OnPropertyChanged("CL_No2"); }
            }
        }

        public Int32? CL_No3
        {
            get { return cl_no3; }
            set
            {
                if (cl_no3 != value || IsInitializing) { cl_no3 = value; OnPropertyChanged("CL_No3"); }
            }
        }

        public Int32? CL_No4
        {
            get { return cl_no4; }
            set
            {
                if (cl_no4 != value || IsInitializing) { cl_no4 = value; OnPropertyChanged("CL_No4"); }
            }
        }

        public Int16? FA_Nature
        {
            get { return fa_nature; }
            set
            {
                if (fa_nature != value || IsInitializing) { fa_nature = value; OnPropertyChanged("FA_Nature"); }
            }
        }

        public Int16? FA_NbColis
        {
            get { return fa_nbcolis; }
            set
            {
                if (fa_nbcolis != value || IsInitializing) { fa_nbcolis = value; OnPropertyChanged("FA_NbColis"); }
            }
        }

        public Int16? FA_SousTraitance
        {
            get { return fa_soustraitance; }
            set
            {
                if (fa_soustraitance != value || IsInitializing) { fa_soustraitance = value; OnPropertyChanged("FA_SousTraitance"); }
            }
        }

        public Int16? FA_Fictif
        {
            get { return fa_fictif; }
            set
            {
                if (fa_fictif != value || IsInitializing) { fa_fictif = value; OnPropertyChanged("FA_Fictif"); }
            }
        }

        public Int16? FA_Criticite
        {
            get { return fa_criticite; }
            set
            {
                if (fa_criticite != value || IsInitializing) { fa_criticite = value; OnPropertyChanged("FA_Criticite"); }
            }
        }

        /// <summary>
        /// The event name "cbCreateur" keeps the property's lowercase start. Code matching on the
        /// notified name must use this exact casing, because it differs from the FA_ and CL_
        /// prefixes.
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); }
            }
        }

        /// <summary>
        /// DateTime? comparison checks both nullness and the underlying value.
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // The guard compares the stored DateTime? with the new one. Assigning the same
                // moment again is skipped unless IsInitializing is true, and null versus any date
                // counts as a change.
                if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); }
            }
        }

        /// <summary>
        /// Resets every property in declaration order through its setter, so each assignment passes
        /// through the same guard and can raise OnPropertyChanged. Called on an object that already
        /// holds these defaults, it raises nothing unless IsInitializing is true at the time.
        /// Before the first call, most properties are null, so most assignments notify.
        /// </summary>
        public override void Initialize()
        {
            // The code is the only string property set to String.Empty; every other string
            // property below is reset to null. Code that tests for an unset code therefore sees ""
            // after Initialize, but null before it.
            FA_CodeFamille = String.Empty;
            // Integer columns default to 0, not null, so after Initialize a null Int16? value
            // means it was explicitly cleared afterwards.
            FA_Type = 0;
            FA_Intitule = null;
            FA_UniteVen = 0;
            // 0.0M is stored with scale 1. A later assignment of 0M or 0.00M compares equal and
            // leaves this scale in place.
            FA_Coef = 0.0M;
            FA_SuiviStock = 0;
            FA_Garantie = 0;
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
            // Each fee group resets its denomination to null and all three Rem pairs to 0.0M and
            // 0. The same sequence repeats below for Frais02 and Frais03.
            FA_Frais01FR_Denomination = null;
            FA_Frais01FR_Rem01REM_Valeur = 0.0M;
            FA_Frais01FR_Rem01REM_Type = 0;
            FA_Frais01FR_Rem02REM_Valeur = 0.0M;
            FA_Frais01FR_Rem02REM_Type = 0;
            FA_Frais01FR_Rem03REM_Valeur = 0.0M;
            FA_Frais01FR_Rem03REM_Type = 0;
            FA_Frais02FR_Denomination = null;
            FA_Frais02FR_Rem01REM_Valeur = 0.0M;
            FA_Frais02FR_Rem01REM_Type = 0;
            FA_Frais02FR_Rem02REM_Valeur = 0.0M;
            FA_Frais02FR_Rem02REM_Type = 0;
            FA_Frais02FR_Rem03REM_Valeur = 0.0M;
            FA_Frais02FR_Rem03REM_Type = 0;
            FA_Frais03FR_Denomination = null;
            FA_Frais03FR_Rem01REM_Valeur = 0.0M;
            FA_Frais03FR_Rem01REM_Type = 0;
            FA_Frais03FR_Rem02REM_Valeur = 0.0M;
            FA_Frais03FR_Rem02REM_Type = 0;
            FA_Frais03FR_Rem03REM_Valeur = 0.0M;
            FA_Frais03FR_Rem03REM_Type = 0;
            FA_Contremarque = 0;
            FA_FactPoids = 0;
            FA_FactForfait = 0;
            FA_Publie = 0;
            FA_RacineRef = null;
            FA_RacineCB = null;
            // The four Int32? columns reset to 0, matching the Int16? defaults.
            CL_No1 = 0;
            CL_No2 = 0;
            CL_No3 = 0;
            CL_No4 = 0;
            FA_Nature = 0;
            FA_NbColis = 0;
            FA_SousTraitance = 0;
            FA_Fictif = 0;
            FA_Criticite = 0;
            // cbCreateur is cleared to null, like the other strings apart from FA_CodeFamille.
            cbCreateur = null;
            // cbModification is reset to the MinValue member of Common.SqlSmallDateTime rather
            // than to null or DateTime.MinValue. Because this is a non-null date, a later null
            // assignment counts as a change and raises "cbModification".
            cbModification = Common.SqlSmallDateTime.MinValue;

        }
    }
}
