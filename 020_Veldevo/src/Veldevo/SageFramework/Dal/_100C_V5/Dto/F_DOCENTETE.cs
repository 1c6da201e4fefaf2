/*
 * Keeps one record's values as a set of nullable properties that tell listeners about changes.
 * Each private field backs one public property. Each setter writes its field and calls the
 * inherited OnPropertyChanged with the property's own name, but only when the new value differs
 * from the stored one or IsInitializing is true. Nothing here reads from or writes to a database,
 * validates input or computes one value from another. Initialize overrides the base member and
 * runs every property through its setter. It gives numbers 0, strings and Guid values null, and
 * dates SqlDateTime.MinValue, so a reset can also raise one notification per property.
 */
using System;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// The class is internal, so only code in the same assembly can use it. The property setters
    /// depend on SageObjectV1 for IsInitializing and OnPropertyChanged. No constructor is declared,
    /// and every field is a nullable value type or a string, so a new instance holds null in every
    /// field until Initialize or a setter assigns one.
    /// </summary>
    internal class F_DOCENTETE : SageObjectV1
    {
        #region Private member declarations
        /// <summary>
        /// These are the backing fields, one per property, each named as its property in lower
        /// case. Assigning a field directly skips both the change check and OnPropertyChanged. Code
        /// in this class that wants listeners told of a change must assign the property instead.
        /// </summary>
        private short? do_domaine;
        private short? do_type;
        private string do_piece;
        /// <summary>
        /// Date fields are DateTime?. Initialize fills them with SqlDateTime.MinValue, not null, so
        /// after a reset they hold a value until something assigns null.
        /// </summary>
        private System.DateTime? do_date;
        private string do_ref;
        private string do_tiers;
        private int? co_no;
        private short? do_period;
        private short? do_devise;
        /// <summary>
        /// Nullable&lt;decimal&gt; is the same type as decimal?. The longer spelling used for the
        /// amount fields changes nothing about equality, conversion or defaults.
        /// </summary>
        private Nullable<decimal> do_cours;
        private int? de_no;
        private int? li_no;
        private string ct_numpayeur;
        private short? do_expedit;
        private short? do_nbfacture;
        private short? do_blfact;
        private Nullable<decimal> do_txescompte;
        private short? do_reliquat;
        private short? do_imprim;
        private string ca_num;
        /// <summary>
        /// These are four sibling string slots numbered 01 to 04. Nothing in this class ties their
        /// values together or requires them to be filled in order.
        /// </summary>
        private string do_coord01;
        private string do_coord02;
        private string do_coord03;
        private string do_coord04;
        private short? do_souche;
        private System.DateTime? do_datelivr;
        private short? do_condition;
        private short? do_tarif;
        private short? do_colisage;
        private short? do_typecolis;
        private short? do_transaction;
        private short? do_langue;
        private Nullable<decimal> do_ecart;
        private short? do_regime;
        private short? n_catcompta;
        private short? do_ventile;
        private int? ab_no;
        private System.DateTime? do_debutabo;
        private System.DateTime? do_finabo;
        private System.DateTime? do_debutperiod;
        private System.DateTime? do_finperiod;
        private string cg_num;
        private short? do_statut;
        /// <summary>
        /// This field is held as a string, not a DateTime or TimeSpan, so no parsing or format
        /// check is done on it at this level.
        /// </summary>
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
        private Nullable<decimal> do_valfrais;
        private short? do_typelignefrais;
        private short? do_typefranco;
        private Nullable<decimal> do_valfranco;
        private short? do_typelignefranco;
        private Nullable<decimal> do_taxe1;
        private short? do_typetaux1;
        private short? do_typetaxe1;
        private Nullable<decimal> do_taxe2;
        private short? do_typetaux2;
        private short? do_typetaxe2;
        private Nullable<decimal> do_taxe3;
        private short? do_typetaux3;
        private short? do_typetaxe3;
        private short? do_majcpta;
        private string do_motif;
        private string ct_numcentrale;
        private string do_contact;
        private short? do_factureelec;
        private short? do_typetransac;
        private System.DateTime? do_datelivrrealisee;
        private System.DateTime? do_dateexpedition;
        private string do_facturefrs;
        private string do_pieceorig;
        /// <summary>
        /// The Guid? fields are the only non-string fields that Initialize resets to null instead
        /// of to 0 or a minimum date.
        /// </summary>
        private Nullable<Guid> do_guid;
        private short? do_estatut;
        private short? do_demanderegul;
        private int? et_no;
        private short? do_valide;
        private short? do_coffre;
        private string do_codetaxe1;
        private string do_codetaxe2;
        private string do_codetaxe3;
        private Nullable<decimal> do_totalht;
        private short? do_statutbap;
        /// <summary>
        /// The fields starting with cb keep that lowercase prefix in their property names. The
        /// strings passed to OnPropertyChanged therefore also begin with a lowercase cb.
        /// </summary>
        private string cbcreateur;
        private System.DateTime? cbmodification;
        private short? do_escompte;
        private short? do_doctype;
        private short? do_typecalcul;
        private Nullable<Guid> do_facturefile;
        private System.DateTime? cbcreation;
        private Nullable<Guid> cbcreationuser;
        private Nullable<decimal> do_totalhtnet;
        private Nullable<decimal> do_totalttc;
        private Nullable<decimal> do_netapayer;
        private Nullable<decimal> do_montantregle;
        private Nullable<Guid> do_refpaiement;
        private string do_adressepaiement;
        private short? do_paiementligne;
        private short? do_motifdevis;
        #endregion

        #region Public properties
        /// <summary>
        /// Every property below follows one template: the getter returns the field, and the setter
        /// compares old and new values with the lifted != operator. For short?, null and 0 are
        /// different values. Setting 0 on a fresh instance therefore stores it and notifies, while
        /// setting 0 again later does nothing unless IsInitializing is true.
        /// </summary>
        public short? DO_Domaine
        {
            get { return this.do_domaine; }
            set
            {
                // While IsInitializing is true the write happens regardless of equality. An equal
                // value is written again and still announced, so a reset pass notifies for every
                // property whether or not its value moved.
                if (this.do_domaine != value || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // DO_Domaine back already sees the new value. Swapping these two lines would
                    // let handlers read the old value.
                    this.do_domaine = value;
                    // The name is passed as a literal that must match the property name exactly,
                    // case included. If the property is renamed without editing this string,
                    // listeners receive a name that no longer exists on the class.
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// This uses the same short? pattern as DO_Domaine. No range or allowed-value check is
        /// made, so any short from -32768 to 32767, or null, is accepted and stored.
        /// </summary>
        public short? DO_Type
        {
            get { return this.do_type; }
            set
            {
                if (this.do_type != value || this.IsInitializing)
                {
                    this.do_type = value;
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// For strings, != compares contents ordinally and case-sensitively. An equal string built
        /// elsewhere raises nothing, but a change of letter case alone counts as a change and
        /// notifies.
        /// </summary>
        public string DO_Piece
        {
            get { return this.do_piece; }
            set
            {
                // Going from null to any string, or from any string to null, always passes this
                // test, so both directions are stored and announced.
                if (this.do_piece != value || this.IsInitializing)
                {
                    this.do_piece = value;
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind. Assigning a value with the same
        /// ticks but a different Kind keeps the old value, and its Kind, in the field, with no
        /// notification.
        /// </summary>
        public System.DateTime? DO_Date
        {
            get { return this.do_date; }
            set
            {
                if (this.do_date != value || this.IsInitializing)
                {
                    this.do_date = value;
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }

        /// <summary>
        /// No length limit, trimming or case folding is applied, so the string is stored exactly as
        /// the caller passes it.
        /// </summary>
        public string DO_Ref
        {
            get { return this.do_ref; }
            set
            {
                if (this.do_ref != value || this.IsInitializing)
                {
                    this.do_ref = value;
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }

        /// <summary>
        /// Because strings are stored without normalisation, two values that differ only in
        /// surrounding spaces are two distinct values here, and switching between them notifies.
        /// </summary>
        public string DO_Tiers
        {
            get { return this.do_tiers; }
            set
            {
                if (this.do_tiers != value || this.IsInitializing)
                {
                    this.do_tiers = value;
                    this.OnPropertyChanged("DO_Tiers");
                }
            }
        }

        /// <summary>
        /// This is an int? property, so it accepts any int, negatives included, or null. Null and 0
        /// compare as different, so clearing it to null after a reset is stored and announced.
        /// </summary>
        public int? CO_No
        {
            get { return this.co_no; }
            set
            {
                if (this.co_no != value || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// This is a plain short? slot. Like every setter here it throws nothing and keeps no
        /// history, so the previous value is gone once a different one is assigned.
        /// </summary>
        public short? DO_Period
        {
            get { return this.do_period; }
            set
            {
                if (this.do_period != value || this.IsInitializing)
                {
                    this.do_period = value;
                    this.OnPropertyChanged("DO_Period");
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
                    this.OnPropertyChanged("DO_Devise");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. With 1.5 stored, assigning 1.50 compares equal, so
        /// nothing is raised and the field keeps 1.5, and the new value's trailing zero is not
        /// kept.
        /// </summary>
        public Nullable<decimal> DO_Cours
        {
            get { return this.do_cours; }
            set
            {
                if (this.do_cours != value || this.IsInitializing)
                {
                    this.do_cours = value;
                    this.OnPropertyChanged("DO_Cours");
                }
            }
        }

        /// <summary>
        /// DE_No is set independently of CO_No and LI_No. Assigning all three raises up to three
        /// separate notifications, one per name, in the order the caller assigns them.
        /// </summary>
        public int? DE_No
        {
            get { return this.de_no; }
            set
            {
                if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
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
                    this.OnPropertyChanged("LI_No");
                }
            }
        }

        /// <summary>
        /// CT_NumPayeur starts with CT_ rather than DO_. The prefix changes nothing about how the
        /// setter compares, stores or notifies.
        /// </summary>
        public string CT_NumPayeur
        {
            get { return this.ct_numpayeur; }
            set
            {
                if (this.ct_numpayeur != value || this.IsInitializing)
                {
                    this.ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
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
                    this.OnPropertyChanged("DO_Expedit");
                }
            }
        }

        /// <summary>
        /// No lower bound is enforced on DO_NbFacture, so a negative short passes through the
        /// setter and is stored as given.
        /// </summary>
        public short? DO_NbFacture
        {
            get { return this.do_nbfacture; }
            set
            {
                if (this.do_nbfacture != value || this.IsInitializing)
                {
                    this.do_nbfacture = value;
                    this.OnPropertyChanged("DO_NbFacture");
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
                    this.OnPropertyChanged("DO_BLFact");
                }
            }
        }

        /// <summary>
        /// DO_TxEscompte follows the same decimal scale rule as DO_Cours, so after a reset to 0,
        /// assigning 0.00 compares equal and raises nothing.
        /// </summary>
        public Nullable<decimal> DO_TxEscompte
        {
            get { return this.do_txescompte; }
            set
            {
                if (this.do_txescompte != value || this.IsInitializing)
                {
                    this.do_txescompte = value;
                    this.OnPropertyChanged("DO_TxEscompte");
                }
            }
        }

        /// <summary>
        /// Like the other short? members, this one accepts null even though Initialize never sets
        /// it to null.
        /// </summary>
        public short? DO_Reliquat
        {
            get { return this.do_reliquat; }
            set
            {
                if (this.do_reliquat != value || this.IsInitializing)
                {
                    this.do_reliquat = value;
                    this.OnPropertyChanged("DO_Reliquat");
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
                    this.OnPropertyChanged("DO_Imprim");
                }
            }
        }

        /// <summary>
        /// CA_Num is a string with the same ordinal, case-sensitive comparison as DO_Piece.
        /// </summary>
        public string CA_Num
        {
            get { return this.ca_num; }
            set
            {
                if (this.ca_num != value || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// This is the first of four parallel string properties. Each announces only its own name,
        /// so a listener must watch all four names to catch a change in any of them.
        /// </summary>
        public string DO_Coord01
        {
            get { return this.do_coord01; }
            set
            {
                if (this.do_coord01 != value || this.IsInitializing)
                {
                    this.do_coord01 = value;
                    this.OnPropertyChanged("DO_Coord01");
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
                    this.OnPropertyChanged("DO_Coord02");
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
                    this.OnPropertyChanged("DO_Coord03");
                }
            }
        }

        /// <summary>
        /// This is the last of the four coordinate strings, reset to null by Initialize like the
        /// other three.
        /// </summary>
        public string DO_Coord04
        {
            get { return this.do_coord04; }
            set
            {
                if (this.do_coord04 != value || this.IsInitializing)
                {
                    this.do_coord04 = value;
                    this.OnPropertyChanged("DO_Coord04");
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
                    this.OnPropertyChanged("DO_Souche");
                }
            }
        }

        /// <summary>
        /// DO_DateLivr has no link to DO_Date. Setting either one leaves the other alone, and no
        /// order between them is checked.
        /// </summary>
        public System.DateTime? DO_DateLivr
        {
            get { return this.do_datelivr; }
            set
            {
                if (this.do_datelivr != value || this.IsInitializing)
                {
                    this.do_datelivr = value;
                    this.OnPropertyChanged("DO_DateLivr");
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
                    this.OnPropertyChanged("DO_Condition");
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
                    this.OnPropertyChanged("DO_Tarif");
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
                    this.OnPropertyChanged("DO_Colisage");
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
                    this.OnPropertyChanged("DO_TypeColis");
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
                    this.OnPropertyChanged("DO_Transaction");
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
                    this.OnPropertyChanged("DO_Langue");
                }
            }
        }

        /// <summary>
        /// DO_Ecart is a decimal? with no sign restriction, so negative amounts are stored as
        /// given.
        /// </summary>
        public Nullable<decimal> DO_Ecart
        {
            get { return this.do_ecart; }
            set
            {
                if (this.do_ecart != value || this.IsInitializing)
                {
                    this.do_ecart = value;
                    this.OnPropertyChanged("DO_Ecart");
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
                    this.OnPropertyChanged("DO_Regime");
                }
            }
        }

        /// <summary>
        /// This property uses an N_ prefix, unlike its neighbours, and the literal passed to
        /// OnPropertyChanged copies that prefix exactly.
        /// </summary>
        public short? N_CatCompta
        {
            get { return this.n_catcompta; }
            set
            {
                if (this.n_catcompta != value || this.IsInitializing)
                {
                    this.n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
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
                    this.OnPropertyChanged("DO_Ventile");
                }
            }
        }

        /// <summary>
        /// AB_No is another int? member that Initialize sets to 0.
        /// </summary>
        public int? AB_No
        {
            get { return this.ab_no; }
            set
            {
                if (this.ab_no != value || this.IsInitializing)
                {
                    this.ab_no = value;
                    this.OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// DO_DebutAbo pairs with DO_FinAbo by name. Nothing here checks that one comes before the
        /// other, and each is stored and announced on its own.
        /// </summary>
        public System.DateTime? DO_DebutAbo
        {
            get { return this.do_debutabo; }
            set
            {
                if (this.do_debutabo != value || this.IsInitializing)
                {
                    this.do_debutabo = value;
                    this.OnPropertyChanged("DO_DebutAbo");
                }
            }
        }

        /// <summary>
        /// DO_FinAbo can be set earlier than DO_DebutAbo, or left at SqlDateTime.MinValue while the
        /// other holds a real date, with no complaint from this class.
        /// </summary>
        public System.DateTime? DO_FinAbo
        {
            get { return this.do_finabo; }
            set
            {
                if (this.do_finabo != value || this.IsInitializing)
                {
                    this.do_finabo = value;
                    this.OnPropertyChanged("DO_FinAbo");
                }
            }
        }

        public System.DateTime? DO_DebutPeriod
        {
            get { return this.do_debutperiod; }
            set
            {
                if (this.do_debutperiod != value || this.IsInitializing)
                {
                    this.do_debutperiod = value;
                    this.OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }

        /// <summary>
        /// This pair works the same way as DO_DebutAbo and DO_FinAbo. Setting DO_DebutPeriod after
        /// DO_FinPeriod raises two separate notifications with no cross-check.
        /// </summary>
        public System.DateTime? DO_FinPeriod
        {
            get { return this.do_finperiod; }
            set
            {
                if (this.do_finperiod != value || this.IsInitializing)
                {
                    this.do_finperiod = value;
                    this.OnPropertyChanged("DO_FinPeriod");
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
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// DO_Statut and DO_EStatut are separate members with separate fields. A change to one does
        /// not touch or announce the other.
        /// </summary>
        public short? DO_Statut
        {
            get { return this.do_statut; }
            set
            {
                if (this.do_statut != value || this.IsInitializing)
                {
                    this.do_statut = value;
                    this.OnPropertyChanged("DO_Statut");
                }
            }
        }

        /// <summary>
        /// A listener notified for DO_Heure receives only the name. It must read the property to
        /// get the raw text, which nothing here has parsed.
        /// </summary>
        public string DO_Heure
        {
            get { return this.do_heure; }
            set
            {
                if (this.do_heure != value || this.IsInitializing)
                {
                    this.do_heure = value;
                    this.OnPropertyChanged("DO_Heure");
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
                    this.OnPropertyChanged("CA_No");
                }
            }
        }

        /// <summary>
        /// CO_NoCaissier is an int? held apart from CO_No. The two share a prefix but no field or
        /// notification.
        /// </summary>
        public int? CO_NoCaissier
        {
            get { return this.co_nocaissier; }
            set
            {
                if (this.co_nocaissier != value || this.IsInitializing)
                {
                    this.co_nocaissier = value;
                    this.OnPropertyChanged("CO_NoCaissier");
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
                    this.OnPropertyChanged("DO_Transfere");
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
                    this.OnPropertyChanged("DO_Cloture");
                }
            }
        }

        /// <summary>
        /// DO_NoWeb is an unvalidated string slot, cleared to null by Initialize.
        /// </summary>
        public string DO_NoWeb
        {
            get { return this.do_noweb; }
            set
            {
                if (this.do_noweb != value || this.IsInitializing)
                {
                    this.do_noweb = value;
                    this.OnPropertyChanged("DO_NoWeb");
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
                    this.OnPropertyChanged("DO_Attente");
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
                    this.OnPropertyChanged("DO_Provenance");
                }
            }
        }

        /// <summary>
        /// The name uses upper-case IFRS in both the property and the notified string, while the
        /// field uses the all-lower-case form.
        /// </summary>
        public string CA_NumIFRS
        {
            get { return this.ca_numifrs; }
            set
            {
                if (this.ca_numifrs != value || this.IsInitializing)
                {
                    this.ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        public int? MR_No
        {
            get { return this.mr_no; }
            set
            {
                if (this.mr_no != value || this.IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary>
        /// DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are a short?, a decimal? and another
        /// short?, each with its own setter. Updating all three raises three notifications in
        /// whatever order the caller assigns them.
        /// </summary>
        public short? DO_TypeFrais
        {
            get { return this.do_typefrais; }
            set
            {
                if (this.do_typefrais != value || this.IsInitializing)
                {
                    this.do_typefrais = value;
                    this.OnPropertyChanged("DO_TypeFrais");
                }
            }
        }

        /// <summary>
        /// The scale rule from DO_Cours applies here too, so 10 and 10.00 are the same value to
        /// this setter.
        /// </summary>
        public Nullable<decimal> DO_ValFrais
        {
            get { return this.do_valfrais; }
            set
            {
                if (this.do_valfrais != value || this.IsInitializing)
                {
                    this.do_valfrais = value;
                    this.OnPropertyChanged("DO_ValFrais");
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
                    this.OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }

        /// <summary>
        /// The Franco trio mirrors the Frais trio with the same types. The two groups share no
        /// state, so changing one never notifies for the other.
        /// </summary>
        public short? DO_TypeFranco
        {
            get { return this.do_typefranco; }
            set
            {
                if (this.do_typefranco != value || this.IsInitializing)
                {
                    this.do_typefranco = value;
                    this.OnPropertyChanged("DO_TypeFranco");
                }
            }
        }

        public Nullable<decimal> DO_ValFranco
        {
            get { return this.do_valfranco; }
            set
            {
                if (this.do_valfranco != value || this.IsInitializing)
                {
                    this.do_valfranco = value;
                    this.OnPropertyChanged("DO_ValFranco");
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
                    this.OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }

        /// <summary>
        /// This is the first of three numbered groups, each a decimal? followed by two short?
        /// members. Updating one group leaves the other two untouched and silent.
        /// </summary>
        public Nullable<decimal> DO_Taxe1
        {
            get { return this.do_taxe1; }
            set
            {
                if (this.do_taxe1 != value || this.IsInitializing)
                {
                    this.do_taxe1 = value;
                    this.OnPropertyChanged("DO_Taxe1");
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
                    this.OnPropertyChanged("DO_TypeTaux1");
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
                    this.OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }

        public Nullable<decimal> DO_Taxe2
        {
            get { return this.do_taxe2; }
            set
            {
                if (this.do_taxe2 != value || this.IsInitializing)
                {
                    this.do_taxe2 = value;
                    this.OnPropertyChanged("DO_Taxe2");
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
                    this.OnPropertyChanged("DO_TypeTaux2");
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
                    this.OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }

        /// <summary>
        /// The third group repeats the DO_Taxe1 layout. All nine members in the three groups are
        /// independent properties.
        /// </summary>
        public Nullable<decimal> DO_Taxe3
        {
            get { return this.do_taxe3; }
            set
            {
                if (this.do_taxe3 != value || this.IsInitializing)
                {
                    this.do_taxe3 = value;
                    this.OnPropertyChanged("DO_Taxe3");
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
                    this.OnPropertyChanged("DO_TypeTaux3");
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
                    this.OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }

        /// <summary>
        /// DO_MajCpta is a short? like the rest, with no side effect beyond storing and notifying.
        /// </summary>
        public short? DO_MajCpta
        {
            get { return this.do_majcpta; }
            set
            {
                if (this.do_majcpta != value || this.IsInitializing)
                {
                    this.do_majcpta = value;
                    this.OnPropertyChanged("DO_MajCpta");
                }
            }
        }

        public string DO_Motif
        {
            get { return this.do_motif; }
            set
            {
                if (this.do_motif != value || this.IsInitializing)
                {
                    this.do_motif = value;
                    this.OnPropertyChanged("DO_Motif");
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
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        /// <summary>
        /// DO_Contact is held as one string, with no structure or splitting imposed here.
        /// </summary>
        public string DO_Contact
        {
            get { return this.do_contact; }
            set
            {
                if (this.do_contact != value || this.IsInitializing)
                {
                    this.do_contact = value;
                    this.OnPropertyChanged("DO_Contact");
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
                    this.OnPropertyChanged("DO_FactureElec");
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
                    this.OnPropertyChanged("DO_TypeTransac");
                }
            }
        }

        /// <summary>
        /// This date is reset to SqlDateTime.MinValue like DO_DateLivr but is independent of it.
        /// </summary>
        public System.DateTime? DO_DateLivrRealisee
        {
            get { return this.do_datelivrrealisee; }
            set
            {
                if (this.do_datelivrrealisee != value || this.IsInitializing)
                {
                    this.do_datelivrrealisee = value;
                    this.OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }

        /// <summary>
        /// DO_DateExpedition is another independent date. A reset gives it the same minimum value
        /// as every other date member, so equal dates after a reset do not mean they were set
        /// together.
        /// </summary>
        public System.DateTime? DO_DateExpedition
        {
            get { return this.do_dateexpedition; }
            set
            {
                if (this.do_dateexpedition != value || this.IsInitializing)
                {
                    this.do_dateexpedition = value;
                    this.OnPropertyChanged("DO_DateExpedition");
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
                    this.OnPropertyChanged("DO_FactureFrs");
                }
            }
        }

        /// <summary>
        /// DO_PieceOrig is a string separate from DO_Piece. Setting one never reads, copies or
        /// changes the other.
        /// </summary>
        public string DO_PieceOrig
        {
            get { return this.do_pieceorig; }
            set
            {
                if (this.do_pieceorig != value || this.IsInitializing)
                {
                    this.do_pieceorig = value;
                    this.OnPropertyChanged("DO_PieceOrig");
                }
            }
        }

        /// <summary>
        /// Guid? compares by value, so two instances holding the same Guid are equal and do not
        /// notify. Initialize resets this property to null.
        /// </summary>
        public Nullable<Guid> DO_GUID
        {
            get { return this.do_guid; }
            set
            {
                if (this.do_guid != value || this.IsInitializing)
                {
                    this.do_guid = value;
                    this.OnPropertyChanged("DO_GUID");
                }
            }
        }

        /// <summary>
        /// This name differs from DO_Statut by one letter. Mistyping one for the other in an
        /// OnPropertyChanged literal would notify the wrong property without any compile error.
        /// </summary>
        public short? DO_EStatut
        {
            get { return this.do_estatut; }
            set
            {
                if (this.do_estatut != value || this.IsInitializing)
                {
                    this.do_estatut = value;
                    this.OnPropertyChanged("DO_EStatut");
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
                    this.OnPropertyChanged("DO_DemandeRegul");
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
                    this.OnPropertyChanged("ET_No");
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
                    this.OnPropertyChanged("DO_Valide");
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
                    this.OnPropertyChanged("DO_Coffre");
                }
            }
        }

        /// <summary>
        /// These are numbered like DO_Taxe1 to DO_Taxe3 but held as separate string properties.
        /// Nothing in this class keeps a code and the amount with the same number in step.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get { return this.do_codetaxe1; }
            set
            {
                if (this.do_codetaxe1 != value || this.IsInitializing)
                {
                    this.do_codetaxe1 = value;
                    this.OnPropertyChanged("DO_CodeTaxe1");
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
                    this.OnPropertyChanged("DO_CodeTaxe2");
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
                    this.OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }

        /// <summary>
        /// DO_TotalHT is stored as given, not computed from other members. No totalling happens
        /// here, so it can disagree with any other amount this object holds.
        /// </summary>
        public Nullable<decimal> DO_TotalHT
        {
            get { return this.do_totalht; }
            set
            {
                if (this.do_totalht != value || this.IsInitializing)
                {
                    this.do_totalht = value;
                    this.OnPropertyChanged("DO_TotalHT");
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
                    this.OnPropertyChanged("DO_StatutBAP");
                }
            }
        }

        /// <summary>
        /// The notified name begins with a lowercase cb, matching the property. Listeners that
        /// compare names case-sensitively must use that exact spelling.
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification is an ordinary settable date. This class does not stamp it when other
        /// properties change.
        /// </summary>
        public System.DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public short? DO_Escompte
        {
            get { return this.do_escompte; }
            set
            {
                if (this.do_escompte != value || this.IsInitializing)
                {
                    this.do_escompte = value;
                    this.OnPropertyChanged("DO_Escompte");
                }
            }
        }

        public short? DO_DocType
        {
            get { return this.do_doctype; }
            set
            {
                if (this.do_doctype != value || this.IsInitializing)
                {
                    this.do_doctype = value;
                    this.OnPropertyChanged("DO_DocType");
                }
            }
        }

        public short? DO_TypeCalcul
        {
            get { return this.do_typecalcul; }
            set
            {
                if (this.do_typecalcul != value || this.IsInitializing)
                {
                    this.do_typecalcul = value;
                    this.OnPropertyChanged("DO_TypeCalcul");
                }
            }
        }

        /// <summary>
        /// DO_FactureFile is a second Guid? member, with the same value comparison as DO_GUID and
        /// the same reset to null.
        /// </summary>
        public Nullable<Guid> DO_FactureFile
        {
            get { return this.do_facturefile; }
            set
            {
                if (this.do_facturefile != value || this.IsInitializing)
                {
                    this.do_facturefile = value;
                    this.OnPropertyChanged("DO_FactureFile");
                }
            }
        }

        /// <summary>
        /// cbCreation is not filled automatically either. It holds whatever date was last assigned,
        /// or SqlDateTime.MinValue after a reset.
        /// </summary>
        public System.DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// cbCreationUser is a Guid? that Initialize resets to null.
        /// </summary>
        public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Like DO_TotalHT, each of DO_TotalHTNet, DO_TotalTTC, DO_NetAPayer and DO_MontantRegle is
        /// set independently, and none is derived from the others here.
        /// </summary>
        public Nullable<decimal> DO_TotalHTNet
        {
            get { return this.do_totalhtnet; }
            set
            {
                if (this.do_totalhtnet != value || this.IsInitializing)
                {
                    this.do_totalhtnet = value;
                    this.OnPropertyChanged("DO_TotalHTNet");
                }
            }
        }

        public Nullable<decimal> DO_TotalTTC
        {
            get { return this.do_totalttc; }
            set
            {
                if (this.do_totalttc != value || this.IsInitializing)
                {
                    this.do_totalttc = value;
                    this.OnPropertyChanged("DO_TotalTTC");
                }
            }
        }

        public Nullable<decimal> DO_NetAPayer
        {
            get { return this.do_netapayer; }
            set
            {
                if (this.do_netapayer != value || this.IsInitializing)
                {
                    this.do_netapayer = value;
                    this.OnPropertyChanged("DO_NetAPayer");
                }
            }
        }

        /// <summary>
        /// DO_MontantRegle may exceed or fall below DO_NetAPayer, since no comparison between
        /// amounts is made in this class.
        /// </summary>
        public Nullable<decimal> DO_MontantRegle
        {
            get { return this.do_montantregle; }
            set
            {
                if (this.do_montantregle != value || this.IsInitializing)
                {
                    this.do_montantregle = value;
                    this.OnPropertyChanged("DO_MontantRegle");
                }
            }
        }

        /// <summary>
        /// DO_RefPaiement is a Guid? that stays null after a reset until a caller assigns it.
        /// </summary>
        public Nullable<Guid> DO_RefPaiement
        {
            get { return this.do_refpaiement; }
            set
            {
                if (this.do_refpaiement != value || this.IsInitializing)
                {
                    this.do_refpaiement = value;
                    this.OnPropertyChanged("DO_RefPaiement");
                }
            }
        }

        /// <summary>
        /// DO_AdressePaiement is a plain string slot, stored as passed.
        /// </summary>
        public string DO_AdressePaiement
        {
            get { return this.do_adressepaiement; }
            set
            {
                if (this.do_adressepaiement != value || this.IsInitializing)
                {
                    this.do_adressepaiement = value;
                    this.OnPropertyChanged("DO_AdressePaiement");
                }
            }
        }

        public short? DO_PaiementLigne
        {
            get { return this.do_paiementligne; }
            set
            {
                if (this.do_paiementligne != value || this.IsInitializing)
                {
                    this.do_paiementligne = value;
                    this.OnPropertyChanged("DO_PaiementLigne");
                }
            }
        }

        /// <summary>
        /// DO_MotifDevis is the last property. Its name string is the last one Initialize causes to
        /// be announced.
        /// </summary>
        public short? DO_MotifDevis
        {
            get { return this.do_motifdevis; }
            set
            {
                if (this.do_motifdevis != value || this.IsInitializing)
                {
                    this.do_motifdevis = value;
                    this.OnPropertyChanged("DO_MotifDevis");
                }
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Initialize resets every property to a fixed default through the setters, not the fields,
        /// so each change check and notification runs. On a fresh instance with IsInitializing
        /// false, DO_Domaine goes from null to 0 and notifies, while DO_Piece stays null and stays
        /// silent. With IsInitializing true, every assignment notifies. A second call with
        /// IsInitializing false raises nothing if no value has changed in between.
        /// </summary>
        public override void Initialize()
        {
            // Numeric defaults are 0 for short?, int? and decimal? alike, since the literal 0
            // converts implicitly to each of these types.
            this.DO_Domaine = 0;
            this.DO_Type = 0;
            // Strings reset to null, so a caller that concatenates or measures them after a reset
            // must handle null.
            this.DO_Piece = null;
            // Dates take SqlDateTime.MinValue instead of null, so after this method each date
            // property reports HasValue as true.
            this.DO_Date = SqlDateTime.MinValue;
            this.DO_Ref = null;
            this.DO_Tiers = null;
            // The int? members reset to 0, not null, so a null check will not find them unset
            // after this call.
            this.CO_No = 0;
            this.DO_Period = 0;
            this.DO_Devise = 0;
            // This 0 has scale 0. Under the scale rule on DO_Cours, a later assignment of 0.00
            // compares equal and is neither stored nor announced.
            this.DO_Cours = 0;
            this.DE_No = 0;
            this.LI_No = 0;
            this.CT_NumPayeur = null;
            this.DO_Expedit = 0;
            this.DO_NbFacture = 0;
            this.DO_BLFact = 0;
            this.DO_TxEscompte = 0;
            this.DO_Reliquat = 0;
            this.DO_Imprim = 0;
            this.CA_Num = null;
            this.DO_Coord01 = null;
            this.DO_Coord02 = null;
            this.DO_Coord03 = null;
            this.DO_Coord04 = null;
            this.DO_Souche = 0;
            this.DO_DateLivr = SqlDateTime.MinValue;
            this.DO_Condition = 0;
            this.DO_Tarif = 0;
            this.DO_Colisage = 0;
            this.DO_TypeColis = 0;
            this.DO_Transaction = 0;
            this.DO_Langue = 0;
            this.DO_Ecart = 0;
            this.DO_Regime = 0;
            this.N_CatCompta = 0;
            this.DO_Ventile = 0;
            this.AB_No = 0;
            this.DO_DebutAbo = SqlDateTime.MinValue;
            this.DO_FinAbo = SqlDateTime.MinValue;
            this.DO_DebutPeriod = SqlDateTime.MinValue;
            this.DO_FinPeriod = SqlDateTime.MinValue;
            this.CG_Num = null;
            this.DO_Statut = 0;
            this.DO_Heure = null;
            this.CA_No = 0;
            this.CO_NoCaissier = 0;
            this.DO_Transfere = 0;
            this.DO_Cloture = 0;
            this.DO_NoWeb = null;
            this.DO_Attente = 0;
            this.DO_Provenance = 0;
            this.CA_NumIFRS = null;
            this.MR_No = 0;
            this.DO_TypeFrais = 0;
            this.DO_ValFrais = 0;
            this.DO_TypeLigneFrais = 0;
            this.DO_TypeFranco = 0;
            this.DO_ValFranco = 0;
            this.DO_TypeLigneFranco = 0;
            this.DO_Taxe1 = 0;
            this.DO_TypeTaux1 = 0;
            this.DO_TypeTaxe1 = 0;
            this.DO_Taxe2 = 0;
            this.DO_TypeTaux2 = 0;
            this.DO_TypeTaxe2 = 0;
            this.DO_Taxe3 = 0;
            this.DO_TypeTaux3 = 0;
            this.DO_TypeTaxe3 = 0;
            this.DO_MajCpta = 0;
            this.DO_Motif = null;
            this.CT_NumCentrale = null;
            this.DO_Contact = null;
            this.DO_FactureElec = 0;
            this.DO_TypeTransac = 0;
            this.DO_DateLivrRealisee = SqlDateTime.MinValue;
            this.DO_DateExpedition = SqlDateTime.MinValue;
            this.DO_FactureFrs = null;
            this.DO_PieceOrig = null;
            // Among the non-string members, only the Guid? ones go to null: this one,
            // DO_FactureFile, cbCreationUser and DO_RefPaiement.
            this.DO_GUID = null;
            this.DO_EStatut = 0;
            this.DO_DemandeRegul = 0;
            this.ET_No = 0;
            this.DO_Valide = 0;
            this.DO_Coffre = 0;
            this.DO_CodeTaxe1 = null;
            this.DO_CodeTaxe2 = null;
            this.DO_CodeTaxe3 = null;
            this.DO_TotalHT = 0;
            this.DO_StatutBAP = 0;
            this.cbCreateur = null;
            // The cb-prefixed dates are reset like every other date, to SqlDateTime.MinValue, not
            // to the current time.
            this.cbModification = SqlDateTime.MinValue;
            this.DO_Escompte = 0;
            this.DO_DocType = 0;
            this.DO_TypeCalcul = 0;
            this.DO_FactureFile = null;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser goes to null, matching the other Guid? members.
            this.cbCreationUser = null;
            this.DO_TotalHTNet = 0;
            this.DO_TotalTTC = 0;
            this.DO_NetAPayer = 0;
            this.DO_MontantRegle = 0;
            this.DO_RefPaiement = null;
            this.DO_AdressePaiement = null;
            this.DO_PaiementLigne = 0;
            // These assignments follow the properties' declaration order, and each
            // OnPropertyChanged call is made in that same sequence, ending with DO_MotifDevis.
            // Reordering these lines changes the order listeners are called in.
            this.DO_MotifDevis = 0;
        }
        #endregion
    }
}
