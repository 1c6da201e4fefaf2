/*
 * Holds one record as a set of nullable values, one private field per property, and reports each
 * change through the inherited OnPropertyChanged. Every setter follows one rule: it writes the
 * field and raises the notification with the property's own name when the new value differs from
 * the stored one, or unconditionally while the inherited IsInitializing flag is true. Initialize
 * overrides the base hook and pushes a default into every property through those same setters, so
 * a reset produces the same notifications as ordinary edits. No property reads or changes another,
 * so values can be set in any order.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the Initialize hook from SageObjectV1. This
    /// class adds only backing fields, notifying properties and the defaults that Initialize
    /// writes, with no validation, no derived values and no cross-field rules.
    /// </summary>
    internal class F_DOCENTETE : SageObjectV1
    {
        /// <summary>
        /// Backing fields are private and are read back unchanged by the getters. Code inside this
        /// class that writes a field directly, instead of going through its property, changes the
        /// value without raising OnPropertyChanged, so listeners would miss it.
        /// </summary>
        private short? do_domaine;
        public short? DO_Domaine
        {
            get
            {
                return do_domaine;
            }
            set
            {
                // For short? the != operator is lifted: null against null counts as equal, and
                // null against any number counts as different. Going from null to 0 therefore
                // notifies, while setting 3 when 3 is already stored does nothing unless
                // IsInitializing is true, in which case it reassigns and notifies anyway.
                if (do_domaine != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // DO_Domaine during the notification already sees the new value rather than
                    // the old one.
                    do_domaine = value;
                    // nameof turns the property name into the notification string at compile time.
                    // Renaming the property therefore renames the string too, and any listener
                    // that compares against a hard-coded name must be updated to match.
                    OnPropertyChanged(nameof(DO_Domaine));
                }
            }
        }
        private short? do_type;
        /// <summary>
        /// Same pattern as DO_Domaine, with a short? value. Initialize sets it to 0, not null, so
        /// after a reset HasValue is true and code testing for null will not treat it as unset.
        /// </summary>
        public short? DO_Type
        {
            get
            {
                return do_type;
            }
            set
            {
                if (do_type != value || IsInitializing)
                {
                    do_type = value;
                    OnPropertyChanged(nameof(DO_Type));
                }
            }
        }
        private string do_piece;
        /// <summary>
        /// For strings, != compares content ordinally and case-sensitively. Changing "A" to "a"
        /// notifies, and so does changing null to "" because null and the empty string are not
        /// equal. Assigning a different string object with the same characters raises nothing.
        /// </summary>
        public string DO_Piece
        {
            get
            {
                return do_piece;
            }
            set
            {
                if (do_piece != value || IsInitializing)
                {
                    // No trimming, length limit or format check is applied, so whatever text the
                    // caller passes is stored exactly as given.
                    do_piece = value;
                    OnPropertyChanged(nameof(DO_Piece));
                }
            }
        }
        private DateTime? do_date;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a local time with the
        /// same instant's ticks marked as UTC counts as equal, so the field keeps its old Kind and
        /// no notification is raised unless IsInitializing is true.
        /// </summary>
        public DateTime? DO_Date
        {
            get
            {
                return do_date;
            }
            set
            {
                if (do_date != value || IsInitializing)
                {
                    do_date = value;
                    OnPropertyChanged(nameof(DO_Date));
                }
            }
        }
        private string do_ref;
        /// <summary>
        /// String-valued like DO_Piece. Initialize resets it to null, so consumers must be ready
        /// for null rather than an empty string after a reset.
        /// </summary>
        public string DO_Ref
        {
            get
            {
                return do_ref;
            }
            set
            {
                if (do_ref != value || IsInitializing)
                {
                    do_ref = value;
                    OnPropertyChanged(nameof(DO_Ref));
                }
            }
        }
        private string do_tiers;
        /// <summary>
        /// Another ordinal, case-sensitive string. Because "ABC" and "abc" differ here, a caller
        /// that changes only the letter case still triggers a notification.
        /// </summary>
        public string DO_Tiers
        {
            get
            {
                return do_tiers;
            }
            set
            {
                if (do_tiers != value || IsInitializing)
                {
                    do_tiers = value;
                    OnPropertyChanged(nameof(DO_Tiers));
                }
            }
        }
        private int? co_no;
        /// <summary>
        /// int? values are compared with the lifted !=. Initialize writes 0, so null appears only
        /// if a caller assigns null afterwards; moving from that 0 to null notifies.
        /// </summary>
        public int? CO_No
        {
            get
            {
                return co_no;
            }
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged(nameof(CO_No));
                }
            }
        }
        private short? do_period;
        /// <summary>
        /// short? pattern again. The setter accepts any short, including negative numbers, because
        /// no setter in this class checks ranges.
        /// </summary>
        public short? DO_Period
        {
            get
            {
                return do_period;
            }
            set
            {
                if (do_period != value || IsInitializing)
                {
                    do_period = value;
                    OnPropertyChanged(nameof(DO_Period));
                }
            }
        }
        private short? do_devise;
        public short? DO_Devise
        {
            get
            {
                return do_devise;
            }
            set
            {
                if (do_devise != value || IsInitializing)
                {
                    do_devise = value;
                    OnPropertyChanged(nameof(DO_Devise));
                }
            }
        }
        private decimal? do_cours;
        /// <summary>
        /// Decimal equality ignores scale: 1.5m and 1.50m compare equal. If 1.5m is stored and
        /// 1.50m is assigned outside initialization, the assignment is skipped, the field keeps
        /// 1.5m with its original scale, and formatting it still yields "1.5".
        /// </summary>
        public decimal? DO_Cours
        {
            get
            {
                return do_cours;
            }
            set
            {
                if (do_cours != value || IsInitializing)
                {
                    // While IsInitializing is true the scale rule above no longer blocks the
                    // write, so 1.50m replaces 1.5m and the stored scale changes even though the
                    // two values compare equal.
                    do_cours = value;
                    OnPropertyChanged(nameof(DO_Cours));
                }
            }
        }
        private int? de_no;
        /// <summary>
        /// int? property. Initialize writes 0 here; whether 0 is meaningful as a real key or means
        /// "none" is not decided by this class.
        /// </summary>
        public int? DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged(nameof(DE_No));
                }
            }
        }
        private int? li_no;
        /// <summary>
        /// Same int? pattern as DE_No, with an independent notification. Setting both properties
        /// raises two separate events, in the order the caller performs the assignments.
        /// </summary>
        public int? LI_No
        {
            get
            {
                return li_no;
            }
            set
            {
                if (li_no != value || IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged(nameof(LI_No));
                }
            }
        }
        private string ct_numpayeur;
        /// <summary>
        /// String-valued; null and empty are distinct values here, so a round-trip that turns null
        /// into "" will raise a change notification.
        /// </summary>
        public string CT_NumPayeur
        {
            get
            {
                return ct_numpayeur;
            }
            set
            {
                if (ct_numpayeur != value || IsInitializing)
                {
                    ct_numpayeur = value;
                    OnPropertyChanged(nameof(CT_NumPayeur));
                }
            }
        }
        private short? do_expedit;
        /// <summary>
        /// short? pattern; after Initialize it holds 0.
        /// </summary>
        public short? DO_Expedit
        {
            get
            {
                return do_expedit;
            }
            set
            {
                if (do_expedit != value || IsInitializing)
                {
                    do_expedit = value;
                    OnPropertyChanged(nameof(DO_Expedit));
                }
            }
        }
        private short? do_nbfacture;
        /// <summary>
        /// short? pattern; no setter relates it to DO_BLFact or any other property, so combinations
        /// are not checked.
        /// </summary>
        public short? DO_NbFacture
        {
            get
            {
                return do_nbfacture;
            }
            set
            {
                if (do_nbfacture != value || IsInitializing)
                {
                    do_nbfacture = value;
                    OnPropertyChanged(nameof(DO_NbFacture));
                }
            }
        }
        private short? do_blfact;
        public short? DO_BLFact
        {
            get
            {
                return do_blfact;
            }
            set
            {
                if (do_blfact != value || IsInitializing)
                {
                    do_blfact = value;
                    OnPropertyChanged(nameof(DO_BLFact));
                }
            }
        }
        private decimal? do_txescompte;
        /// <summary>
        /// decimal? that Initialize sets to 0. Assigning 0.00m afterwards compares equal to 0, so
        /// no notification fires and the stored zero keeps its scale of 0.
        /// </summary>
        public decimal? DO_TxEscompte
        {
            get
            {
                return do_txescompte;
            }
            set
            {
                if (do_txescompte != value || IsInitializing)
                {
                    do_txescompte = value;
                    OnPropertyChanged(nameof(DO_TxEscompte));
                }
            }
        }
        private short? do_reliquat;
        /// <summary>
        /// short? pattern; Initialize sets 0.
        /// </summary>
        public short? DO_Reliquat
        {
            get
            {
                return do_reliquat;
            }
            set
            {
                if (do_reliquat != value || IsInitializing)
                {
                    do_reliquat = value;
                    OnPropertyChanged(nameof(DO_Reliquat));
                }
            }
        }
        private short? do_imprim;
        /// <summary>
        /// short? pattern, reset to 0 by Initialize.
        /// </summary>
        public short? DO_Imprim
        {
            get
            {
                return do_imprim;
            }
            set
            {
                if (do_imprim != value || IsInitializing)
                {
                    do_imprim = value;
                    OnPropertyChanged(nameof(DO_Imprim));
                }
            }
        }
        private string ca_num;
        /// <summary>
        /// String property; it and CA_NumIFRS are separate fields, and setting one never updates
        /// the other.
        /// </summary>
        public string CA_Num
        {
            get
            {
                return ca_num;
            }
            set
            {
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged(nameof(CA_Num));
                }
            }
        }
        private string do_coord01;
        /// <summary>
        /// The four DO_Coord properties are independent strings with separate notifications.
        /// Clearing all of them raises up to four events, one per field whose value actually
        /// changes.
        /// </summary>
        public string DO_Coord01
        {
            get
            {
                return do_coord01;
            }
            set
            {
                if (do_coord01 != value || IsInitializing)
                {
                    do_coord01 = value;
                    OnPropertyChanged(nameof(DO_Coord01));
                }
            }
        }
        private string do_coord02;
        public string DO_Coord02
        {
            get
            {
                return do_coord02;
            }
            set
            {
                if (do_coord02 != value || IsInitializing)
                {
                    do_coord02 = value;
                    OnPropertyChanged(nameof(DO_Coord02));
                }
            }
        }
        private string do_coord03;
        public string DO_Coord03
        {
            get
            {
                return do_coord03;
            }
            set
            {
                if (do_coord03 != value || IsInitializing)
                {
                    do_coord03 = value;
                    OnPropertyChanged(nameof(DO_Coord03));
                }
            }
        }
        private string do_coord04;
        public string DO_Coord04
        {
            get
            {
                return do_coord04;
            }
            set
            {
                if (do_coord04 != value || IsInitializing)
                {
                    do_coord04 = value;
                    OnPropertyChanged(nameof(DO_Coord04));
                }
            }
        }
        private short? do_souche;
        /// <summary>
        /// short? pattern; Initialize resets it to 0 like the other short? fields.
        /// </summary>
        public short? DO_Souche
        {
            get
            {
                return do_souche;
            }
            set
            {
                if (do_souche != value || IsInitializing)
                {
                    do_souche = value;
                    OnPropertyChanged(nameof(DO_Souche));
                }
            }
        }
        private DateTime? do_datelivr;
        /// <summary>
        /// DateTime? whose reset value comes from SqlDateTime.MinValue rather than null, so after
        /// Initialize it has a value and only an explicit null assignment empties it.
        /// </summary>
        public DateTime? DO_DateLivr
        {
            get
            {
                return do_datelivr;
            }
            set
            {
                if (do_datelivr != value || IsInitializing)
                {
                    do_datelivr = value;
                    OnPropertyChanged(nameof(DO_DateLivr));
                }
            }
        }
        private short? do_condition;
        /// <summary>
        /// short? pattern; each of the neighbouring short? properties raises its own event.
        /// </summary>
        public short? DO_Condition
        {
            get
            {
                return do_condition;
            }
            set
            {
                if (do_condition != value || IsInitializing)
                {
                    do_condition = value;
                    OnPropertyChanged(nameof(DO_Condition));
                }
            }
        }
        private short? do_tarif;
        public short? DO_Tarif
        {
            get
            {
                return do_tarif;
            }
            set
            {
                if (do_tarif != value || IsInitializing)
                {
                    do_tarif = value;
                    OnPropertyChanged(nameof(DO_Tarif));
                }
            }
        }
        private short? do_colisage;
        public short? DO_Colisage
        {
            get
            {
                return do_colisage;
            }
            set
            {
                if (do_colisage != value || IsInitializing)
                {
                    do_colisage = value;
                    OnPropertyChanged(nameof(DO_Colisage));
                }
            }
        }
        private short? do_typecolis;
        public short? DO_TypeColis
        {
            get
            {
                return do_typecolis;
            }
            set
            {
                if (do_typecolis != value || IsInitializing)
                {
                    do_typecolis = value;
                    OnPropertyChanged(nameof(DO_TypeColis));
                }
            }
        }
        private short? do_transaction;
        /// <summary>
        /// short? pattern, starting at 0 after Initialize.
        /// </summary>
        public short? DO_Transaction
        {
            get
            {
                return do_transaction;
            }
            set
            {
                if (do_transaction != value || IsInitializing)
                {
                    do_transaction = value;
                    OnPropertyChanged(nameof(DO_Transaction));
                }
            }
        }
        private short? do_langue;
        public short? DO_Langue
        {
            get
            {
                return do_langue;
            }
            set
            {
                if (do_langue != value || IsInitializing)
                {
                    do_langue = value;
                    OnPropertyChanged(nameof(DO_Langue));
                }
            }
        }
        private decimal? do_ecart;
        /// <summary>
        /// decimal? with no sign or range check, so negative values such as -0.01m are stored as
        /// given. Initialize sets 0.
        /// </summary>
        public decimal? DO_Ecart
        {
            get
            {
                return do_ecart;
            }
            set
            {
                if (do_ecart != value || IsInitializing)
                {
                    do_ecart = value;
                    OnPropertyChanged(nameof(DO_Ecart));
                }
            }
        }
        private short? do_regime;
        public short? DO_Regime
        {
            get
            {
                return do_regime;
            }
            set
            {
                if (do_regime != value || IsInitializing)
                {
                    do_regime = value;
                    OnPropertyChanged(nameof(DO_Regime));
                }
            }
        }
        private short? n_catcompta;
        /// <summary>
        /// short? property whose notification name is "N_CatCompta", exactly as nameof produces it,
        /// including the underscore and casing.
        /// </summary>
        public short? N_CatCompta
        {
            get
            {
                return n_catcompta;
            }
            set
            {
                if (n_catcompta != value || IsInitializing)
                {
                    n_catcompta = value;
                    OnPropertyChanged(nameof(N_CatCompta));
                }
            }
        }
        private short? do_ventile;
        public short? DO_Ventile
        {
            get
            {
                return do_ventile;
            }
            set
            {
                if (do_ventile != value || IsInitializing)
                {
                    do_ventile = value;
                    OnPropertyChanged(nameof(DO_Ventile));
                }
            }
        }
        private int? ab_no;
        /// <summary>
        /// int? pattern; reset to 0.
        /// </summary>
        public int? AB_No
        {
            get
            {
                return ab_no;
            }
            set
            {
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged(nameof(AB_No));
                }
            }
        }
        private DateTime? do_debutabo;
        /// <summary>
        /// First of four DateTime? properties that Initialize sets to SqlDateTime.MinValue. Since
        /// all four share that start value, comparing any two right after a reset gives equality.
        /// </summary>
        public DateTime? DO_DebutAbo
        {
            get
            {
                return do_debutabo;
            }
            set
            {
                if (do_debutabo != value || IsInitializing)
                {
                    do_debutabo = value;
                    OnPropertyChanged(nameof(DO_DebutAbo));
                }
            }
        }
        private DateTime? do_finabo;
        /// <summary>
        /// Nothing in the setter compares this value with DO_DebutAbo, so an end before the start
        /// is stored without complaint.
        /// </summary>
        public DateTime? DO_FinAbo
        {
            get
            {
                return do_finabo;
            }
            set
            {
                if (do_finabo != value || IsInitializing)
                {
                    do_finabo = value;
                    OnPropertyChanged(nameof(DO_FinAbo));
                }
            }
        }
        private DateTime? do_debutperiod;
        public DateTime? DO_DebutPeriod
        {
            get
            {
                return do_debutperiod;
            }
            set
            {
                if (do_debutperiod != value || IsInitializing)
                {
                    do_debutperiod = value;
                    OnPropertyChanged(nameof(DO_DebutPeriod));
                }
            }
        }
        private DateTime? do_finperiod;
        /// <summary>
        /// As with the other pair, DO_FinPeriod is not checked against DO_DebutPeriod.
        /// </summary>
        public DateTime? DO_FinPeriod
        {
            get
            {
                return do_finperiod;
            }
            set
            {
                if (do_finperiod != value || IsInitializing)
                {
                    do_finperiod = value;
                    OnPropertyChanged(nameof(DO_FinPeriod));
                }
            }
        }
        private string cg_num;
        /// <summary>
        /// String property; reset to null.
        /// </summary>
        public string CG_Num
        {
            get
            {
                return cg_num;
            }
            set
            {
                if (cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged(nameof(CG_Num));
                }
            }
        }
        private short? do_statut;
        public short? DO_Statut
        {
            get
            {
                return do_statut;
            }
            set
            {
                if (do_statut != value || IsInitializing)
                {
                    do_statut = value;
                    OnPropertyChanged(nameof(DO_Statut));
                }
            }
        }
        private string do_heure;
        /// <summary>
        /// Held as a string, not a DateTime or TimeSpan, so no time parsing or format check happens
        /// here; "9:05" and "09:05" are stored as different values and switching between them
        /// notifies.
        /// </summary>
        public string DO_Heure
        {
            get
            {
                return do_heure;
            }
            set
            {
                if (do_heure != value || IsInitializing)
                {
                    do_heure = value;
                    OnPropertyChanged(nameof(DO_Heure));
                }
            }
        }
        private int? ca_no;
        /// <summary>
        /// int? pattern; CA_No and CA_Num are distinct fields with different types, one int? and
        /// one string.
        /// </summary>
        public int? CA_No
        {
            get
            {
                return ca_no;
            }
            set
            {
                if (ca_no != value || IsInitializing)
                {
                    ca_no = value;
                    OnPropertyChanged(nameof(CA_No));
                }
            }
        }
        private int? co_nocaissier;
        public int? CO_NoCaissier
        {
            get
            {
                return co_nocaissier;
            }
            set
            {
                if (co_nocaissier != value || IsInitializing)
                {
                    co_nocaissier = value;
                    OnPropertyChanged(nameof(CO_NoCaissier));
                }
            }
        }
        private short? do_transfere;
        public short? DO_Transfere
        {
            get
            {
                return do_transfere;
            }
            set
            {
                if (do_transfere != value || IsInitializing)
                {
                    do_transfere = value;
                    OnPropertyChanged(nameof(DO_Transfere));
                }
            }
        }
        private short? do_cloture;
        public short? DO_Cloture
        {
            get
            {
                return do_cloture;
            }
            set
            {
                if (do_cloture != value || IsInitializing)
                {
                    do_cloture = value;
                    OnPropertyChanged(nameof(DO_Cloture));
                }
            }
        }
        private string do_noweb;
        /// <summary>
        /// String property reset to null by Initialize.
        /// </summary>
        public string DO_NoWeb
        {
            get
            {
                return do_noweb;
            }
            set
            {
                if (do_noweb != value || IsInitializing)
                {
                    do_noweb = value;
                    OnPropertyChanged(nameof(DO_NoWeb));
                }
            }
        }
        private short? do_attente;
        public short? DO_Attente
        {
            get
            {
                return do_attente;
            }
            set
            {
                if (do_attente != value || IsInitializing)
                {
                    do_attente = value;
                    OnPropertyChanged(nameof(DO_Attente));
                }
            }
        }
        private short? do_provenance;
        public short? DO_Provenance
        {
            get
            {
                return do_provenance;
            }
            set
            {
                if (do_provenance != value || IsInitializing)
                {
                    do_provenance = value;
                    OnPropertyChanged(nameof(DO_Provenance));
                }
            }
        }
        private string ca_numifrs;
        public string CA_NumIFRS
        {
            get
            {
                return ca_numifrs;
            }
            set
            {
                if (ca_numifrs != value || IsInitializing)
                {
                    ca_numifrs = value;
                    OnPropertyChanged(nameof(CA_NumIFRS));
                }
            }
        }
        private int? mr_no;
        /// <summary>
        /// int? pattern; reset to 0.
        /// </summary>
        public int? MR_No
        {
            get
            {
                return mr_no;
            }
            set
            {
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged(nameof(MR_No));
                }
            }
        }
        private short? do_typefrais;
        public short? DO_TypeFrais
        {
            get
            {
                return do_typefrais;
            }
            set
            {
                if (do_typefrais != value || IsInitializing)
                {
                    do_typefrais = value;
                    OnPropertyChanged(nameof(DO_TypeFrais));
                }
            }
        }
        private decimal? do_valfrais;
        /// <summary>
        /// decimal? pattern; equality ignores scale, so 10m and 10.00m count as the same value.
        /// </summary>
        public decimal? DO_ValFrais
        {
            get
            {
                return do_valfrais;
            }
            set
            {
                if (do_valfrais != value || IsInitializing)
                {
                    do_valfrais = value;
                    OnPropertyChanged(nameof(DO_ValFrais));
                }
            }
        }
        private short? do_typelignefrais;
        public short? DO_TypeLigneFrais
        {
            get
            {
                return do_typelignefrais;
            }
            set
            {
                if (do_typelignefrais != value || IsInitializing)
                {
                    do_typelignefrais = value;
                    OnPropertyChanged(nameof(DO_TypeLigneFrais));
                }
            }
        }
        private short? do_typefranco;
        public short? DO_TypeFranco
        {
            get
            {
                return do_typefranco;
            }
            set
            {
                if (do_typefranco != value || IsInitializing)
                {
                    do_typefranco = value;
                    OnPropertyChanged(nameof(DO_TypeFranco));
                }
            }
        }
        private decimal? do_valfranco;
        /// <summary>
        /// decimal? pattern; Initialize sets 0.
        /// </summary>
        public decimal? DO_ValFranco
        {
            get
            {
                return do_valfranco;
            }
            set
            {
                if (do_valfranco != value || IsInitializing)
                {
                    do_valfranco = value;
                    OnPropertyChanged(nameof(DO_ValFranco));
                }
            }
        }
        private short? do_typelignefranco;
        public short? DO_TypeLigneFranco
        {
            get
            {
                return do_typelignefranco;
            }
            set
            {
                if (do_typelignefranco != value || IsInitializing)
                {
                    do_typelignefranco = value;
                    OnPropertyChanged(nameof(DO_TypeLigneFranco));
                }
            }
        }
        private decimal? do_taxe1;
        /// <summary>
        /// DO_Taxe1, DO_TypeTaux1 and DO_TypeTaxe1 form a numbered set that repeats for 2 and 3.
        /// The decimal and its two short? companions are stored independently, and Initialize sets
        /// all nine to 0.
        /// </summary>
        public decimal? DO_Taxe1
        {
            get
            {
                return do_taxe1;
            }
            set
            {
                if (do_taxe1 != value || IsInitializing)
                {
                    do_taxe1 = value;
                    OnPropertyChanged(nameof(DO_Taxe1));
                }
            }
        }
        private short? do_typetaux1;
        public short? DO_TypeTaux1
        {
            get
            {
                return do_typetaux1;
            }
            set
            {
                if (do_typetaux1 != value || IsInitializing)
                {
                    do_typetaux1 = value;
                    OnPropertyChanged(nameof(DO_TypeTaux1));
                }
            }
        }
        private short? do_typetaxe1;
        public short? DO_TypeTaxe1
        {
            get
            {
                return do_typetaxe1;
            }
            set
            {
                if (do_typetaxe1 != value || IsInitializing)
                {
                    do_typetaxe1 = value;
                    OnPropertyChanged(nameof(DO_TypeTaxe1));
                }
            }
        }
        private decimal? do_taxe2;
        /// <summary>
        /// Second numbered set; each property raises its own notification, so updating one set can
        /// raise three events.
        /// </summary>
        public decimal? DO_Taxe2
        {
            get
            {
                return do_taxe2;
            }
            set
            {
                if (do_taxe2 != value || IsInitializing)
                {
                    do_taxe2 = value;
                    OnPropertyChanged(nameof(DO_Taxe2));
                }
            }
        }
        private short? do_typetaux2;
        public short? DO_TypeTaux2
        {
            get
            {
                return do_typetaux2;
            }
            set
            {
                if (do_typetaux2 != value || IsInitializing)
                {
                    do_typetaux2 = value;
                    OnPropertyChanged(nameof(DO_TypeTaux2));
                }
            }
        }
        private short? do_typetaxe2;
        public short? DO_TypeTaxe2
        {
            get
            {
                return do_typetaxe2;
            }
            set
            {
                if (do_typetaxe2 != value || IsInitializing)
                {
                    do_typetaxe2 = value;
                    OnPropertyChanged(nameof(DO_TypeTaxe2));
                }
            }
        }
        private decimal? do_taxe3;
        /// <summary>
        /// Third numbered set, following the same rules as the first two.
        /// </summary>
        public decimal? DO_Taxe3
        {
            get
            {
                return do_taxe3;
            }
            set
            {
                if (do_taxe3 != value || IsInitializing)
                {
                    do_taxe3 = value;
                    OnPropertyChanged(nameof(DO_Taxe3));
                }
            }
        }
        private short? do_typetaux3;
        public short? DO_TypeTaux3
        {
            get
            {
                return do_typetaux3;
            }
            set
            {
                if (do_typetaux3 != value || IsInitializing)
                {
                    do_typetaux3 = value;
                    OnPropertyChanged(nameof(DO_TypeTaux3));
                }
            }
        }
        private short? do_typetaxe3;
        public short? DO_TypeTaxe3
        {
            get
            {
                return do_typetaxe3;
            }
            set
            {
                if (do_typetaxe3 != value || IsInitializing)
                {
                    do_typetaxe3 = value;
                    OnPropertyChanged(nameof(DO_TypeTaxe3));
                }
            }
        }
        private short? do_majcpta;
        public short? DO_MajCpta
        {
            get
            {
                return do_majcpta;
            }
            set
            {
                if (do_majcpta != value || IsInitializing)
                {
                    do_majcpta = value;
                    OnPropertyChanged(nameof(DO_MajCpta));
                }
            }
        }
        private string do_motif;
        /// <summary>
        /// String property; ordinal comparison, so trailing spaces make a value differ: "x" and "x
        /// " notify.
        /// </summary>
        public string DO_Motif
        {
            get
            {
                return do_motif;
            }
            set
            {
                if (do_motif != value || IsInitializing)
                {
                    do_motif = value;
                    OnPropertyChanged(nameof(DO_Motif));
                }
            }
        }
        private string ct_numcentrale;
        public string CT_NumCentrale
        {
            get
            {
                return ct_numcentrale;
            }
            set
            {
                if (ct_numcentrale != value || IsInitializing)
                {
                    ct_numcentrale = value;
                    OnPropertyChanged(nameof(CT_NumCentrale));
                }
            }
        }
        private string do_contact;
        public string DO_Contact
        {
            get
            {
                return do_contact;
            }
            set
            {
                if (do_contact != value || IsInitializing)
                {
                    do_contact = value;
                    OnPropertyChanged(nameof(DO_Contact));
                }
            }
        }
        private short? do_factureelec;
        /// <summary>
        /// short? pattern; reset to 0.
        /// </summary>
        public short? DO_FactureElec
        {
            get
            {
                return do_factureelec;
            }
            set
            {
                if (do_factureelec != value || IsInitializing)
                {
                    do_factureelec = value;
                    OnPropertyChanged(nameof(DO_FactureElec));
                }
            }
        }
        private short? do_typetransac;
        public short? DO_TypeTransac
        {
            get
            {
                return do_typetransac;
            }
            set
            {
                if (do_typetransac != value || IsInitializing)
                {
                    do_typetransac = value;
                    OnPropertyChanged(nameof(DO_TypeTransac));
                }
            }
        }
        private DateTime? do_datelivrrealisee;
        /// <summary>
        /// DateTime? reset from SqlDateTime.MinValue like DO_DateLivr. The two fields are not
        /// linked, so setting one leaves the other unchanged.
        /// </summary>
        public DateTime? DO_DateLivrRealisee
        {
            get
            {
                return do_datelivrrealisee;
            }
            set
            {
                if (do_datelivrrealisee != value || IsInitializing)
                {
                    do_datelivrrealisee = value;
                    OnPropertyChanged(nameof(DO_DateLivrRealisee));
                }
            }
        }
        private DateTime? do_dateexpedition;
        public DateTime? DO_DateExpedition
        {
            get
            {
                return do_dateexpedition;
            }
            set
            {
                if (do_dateexpedition != value || IsInitializing)
                {
                    do_dateexpedition = value;
                    OnPropertyChanged(nameof(DO_DateExpedition));
                }
            }
        }
        private string do_facturefrs;
        /// <summary>
        /// String property; the two strings that follow are independent of it.
        /// </summary>
        public string DO_FactureFrs
        {
            get
            {
                return do_facturefrs;
            }
            set
            {
                if (do_facturefrs != value || IsInitializing)
                {
                    do_facturefrs = value;
                    OnPropertyChanged(nameof(DO_FactureFrs));
                }
            }
        }
        private string do_pieceorig;
        public string DO_PieceOrig
        {
            get
            {
                return do_pieceorig;
            }
            set
            {
                if (do_pieceorig != value || IsInitializing)
                {
                    do_pieceorig = value;
                    OnPropertyChanged(nameof(DO_PieceOrig));
                }
            }
        }
        private Guid? do_guid;
        /// <summary>
        /// Guid? compared with lifted !=. Initialize assigns default, which for Guid? is null
        /// rather than Guid.Empty, so HasValue is false after a reset.
        /// </summary>
        public Guid? DO_GUID
        {
            get
            {
                return do_guid;
            }
            set
            {
                if (do_guid != value || IsInitializing)
                {
                    do_guid = value;
                    OnPropertyChanged(nameof(DO_GUID));
                }
            }
        }
        private short? do_estatut;
        public short? DO_EStatut
        {
            get
            {
                return do_estatut;
            }
            set
            {
                if (do_estatut != value || IsInitializing)
                {
                    do_estatut = value;
                    OnPropertyChanged(nameof(DO_EStatut));
                }
            }
        }
        private short? do_demanderegul;
        public short? DO_DemandeRegul
        {
            get
            {
                return do_demanderegul;
            }
            set
            {
                if (do_demanderegul != value || IsInitializing)
                {
                    do_demanderegul = value;
                    OnPropertyChanged(nameof(DO_DemandeRegul));
                }
            }
        }
        private int? et_no;
        /// <summary>
        /// int? pattern; reset to 0.
        /// </summary>
        public int? ET_No
        {
            get
            {
                return et_no;
            }
            set
            {
                if (et_no != value || IsInitializing)
                {
                    et_no = value;
                    OnPropertyChanged(nameof(ET_No));
                }
            }
        }
        private short? do_valide;
        public short? DO_Valide
        {
            get
            {
                return do_valide;
            }
            set
            {
                if (do_valide != value || IsInitializing)
                {
                    do_valide = value;
                    OnPropertyChanged(nameof(DO_Valide));
                }
            }
        }
        private short? do_coffre;
        public short? DO_Coffre
        {
            get
            {
                return do_coffre;
            }
            set
            {
                if (do_coffre != value || IsInitializing)
                {
                    do_coffre = value;
                    OnPropertyChanged(nameof(DO_Coffre));
                }
            }
        }
        private string do_codetaxe1;
        /// <summary>
        /// DO_CodeTaxe1 to 3 are strings stored apart from the numeric DO_Taxe fields, with no
        /// cross-check between a code and its amount.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get
            {
                return do_codetaxe1;
            }
            set
            {
                if (do_codetaxe1 != value || IsInitializing)
                {
                    do_codetaxe1 = value;
                    OnPropertyChanged(nameof(DO_CodeTaxe1));
                }
            }
        }
        private string do_codetaxe2;
        public string DO_CodeTaxe2
        {
            get
            {
                return do_codetaxe2;
            }
            set
            {
                if (do_codetaxe2 != value || IsInitializing)
                {
                    do_codetaxe2 = value;
                    OnPropertyChanged(nameof(DO_CodeTaxe2));
                }
            }
        }
        private string do_codetaxe3;
        public string DO_CodeTaxe3
        {
            get
            {
                return do_codetaxe3;
            }
            set
            {
                if (do_codetaxe3 != value || IsInitializing)
                {
                    do_codetaxe3 = value;
                    OnPropertyChanged(nameof(DO_CodeTaxe3));
                }
            }
        }
        private decimal? do_totalht;
        /// <summary>
        /// decimal? stored as given; nothing in this class computes it from the tax or other amount
        /// fields, so it changes only when assigned.
        /// </summary>
        public decimal? DO_TotalHT
        {
            get
            {
                return do_totalht;
            }
            set
            {
                if (do_totalht != value || IsInitializing)
                {
                    do_totalht = value;
                    OnPropertyChanged(nameof(DO_TotalHT));
                }
            }
        }
        private short? do_statutbap;
        public short? DO_StatutBAP
        {
            get
            {
                return do_statutbap;
            }
            set
            {
                if (do_statutbap != value || IsInitializing)
                {
                    do_statutbap = value;
                    OnPropertyChanged(nameof(DO_StatutBAP));
                }
            }
        }
        private string cbcreateur;
        /// <summary>
        /// The property name starts in lower case, and nameof passes "cbCreateur" with that exact
        /// casing to OnPropertyChanged.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged(nameof(cbCreateur));
                }
            }
        }
        private DateTime? cbmodification;
        /// <summary>
        /// DateTime? whose reset value comes from SqlSmallDateTime.MinValue, a different source
        /// than the SqlDateTime.MinValue used for the other dates, so its start value need not
        /// equal theirs.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged(nameof(cbModification));
                }
            }
        }
        private short? do_escompte;
        /// <summary>
        /// short? property, distinct from the decimal? DO_TxEscompte; the two are neither
        /// synchronised nor compared.
        /// </summary>
        public short? DO_Escompte
        {
            get
            {
                return do_escompte;
            }
            set
            {
                if (do_escompte != value || IsInitializing)
                {
                    do_escompte = value;
                    OnPropertyChanged(nameof(DO_Escompte));
                }
            }
        }

        /// <summary>
        /// Resets the record through the property setters in declaration order: numbers to 0,
        /// strings to null, most dates to a minimum value and the Guid to null. Each assignment
        /// raises OnPropertyChanged when it changes the value, or always when IsInitializing is
        /// true during the call. Handlers therefore run midway through the reset and can see an
        /// object where only some fields have been reset.
        /// </summary>
        public override void Initialize()
        {
            // The literal 0 converts implicitly to short?, int? and decimal?, so every numeric
            // property starts with a value instead of null.
            DO_Domaine = 0;
            DO_Type = 0;
            DO_Piece = null;
            // Dates are not reset to null. They receive SqlDateTime.MinValue through an implicit
            // conversion to DateTime?, so HasValue is true afterwards.
            DO_Date = SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            CO_No = 0;
            DO_Period = 0;
            DO_Devise = 0;
            DO_Cours = 0;
            DE_No = 0;
            LI_No = 0;
            CT_NumPayeur = null;
            DO_Expedit = 0;
            DO_NbFacture = 0;
            DO_BLFact = 0;
            DO_TxEscompte = 0;
            DO_Reliquat = 0;
            DO_Imprim = 0;
            CA_Num = null;
            DO_Coord01 = null;
            DO_Coord02 = null;
            DO_Coord03 = null;
            DO_Coord04 = null;
            DO_Souche = 0;
            DO_DateLivr = SqlDateTime.MinValue;
            DO_Condition = 0;
            DO_Tarif = 0;
            DO_Colisage = 0;
            DO_TypeColis = 0;
            DO_Transaction = 0;
            DO_Langue = 0;
            DO_Ecart = 0;
            DO_Regime = 0;
            N_CatCompta = 0;
            DO_Ventile = 0;
            AB_No = 0;
            DO_DebutAbo = SqlDateTime.MinValue;
            DO_FinAbo = SqlDateTime.MinValue;
            DO_DebutPeriod = SqlDateTime.MinValue;
            DO_FinPeriod = SqlDateTime.MinValue;
            CG_Num = null;
            DO_Statut = 0;
            DO_Heure = null;
            CA_No = 0;
            CO_NoCaissier = 0;
            DO_Transfere = 0;
            DO_Cloture = 0;
            DO_NoWeb = null;
            DO_Attente = 0;
            DO_Provenance = 0;
            CA_NumIFRS = null;
            MR_No = 0;
            DO_TypeFrais = 0;
            DO_ValFrais = 0;
            DO_TypeLigneFrais = 0;
            DO_TypeFranco = 0;
            DO_ValFranco = 0;
            DO_TypeLigneFranco = 0;
            DO_Taxe1 = 0;
            DO_TypeTaux1 = 0;
            DO_TypeTaxe1 = 0;
            DO_Taxe2 = 0;
            DO_TypeTaux2 = 0;
            DO_TypeTaxe2 = 0;
            DO_Taxe3 = 0;
            DO_TypeTaux3 = 0;
            DO_TypeTaxe3 = 0;
            DO_MajCpta = 0;
            DO_Motif = null;
            CT_NumCentrale = null;
            DO_Contact = null;
            DO_FactureElec = 0;
            DO_TypeTransac = 0;
            DO_DateLivrRealisee = SqlDateTime.MinValue;
            DO_DateExpedition = SqlDateTime.MinValue;
            DO_FactureFrs = null;
            DO_PieceOrig = null;
            // default here is default(Guid?), which is null, not Guid.Empty.
            DO_GUID = default;
            DO_EStatut = 0;
            DO_DemandeRegul = 0;
            ET_No = 0;
            DO_Valide = 0;
            DO_Coffre = 0;
            DO_CodeTaxe1 = null;
            DO_CodeTaxe2 = null;
            DO_CodeTaxe3 = null;
            DO_TotalHT = 0;
            DO_StatutBAP = 0;
            cbCreateur = null;
            // cbModification takes its minimum from SqlSmallDateTime, unlike the dates above that
            // use SqlDateTime.
            cbModification = SqlSmallDateTime.MinValue;
            // Last reset assignment; it runs only after all the others, so a handler on
            // DO_Escompte sees every other property already reset.
            DO_Escompte = 0;
        }
    }
}
