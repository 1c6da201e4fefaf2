/*
 * Holds a flat set of nullable values behind properties that announce their own changes, built on
 * SageObject. Every setter follows one pattern: compare the incoming value with the stored field,
 * and store it only when the two differ or the inherited IsInitializing flag is set. After
 * storing, it calls OnPropertyChanged with the property's own name. Short-typed values are
 * compared after widening to int?, while strings, ints, decimals, dates and the Guid use their own
 * equality. Initialize overrides the base method and pushes a default into every property through
 * those same setters, so resetting raises notifications exactly as ordinary assignments do.
 */
namespace SageFramework2.Dal.I8_01
{
    using System;
  
  
    using SageFramework2.Dal.Commons;
    
    /// <summary>
    /// Internal, so it is reachable only from its own assembly. It declares no constructor, so a
    /// new instance keeps every field at null until Initialize or a setter runs. The properties
    /// hold no logic beyond change detection, and none reads or adjusts another, so they can be
    /// assigned in any order.
    /// </summary>
    internal class F_DOCENTETE : SageObject
    {
        /// <summary>
        /// Each private field backs exactly one public property with the same letters in different
        /// case. The setters, including the ones Initialize calls, are the only code here that
        /// writes these fields.
        /// </summary>
        private short? do_domaine;
        private short? do_type;
        /// <summary>
        /// String fields keep null and empty string as separate states. The string setters compare
        /// with the string inequality operator, so a move from null to empty string counts as a
        /// change and is stored and announced.
        /// </summary>
        private string do_piece;
        /// <summary>
        /// DateTime? fields are null on a new object, but Initialize replaces them with
        /// SqlSmallDateTime.MinValue. After Initialize, a null date appears only if a caller
        /// assigns one.
        /// </summary>
        private DateTime? do_date;
        private string do_ref;
        private string do_tiers;
        private int? co_no;
        private short? do_period;
        private short? do_devise;
        /// <summary>
        /// Decimal fields keep the scale of whatever value was last stored. The setters compare
        /// numerically, so a value with the same amount but a different scale does not replace the
        /// stored one.
        /// </summary>
        private decimal? do_cours;
        private int? de_no;
        private int? li_no;
        private string ct_numpayeur;
        private short? do_expedit;
        private short? do_nbfacture;
        private short? do_blfact;
        private decimal? do_txescompte;
        private short? do_reliquat;
        private short? do_imprim;
        private string ca_num;
        private string do_coord01;
        private string do_coord02;
        private string do_coord03;
        private string do_coord04;
        private short? do_souche;
        private DateTime? do_datelivr;
        private short? do_condition;
        private short? do_tarif;
        private short? do_colisage;
        private short? do_typecolis;
        private short? do_transaction;
        private short? do_langue;
        private decimal? do_ecart;
        private short? do_regime;
        private short? n_catcompta;
        private short? do_ventile;
        private int? ab_no;
        private DateTime? do_debutabo;
        private DateTime? do_finabo;
        private DateTime? do_debutperiod;
        private DateTime? do_finperiod;
        private string cg_num;
        private short? do_statut;
        private string do_heure;
        private int? ca_no;
        private int? co_nocaissier;
        private short? do_transfere;
        private short? do_cloture;
        private string do_noweb;
        private short? do_attente;
        private short? do_provenance;
        private string ca_numifrs;
        private int? mr_no;
        private short? do_typefrais;
        private decimal? do_valfrais;
        private short? do_typelignefrais;
        private short? do_typefranco;
        private decimal? do_valfranco;
        private short? do_typelignefranco;
        private decimal? do_taxe1;
        private short? do_typetaux1;
        private short? do_typetaxe1;
        private decimal? do_taxe2;
        private short? do_typetaux2;
        private short? do_typetaxe2;
        private decimal? do_taxe3;
        private short? do_typetaux3;
        private short? do_typetaxe3;
        private short? do_majcpta;
        private string do_motif;
        private string ct_numcentrale;
        private string do_contact;
        private short? do_factureelec;
        private short? do_typetransac;
        private DateTime? do_datelivrrealisee;
        private DateTime? do_dateexpedition;
        private string do_facturefrs;
        private string do_pieceorig;
        /// <summary>
        /// The only non-string field that Initialize leaves at null.
        /// </summary>
        private Guid? do_guid;
        private short? do_estatut;
        private short? do_demanderegul;
        private int? et_no;
        private short? do_valide;
        private short? do_coffre;
        private string do_codetaxe1;
        private string do_codetaxe2;
        private string do_codetaxe3;
        private decimal? do_totalht;
        private short? do_statutbap;
        /// <summary>
        /// cbcreateur and cbmodification follow the same pattern as every other field, even though
        /// their public property names begin in lower case.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;
    
