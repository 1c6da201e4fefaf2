/*
 * Holds the values of one record as nullable backing fields and exposes each through a property.
 * Each setter stores the new value and raises OnPropertyChanged with that property's name only
 * when the value differs from the stored one, or when the inherited IsInitializing flag is set.
 * Getters return the field as it is, with no validation, defaulting or conversion. Initialize
 * overrides the base class and resets each property through its setter: numeric properties become
 * zero, text properties null, eight dates SqlDateTime.MinValue, cbModification
 * SqlSmallDateTime.MinValue and DO_GUID null. Because resets go through the setters, they raise
 * notifications under the same rule as any other assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or bind to it. The members each
    /// setter relies on, IsInitializing and OnPropertyChanged, come from the base class, as does
    /// the overridable Initialize. The notification behaviour of this type therefore depends on
    /// when the base class sets that flag and what it does with the event.
    /// </summary>
    internal class F_DOCENTETE : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Each backing field is either a string or a nullable value type, so it can hold null as
        /// distinct from zero. For example, do_domaine holds null until its setter runs, and only
        /// becomes 0 once Initialize or a caller assigns it. Only the matching property setters in
        /// this class write these fields.
        /// </summary>
        private short? do_domaine;
        private short? do_type;
        private string do_piece;
        private DateTime? do_date;
        private string do_ref;
        private string do_tiers;
        private int? co_no;
        private short? do_period;
        private short? do_devise;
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
        private DateTime? cbmodification;

        #endregion

				#region Properties

        /// <summary>
        /// This is the setter pattern every property shares. The lifted != on short? treats two
        /// nulls as equal and treats null versus any number as different. Assigning 0 when the
        /// field holds null therefore stores 0 and raises "DO_Domaine". Assigning 0 again stores
        /// nothing and raises nothing, unless IsInitializing is true. In that case the value is
        /// written and the event raised even though it is unchanged.
        /// </summary>
        public short? DO_Domaine
        {
            get { return do_domaine; }
            set
            { 
                // The || short-circuits, so IsInitializing is only read when the value is
                // unchanged. A real change is always stored and reported, whatever the flag says.
                if (do_domaine != value || IsInitializing)
                {
                   do_domaine = value; 
                   // The name is a string literal, not derived from the property. It must be
                   // edited by hand if the property is renamed, or listeners matching on the old
                   // name will stop seeing this property's changes.
                   OnPropertyChanged("DO_Domaine");
                }
            }
        }
        public short? DO_Type
        {
            get { return do_type; }
            set
            { 
                if (do_type != value || IsInitializing)
                {
                   do_type = value; 
                   OnPropertyChanged("DO_Type");
                }
            }
        }
        /// <summary>
        /// For string properties, != compares contents ordinally and case-sensitively. Assigning
        /// "A1" over "a1" therefore counts as a change. Null and the empty string are also
        /// different values, so assigning "" over null stores it and raises a notification.
        /// </summary>
        public string DO_Piece
        {
            get { return do_piece; }
            set
            { 
                if (do_piece != value || IsInitializing)
                {
                   do_piece = value; 
                   OnPropertyChanged("DO_Piece");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant
        /// marked Utc over one marked Local is seen as unchanged, so the stored value keeps its
        /// original Kind unless IsInitializing is set.
        /// </summary>
        public DateTime? DO_Date
        {
            get { return do_date; }
            set
            { 
                if (do_date != value || IsInitializing)
                {
                   do_date = value; 
                   OnPropertyChanged("DO_Date");
                }
            }
        }
        public string DO_Ref
        {
            get { return do_ref; }
            set
            { 
                if (do_ref != value || IsInitializing)
                {
                   do_ref = value; 
                   OnPropertyChanged("DO_Ref");
                }
            }
        }
        public string DO_Tiers
        {
            get { return do_tiers; }
            set
            { 
                if (do_tiers != value || IsInitializing)
                {
                   do_tiers = value; 
                   OnPropertyChanged("DO_Tiers");
                }
            }
        }
        /// <summary>
        /// Because Initialize resets this to 0 rather than null, a null read here after a reset can
        /// only come from a later assignment.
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
        public short? DO_Period
        {
            get { return do_period; }
            set
            { 
                if (do_period != value || IsInitializing)
                {
                   do_period = value; 
                   OnPropertyChanged("DO_Period");
                }
            }
        }
        public short? DO_Devise
        {
            get { return do_devise; }
            set
            { 
                if (do_devise != value || IsInitializing)
                {
                   do_devise = value; 
                   OnPropertyChanged("DO_Devise");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m over a
        /// stored 1.0m leaves 1.0m in the field and raises nothing, so the stored scale is
        /// whichever value was assigned first.
        /// </summary>
        public decimal? DO_Cours
        {
            get { return do_cours; }
            set
            { 
                if (do_cours != value || IsInitializing)
                {
                   do_cours = value; 
                   OnPropertyChanged("DO_Cours");
                }
            }
        }
        public int? DE_No
        {
            get { return de_no; }
            set
            { 
                if (de_no != value || IsInitializing)
                {
                   de_no = value; 
                   OnPropertyChanged("DE_No");
                }
            }
        }
        public int? LI_No
        {
            get { return li_no; }
            set
            { 
                if (li_no != value || IsInitializing)
                {
                   li_no = value; 
                   OnPropertyChanged("LI_No");
                }
            }
        }
        public string CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set
            { 
                if (ct_numpayeur != value || IsInitializing)
                {
                   ct_numpayeur = value; 
                   OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        public short? DO_Expedit
        {
            get { return do_expedit; }
            set
            { 
                if (do_expedit != value || IsInitializing)
                {
                   do_expedit = value; 
                   OnPropertyChanged("DO_Expedit");
                }
            }
        }
        public short? DO_NbFacture
        {
            get { return do_nbfacture; }
            set
            { 
                if (do_nbfacture != value || IsInitializing)
                {
                   do_nbfacture = value; 
                   OnPropertyChanged("DO_NbFacture");
                }
            }
        }
        public short? DO_BLFact
        {
            get { return do_blfact; }
            set
            { 
                if (do_blfact != value || IsInitializing)
                {
                   do_blfact = value; 
                   OnPropertyChanged("DO_BLFact");
                }
            }
        }
        /// <summary>
        /// No range is enforced. Any decimal, including a negative one, is stored and reported
        /// exactly as given.
        /// </summary>
        public decimal? DO_TxEscompte
        {
            get { return do_txescompte; }
            set
            { 
                if (do_txescompte != value || IsInitializing)
                {
                   do_txescompte = value; 
                   OnPropertyChanged("DO_TxEscompte");
                }
            }
        }
        public short? DO_Reliquat
        {
            get { return do_reliquat; }
            set
            { 
                if (do_reliquat != value || IsInitializing)
                {
                   do_reliquat = value; 
                   OnPropertyChanged("DO_Reliquat");
                }
            }
        }
        public short? DO_Imprim
        {
            get { return do_imprim; }
            set
            { 
                if (do_imprim != value || IsInitializing)
                {
                   do_imprim = value; 
                   OnPropertyChanged("DO_Imprim");
                }
            }
        }
        public string CA_Num
        {
            get { return ca_num; }
            set
            { 
                if (ca_num != value || IsInitializing)
                {
                   ca_num = value; 
                   OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// DO_Coord01 to DO_Coord04 are four independent string properties, each with its own field
        /// and notification name. Setting one never reads or changes the others.
        /// </summary>
        public string DO_Coord01
        {
            get { return do_coord01; }
            set
            { 
                if (do_coord01 != value || IsInitializing)
                {
                   do_coord01 = value; 
                   OnPropertyChanged("DO_Coord01");
                }
            }
        }
        public string DO_Coord02
        {
            get { return do_coord02; }
            set
            { 
                if (do_coord02 != value || IsInitializing)
                {
                   do_coord02 = value; 
                   OnPropertyChanged("DO_Coord02");
                }
            }
        }
        public string DO_Coord03
        {
            get { return do_coord03; }
            set
            { 
                if (do_coord03 != value || IsInitializing)
                {
                   do_coord03 = value; 
                   OnPropertyChanged("DO_Coord03");
                }
            }
        }
        public string DO_Coord04
        {
            get { return do_coord04; }
            set
            { 
                if (do_coord04 != value || IsInitializing)
                {
                   do_coord04 = value; 
                   OnPropertyChanged("DO_Coord04");
                }
            }
        }
        public short? DO_Souche
        {
            get { return do_souche; }
            set
            { 
                if (do_souche != value || IsInitializing)
                {
                   do_souche = value; 
                   OnPropertyChanged("DO_Souche");
                }
            }
        }
        public DateTime? DO_DateLivr
        {
            get { return do_datelivr; }
            set
            { 
                if (do_datelivr != value || IsInitializing)
                {
                   do_datelivr = value; 
                   OnPropertyChanged("DO_DateLivr");
                }
            }
        }
        public short? DO_Condition
        {
            get { return do_condition; }
            set
            { 
                if (do_condition != value || IsInitializing)
                {
                   do_condition = value; 
                   OnPropertyChanged("DO_Condition");
                }
            }
        }
        public short? DO_Tarif
        {
            get { return do_tarif; }
            set
            { 
                if (do_tarif != value || IsInitializing)
                {
                   do_tarif = value; 
                   OnPropertyChanged("DO_Tarif");
                }
            }
        }
        public short? DO_Colisage
        {
            get { return do_colisage; }
            set
            { 
                if (do_colisage != value || IsInitializing)
                {
                   do_colisage = value; 
                   OnPropertyChanged("DO_Colisage");
                }
            }
        }
        public short? DO_TypeColis
        {
            get { return do_typecolis; }
            set
            { 
                if (do_typecolis != value || IsInitializing)
                {
                   do_typecolis = value; 
                   OnPropertyChanged("DO_TypeColis");
                }
            }
        }
        public short? DO_Transaction
        {
            get { return do_transaction; }
            set
            { 
                if (do_transaction != value || IsInitializing)
                {
                   do_transaction = value; 
                   OnPropertyChanged("DO_Transaction");
                }
            }
        }
        public short? DO_Langue
        {
            get { return do_langue; }
            set
            { 
                if (do_langue != value || IsInitializing)
                {
                   do_langue = value; 
                   OnPropertyChanged("DO_Langue");
                }
            }
        }
        public decimal? DO_Ecart
        {
            get { return do_ecart; }
            set
            { 
                if (do_ecart != value || IsInitializing)
                {
                   do_ecart = value; 
                   OnPropertyChanged("DO_Ecart");
                }
            }
        }
        public short? DO_Regime
        {
            get { return do_regime; }
            set
            { 
                if (do_regime != value || IsInitializing)
                {
                   do_regime = value; 
                   OnPropertyChanged("DO_Regime");
                }
            }
        }
        public short? N_CatCompta
        {
            get { return n_catcompta; }
            set
            { 
                if (n_catcompta != value || IsInitializing)
                {
                   n_catcompta = value; 
                   OnPropertyChanged("N_CatCompta");
                }
            }
        }
        public short? DO_Ventile
        {
            get { return do_ventile; }
            set
            { 
                if (do_ventile != value || IsInitializing)
                {
                   do_ventile = value; 
                   OnPropertyChanged("DO_Ventile");
                }
            }
        }
        public int? AB_No
        {
            get { return ab_no; }
            set
            { 
                if (ab_no != value || IsInitializing)
                {
                   ab_no = value; 
                   OnPropertyChanged("AB_No");
                }
            }
        }
        /// <summary>
        /// DO_DebutAbo and DO_FinAbo, like DO_DebutPeriod and DO_FinPeriod, are stored
        /// independently. Nothing in this class checks that the first date of a pair is not after
        /// the second.
        /// </summary>
        public DateTime? DO_DebutAbo
        {
            get { return do_debutabo; }
            set
            { 
                if (do_debutabo != value || IsInitializing)
                {
                   do_debutabo = value; 
                   OnPropertyChanged("DO_DebutAbo");
                }
            }
        }
        public DateTime? DO_FinAbo
        {
            get { return do_finabo; }
            set
            { 
                if (do_finabo != value || IsInitializing)
                {
                   do_finabo = value; 
                   OnPropertyChanged("DO_FinAbo");
                }
            }
        }
        public DateTime? DO_DebutPeriod
        {
            get { return do_debutperiod; }
            set
            { 
                if (do_debutperiod != value || IsInitializing)
                {
                   do_debutperiod = value; 
                   OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }
        public DateTime? DO_FinPeriod
        {
            get { return do_finperiod; }
            set
            { 
                if (do_finperiod != value || IsInitializing)
                {
                   do_finperiod = value; 
                   OnPropertyChanged("DO_FinPeriod");
                }
            }
        }
        public string CG_Num
        {
            get { return cg_num; }
            set
            { 
                if (cg_num != value || IsInitializing)
                {
                   cg_num = value; 
                   OnPropertyChanged("CG_Num");
                }
            }
        }
        /// <summary>
        /// Separate from DO_EStatut and DO_StatutBAP further down. Each has its own field and
        /// notification, and nothing here keeps them in step.
        /// </summary>
        public short? DO_Statut
        {
            get { return do_statut; }
            set
            { 
                if (do_statut != value || IsInitializing)
                {
                   do_statut = value; 
                   OnPropertyChanged("DO_Statut");
                }
            }
        }
        /// <summary>
        /// Held as a string rather than a date or time type, so no format is checked. "9:00" and
        /// "09:00" are different values, and swapping one for the other raises a notification.
        /// </summary>
        public string DO_Heure
        {
            get { return do_heure; }
            set
            { 
                if (do_heure != value || IsInitializing)
                {
                   do_heure = value; 
                   OnPropertyChanged("DO_Heure");
                }
            }
        }
        public int? CA_No
        {
            get { return ca_no; }
            set
            { 
                if (ca_no != value || IsInitializing)
                {
                   ca_no = value; 
                   OnPropertyChanged("CA_No");
                }
            }
        }
        public int? CO_NoCaissier
        {
            get { return co_nocaissier; }
            set
            { 
                if (co_nocaissier != value || IsInitializing)
                {
                   co_nocaissier = value; 
                   OnPropertyChanged("CO_NoCaissier");
                }
            }
        }
        public short? DO_Transfere
        {
            get { return do_transfere; }
            set
            { 
                if (do_transfere != value || IsInitializing)
                {
                   do_transfere = value; 
                   OnPropertyChanged("DO_Transfere");
                }
            }
        }
        public short? DO_Cloture
        {
            get { return do_cloture; }
            set
            { 
                if (do_cloture != value || IsInitializing)
                {
                   do_cloture = value; 
                   OnPropertyChanged("DO_Cloture");
                }
            }
        }
        public string DO_NoWeb
        {
            get { return do_noweb; }
            set
            { 
                if (do_noweb != value || IsInitializing)
                {
                   do_noweb = value; 
                   OnPropertyChanged("DO_NoWeb");
                }
            }
        }
        public short? DO_Attente
        {
            get { return do_attente; }
            set
            { 
                if (do_attente != value || IsInitializing)
                {
                   do_attente = value; 
                   OnPropertyChanged("DO_Attente");
                }
            }
        }
        public short? DO_Provenance
        {
            get { return do_provenance; }
            set
            { 
                if (do_provenance != value || IsInitializing)
                {
                   do_provenance = value; 
                   OnPropertyChanged("DO_Provenance");
                }
            }
        }
        public string CA_NumIFRS
        {
            get { return ca_numifrs; }
            set
            { 
                if (ca_numifrs != value || IsInitializing)
                {
                   ca_numifrs = value; 
                   OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        public int? MR_No
        {
            get { return mr_no; }
            set
            { 
                if (mr_no != value || IsInitializing)
                {
                   mr_no = value; 
                   OnPropertyChanged("MR_No");
                }
            }
        }
        /// <summary>
        /// DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are set independently. Assigning
        /// DO_ValFrais neither requires nor changes DO_TypeFrais, and the same holds for the
        /// DO_TypeFranco group below.
        /// </summary>
        public short? DO_TypeFrais
        {
            get { return do_typefrais; }
            set
            { 
                if (do_typefrais != value || IsInitializing)
                {
                   do_typefrais = value; 
                   OnPropertyChanged("DO_TypeFrais");
                }
            }
        }
        public decimal? DO_ValFrais
        {
            get { return do_valfrais; }
            set
            { 
                if (do_valfrais != value || IsInitializing)
                {
                   do_valfrais = value; 
                   OnPropertyChanged("DO_ValFrais");
                }
            }
        }
        public short? DO_TypeLigneFrais
        {
            get { return do_typelignefrais; }
            set
            { 
                if (do_typelignefrais != value || IsInitializing)
                {
                   do_typelignefrais = value; 
                   OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }
        public short? DO_TypeFranco
        {
            get { return do_typefranco; }
            set
            { 
                if (do_typefranco != value || IsInitializing)
                {
                   do_typefranco = value; 
                   OnPropertyChanged("DO_TypeFranco");
                }
            }
        }
        public decimal? DO_ValFranco
        {
            get { return do_valfranco; }
            set
            { 
                if (do_valfranco != value || IsInitializing)
                {
                   do_valfranco = value; 
                   OnPropertyChanged("DO_ValFranco");
                }
            }
        }
        public short? DO_TypeLigneFranco
        {
            get { return do_typelignefranco; }
            set
            { 
                if (do_typelignefranco != value || IsInitializing)
                {
                   do_typelignefranco = value; 
                   OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }
        /// <summary>
        /// DO_Taxe1, DO_TypeTaux1 and DO_TypeTaxe1 repeat with suffixes 2 and 3, with DO_CodeTaxe1
        /// to DO_CodeTaxe3 further down. Each is a separate property, so updating a whole numbered
        /// set raises one event per member that actually changed, in the order the caller assigns
        /// them.
        /// </summary>
        public decimal? DO_Taxe1
        {
            get { return do_taxe1; }
            set
            { 
                if (do_taxe1 != value || IsInitializing)
                {
                   do_taxe1 = value; 
                   OnPropertyChanged("DO_Taxe1");
                }
            }
        }
        public short? DO_TypeTaux1
        {
            get { return do_typetaux1; }
            set
            { 
                if (do_typetaux1 != value || IsInitializing)
                {
                   do_typetaux1 = value; 
                   OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }
        public short? DO_TypeTaxe1
        {
            get { return do_typetaxe1; }
            set
            { 
                if (do_typetaxe1 != value || IsInitializing)
                {
                   do_typetaxe1 = value; 
                   OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }
        public decimal? DO_Taxe2
        {
            get { return do_taxe2; }
            set
            { 
                if (do_taxe2 != value || IsInitializing)
                {
                   do_taxe2 = value; 
                   OnPropertyChanged("DO_Taxe2");
                }
            }
        }
        public short? DO_TypeTaux2
        {
            get { return do_typetaux2; }
            set
            { 
                if (do_typetaux2 != value || IsInitializing)
                {
                   do_typetaux2 = value; 
                   OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }
        public short? DO_TypeTaxe2
        {
            get { return do_typetaxe2; }
            set
            { 
                if (do_typetaxe2 != value || IsInitializing)
                {
                   do_typetaxe2 = value; 
                   OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }
        public decimal? DO_Taxe3
        {
            get { return do_taxe3; }
            set
            { 
                if (do_taxe3 != value || IsInitializing)
                {
                   do_taxe3 = value; 
                   OnPropertyChanged("DO_Taxe3");
                }
            }
        }
        public short? DO_TypeTaux3
        {
            get { return do_typetaux3; }
            set
            { 
                if (do_typetaux3 != value || IsInitializing)
                {
                   do_typetaux3 = value; 
                   OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }
        public short? DO_TypeTaxe3
        {
            get { return do_typetaxe3; }
            set
            { 
                if (do_typetaxe3 != value || IsInitializing)
                {
                   do_typetaxe3 = value; 
                   OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }
        public short? DO_MajCpta
        {
            get { return do_majcpta; }
            set
            { 
                if (do_majcpta != value || IsInitializing)
                {
                   do_majcpta = value; 
                   OnPropertyChanged("DO_MajCpta");
                }
            }
        }
        public string DO_Motif
        {
            get { return do_motif; }
            set
            { 
                if (do_motif != value || IsInitializing)
                {
                   do_motif = value; 
                   OnPropertyChanged("DO_Motif");
                }
            }
        }
        public string CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set
            { 
                if (ct_numcentrale != value || IsInitializing)
                {
                   ct_numcentrale = value; 
                   OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        public string DO_Contact
        {
            get { return do_contact; }
            set
            { 
                if (do_contact != value || IsInitializing)
                {
                   do_contact = value; 
                   OnPropertyChanged("DO_Contact");
                }
            }
        }
        public short? DO_FactureElec
        {
            get { return do_factureelec; }
            set
            { 
                if (do_factureelec != value || IsInitializing)
                {
                   do_factureelec = value; 
                   OnPropertyChanged("DO_FactureElec");
                }
            }
        }
        public short? DO_TypeTransac
        {
            get { return do_typetransac; }
            set
            { 
                if (do_typetransac != value || IsInitializing)
                {
                   do_typetransac = value; 
                   OnPropertyChanged("DO_TypeTransac");
                }
            }
        }
        public DateTime? DO_DateLivrRealisee
        {
            get { return do_datelivrrealisee; }
            set
            { 
                if (do_datelivrrealisee != value || IsInitializing)
                {
                   do_datelivrrealisee = value; 
                   OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }
        public DateTime? DO_DateExpedition
        {
            get { return do_dateexpedition; }
            set
            { 
                if (do_dateexpedition != value || IsInitializing)
                {
                   do_dateexpedition = value; 
                   OnPropertyChanged("DO_DateExpedition");
                }
            }
        }
        public string DO_FactureFrs
        {
            get { return do_facturefrs; }
            set
            { 
                if (do_facturefrs != value || IsInitializing)
                {
                   do_facturefrs = value; 
                   OnPropertyChanged("DO_FactureFrs");
                }
            }
        }
        /// <summary>
        /// No link is kept between DO_PieceOrig and DO_Piece. Assigning one never reads, checks or
        /// updates the other.
        /// </summary>
        public string DO_PieceOrig
        {
            get { return do_pieceorig; }
            set
            { 
                if (do_pieceorig != value || IsInitializing)
                {
                   do_pieceorig = value; 
                   OnPropertyChanged("DO_PieceOrig");
                }
            }
        }
        /// <summary>
        /// Guid? compares by value, and null and Guid.Empty are different. Assigning Guid.Empty
        /// over the null left by Initialize therefore stores it and raises "DO_GUID".
        /// </summary>
        public Guid? DO_GUID
        {
            get { return do_guid; }
            set
            { 
                if (do_guid != value || IsInitializing)
                {
                   do_guid = value; 
                   OnPropertyChanged("DO_GUID");
                }
            }
        }
        public short? DO_EStatut
        {
            get { return do_estatut; }
            set
            { 
                if (do_estatut != value || IsInitializing)
                {
                   do_estatut = value; 
                   OnPropertyChanged("DO_EStatut");
                }
            }
        }
        public short? DO_DemandeRegul
        {
            get { return do_demanderegul; }
            set
            { 
                if (do_demanderegul != value || IsInitializing)
                {
                   do_demanderegul = value; 
                   OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }
        public int? ET_No
        {
            get { return et_no; }
            set
            { 
                if (et_no != value || IsInitializing)
                {
                   et_no = value; 
                   OnPropertyChanged("ET_No");
                }
            }
        }
        public short? DO_Valide
        {
            get { return do_valide; }
            set
            { 
                if (do_valide != value || IsInitializing)
                {
                   do_valide = value; 
                   OnPropertyChanged("DO_Valide");
                }
            }
        }
        public short? DO_Coffre
        {
            get { return do_coffre; }
            set
            { 
                if (do_coffre != value || IsInitializing)
                {
                   do_coffre = value; 
                   OnPropertyChanged("DO_Coffre");
                }
            }
        }
        /// <summary>
        /// Stored with no trimming or case folding. "T1" and "T1 " are different values, and
        /// replacing one with the other raises a notification.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get { return do_codetaxe1; }
            set
            { 
                if (do_codetaxe1 != value || IsInitializing)
                {
                   do_codetaxe1 = value; 
                   OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }
        public string DO_CodeTaxe2
        {
            get { return do_codetaxe2; }
            set
            { 
                if (do_codetaxe2 != value || IsInitializing)
                {
                   do_codetaxe2 = value; 
                   OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }
        public string DO_CodeTaxe3
        {
            get { return do_codetaxe3; }
            set
            { 
                if (do_codetaxe3 != value || IsInitializing)
                {
                   do_codetaxe3 = value; 
                   OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }
        /// <summary>
        /// Stored exactly as assigned. Nothing in this class recomputes it from DO_Taxe1,
        /// DO_ValFrais or any other property, so it does not follow changes to them.
        /// </summary>
        public decimal? DO_TotalHT
        {
            get { return do_totalht; }
            set
            { 
                if (do_totalht != value || IsInitializing)
                {
                   do_totalht = value; 
                   OnPropertyChanged("DO_TotalHT");
                }
            }
        }
        public short? DO_StatutBAP
        {
            get { return do_statutbap; }
            set
            { 
                if (do_statutbap != value || IsInitializing)
                {
                   do_statutbap = value; 
                   OnPropertyChanged("DO_StatutBAP");
                }
            }
        }
        /// <summary>
        /// The notification name keeps the lower-case prefix exactly as in the property name. A
        /// listener comparing names case-sensitively must therefore match "cbCreateur".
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
        /// Initialize resets this from SqlSmallDateTime.MinValue, not the SqlDateTime.MinValue used
        /// for the other eight date properties. Code testing for a reset date must compare this one
        /// against SqlSmallDateTime.MinValue.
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
    
        #endregion

        #region Constructors

        #region Initializer

        /// <summary>
        /// Resets through the setters instead of writing fields, so each reset passes the change
        /// test. Example on an instance whose fields are all null, with IsInitializing false:
        /// DO_Domaine = 0 differs from null and raises "DO_Domaine", but DO_Piece = null equals the
        /// stored null and raises nothing. With IsInitializing true, both raise. Calling this twice
        /// in a row raises nothing the second time unless IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            DO_Domaine = (short)0;
            DO_Type = (short)0;
            // Text properties reset to null, not to an empty string. Since null and "" differ
            // under string !=, a later assignment of "" still stores it and raises a notification.
            DO_Piece = null;
            // Dates reset to SqlDateTime.MinValue rather than to null, so HasValue is true
            // afterwards. Code checking whether a date was set after a reset must compare against
            // that value instead.
            DO_Date = SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            // The eight int? properties, from CO_No through ET_No, all reset to 0 rather than
            // null.
            CO_No = 0;
            DO_Period = (short)0;
            DO_Devise = (short)0;
            // Decimal.Zero has scale 0. Because equality ignores scale, a later assignment of
            // 0.00m counts as unchanged and leaves this zero in the field.
            DO_Cours = Decimal.Zero;
            DE_No = 0;
            LI_No = 0;
            CT_NumPayeur = null;
            DO_Expedit = (short)0;
            DO_NbFacture = (short)0;
            DO_BLFact = (short)0;
            DO_TxEscompte = Decimal.Zero;
            DO_Reliquat = (short)0;
            DO_Imprim = (short)0;
            CA_Num = null;
            DO_Coord01 = null;
            DO_Coord02 = null;
            DO_Coord03 = null;
            DO_Coord04 = null;
            DO_Souche = (short)0;
            DO_DateLivr = SqlDateTime.MinValue;
            DO_Condition = (short)0;
            DO_Tarif = (short)0;
            DO_Colisage = (short)0;
            DO_TypeColis = (short)0;
            DO_Transaction = (short)0;
            DO_Langue = (short)0;
            DO_Ecart = Decimal.Zero;
            DO_Regime = (short)0;
            N_CatCompta = (short)0;
            DO_Ventile = (short)0;
            AB_No = 0;
            DO_DebutAbo = SqlDateTime.MinValue;
            DO_FinAbo = SqlDateTime.MinValue;
            DO_DebutPeriod = SqlDateTime.MinValue;
            DO_FinPeriod = SqlDateTime.MinValue;
            CG_Num = null;
            DO_Statut = (short)0;
            DO_Heure = null;
            CA_No = 0;
            CO_NoCaissier = 0;
            DO_Transfere = (short)0;
            DO_Cloture = (short)0;
            DO_NoWeb = null;
            DO_Attente = (short)0;
            DO_Provenance = (short)0;
            CA_NumIFRS = null;
            MR_No = 0;
            DO_TypeFrais = (short)0;
            DO_ValFrais = Decimal.Zero;
            DO_TypeLigneFrais = (short)0;
            DO_TypeFranco = (short)0;
            DO_ValFranco = Decimal.Zero;
            DO_TypeLigneFranco = (short)0;
            DO_Taxe1 = Decimal.Zero;
            DO_TypeTaux1 = (short)0;
            DO_TypeTaxe1 = (short)0;
            DO_Taxe2 = Decimal.Zero;
            DO_TypeTaux2 = (short)0;
            DO_TypeTaxe2 = (short)0;
            DO_Taxe3 = Decimal.Zero;
            DO_TypeTaux3 = (short)0;
            DO_TypeTaxe3 = (short)0;
            DO_MajCpta = (short)0;
            DO_Motif = null;
            CT_NumCentrale = null;
            DO_Contact = null;
            DO_FactureElec = (short)0;
            DO_TypeTransac = (short)0;
            DO_DateLivrRealisee = SqlDateTime.MinValue;
            DO_DateExpedition = SqlDateTime.MinValue;
            DO_FactureFrs = null;
            DO_PieceOrig = null;
            // The only value-type property reset to null. default(Guid?) is null, not Guid.Empty,
            // so HasValue is false after a reset.
            DO_GUID = default(Guid?);
            DO_EStatut = (short)0;
            DO_DemandeRegul = (short)0;
            ET_No = 0;
            DO_Valide = (short)0;
            DO_Coffre = (short)0;
            DO_CodeTaxe1 = null;
            DO_CodeTaxe2 = null;
            DO_CodeTaxe3 = null;
            DO_TotalHT = Decimal.Zero;
            DO_StatutBAP = (short)0;
            cbCreateur = null;
            // Assigned last, so a listener that reacts to every notification sees all other
            // properties already reset when this one arrives. That holds only if the value changed
            // here or IsInitializing is set.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion

        #endregion
    }
}
