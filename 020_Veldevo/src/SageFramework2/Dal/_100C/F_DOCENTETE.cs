/*
 * Holds a flat set of nullable values in private fields, each exposed through a property whose
 * setter stores a new value and raises OnPropertyChanged with the property's own name. The setter
 * acts only when the value differs from the stored one or when the inherited IsInitializing flag
 * is true. Initialize overrides the base member and assigns a fixed default to every property:
 * zero for the numeric ones, null for strings and the GUID, and a MinValue from SqlDateTime or
 * SqlSmallDateTime for dates. Because those resets go through the setters rather than the fields,
 * they are subject to the same change check and can raise notifications.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly;
    /// IsInitializing and OnPropertyChanged are used unqualified and are not declared here, so they
    /// come from the SageObject base.
    /// </summary>
    class F_DOCENTETE : SageObject
    {
        #region Champs


        /// <summary>
        /// Every backing field is nullable, so null means no value and stays distinct from zero;
        /// the setters compare with lifted operators, where null equals only null and null against
        /// any value counts as a change.
        /// </summary>
        private short? do_domaine;
        private short? do_type;
        /// <summary>
        /// String fields can hold either null or an empty string, and the setters treat these as
        /// different values, so switching between them stores the new value and raises a
        /// notification.
        /// </summary>
        private string do_piece;
        /// <summary>
        /// DateTime fields stay null until a setter or Initialize assigns them; Initialize never
        /// leaves them null but gives them a MinValue instead.
        /// </summary>
        private DateTime? do_date;
        private string do_ref;
        private string do_tiers;
        private int? co_no;
        private short? do_period;
        private short? do_devise;
        /// <summary>
        /// Decimal fields keep whatever scale the last stored value had, because the setter's
        /// comparison ignores scale.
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
        /// The only Guid field, and the only non-string field that Initialize resets to null rather
        /// than to a zero value.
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
        private string cbcreateur;
        /// <summary>
        /// Initialize resets this date field from SqlSmallDateTime.MinValue, while every other date
        /// field is reset from SqlDateTime.MinValue.
        /// </summary>
        private DateTime? cbmodification;
        #endregion

        #region Propriétés


        /// <summary>
        /// Each property below follows the same pattern: the getter returns the backing field
        /// unchanged, and the setter writes the field and notifies only on a real change or while
        /// IsInitializing is true.
        /// </summary>
        public short? DO_Domaine
        {
            get { return this.do_domaine; }
            set
            {
                // The right-hand flag makes initialization force the write. With IsInitializing
                // true, assigning the same value again still stores it and still raises the
                // notification; with it false, an equal value is ignored silently.
                if (this.do_domaine != value || this.IsInitializing)
                {
                    this.do_domaine = value;
                    // The literal must match the property name exactly, because it is the name
                    // under which the change is reported; renaming the property without updating
                    // this string would report changes under the old name.
                    OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// A short? accepts only values from -32768 to 32767. An int from outside must be cast by
        /// the caller, and an unchecked cast wraps, so 40000 would be stored as -25536 with no
        /// error from this setter.
        /// </summary>
        public short? DO_Type
        {
            get { return this.do_type; }
            set
            {
                if (this.do_type != value || this.IsInitializing)
                {
                    this.do_type = value;
                    OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// String comparison with != is ordinal and case-sensitive, so "A1" and "a1" count as
        /// different and the new value is stored and reported; trailing spaces also make values
        /// differ.
        /// </summary>
        public string DO_Piece
        {
            get { return this.do_piece; }
            set
            {
                if (this.do_piece != value || this.IsInitializing)
                {
                    this.do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime equality compares ticks only and ignores Kind, so a value that differs
        /// from the stored one only in Kind is not stored and not reported unless IsInitializing is
        /// true.
        /// </summary>
        public DateTime? DO_Date
        {
            get { return this.do_date; }
            set
            {
                if (this.do_date != value || this.IsInitializing)
                {
                    this.do_date = value;
                    OnPropertyChanged("DO_Date");
                }
            }
        }

        /// <summary>
        /// No length or content check is applied here; whatever string is assigned is stored as
        /// given.
        /// </summary>
        public string DO_Ref
        {
            get { return this.do_ref; }
            set
            {
                if (this.do_ref != value || this.IsInitializing)
                {
                    this.do_ref = value;
                    OnPropertyChanged("DO_Ref");
                }
            }
        }

        public string DO_Tiers
        {
            get { return this.do_tiers; }
            set
            {
                if (this.do_tiers != value || this.IsInitializing)
                {
                    this.do_tiers = value;
                    OnPropertyChanged("DO_Tiers");
                }
            }
        }

        /// <summary>
        /// An int? setter: null to 0 counts as a change and notifies, while 0 to 0 does not, unless
        /// IsInitializing is true.
        /// </summary>
        public int? CO_No
        {
            get { return this.co_no; }
            set
            {
                if (this.co_no != value || this.IsInitializing)
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        public short? DO_Period
        {
            get { return this.do_period; }
            set
            {
                if (this.do_period != value || this.IsInitializing)
                {
                    this.do_period = value;
                    OnPropertyChanged("DO_Period");
                }
            }
        }

        public short? DO_Devise
        {
            get { return this.do_devise; }
            set
            {
                if (this.do_devise != value || this.IsInitializing)
                {
                    this.do_devise = value;
                    OnPropertyChanged("DO_Devise");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so with 1.5 stored, assigning 1.50 is treated
        /// as equal; the field keeps 1.5 and nothing is raised unless IsInitializing is true.
        /// </summary>
        public decimal? DO_Cours
        {
            get { return this.do_cours; }
            set
            {
                if (this.do_cours != value || this.IsInitializing)
                {
                    this.do_cours = value;
                    OnPropertyChanged("DO_Cours");
                }
            }
        }

        /// <summary>
        /// Initialize resets this int? to zero, not null, so after a reset HasValue is true even
        /// though no real value was loaded.
        /// </summary>
        public int? DE_No
        {
            get { return this.de_no; }
            set
            {
                if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public int? LI_No
        {
            get { return this.li_no; }
            set
            {
                if (this.li_no != value || this.IsInitializing)
                {
                    this.li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }

        /// <summary>
        /// Reset to null by Initialize, the same as the other string properties; consumers must
        /// handle null rather than an empty string after a reset.
        /// </summary>
        public string CT_NumPayeur
        {
            get { return this.ct_numpayeur; }
            set
            {
                if (this.ct_numpayeur != value || this.IsInitializing)
                {
                    this.ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        public short? DO_Expedit
        {
            get { return this.do_expedit; }
            set
            {
                if (this.do_expedit != value || this.IsInitializing)
                {
                    this.do_expedit = value;
                    OnPropertyChanged("DO_Expedit");
                }
            }
        }

        public short? DO_NbFacture
        {
            get { return this.do_nbfacture; }
            set
            {
                if (this.do_nbfacture != value || this.IsInitializing)
                {
                    this.do_nbfacture = value;
                    OnPropertyChanged("DO_NbFacture");
                }
            }
        }

        public short? DO_BLFact
        {
            get { return this.do_blfact; }
            set
            {
                if (this.do_blfact != value || this.IsInitializing)
                {
                    this.do_blfact = value;
                    OnPropertyChanged("DO_BLFact");
                }
            }
        }

        /// <summary>
        /// Another decimal? property; the same scale rule applies, so a value differing only in
        /// trailing zeros does not replace the stored one outside initialization.
        /// </summary>
        public decimal? DO_TxEscompte
        {
            get { return this.do_txescompte; }
            set
            {
                if (this.do_txescompte != value || this.IsInitializing)
                {
                    this.do_txescompte = value;
                    OnPropertyChanged("DO_TxEscompte");
                }
            }
        }

        public short? DO_Reliquat
        {
            get { return this.do_reliquat; }
            set
            {
                if (this.do_reliquat != value || this.IsInitializing)
                {
                    this.do_reliquat = value;
                    OnPropertyChanged("DO_Reliquat");
                }
            }
        }

        public short? DO_Imprim
        {
            get { return this.do_imprim; }
            set
            {
                if (this.do_imprim != value || this.IsInitializing)
                {
                    this.do_imprim = value;
                    OnPropertyChanged("DO_Imprim");
                }
            }
        }

        public string CA_Num
        {
            get { return this.ca_num; }
            set
            {
                if (this.ca_num != value || this.IsInitializing)
                {
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// The four DO_Coord properties are independent; setting one never touches or notifies for
        /// the others.
        /// </summary>
        public string DO_Coord01
        {
            get { return this.do_coord01; }
            set
            {
                if (this.do_coord01 != value || this.IsInitializing)
                {
                    this.do_coord01 = value;
                    OnPropertyChanged("DO_Coord01");
                }
            }
        }

        public string DO_Coord02
        {
            get { return this.do_coord02; }
            set
            {
                if (this.do_coord02 != value || this.IsInitializing)
                {
                    this.do_coord02 = value;
                    OnPropertyChanged("DO_Coord02");
                }
            }
        }

        public string DO_Coord03
        {
            get { return this.do_coord03; }
            set
            {
                if (this.do_coord03 != value || this.IsInitializing)
                {
                    this.do_coord03 = value;
                    OnPropertyChanged("DO_Coord03");
                }
            }
        }

        public string DO_Coord04
        {
            get { return this.do_coord04; }
            set
            {
                if (this.do_coord04 != value || this.IsInitializing)
                {
                    this.do_coord04 = value;
                    OnPropertyChanged("DO_Coord04");
                }
            }
        }

        public short? DO_Souche
        {
            get { return this.do_souche; }
            set
            {
                if (this.do_souche != value || this.IsInitializing)
                {
                    this.do_souche = value;
                    OnPropertyChanged("DO_Souche");
                }
            }
        }

        /// <summary>
        /// Initialize gives this date SqlDateTime.MinValue rather than null, so code that tests for
        /// null to detect an unset date will see a value after a reset.
        /// </summary>
        public DateTime? DO_DateLivr
        {
            get { return this.do_datelivr; }
            set
            {
                if (this.do_datelivr != value || this.IsInitializing)
                {
                    this.do_datelivr = value;
                    OnPropertyChanged("DO_DateLivr");
                }
            }
        }

        public short? DO_Condition
        {
            get { return this.do_condition; }
            set
            {
                if (this.do_condition != value || this.IsInitializing)
                {
                    this.do_condition = value;
                    OnPropertyChanged("DO_Condition");
                }
            }
        }

        public short? DO_Tarif
        {
            get { return this.do_tarif; }
            set
            {
                if (this.do_tarif != value || this.IsInitializing)
                {
                    this.do_tarif = value;
                    OnPropertyChanged("DO_Tarif");
                }
            }
        }

        public short? DO_Colisage
        {
            get { return this.do_colisage; }
            set
            {
                if (this.do_colisage != value || this.IsInitializing)
                {
                    this.do_colisage = value;
                    OnPropertyChanged("DO_Colisage");
                }
            }
        }

        public short? DO_TypeColis
        {
            get { return this.do_typecolis; }
            set
            {
                if (this.do_typecolis != value || this.IsInitializing)
                {
                    this.do_typecolis = value;
                    OnPropertyChanged("DO_TypeColis");
                }
            }
        }

        public short? DO_Transaction
        {
            get { return this.do_transaction; }
            set
            {
                if (this.do_transaction != value || this.IsInitializing)
                {
                    this.do_transaction = value;
                    OnPropertyChanged("DO_Transaction");
                }
            }
        }

        public short? DO_Langue
        {
            get { return this.do_langue; }
            set
            {
                if (this.do_langue != value || this.IsInitializing)
                {
                    this.do_langue = value;
                    OnPropertyChanged("DO_Langue");
                }
            }
        }

        /// <summary>
        /// A decimal? with no range check, so negative values are stored as given.
        /// </summary>
        public decimal? DO_Ecart
        {
            get { return this.do_ecart; }
            set
            {
                if (this.do_ecart != value || this.IsInitializing)
                {
                    this.do_ecart = value;
                    OnPropertyChanged("DO_Ecart");
                }
            }
        }

        public short? DO_Regime
        {
            get { return this.do_regime; }
            set
            {
                if (this.do_regime != value || this.IsInitializing)
                {
                    this.do_regime = value;
                    OnPropertyChanged("DO_Regime");
                }
            }
        }

        /// <summary>
        /// Named with an N_ prefix unlike its neighbours, but it follows the same setter pattern,
        /// and its notification name is this exact spelling.
        /// </summary>
        public short? N_CatCompta
        {
            get { return this.n_catcompta; }
            set
            {
                if (this.n_catcompta != value || this.IsInitializing)
                {
                    this.n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        public short? DO_Ventile
        {
            get { return this.do_ventile; }
            set
            {
                if (this.do_ventile != value || this.IsInitializing)
                {
                    this.do_ventile = value;
                    OnPropertyChanged("DO_Ventile");
                }
            }
        }

        public int? AB_No
        {
            get { return this.ab_no; }
            set
            {
                if (this.ab_no != value || this.IsInitializing)
                {
                    this.ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// DO_DebutAbo and DO_FinAbo are stored separately with no check that one precedes the
        /// other; Initialize sets both to the same MinValue.
        /// </summary>
        public DateTime? DO_DebutAbo
        {
            get { return this.do_debutabo; }
            set
            {
                if (this.do_debutabo != value || this.IsInitializing)
                {
                    this.do_debutabo = value;
                    OnPropertyChanged("DO_DebutAbo");
                }
            }
        }

        public DateTime? DO_FinAbo
        {
            get { return this.do_finabo; }
            set
            {
                if (this.do_finabo != value || this.IsInitializing)
                {
                    this.do_finabo = value;
                    OnPropertyChanged("DO_FinAbo");
                }
            }
        }

        /// <summary>
        /// As with the other date pairs, nothing here keeps DO_DebutPeriod and DO_FinPeriod in
        /// order; each setter looks only at its own field.
        /// </summary>
        public DateTime? DO_DebutPeriod
        {
            get { return this.do_debutperiod; }
            set
            {
                if (this.do_debutperiod != value || this.IsInitializing)
                {
                    this.do_debutperiod = value;
                    OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }

        public DateTime? DO_FinPeriod
        {
            get { return this.do_finperiod; }
            set
            {
                if (this.do_finperiod != value || this.IsInitializing)
                {
                    this.do_finperiod = value;
                    OnPropertyChanged("DO_FinPeriod");
                }
            }
        }

        public string CG_Num
        {
            get { return this.cg_num; }
            set
            {
                if (this.cg_num != value || this.IsInitializing)
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        public short? DO_Statut
        {
            get { return this.do_statut; }
            set
            {
                if (this.do_statut != value || this.IsInitializing)
                {
                    this.do_statut = value;
                    OnPropertyChanged("DO_Statut");
                }
            }
        }

        /// <summary>
        /// Held as a string, not a time type, so no parsing or format check happens on assignment;
        /// comparison is ordinal, so "9:00" and "09:00" count as different.
        /// </summary>
        public string DO_Heure
        {
            get { return this.do_heure; }
            set
            {
                if (this.do_heure != value || this.IsInitializing)
                {
                    this.do_heure = value;
                    OnPropertyChanged("DO_Heure");
                }
            }
        }

        public int? CA_No
        {
            get { return this.ca_no; }
            set
            {
                if (this.ca_no != value || this.IsInitializing)
                {
                    this.ca_no = value;
                    OnPropertyChanged("CA_No");
                }
            }
        }

        public int? CO_NoCaissier
        {
            get { return this.co_nocaissier; }
            set
            {
                if (this.co_nocaissier != value || this.IsInitializing)
                {
                    this.co_nocaissier = value;
                    OnPropertyChanged("CO_NoCaissier");
                }
            }
        }

        public short? DO_Transfere
        {
            get { return this.do_transfere; }
            set
            {
                if (this.do_transfere != value || this.IsInitializing)
                {
                    this.do_transfere = value;
                    OnPropertyChanged("DO_Transfere");
                }
            }
        }

        public short? DO_Cloture
        {
            get { return this.do_cloture; }
            set
            {
                if (this.do_cloture != value || this.IsInitializing)
                {
                    this.do_cloture = value;
                    OnPropertyChanged("DO_Cloture");
                }
            }
        }

        public string DO_NoWeb
        {
            get { return this.do_noweb; }
            set
            {
                if (this.do_noweb != value || this.IsInitializing)
                {
                    this.do_noweb = value;
                    OnPropertyChanged("DO_NoWeb");
                }
            }
        }

        public short? DO_Attente
        {
            get { return this.do_attente; }
            set
            {
                if (this.do_attente != value || this.IsInitializing)
                {
                    this.do_attente = value;
                    OnPropertyChanged("DO_Attente");
                }
            }
        }

        public short? DO_Provenance
        {
            get { return this.do_provenance; }
            set
            {
                if (this.do_provenance != value || this.IsInitializing)
                {
                    this.do_provenance = value;
                    OnPropertyChanged("DO_Provenance");
                }
            }
        }

        public string CA_NumIFRS
        {
            get { return this.ca_numifrs; }
            set
            {
                if (this.ca_numifrs != value || this.IsInitializing)
                {
                    this.ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        /// <summary>
        /// An int? setter like the others; there is no lookup or validation against any other table
        /// or object.
        /// </summary>
        public int? MR_No
        {
            get { return this.mr_no; }
            set
            {
                if (this.mr_no != value || this.IsInitializing)
                {
                    this.mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }

        public short? DO_TypeFrais
        {
            get { return this.do_typefrais; }
            set
            {
                if (this.do_typefrais != value || this.IsInitializing)
                {
                    this.do_typefrais = value;
                    OnPropertyChanged("DO_TypeFrais");
                }
            }
        }

        public decimal? DO_ValFrais
        {
            get { return this.do_valfrais; }
            set
            {
                if (this.do_valfrais != value || this.IsInitializing)
                {
                    this.do_valfrais = value;
                    OnPropertyChanged("DO_ValFrais");
                }
            }
        }

        public short? DO_TypeLigneFrais
        {
            get { return this.do_typelignefrais; }
            set
            {
                if (this.do_typelignefrais != value || this.IsInitializing)
                {
                    this.do_typelignefrais = value;
                    OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }

        public short? DO_TypeFranco
        {
            get { return this.do_typefranco; }
            set
            {
                if (this.do_typefranco != value || this.IsInitializing)
                {
                    this.do_typefranco = value;
                    OnPropertyChanged("DO_TypeFranco");
                }
            }
        }

        public decimal? DO_ValFranco
        {
            get { return this.do_valfranco; }
            set
            {
                if (this.do_valfranco != value || this.IsInitializing)
                {
                    this.do_valfranco = value;
                    OnPropertyChanged("DO_ValFranco");
                }
            }
        }

        public short? DO_TypeLigneFranco
        {
            get { return this.do_typelignefranco; }
            set
            {
                if (this.do_typelignefranco != value || this.IsInitializing)
                {
                    this.do_typelignefranco = value;
                    OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }

        /// <summary>
        /// The three tax groups (DO_Taxe, DO_TypeTaux and DO_TypeTaxe with suffixes 1 to 3) are
        /// plain independent fields; changing a value in one group never changes or notifies
        /// another.
        /// </summary>
        public decimal? DO_Taxe1
        {
            get { return this.do_taxe1; }
            set
            {
                if (this.do_taxe1 != value || this.IsInitializing)
                {
                    this.do_taxe1 = value;
                    OnPropertyChanged("DO_Taxe1");
                }
            }
        }

        public short? DO_TypeTaux1
        {
            get { return this.do_typetaux1; }
            set
            {
                if (this.do_typetaux1 != value || this.IsInitializing)
                {
                    this.do_typetaux1 = value;
                    OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }

        public short? DO_TypeTaxe1
        {
            get { return this.do_typetaxe1; }
            set
            {
                if (this.do_typetaxe1 != value || this.IsInitializing)
                {
                    this.do_typetaxe1 = value;
                    OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }

        public decimal? DO_Taxe2
        {
            get { return this.do_taxe2; }
            set
            {
                if (this.do_taxe2 != value || this.IsInitializing)
                {
                    this.do_taxe2 = value;
                    OnPropertyChanged("DO_Taxe2");
                }
            }
        }

        public short? DO_TypeTaux2
        {
            get { return this.do_typetaux2; }
            set
            {
                if (this.do_typetaux2 != value || this.IsInitializing)
                {
                    this.do_typetaux2 = value;
                    OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }

        public short? DO_TypeTaxe2
        {
            get { return this.do_typetaxe2; }
            set
            {
                if (this.do_typetaxe2 != value || this.IsInitializing)
                {
                    this.do_typetaxe2 = value;
                    OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }

        public decimal? DO_Taxe3
        {
            get { return this.do_taxe3; }
            set
            {
                if (this.do_taxe3 != value || this.IsInitializing)
                {
                    this.do_taxe3 = value;
                    OnPropertyChanged("DO_Taxe3");
                }
            }
        }

        public short? DO_TypeTaux3
        {
            get { return this.do_typetaux3; }
            set
            {
                if (this.do_typetaux3 != value || this.IsInitializing)
                {
                    this.do_typetaux3 = value;
                    OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }

        public short? DO_TypeTaxe3
        {
            get { return this.do_typetaxe3; }
            set
            {
                if (this.do_typetaxe3 != value || this.IsInitializing)
                {
                    this.do_typetaxe3 = value;
                    OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }

        public short? DO_MajCpta
        {
            get { return this.do_majcpta; }
            set
            {
                if (this.do_majcpta != value || this.IsInitializing)
                {
                    this.do_majcpta = value;
                    OnPropertyChanged("DO_MajCpta");
                }
            }
        }

        /// <summary>
        /// Setting this to an empty string after a reset counts as a change from null and raises a
        /// notification.
        /// </summary>
        public string DO_Motif
        {
            get { return this.do_motif; }
            set
            {
                if (this.do_motif != value || this.IsInitializing)
                {
                    this.do_motif = value;
                    OnPropertyChanged("DO_Motif");
                }
            }
        }

        public string CT_NumCentrale
        {
            get { return this.ct_numcentrale; }
            set
            {
                if (this.ct_numcentrale != value || this.IsInitializing)
                {
                    this.ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        public string DO_Contact
        {
            get { return this.do_contact; }
            set
            {
                if (this.do_contact != value || this.IsInitializing)
                {
                    this.do_contact = value;
                    OnPropertyChanged("DO_Contact");
                }
            }
        }

        public short? DO_FactureElec
        {
            get { return this.do_factureelec; }
            set
            {
                if (this.do_factureelec != value || this.IsInitializing)
                {
                    this.do_factureelec = value;
                    OnPropertyChanged("DO_FactureElec");
                }
            }
        }

        public short? DO_TypeTransac
        {
            get { return this.do_typetransac; }
            set
            {
                if (this.do_typetransac != value || this.IsInitializing)
                {
                    this.do_typetransac = value;
                    OnPropertyChanged("DO_TypeTransac");
                }
            }
        }

        public DateTime? DO_DateLivrRealisee
        {
            get { return this.do_datelivrrealisee; }
            set
            {
                if (this.do_datelivrrealisee != value || this.IsInitializing)
                {
                    this.do_datelivrrealisee = value;
                    OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }

        public DateTime? DO_DateExpedition
        {
            get { return this.do_dateexpedition; }
            set
            {
                if (this.do_dateexpedition != value || this.IsInitializing)
                {
                    this.do_dateexpedition = value;
                    OnPropertyChanged("DO_DateExpedition");
                }
            }
        }

        public string DO_FactureFrs
        {
            get { return this.do_facturefrs; }
            set
            {
                if (this.do_facturefrs != value || this.IsInitializing)
                {
                    this.do_facturefrs = value;
                    OnPropertyChanged("DO_FactureFrs");
                }
            }
        }

        public string DO_PieceOrig
        {
            get { return this.do_pieceorig; }
            set
            {
                if (this.do_pieceorig != value || this.IsInitializing)
                {
                    this.do_pieceorig = value;
                    OnPropertyChanged("DO_PieceOrig");
                }
            }
        }

        /// <summary>
        /// Guid? equality compares all bytes; null to Guid.Empty counts as a change, while
        /// Guid.Empty to Guid.Empty does not, unless IsInitializing is true.
        /// </summary>
        public Guid? DO_GUID
        {
            get { return this.do_guid; }
            set
            {
                if (this.do_guid != value || this.IsInitializing)
                {
                    this.do_guid = value;
                    OnPropertyChanged("DO_GUID");
                }
            }
        }

        public short? DO_EStatut
        {
            get { return this.do_estatut; }
            set
            {
                if (this.do_estatut != value || this.IsInitializing)
                {
                    this.do_estatut = value;
                    OnPropertyChanged("DO_EStatut");
                }
            }
        }

        public short? DO_DemandeRegul
        {
            get { return this.do_demanderegul; }
            set
            {
                if (this.do_demanderegul != value || this.IsInitializing)
                {
                    this.do_demanderegul = value;
                    OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }

        public int? ET_No
        {
            get { return this.et_no; }
            set
            {
                if (this.et_no != value || this.IsInitializing)
                {
                    this.et_no = value;
                    OnPropertyChanged("ET_No");
                }
            }
        }

        public short? DO_Valide
        {
            get { return this.do_valide; }
            set
            {
                if (this.do_valide != value || this.IsInitializing)
                {
                    this.do_valide = value;
                    OnPropertyChanged("DO_Valide");
                }
            }
        }

        public short? DO_Coffre
        {
            get { return this.do_coffre; }
            set
            {
                if (this.do_coffre != value || this.IsInitializing)
                {
                    this.do_coffre = value;
                    OnPropertyChanged("DO_Coffre");
                }
            }
        }

        /// <summary>
        /// The DO_CodeTaxe strings are stored as given, with no link to the DO_TypeTaxe or DO_Taxe
        /// values of the same number.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get { return this.do_codetaxe1; }
            set
            {
                if (this.do_codetaxe1 != value || this.IsInitializing)
                {
                    this.do_codetaxe1 = value;
                    OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }

        public string DO_CodeTaxe2
        {
            get { return this.do_codetaxe2; }
            set
            {
                if (this.do_codetaxe2 != value || this.IsInitializing)
                {
                    this.do_codetaxe2 = value;
                    OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }

        public string DO_CodeTaxe3
        {
            get { return this.do_codetaxe3; }
            set
            {
                if (this.do_codetaxe3 != value || this.IsInitializing)
                {
                    this.do_codetaxe3 = value;
                    OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }

        /// <summary>
        /// No setter computes this value; it is stored as assigned, and Initialize resets it to
        /// zero.
        /// </summary>
        public decimal? DO_TotalHT
        {
            get { return this.do_totalht; }
            set
            {
                if (this.do_totalht != value || this.IsInitializing)
                {
                    this.do_totalht = value;
                    OnPropertyChanged("DO_TotalHT");
                }
            }
        }

        public short? DO_StatutBAP
        {
            get { return this.do_statutbap; }
            set
            {
                if (this.do_statutbap != value || this.IsInitializing)
                {
                    this.do_statutbap = value;
                    OnPropertyChanged("DO_StatutBAP");
                }
            }
        }

        /// <summary>
        /// Starts with lower-case cb, unlike the other properties, and the notification literal
        /// keeps that exact casing.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Initialize resets this one from SqlSmallDateTime.MinValue; it is the only property using
        /// that type.
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        #region SageObject Membres


        /// <summary>
        /// Assigns every property in the same order as the field list, going through each setter so
        /// the change check and IsInitializing apply to each assignment. On an object whose fields
        /// are all still null, numeric properties move from null to zero and notify, while string
        /// properties go from null to null and notify only if IsInitializing is true. Calling it
        /// again without changes raises nothing unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // The explicit short cast makes the literal match the short? type; the stored value is
            // zero, not null.
            this.DO_Domaine = (short)0;
            this.DO_Type = (short)0;
            // Strings are reset to null, not an empty string, so after a reset they compare
            // unequal to "" and a later assignment of "" is reported.
            this.DO_Piece = null;
            // Date properties get SqlDateTime.MinValue instead of null, so they have a value after
            // a reset; the same default is used for every date below except cbModification.
            this.DO_Date = SqlDateTime.MinValue;
            this.DO_Ref = null;
            this.DO_Tiers = null;
            // The int cast is redundant: the literal is already an int and is lifted to int? on
            // assignment.
            this.CO_No = (int)0;
            this.DO_Period = (short)0;
            this.DO_Devise = (short)0;
            // The int literal 0 converts implicitly to decimal? with scale zero; later assigning
            // 0.00 is treated as equal and does not replace it.
            this.DO_Cours = 0;
            this.DE_No = 0;
			// Lines from here use tab indentation while earlier lines use spaces; the assignments
			// behave the same.
			this.LI_No = 0;
            this.CT_NumPayeur = null;
            this.DO_Expedit = (short)0;
			this.DO_NbFacture = (short)0;
			this.DO_BLFact = (short)0;
			this.DO_TxEscompte = 0;
			this.DO_Reliquat = (short)0;
			this.DO_Imprim = (short)0;
			this.CA_Num = null;
			this.DO_Coord01 = null;
			this.DO_Coord02 = null;
			this.DO_Coord03 = null;
			this.DO_Coord04 = null;
			this.DO_Souche = (short)0;
            // Same SqlDateTime default as DO_Date, so both hold equal values after a reset.
            this.DO_DateLivr = SqlDateTime.MinValue;
			this.DO_Condition = (short)0;
			this.DO_Tarif = (short)0;
			this.DO_Colisage = (short)0;
			this.DO_TypeColis = (short)0;
			this.DO_Transaction = (short)0;
			this.DO_Langue = (short)0;
			this.DO_Ecart = 0;
			this.DO_Regime = (short)0;
			this.N_CatCompta = (short)0;
			this.DO_Ventile = (short)0;
			// Integer codes such as AB_No reset to zero rather than null.
			this.AB_No = 0;
            // Both ends of this pair get the same MinValue, so they are equal after a reset.
            this.DO_DebutAbo = SqlDateTime.MinValue;
            this.DO_FinAbo = SqlDateTime.MinValue;
			this.DO_DebutPeriod = SqlDateTime.MinValue;
			this.DO_FinPeriod = SqlDateTime.MinValue;
			this.CG_Num = null;
			this.DO_Statut = (short)0;
			this.DO_Heure = null;
			this.CA_No = 0;
			this.CO_NoCaissier = 0;
			this.DO_Transfere = (short)0;
			this.DO_Cloture = (short)0;
			this.DO_NoWeb = null;
			this.DO_Attente = (short)0;
			this.DO_Provenance = (short)0;
			this.CA_NumIFRS = null;
			this.MR_No = 0;
			this.DO_TypeFrais = (short)0;
			this.DO_ValFrais = 0;
			this.DO_TypeLigneFrais = (short)0;
			this.DO_TypeFranco = (short)0;
			this.DO_ValFranco = 0;
			this.DO_TypeLigneFranco = (short)0;
			// Each of the three tax amounts resets to zero, and its type fields reset to the short
			// zero.
			this.DO_Taxe1 = 0;
			this.DO_TypeTaux1 = (short)0;
			this.DO_TypeTaxe1 = (short)0;
			this.DO_Taxe2 = 0;
			this.DO_TypeTaux2 = (short)0;
			this.DO_TypeTaxe2 = (short)0;
			this.DO_Taxe3 = 0;
			this.DO_TypeTaux3 = (short)0;
			this.DO_TypeTaxe3 = (short)0;
			this.DO_MajCpta = (short)0;
			this.DO_Motif = null;
			this.CT_NumCentrale = null;
			this.DO_Contact = null;
			this.DO_FactureElec = (short)0;
			this.DO_TypeTransac = (short)0;
			// Another date set to SqlDateTime.MinValue.
			this.DO_DateLivrRealisee = SqlDateTime.MinValue;
			this.DO_DateExpedition = SqlDateTime.MinValue;
			this.DO_FactureFrs = null;
			this.DO_PieceOrig = null;
			// The GUID is the one value-type property reset to null, so HasValue is false after
			// Initialize.
			this.DO_GUID = null;
			this.DO_EStatut = (short)0;
			this.DO_DemandeRegul = (short)0;
			this.ET_No = 0;
			this.DO_Valide = (short)0;
			this.DO_Coffre = (short)0;
			this.DO_CodeTaxe1 = null;
			this.DO_CodeTaxe2 = null;
			this.DO_CodeTaxe3 = null;
			// DO_TotalHT resets to zero, which does not depend on any other property.
			this.DO_TotalHT = 0;
			this.DO_StatutBAP = (short)0;
			this.cbCreateur = null;
			// cbModification is reset from SqlSmallDateTime.MinValue rather than
			// SqlDateTime.MinValue, so its default can differ from every other date property; code
			// comparing it with those defaults must not assume they match.
			this.cbModification = SqlSmallDateTime.MinValue;
		}

		#endregion
	}
}