        /// <summary>
        /// Every property below repeats this get/set shape. The getter returns the field as it is,
        /// and the setter writes and announces only on a real change or during initialization.
        /// Before Initialize or any assignment, the getter returns null.
        /// </summary>
        public Nullable<short> DO_Domaine
        {
            get
            {
                return this.do_domaine;
            }
            set
            {
                // The short? field and value are widened implicitly to int?. Widening never loses
                // a value, so the test behaves like a short? comparison: null equals null, null
                // differs from every number, and 0 differs from null.
                int? old = this.do_domaine;
                int? @new = value;
                // The IsInitializing flag inherited from SageObject bypasses the equality test.
                // Example: with 3 stored and IsInitializing false, assigning 3 does nothing at
                // all. With the flag true, the field is rewritten with 3 and DO_Domaine is
                // announced anyway.
                if (old != @new
                   || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged, so any handler that reads
                    // DO_Domaine back already sees the new value rather than the old one.
                    this.do_domaine = value;
                    // The literal must match the property name exactly, including case. Renaming
                    // the property means updating this string too, or listeners filtering by name
                    // will no longer see it.
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }
        /// <summary>
        /// Same pattern as DO_Domaine. Initialize gives it 0, so afterwards assigning null is a
        /// change (0 versus null) that raises DO_Type, while assigning 0 again raises nothing.
        /// </summary>
        public Nullable<short> DO_Type
        {
            get
            {
                return this.do_type;
            }
            set
            {
                int? old = this.do_type;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_type = value;
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }
        /// <summary>
        /// Strings use the string != operator, which compares characters ordinally and
        /// case-sensitively. "A1" over "a1" is stored and announced, while an equal string built
        /// elsewhere is treated as no change.
        /// </summary>
        public string DO_Piece
        {
            get
            {
                return this.do_piece;
            }
            set
            {
                // Unlike the short properties, no widened locals are used here. string's !=
                // compares contents directly, and null is equal only to null.
                if (this.do_piece != value
                   || this.IsInitializing)
                {
                    this.do_piece = value;
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same ticks with a
        /// different Kind is therefore treated as no change, and the stored Kind stays as it was
        /// unless IsInitializing is set.
        /// </summary>
        public Nullable<DateTime> DO_Date
        {
            get
            {
                return this.do_date;
            }
            set
            {
                // Nullable DateTime comparison treats two nulls as equal and one null as unequal
                // to any value. When both sides have values, it compares their ticks.
                DateTime? old = this.do_date;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_date = value;
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }
        /// <summary>
        /// Initialize sets this to null. On a freshly created object that assigns null over null,
        /// so DO_Ref is announced at that point only if IsInitializing is set.
        /// </summary>
        public string DO_Ref
        {
            get
            {
                return this.do_ref;
            }
            set
            {
                if (this.do_ref != value
                   || this.IsInitializing)
                {
                    this.do_ref = value;
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }
        /// <summary>
        /// Whitespace counts in the comparison, so "C1" and "C1 " are distinct values, and each is
        /// stored and announced. No trimming or case folding happens here.
        /// </summary>
        public string DO_Tiers
        {
            get
            {
                return this.do_tiers;
            }
            set
            {
                if (this.do_tiers != value
                   || this.IsInitializing)
                {
                    this.do_tiers = value;
                    this.OnPropertyChanged("DO_Tiers");
                }
            }
        }
        /// <summary>
        /// The field is already int?, so the locals share its type and the test is a plain nullable
        /// int comparison. Initialize sets 0, which is a value, not null.
        /// </summary>
        public Nullable<int> CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                int? old = this.co_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// Initialize gives this 0. Any short from -32768 to 32767 is accepted, because the setter
        /// checks only for change, never for range.
        /// </summary>
        public Nullable<short> DO_Period
        {
            get
            {
                return this.do_period;
            }
            set
            {
                int? old = this.do_period;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_period = value;
                    this.OnPropertyChanged("DO_Period");
                }
            }
        }
        /// <summary>
        /// Changing this leaves DO_Cours and every other property untouched. Each setter raises
        /// only its own name, so a handler that needs both values must listen for both.
        /// </summary>
        public Nullable<short> DO_Devise
        {
            get
            {
                return this.do_devise;
            }
            set
            {
                int? old = this.do_devise;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_devise = value;
                    this.OnPropertyChanged("DO_Devise");
                }
            }
        }
        /// <summary>
        /// Decimal equality is numeric and ignores scale. With 1.5 stored, assigning 1.50 fails the
        /// test, so the field keeps 1.5 with its original scale and nothing is raised.
        /// </summary>
        public Nullable<decimal> DO_Cours
        {
            get
            {
                return this.do_cours;
            }
            set
            {
                decimal? old = this.do_cours;
                decimal? @new = value;
                // Nullable decimal comparison treats null and 0 as unequal. Replacing null with 0
                // is therefore announced, even though the amount is zero.
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_cours = value;
                    this.OnPropertyChanged("DO_Cours");
                }
            }
        }
        /// <summary>
        /// Integer members start at 0 after Initialize. Assigning 0 afterwards is silent outside
        /// initialization, while assigning null is announced as a change.
        /// </summary>
        public Nullable<int> DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                int? old = this.de_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        /// <summary>
        /// Stored independently of DE_No; nothing here ties one number to the other.
        /// </summary>
        public Nullable<int> LI_No
        {
            get
            {
                return this.li_no;
            }
            set
            {
                int? old = this.li_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.li_no = value;
                    this.OnPropertyChanged("LI_No");
                }
            }
        }
        /// <summary>
        /// Never compared with DO_Tiers in this class, so the two strings can hold the same or
        /// different values freely.
        /// </summary>
        public string CT_NumPayeur
        {
            get
            {
                return this.ct_numpayeur;
            }
            set
            {
                if (this.ct_numpayeur != value
                   || this.IsInitializing)
                {
                    this.ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        /// <summary>
        /// Initialize sets this to 0. Before Initialize or any assignment it reads null, and
        /// calling .Value on that null throws InvalidOperationException, so callers that unwrap
        /// early must check HasValue first.
        /// </summary>
        public Nullable<short> DO_Expedit
        {
            get
            {
                return this.do_expedit;
            }
            set
            {
                int? old = this.do_expedit;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_expedit = value;
                    this.OnPropertyChanged("DO_Expedit");
                }
            }
        }
        /// <summary>
        /// Negative or zero values are stored as given; the setter only tests whether the value
        /// changed.
        /// </summary>
        public Nullable<short> DO_NbFacture
        {
            get
            {
                return this.do_nbfacture;
            }
            set
            {
                int? old = this.do_nbfacture;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_nbfacture = value;
                    this.OnPropertyChanged("DO_NbFacture");
                }
            }
        }
        /// <summary>
        /// Assigning 1 over 0 stores 1 and raises DO_BLFact once. Assigning 1 again raises nothing
        /// unless IsInitializing is set.
        /// </summary>
        public Nullable<short> DO_BLFact
        {
            get
            {
                return this.do_blfact;
            }
            set
            {
                int? old = this.do_blfact;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_blfact = value;
                    this.OnPropertyChanged("DO_BLFact");
                }
            }
        }
        /// <summary>
        /// Follows the same numeric rule as DO_Cours. If 2 is stored and 2.0 is assigned, the two
        /// compare equal, so the stored value keeps scale zero.
        /// </summary>
        public Nullable<decimal> DO_TxEscompte
        {
            get
            {
                return this.do_txescompte;
            }
            set
            {
                decimal? old = this.do_txescompte;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_txescompte = value;
                    this.OnPropertyChanged("DO_TxEscompte");
                }
            }
        }
        /// <summary>
        /// The widening to int? keeps negative values intact, so -1 compared with -1 is equal and
        /// repeating the same negative value is silent.
        /// </summary>
        public Nullable<short> DO_Reliquat
        {
            get
            {
                return this.do_reliquat;
            }
            set
            {
                int? old = this.do_reliquat;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_reliquat = value;
                    this.OnPropertyChanged("DO_Reliquat");
                }
            }
        }
        /// <summary>
        /// Every assignment that passes the test raises exactly one notification. Setting this from
        /// 0 to 1 and back to 0 therefore raises two.
        /// </summary>
        public Nullable<short> DO_Imprim
        {
            get
            {
                return this.do_imprim;
            }
            set
            {
                int? old = this.do_imprim;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_imprim = value;
                    this.OnPropertyChanged("DO_Imprim");
                }
            }
        }
        /// <summary>
        /// Case-sensitive ordinal comparison, so "abc" assigned over "ABC" is stored and announced.
        /// </summary>
        public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                if (this.ca_num != value
                   || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// The four DO_Coord properties are independent fields, each with its own name. Filling all
        /// four from null raises up to four separate notifications, in the order they are assigned.
        /// </summary>
        public string DO_Coord01
        {
            get
            {
                return this.do_coord01;
            }
            set
            {
                if (this.do_coord01 != value
                   || this.IsInitializing)
                {
                    this.do_coord01 = value;
                    this.OnPropertyChanged("DO_Coord01");
                }
            }
        }
        public string DO_Coord02
        {
            get
            {
                return this.do_coord02;
            }
            set
            {
                if (this.do_coord02 != value
                   || this.IsInitializing)
                {
                    this.do_coord02 = value;
                    this.OnPropertyChanged("DO_Coord02");
                }
            }
        }
        public string DO_Coord03
        {
            get
            {
                return this.do_coord03;
            }
            set
            {
                if (this.do_coord03 != value
                   || this.IsInitializing)
                {
                    this.do_coord03 = value;
                    this.OnPropertyChanged("DO_Coord03");
                }
            }
        }
        public string DO_Coord04
        {
            get
            {
                return this.do_coord04;
            }
            set
            {
                if (this.do_coord04 != value
                   || this.IsInitializing)
                {
                    this.do_coord04 = value;
                    this.OnPropertyChanged("DO_Coord04");
                }
            }
        }
        public Nullable<short> DO_Souche
        {
            get
            {
                return this.do_souche;
            }
            set
            {
                int? old = this.do_souche;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_souche = value;
                    this.OnPropertyChanged("DO_Souche");
                }
            }
        }
        /// <summary>
        /// After Initialize this holds SqlSmallDateTime.MinValue rather than null, so HasValue is
        /// true even though no caller has supplied a date.
        /// </summary>
        public Nullable<DateTime> DO_DateLivr
        {
            get
            {
                return this.do_datelivr;
            }
            set
            {
                DateTime? old = this.do_datelivr;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_datelivr = value;
                    this.OnPropertyChanged("DO_DateLivr");
                }
            }
        }
        public Nullable<short> DO_Condition
        {
            get
            {
                return this.do_condition;
            }
            set
            {
                int? old = this.do_condition;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_condition = value;
                    this.OnPropertyChanged("DO_Condition");
                }
            }
        }
        public Nullable<short> DO_Tarif
        {
            get
            {
                return this.do_tarif;
            }
            set
            {
                int? old = this.do_tarif;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_tarif = value;
                    this.OnPropertyChanged("DO_Tarif");
                }
            }
        }
        public Nullable<short> DO_Colisage
        {
            get
            {
                return this.do_colisage;
            }
            set
            {
                int? old = this.do_colisage;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_colisage = value;
                    this.OnPropertyChanged("DO_Colisage");
                }
            }
        }
        public Nullable<short> DO_TypeColis
        {
            get
            {
                return this.do_typecolis;
            }
            set
            {
                int? old = this.do_typecolis;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typecolis = value;
                    this.OnPropertyChanged("DO_TypeColis");
                }
            }
        }
        public Nullable<short> DO_Transaction
        {
            get
            {
                return this.do_transaction;
            }
            set
            {
                int? old = this.do_transaction;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_transaction = value;
                    this.OnPropertyChanged("DO_Transaction");
                }
            }
        }
        public Nullable<short> DO_Langue
        {
            get
            {
                return this.do_langue;
            }
            set
            {
                int? old = this.do_langue;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_langue = value;
                    this.OnPropertyChanged("DO_Langue");
                }
            }
        }
        /// <summary>
        /// Negative amounts are stored as given. The test is purely numeric, so -5 assigned over
        /// -5.00 is not a change and the stored scale stays two.
        /// </summary>
        public Nullable<decimal> DO_Ecart
        {
            get
            {
                return this.do_ecart;
            }
            set
            {
                decimal? old = this.do_ecart;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_ecart = value;
                    this.OnPropertyChanged("DO_Ecart");
                }
            }
        }
        public Nullable<short> DO_Regime
        {
            get
            {
                return this.do_regime;
            }
            set
            {
                int? old = this.do_regime;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_regime = value;
                    this.OnPropertyChanged("DO_Regime");
                }
            }
        }
        /// <summary>
        /// Its name lacks the DO_ prefix of its neighbours, but the setter pattern and the name
        /// passed to OnPropertyChanged have the same shape.
        /// </summary>
        public Nullable<short> N_CatCompta
        {
            get
            {
                return this.n_catcompta;
            }
            set
            {
                int? old = this.n_catcompta;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }
        public Nullable<short> DO_Ventile
        {
            get
            {
                return this.do_ventile;
            }
            set
            {
                int? old = this.do_ventile;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_ventile = value;
                    this.OnPropertyChanged("DO_Ventile");
                }
            }
        }
        public Nullable<int> AB_No
        {
            get
            {
                return this.ab_no;
            }
            set
            {
                int? old = this.ab_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.ab_no = value;
                    this.OnPropertyChanged("AB_No");
                }
            }
        }
        /// <summary>
        /// No relation to DO_FinAbo is enforced here. Any pair of dates, including a start later
        /// than the end, is stored as given, and each side raises only its own name.
        /// </summary>
        public Nullable<DateTime> DO_DebutAbo
        {
            get
            {
                return this.do_debutabo;
            }
            set
            {
                DateTime? old = this.do_debutabo;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_debutabo = value;
                    this.OnPropertyChanged("DO_DebutAbo");
                }
            }
        }
        public Nullable<DateTime> DO_FinAbo
        {
            get
            {
                return this.do_finabo;
            }
            set
            {
                DateTime? old = this.do_finabo;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_finabo = value;
                    this.OnPropertyChanged("DO_FinAbo");
                }
            }
        }
        /// <summary>
        /// Like the DO_DebutAbo pair, DO_DebutPeriod and DO_FinPeriod are set separately. Each
        /// raises only its own name, and Initialize gives both the same minimum date.
        /// </summary>
        public Nullable<DateTime> DO_DebutPeriod
        {
            get
            {
                return this.do_debutperiod;
            }
            set
            {
                DateTime? old = this.do_debutperiod;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_debutperiod = value;
                    this.OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }
        public Nullable<DateTime> DO_FinPeriod
        {
            get
            {
                return this.do_finperiod;
            }
            set
            {
                DateTime? old = this.do_finperiod;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_finperiod = value;
                    this.OnPropertyChanged("DO_FinPeriod");
                }
            }
        }
        public string CG_Num
        {
            get
            {
                return this.cg_num;
            }
            set
            {
                if (this.cg_num != value
                   || this.IsInitializing)
                {
                    this.cg_num = value;
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }
        public Nullable<short> DO_Statut
        {
            get
            {
                return this.do_statut;
            }
            set
            {
                int? old = this.do_statut;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_statut = value;
                    this.OnPropertyChanged("DO_Statut");
                }
            }
        }
        /// <summary>
        /// Held as text rather than a time value, so the comparison is textual. "9:05" and "09:05"
        /// are different values, and each would be stored and announced.
        /// </summary>
        public string DO_Heure
        {
            get
            {
                return this.do_heure;
            }
            set
            {
                if (this.do_heure != value
                   || this.IsInitializing)
                {
                    this.do_heure = value;
                    this.OnPropertyChanged("DO_Heure");
                }
            }
        }
        public Nullable<int> CA_No
        {
            get
            {
                return this.ca_no;
            }
            set
            {
                int? old = this.ca_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.ca_no = value;
                    this.OnPropertyChanged("CA_No");
                }
            }
        }
        /// <summary>
        /// A second int member beside CO_No. The two are stored and announced independently, and
        /// Initialize sets both to 0.
        /// </summary>
        public Nullable<int> CO_NoCaissier
        {
            get
            {
                return this.co_nocaissier;
            }
            set
            {
                int? old = this.co_nocaissier;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.co_nocaissier = value;
                    this.OnPropertyChanged("CO_NoCaissier");
                }
            }
        }
        public Nullable<short> DO_Transfere
        {
            get
            {
                return this.do_transfere;
            }
            set
            {
                int? old = this.do_transfere;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_transfere = value;
                    this.OnPropertyChanged("DO_Transfere");
                }
            }
        }
        public Nullable<short> DO_Cloture
        {
            get
            {
                return this.do_cloture;
            }
            set
            {
                int? old = this.do_cloture;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_cloture = value;
                    this.OnPropertyChanged("DO_Cloture");
                }
            }
        }
        /// <summary>
        /// A string member that Initialize leaves at null, making it one of the properties that can
        /// still be null after Initialize.
        /// </summary>
        public string DO_NoWeb
        {
            get
            {
                return this.do_noweb;
            }
            set
            {
                if (this.do_noweb != value
                   || this.IsInitializing)
                {
                    this.do_noweb = value;
                    this.OnPropertyChanged("DO_NoWeb");
                }
            }
        }
        public Nullable<short> DO_Attente
        {
            get
            {
                return this.do_attente;
            }
            set
            {
                int? old = this.do_attente;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_attente = value;
                    this.OnPropertyChanged("DO_Attente");
                }
            }
        }
        public Nullable<short> DO_Provenance
        {
            get
            {
                return this.do_provenance;
            }
            set
            {
                int? old = this.do_provenance;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_provenance = value;
                    this.OnPropertyChanged("DO_Provenance");
                }
            }
        }
        public string CA_NumIFRS
        {
            get
            {
                return this.ca_numifrs;
            }
            set
            {
                if (this.ca_numifrs != value
                   || this.IsInitializing)
                {
                    this.ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        public Nullable<int> MR_No
        {
            get
            {
                return this.mr_no;
            }
            set
            {
                int? old = this.mr_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }
        /// <summary>
        /// DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are three independent members, and
        /// changing one never adjusts the others. The same holds for the DO_TypeFranco group below.
        /// </summary>
        public Nullable<short> DO_TypeFrais
        {
            get
            {
                return this.do_typefrais;
            }
            set
            {
                int? old = this.do_typefrais;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typefrais = value;
                    this.OnPropertyChanged("DO_TypeFrais");
                }
            }
        }
        public Nullable<decimal> DO_ValFrais
        {
            get
            {
                return this.do_valfrais;
            }
            set
            {
                decimal? old = this.do_valfrais;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_valfrais = value;
                    this.OnPropertyChanged("DO_ValFrais");
                }
            }
        }
        public Nullable<short> DO_TypeLigneFrais
        {
            get
            {
                return this.do_typelignefrais;
            }
            set
            {
                int? old = this.do_typelignefrais;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typelignefrais = value;
                    this.OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }
        public Nullable<short> DO_TypeFranco
        {
            get
            {
                return this.do_typefranco;
            }
            set
            {
                int? old = this.do_typefranco;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typefranco = value;
                    this.OnPropertyChanged("DO_TypeFranco");
                }
            }
        }
        public Nullable<decimal> DO_ValFranco
        {
            get
            {
                return this.do_valfranco;
            }
            set
            {
                decimal? old = this.do_valfranco;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_valfranco = value;
                    this.OnPropertyChanged("DO_ValFranco");
                }
            }
        }
        public Nullable<short> DO_TypeLigneFranco
        {
            get
            {
                return this.do_typelignefranco;
            }
            set
            {
                int? old = this.do_typelignefranco;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typelignefranco = value;
                    this.OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }
        /// <summary>
        /// The members numbered 1, 2 or 3 (DO_Taxe, DO_TypeTaux, DO_TypeTaxe and, further down,
        /// DO_CodeTaxe) are stored one by one. This class keeps no rule linking the members of a
        /// group.
        /// </summary>
        public Nullable<decimal> DO_Taxe1
        {
            get
            {
                return this.do_taxe1;
            }
            set
            {
                decimal? old = this.do_taxe1;
                decimal? @new = value;
                // Example: with 5.5 stored, assigning 5.50 compares equal and nothing changes.
                // Assigning null compares unequal, so it is stored and announced.
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_taxe1 = value;
                    this.OnPropertyChanged("DO_Taxe1");
                }
            }
        }
        public Nullable<short> DO_TypeTaux1
        {
            get
            {
                return this.do_typetaux1;
            }
            set
            {
                int? old = this.do_typetaux1;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaux1 = value;
                    this.OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }
        public Nullable<short> DO_TypeTaxe1
        {
            get
            {
                return this.do_typetaxe1;
            }
            set
            {
                int? old = this.do_typetaxe1;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaxe1 = value;
                    this.OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }
        public Nullable<decimal> DO_Taxe2
        {
            get
            {
                return this.do_taxe2;
            }
            set
            {
                decimal? old = this.do_taxe2;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_taxe2 = value;
                    this.OnPropertyChanged("DO_Taxe2");
                }
            }
        }
        public Nullable<short> DO_TypeTaux2
        {
            get
            {
                return this.do_typetaux2;
            }
            set
            {
                int? old = this.do_typetaux2;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaux2 = value;
                    this.OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }
        public Nullable<short> DO_TypeTaxe2
        {
            get
            {
                return this.do_typetaxe2;
            }
            set
            {
                int? old = this.do_typetaxe2;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaxe2 = value;
                    this.OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }
        public Nullable<decimal> DO_Taxe3
        {
            get
            {
                return this.do_taxe3;
            }
            set
            {
                decimal? old = this.do_taxe3;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_taxe3 = value;
                    this.OnPropertyChanged("DO_Taxe3");
                }
            }
        }
        public Nullable<short> DO_TypeTaux3
        {
            get
            {
                return this.do_typetaux3;
            }
            set
            {
                int? old = this.do_typetaux3;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaux3 = value;
                    this.OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }
        public Nullable<short> DO_TypeTaxe3
        {
            get
            {
                return this.do_typetaxe3;
            }
            set
            {
                int? old = this.do_typetaxe3;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetaxe3 = value;
                    this.OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }
        public Nullable<short> DO_MajCpta
        {
            get
            {
                return this.do_majcpta;
            }
            set
            {
                int? old = this.do_majcpta;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_majcpta = value;
                    this.OnPropertyChanged("DO_MajCpta");
                }
            }
        }
        public string DO_Motif
        {
            get
            {
                return this.do_motif;
            }
            set
            {
                if (this.do_motif != value
                   || this.IsInitializing)
                {
                    this.do_motif = value;
                    this.OnPropertyChanged("DO_Motif");
                }
            }
        }
        public string CT_NumCentrale
        {
            get
            {
                return this.ct_numcentrale;
            }
            set
            {
                if (this.ct_numcentrale != value
                   || this.IsInitializing)
                {
                    this.ct_numcentrale = value;
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        public string DO_Contact
        {
            get
            {
                return this.do_contact;
            }
            set
            {
                if (this.do_contact != value
                   || this.IsInitializing)
                {
                    this.do_contact = value;
                    this.OnPropertyChanged("DO_Contact");
                }
            }
        }
        public Nullable<short> DO_FactureElec
        {
            get
            {
                return this.do_factureelec;
            }
            set
            {
                int? old = this.do_factureelec;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_factureelec = value;
                    this.OnPropertyChanged("DO_FactureElec");
                }
            }
        }
        public Nullable<short> DO_TypeTransac
        {
            get
            {
                return this.do_typetransac;
            }
            set
            {
                int? old = this.do_typetransac;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_typetransac = value;
                    this.OnPropertyChanged("DO_TypeTransac");
                }
            }
        }
        /// <summary>
        /// Uses the same tick-only comparison as DO_Date. Two values with equal ticks but different
        /// Kind compare equal, so the second is dropped outside initialization.
        /// </summary>
        public Nullable<DateTime> DO_DateLivrRealisee
        {
            get
            {
                return this.do_datelivrrealisee;
            }
            set
            {
                DateTime? old = this.do_datelivrrealisee;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_datelivrrealisee = value;
                    this.OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }
        public Nullable<DateTime> DO_DateExpedition
        {
            get
            {
                return this.do_dateexpedition;
            }
            set
            {
                DateTime? old = this.do_dateexpedition;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_dateexpedition = value;
                    this.OnPropertyChanged("DO_DateExpedition");
                }
            }
        }
        public string DO_FactureFrs
        {
            get
            {
                return this.do_facturefrs;
            }
            set
            {
                if (this.do_facturefrs != value
                   || this.IsInitializing)
                {
                    this.do_facturefrs = value;
                    this.OnPropertyChanged("DO_FactureFrs");
                }
            }
        }
        /// <summary>
        /// Stored independently of DO_Piece; nothing here compares the two or copies one into the
        /// other.
        /// </summary>
        public string DO_PieceOrig
        {
            get
            {
                return this.do_pieceorig;
            }
            set
            {
                if (this.do_pieceorig != value
                   || this.IsInitializing)
                {
                    this.do_pieceorig = value;
                    this.OnPropertyChanged("DO_PieceOrig");
                }
            }
        }
        /// <summary>
        /// Guid? comparison: null against any Guid is a change, and two Guids compare equal only
        /// when all their bytes match. Initialize keeps this one null.
        /// </summary>
        public Nullable<System.Guid> DO_GUID
        {
            get
            {
                return this.do_guid;
            }
            set
            {
                Guid? old = this.do_guid;
                Guid? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_guid = value;
                    this.OnPropertyChanged("DO_GUID");
                }
            }
        }
        public Nullable<short> DO_EStatut
        {
            get
            {
                return this.do_estatut;
            }
            set
            {
                int? old = this.do_estatut;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_estatut = value;
                    this.OnPropertyChanged("DO_EStatut");
                }
            }
        }
        public Nullable<short> DO_DemandeRegul
        {
            get
            {
                return this.do_demanderegul;
            }
            set
            {
                int? old = this.do_demanderegul;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_demanderegul = value;
                    this.OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }
        public Nullable<int> ET_No
        {
            get
            {
                return this.et_no;
            }
            set
            {
                int? old = this.et_no;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.et_no = value;
                    this.OnPropertyChanged("ET_No");
                }
            }
        }
        public Nullable<short> DO_Valide
        {
            get
            {
                return this.do_valide;
            }
            set
            {
                int? old = this.do_valide;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_valide = value;
                    this.OnPropertyChanged("DO_Valide");
                }
            }
        }
        public Nullable<short> DO_Coffre
        {
            get
            {
                return this.do_coffre;
            }
            set
            {
                int? old = this.do_coffre;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_coffre = value;
                    this.OnPropertyChanged("DO_Coffre");
                }
            }
        }
        /// <summary>
        /// Initialize sets the three DO_CodeTaxe members to null, unlike their decimal counterparts
        /// DO_Taxe1 to DO_Taxe3, which get 0.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get
            {
                return this.do_codetaxe1;
            }
            set
            {
                if (this.do_codetaxe1 != value
                   || this.IsInitializing)
                {
                    this.do_codetaxe1 = value;
                    this.OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }
        public string DO_CodeTaxe2
        {
            get
            {
                return this.do_codetaxe2;
            }
            set
            {
                if (this.do_codetaxe2 != value
                   || this.IsInitializing)
                {
                    this.do_codetaxe2 = value;
                    this.OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }
        public string DO_CodeTaxe3
        {
            get
            {
                return this.do_codetaxe3;
            }
            set
            {
                if (this.do_codetaxe3 != value
                   || this.IsInitializing)
                {
                    this.do_codetaxe3 = value;
                    this.OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }
        /// <summary>
        /// Stored as given. Nothing in this class recomputes it from other members, so it changes
        /// only when a caller assigns it.
        /// </summary>
        public Nullable<decimal> DO_TotalHT
        {
            get
            {
                return this.do_totalht;
            }
            set
            {
                decimal? old = this.do_totalht;
                decimal? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_totalht = value;
                    this.OnPropertyChanged("DO_TotalHT");
                }
            }
        }
        public Nullable<short> DO_StatutBAP
        {
            get
            {
                return this.do_statutbap;
            }
            set
            {
                int? old = this.do_statutbap;
                int? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.do_statutbap = value;
                    this.OnPropertyChanged("DO_StatutBAP");
                }
            }
        }
        /// <summary>
        /// The notification name keeps the lower-case cb prefix exactly as the property is spelled.
        /// Handlers filtering by name must match that case.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value
                   || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Initialize gives it SqlSmallDateTime.MinValue, like the other dates. No other setter
        /// touches it, so it is not refreshed when other properties change.
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // The prior value is captured before the write, so the comparison sees the state
                // the caller is replacing.
                DateTime? old = this.cbmodification;
                DateTime? @new = value;
                if (old != @new
                   || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// Assigns a default to every property through its setter, in declaration order, so each
        /// assignment that differs from the current field raises OnPropertyChanged. While
        /// IsInitializing is set, every assignment raises it. On a new object, value-type members
        /// go from null to 0 or the date minimum and are announced. Strings and DO_GUID get null
        /// over null and are announced only if IsInitializing is set. The method does not set
        /// IsInitializing itself.
        /// </summary>
        public override void Initialize()
        {
            // The cast makes the constant a short explicitly, so the property holds 0, not null,
            // after this line.
            this.DO_Domaine = ((short)(0));
            this.DO_Type = ((short)(0));
            // Strings default to null, not empty string, so code reading DO_Piece after Initialize
            // must handle null.
            this.DO_Piece = null;
            // Dates default to SqlSmallDateTime.MinValue, reached by its full name because its
            // namespace is not among this file's using directives. As a result, every date member
            // is non-null after Initialize.
            this.DO_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_Ref = null;
            this.DO_Tiers = null;
            // int members need no cast, because the literal 0 already has type int.
            this.CO_No = 0;
            this.DO_Period = ((short)(0));
            this.DO_Devise = ((short)(0));
            // (decimal)(0) stores 0 with scale zero. A later assignment of 0.00 equals it
            // numerically, so outside IsInitializing it is neither stored nor announced.
            this.DO_Cours = ((decimal)(0));
            this.DE_No = 0;
            this.LI_No = 0;
            this.CT_NumPayeur = null;
            this.DO_Expedit = ((short)(0));
            this.DO_NbFacture = ((short)(0));
            this.DO_BLFact = ((short)(0));
            this.DO_TxEscompte = ((decimal)(0));
            this.DO_Reliquat = ((short)(0));
            this.DO_Imprim = ((short)(0));
            this.CA_Num = null;
            this.DO_Coord01 = null;
            this.DO_Coord02 = null;
            this.DO_Coord03 = null;
            this.DO_Coord04 = null;
            this.DO_Souche = ((short)(0));
            // Every date member gets this same minimum, so after Initialize they all compare equal
            // to one another.
            this.DO_DateLivr = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_Condition = ((short)(0));
            this.DO_Tarif = ((short)(0));
            this.DO_Colisage = ((short)(0));
            this.DO_TypeColis = ((short)(0));
            this.DO_Transaction = ((short)(0));
            this.DO_Langue = ((short)(0));
            this.DO_Ecart = ((decimal)(0));
            this.DO_Regime = ((short)(0));
            this.N_CatCompta = ((short)(0));
            this.DO_Ventile = ((short)(0));
            // If Initialize runs on an object that already holds values, each property that
            // differs from its default is reset and announced. A full reset can therefore raise
            // one notification per changed member.
            this.AB_No = 0;
            this.DO_DebutAbo = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_FinAbo = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_DebutPeriod = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_FinPeriod = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.CG_Num = null;
            this.DO_Statut = ((short)(0));
            this.DO_Heure = null;
            this.CA_No = 0;
            this.CO_NoCaissier = 0;
            this.DO_Transfere = ((short)(0));
            this.DO_Cloture = ((short)(0));
            this.DO_NoWeb = null;
            this.DO_Attente = ((short)(0));
            this.DO_Provenance = ((short)(0));
            this.CA_NumIFRS = null;
            this.MR_No = 0;
            this.DO_TypeFrais = ((short)(0));
            this.DO_ValFrais = ((decimal)(0));
            this.DO_TypeLigneFrais = ((short)(0));
            this.DO_TypeFranco = ((short)(0));
            this.DO_ValFranco = ((decimal)(0));
            this.DO_TypeLigneFranco = ((short)(0));
            this.DO_Taxe1 = ((decimal)(0));
            this.DO_TypeTaux1 = ((short)(0));
            this.DO_TypeTaxe1 = ((short)(0));
            this.DO_Taxe2 = ((decimal)(0));
            this.DO_TypeTaux2 = ((short)(0));
            this.DO_TypeTaxe2 = ((short)(0));
            this.DO_Taxe3 = ((decimal)(0));
            this.DO_TypeTaux3 = ((short)(0));
            this.DO_TypeTaxe3 = ((short)(0));
            this.DO_MajCpta = ((short)(0));
            this.DO_Motif = null;
            this.CT_NumCentrale = null;
            // Like the other strings, DO_Contact returns to null here. Any text a caller had set
            // is discarded, and since that is a change, it is announced.
            this.DO_Contact = null;
            this.DO_FactureElec = ((short)(0));
            this.DO_TypeTransac = ((short)(0));
            this.DO_DateLivrRealisee = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_DateExpedition = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.DO_FactureFrs = null;
            this.DO_PieceOrig = null;
            // DO_GUID is the only value-type member left at null, so HasValue stays false after
            // Initialize until a caller assigns a Guid.
            this.DO_GUID = null;
            this.DO_EStatut = ((short)(0));
            this.DO_DemandeRegul = ((short)(0));
            this.ET_No = 0;
            this.DO_Valide = ((short)(0));
            this.DO_Coffre = ((short)(0));
            this.DO_CodeTaxe1 = null;
            this.DO_CodeTaxe2 = null;
            this.DO_CodeTaxe3 = null;
            this.DO_TotalHT = ((decimal)(0));
            this.DO_StatutBAP = ((short)(0));
            this.cbCreateur = null;
            // The last assignment in Initialize, so when it raises a notification it is the final
            // one this method produces.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
