#pragma warning disable CS1591

using System;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
	
	/// <summary>
	/// Gets OnPropertyChanged, IsInitializing and the overridable Initialize from its base class.
	/// This type adds only the backing fields, one property per field, an empty constructor and the
	/// defaults that Initialize assigns.
	/// </summary>
	internal class F_DOCENTETE  : Veldevo.SageFramework.Dal.Common.SageObjectV1 
	{
		/// <summary>
		/// The body assigns nothing. The zero, null and minimum-date defaults listed in Initialize
		/// appear only when Initialize runs. Until then each field holds null, the language default
		/// for a string or nullable type.
		/// </summary>
		public F_DOCENTETE()
		{

		}

	    #region Model
		/// <summary>
		/// Backing storage for the properties below, one field per property, in the same order as
		/// the properties and the Initialize assignments. Each field is written only by its own
		/// property's setter; Initialize goes through the properties, not these fields.
		/// </summary>
		private short? do_domaine;
		private short? do_type;
		private string do_piece;
		/// <summary>
		/// Dates are held as nullable DateTime. The setters compare them with DateTime equality,
		/// which looks only at ticks, so two values that differ only in Kind count as equal and the
		/// second does not replace the first.
		/// </summary>
		private DateTime? do_date;
		private string do_ref;
		private string do_tiers;
		/// <summary>
		/// Integer fields such as this one are reset to 0 by Initialize, not to null. After a
		/// reset, HasValue is true and the value cannot be told apart from an explicit 0.
		/// </summary>
		private int? co_no;
		private short? do_period;
		private short? do_devise;
		/// <summary>
		/// Decimal equality is numeric, so 1.5M and 1.50M compare equal. Setting 1.50M over a
		/// stored 1.5M is skipped and the stored scale 1.5M is kept, unless IsInitializing is true.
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
		/// <summary>
		/// The four numbered string fields do_coord01 to do_coord04 are independent. Setting one
		/// never shifts or clears the others.
		/// </summary>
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
		/// <summary>
		/// Kept as a string rather than a time type. Nothing in this class parses or checks its
		/// format, and Initialize resets it to null like the other strings.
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
		/// One of four Guid? fields, with do_facturefile, cbcreationuser and do_refpaiement.
		/// Initialize resets all four to null, not to Guid.Empty, whereas it resets the numeric
		/// fields to zero.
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
		/// <summary>
		/// The amount fields do_totalht, do_totalhtnet, do_totalttc, do_netapayer and
		/// do_montantregle sit side by side, but nothing here derives one from another. Changing
		/// one leaves the others as they were.
		/// </summary>
		private decimal? do_totalht;
		private short? do_statutbap;
		private string cbcreateur;
		/// <summary>
		/// The cb-prefixed fields follow the same pattern as the rest. Their property names keep
		/// the lower-case cb spelling, and that spelling is also the literal passed to
		/// OnPropertyChanged.
		/// </summary>
		private DateTime? cbmodification;
		private short? do_escompte;
		private short? do_doctype;
		private short? do_typecalcul;
		private Guid? do_facturefile;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private decimal? do_totalhtnet;
		private decimal? do_totalttc;
		private decimal? do_netapayer;
		private decimal? do_montantregle;
		private Guid? do_refpaiement;
		private string do_adressepaiement;
		private short? do_paiementligne;
		private short? do_motifdevis;
		private short? do_conversion;
		private short? do_tvadebit;
		private int? eb_no;
		private string do_refexterne;
		private int? cfar_no;
		private int? fac_no;
		private short? do_exclure;
		private string do_codeservice;
	    #endregion

		#region Properties

		/// <summary>
		/// Every property in this region follows the pattern of this one. The getter returns the
		/// backing field unchanged. The setter is the only writer of that field and the only place
		/// that calls OnPropertyChanged for it.
		/// </summary>
		public short? DO_Domaine
		{
            // Returns whatever was last stored, null included. No default is substituted when the
            // field was never set.
            get { return do_domaine; }
            set 
            { 
                // This uses lifted nullable comparison: null against null counts as equal, null
                // against 0 does not. With do_domaine null, setting 0 stores it and notifies;
                // setting 0 a second time is skipped. When IsInitializing is true, the check
                // passes even for an equal value, so 0 over 0 is stored and reported again.
                if (do_domaine != value || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged is called. Anything reached
                    // through that call that reads DO_Domaine back therefore sees the new value,
                    // not the old one.
                    do_domaine = value;
                    // The compiler does not tie this name literal to the property. Renaming the
                    // property leaves the string unchanged, so the two must be kept identical by
                    // hand, case included.
                    OnPropertyChanged("DO_Domaine");
                }
            }
		}
		public short? DO_Type
		{
            // Same read-only pass-through as every getter here; nothing is computed on read.
            get { return do_type; }
            set 
            { 
                // The check runs before the store, so an equal value leaves the field untouched
                // and produces no OnPropertyChanged call.
                if (do_type != value || this.IsInitializing)
                {
                    do_type = value;
                    OnPropertyChanged("DO_Type");
                }
            }
		}
		public string DO_Piece
		{
            // String properties return exactly what was assigned. Initialize sets them to null,
            // never to an empty string.
            get { return do_piece; }
            set 
            { 
                // String != compares contents ordinally. For example, with "AB" stored, setting
                // "ab" is a change and notifies, and null and "" also count as different values.
                // Setting an equal string built elsewhere is skipped, because contents are
                // compared, not references.
                if (do_piece != value || this.IsInitializing)
                {
                    do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
		}
		/// <summary>
		/// Date property with the usual pattern. Initialize sets it to the shared
		/// SqlDateTime.MinValue constant rather than null, so HasValue is true after a reset.
		/// </summary>
		public DateTime? DO_Date
		{
            get { return do_date; }
            set 
            { 
                // Only ticks are compared, so with a value of Kind Local stored, assigning the
                // same ticks with Kind Utc is treated as no change and the stored Kind stays
                // Local.
                if (do_date != value || this.IsInitializing)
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
                if (do_ref != value || this.IsInitializing)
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
                if (do_tiers != value || this.IsInitializing)
                {
                    do_tiers = value;
                    OnPropertyChanged("DO_Tiers");
                }
            }
		}
		/// <summary>
		/// An int? property with the usual pattern. Initialize resets it to 0, not null.
		/// </summary>
		public int? CO_No
		{
            get { return co_no; }
            set 
            { 
                // For int?, null against 0 counts as a change in either direction. Clearing a
                // stored 0 to null stores null and notifies.
                if (co_no != value || this.IsInitializing)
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
                if (do_period != value || this.IsInitializing)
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
                if (do_devise != value || this.IsInitializing)
                {
                    do_devise = value;
                    OnPropertyChanged("DO_Devise");
                }
            }
		}
		/// <summary>
		/// A decimal property. Initialize resets it to 0.0M.
		/// </summary>
		public decimal? DO_Cours
		{
            get { return do_cours; }
            set 
            { 
                // Numeric comparison: with 2.0M stored, assigning 2.000M is skipped and the field
                // keeps 2.0M. Assigning 2.001M is a change and is stored.
                if (do_cours != value || this.IsInitializing)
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
                if (de_no != value || this.IsInitializing)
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
                if (li_no != value || this.IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
		}
		/// <summary>
		/// Like every string property here, the setter accepts any length and content without
		/// checks, and trims or changes nothing.
		/// </summary>
		public string CT_NumPayeur
		{
            get { return ct_numpayeur; }
            set 
            { 
                if (ct_numpayeur != value || this.IsInitializing)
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
                if (do_expedit != value || this.IsInitializing)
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
                if (do_nbfacture != value || this.IsInitializing)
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
                if (do_blfact != value || this.IsInitializing)
                {
                    do_blfact = value;
                    OnPropertyChanged("DO_BLFact");
                }
            }
		}
		public decimal? DO_TxEscompte
		{
            get { return do_txescompte; }
            set 
            { 
                if (do_txescompte != value || this.IsInitializing)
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
                if (do_reliquat != value || this.IsInitializing)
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
                if (do_imprim != value || this.IsInitializing)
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
                if (ca_num != value || this.IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
		}
		/// <summary>
		/// The first of four independent numbered strings. Each has its own setter and name
		/// literal, and assigning one leaves the other three as they were.
		/// </summary>
		public string DO_Coord01
		{
            get { return do_coord01; }
            set 
            { 
                if (do_coord01 != value || this.IsInitializing)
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
                if (do_coord02 != value || this.IsInitializing)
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
                if (do_coord03 != value || this.IsInitializing)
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
                if (do_coord04 != value || this.IsInitializing)
                {
                    do_coord04 = value;
                    OnPropertyChanged("DO_Coord04");
                }
            }
		}
		/// <summary>
		/// A short? property. Negative values and any other short are stored as given, since the
		/// setter applies no range check.
		/// </summary>
		public short? DO_Souche
		{
            get { return do_souche; }
            set 
            { 
                if (do_souche != value || this.IsInitializing)
                {
                    do_souche = value;
                    OnPropertyChanged("DO_Souche");
                }
            }
		}
		/// <summary>
		/// A second date following DO_Date. Nothing in the setter compares it with DO_Date, so
		/// either may come before the other.
		/// </summary>
		public DateTime? DO_DateLivr
		{
            get { return do_datelivr; }
            set 
            { 
                if (do_datelivr != value || this.IsInitializing)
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
                if (do_condition != value || this.IsInitializing)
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
                if (do_tarif != value || this.IsInitializing)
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
                if (do_colisage != value || this.IsInitializing)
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
                if (do_typecolis != value || this.IsInitializing)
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
                if (do_transaction != value || this.IsInitializing)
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
                if (do_langue != value || this.IsInitializing)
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
                if (do_ecart != value || this.IsInitializing)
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
                if (do_regime != value || this.IsInitializing)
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
                if (n_catcompta != value || this.IsInitializing)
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
                if (do_ventile != value || this.IsInitializing)
                {
                    do_ventile = value;
                    OnPropertyChanged("DO_Ventile");
                }
            }
		}
		/// <summary>
		/// An int? property, reset to 0 by Initialize like every int? here.
		/// </summary>
		public int? AB_No
		{
            get { return ab_no; }
            set 
            { 
                if (ab_no != value || this.IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
		}
		/// <summary>
		/// The start and end pairs DO_DebutAbo/DO_FinAbo and DO_DebutPeriod/DO_FinPeriod are set
		/// independently. No setter compares them, so an end earlier than its start is stored as
		/// given.
		/// </summary>
		public DateTime? DO_DebutAbo
		{
            get { return do_debutabo; }
            set 
            { 
                if (do_debutabo != value || this.IsInitializing)
                {
                    do_debutabo = value;
                    OnPropertyChanged("DO_DebutAbo");
                }
            }
		}
		/// <summary>
		/// The end of the first pair. It is stored without reference to DO_DebutAbo.
		/// </summary>
		public DateTime? DO_FinAbo
		{
            get { return do_finabo; }
            set 
            { 
                if (do_finabo != value || this.IsInitializing)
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
                if (do_debutperiod != value || this.IsInitializing)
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
                if (do_finperiod != value || this.IsInitializing)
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
                if (cg_num != value || this.IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
		}
		public short? DO_Statut
		{
            get { return do_statut; }
            set 
            { 
                if (do_statut != value || this.IsInitializing)
                {
                    do_statut = value;
                    OnPropertyChanged("DO_Statut");
                }
            }
		}
		/// <summary>
		/// Any string is accepted here, including one that does not look like a time. The value is
		/// stored and returned unchanged.
		/// </summary>
		public string DO_Heure
		{
            get { return do_heure; }
            set 
            { 
                if (do_heure != value || this.IsInitializing)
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
                if (ca_no != value || this.IsInitializing)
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
                if (co_nocaissier != value || this.IsInitializing)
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
                if (do_transfere != value || this.IsInitializing)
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
                if (do_cloture != value || this.IsInitializing)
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
                if (do_noweb != value || this.IsInitializing)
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
                if (do_attente != value || this.IsInitializing)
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
                if (do_provenance != value || this.IsInitializing)
                {
                    do_provenance = value;
                    OnPropertyChanged("DO_Provenance");
                }
            }
		}
		/// <summary>
		/// Another independent string property. Assigning it has no effect on CA_Num, which is held
		/// in its own field.
		/// </summary>
		public string CA_NumIFRS
		{
            get { return ca_numifrs; }
            set 
            { 
                if (ca_numifrs != value || this.IsInitializing)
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
                if (mr_no != value || this.IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
		}
		/// <summary>
		/// DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are three separate properties. Setting
		/// one neither fills in nor checks the other two.
		/// </summary>
		public short? DO_TypeFrais
		{
            get { return do_typefrais; }
            set 
            { 
                if (do_typefrais != value || this.IsInitializing)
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
                if (do_valfrais != value || this.IsInitializing)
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
                if (do_typelignefrais != value || this.IsInitializing)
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
                if (do_typefranco != value || this.IsInitializing)
                {
                    do_typefranco = value;
                    OnPropertyChanged("DO_TypeFranco");
                }
            }
		}
		/// <summary>
		/// A decimal property paired by name with DO_TypeFranco, but stored and notified on its
		/// own.
		/// </summary>
		public decimal? DO_ValFranco
		{
            get { return do_valfranco; }
            set 
            { 
                if (do_valfranco != value || this.IsInitializing)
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
                if (do_typelignefranco != value || this.IsInitializing)
                {
                    do_typelignefranco = value;
                    OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
		}
		/// <summary>
		/// Numbered slot 1 is spread over DO_Taxe1, DO_TypeTaux1, DO_TypeTaxe1 and DO_CodeTaxe1,
		/// and slots 2 and 3 repeat the pattern. Every member has its own setter, so a slot's
		/// members can be set in any order, and a slot may be left partly filled.
		/// </summary>
		public decimal? DO_Taxe1
		{
            get { return do_taxe1; }
            set 
            { 
                if (do_taxe1 != value || this.IsInitializing)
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
                if (do_typetaux1 != value || this.IsInitializing)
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
                if (do_typetaxe1 != value || this.IsInitializing)
                {
                    do_typetaxe1 = value;
                    OnPropertyChanged("DO_TypeTaxe1");
                }
            }
		}
		/// <summary>
		/// The slot 2 amount, independent of slot 1 and slot 3.
		/// </summary>
		public decimal? DO_Taxe2
		{
            get { return do_taxe2; }
            set 
            { 
                if (do_taxe2 != value || this.IsInitializing)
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
                if (do_typetaux2 != value || this.IsInitializing)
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
                if (do_typetaxe2 != value || this.IsInitializing)
                {
                    do_typetaxe2 = value;
                    OnPropertyChanged("DO_TypeTaxe2");
                }
            }
		}
		/// <summary>
		/// The slot 3 amount, with the same decimal comparison rule: 0M and 0.00M are equal, so
		/// that pair is never reported as a change.
		/// </summary>
		public decimal? DO_Taxe3
		{
            get { return do_taxe3; }
            set 
            { 
                if (do_taxe3 != value || this.IsInitializing)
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
                if (do_typetaux3 != value || this.IsInitializing)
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
                if (do_typetaxe3 != value || this.IsInitializing)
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
                if (do_majcpta != value || this.IsInitializing)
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
                if (do_motif != value || this.IsInitializing)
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
                if (ct_numcentrale != value || this.IsInitializing)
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
                if (do_contact != value || this.IsInitializing)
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
                if (do_factureelec != value || this.IsInitializing)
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
                if (do_typetransac != value || this.IsInitializing)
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
                if (do_datelivrrealisee != value || this.IsInitializing)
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
                if (do_dateexpedition != value || this.IsInitializing)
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
                if (do_facturefrs != value || this.IsInitializing)
                {
                    do_facturefrs = value;
                    OnPropertyChanged("DO_FactureFrs");
                }
            }
		}
		public string DO_PieceOrig
		{
            get { return do_pieceorig; }
            set 
            { 
                if (do_pieceorig != value || this.IsInitializing)
                {
                    do_pieceorig = value;
                    OnPropertyChanged("DO_PieceOrig");
                }
            }
		}
		/// <summary>
		/// A Guid? property. It is null after Initialize, and Guid.Empty counts as a different
		/// value.
		/// </summary>
		public Guid? DO_GUID
		{
            get { return do_guid; }
            set 
            { 
                // With null stored, assigning Guid.Empty is a change: it is stored and notified.
                // Assigning the same Guid again is skipped unless IsInitializing is true.
                if (do_guid != value || this.IsInitializing)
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
                if (do_estatut != value || this.IsInitializing)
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
                if (do_demanderegul != value || this.IsInitializing)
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
                if (et_no != value || this.IsInitializing)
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
                if (do_valide != value || this.IsInitializing)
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
                if (do_coffre != value || this.IsInitializing)
                {
                    do_coffre = value;
                    OnPropertyChanged("DO_Coffre");
                }
            }
		}
		/// <summary>
		/// The code string of slot 1. It is stored without reference to DO_Taxe1 or DO_TypeTaxe1.
		/// </summary>
		public string DO_CodeTaxe1
		{
            get { return do_codetaxe1; }
            set 
            { 
                if (do_codetaxe1 != value || this.IsInitializing)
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
                if (do_codetaxe2 != value || this.IsInitializing)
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
                if (do_codetaxe3 != value || this.IsInitializing)
                {
                    do_codetaxe3 = value;
                    OnPropertyChanged("DO_CodeTaxe3");
                }
            }
		}
		/// <summary>
		/// A stored total, not a computed one. Nothing in this class updates it when the tax
		/// properties or other amounts change.
		/// </summary>
		public decimal? DO_TotalHT
		{
            get { return do_totalht; }
            set 
            { 
                if (do_totalht != value || this.IsInitializing)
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
                if (do_statutbap != value || this.IsInitializing)
                {
                    do_statutbap = value;
                    OnPropertyChanged("DO_StatutBAP");
                }
            }
		}
		/// <summary>
		/// The lower-case cb spelling is part of both the property name and the literal passed to
		/// OnPropertyChanged, so the reported name is cbCreateur, not CbCreateur.
		/// </summary>
		public string cbCreateur
		{
            get { return cbcreateur; }
            set 
            { 
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
		}
		/// <summary>
		/// A date with the cb prefix, reset by Initialize to the same minimum constant as the DO_
		/// dates.
		/// </summary>
		public DateTime? cbModification
		{
            get { return cbmodification; }
            set 
            { 
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
		}
		public short? DO_Escompte
		{
            get { return do_escompte; }
            set 
            { 
                if (do_escompte != value || this.IsInitializing)
                {
                    do_escompte = value;
                    OnPropertyChanged("DO_Escompte");
                }
            }
		}
		public short? DO_DocType
		{
            get { return do_doctype; }
            set 
            { 
                if (do_doctype != value || this.IsInitializing)
                {
                    do_doctype = value;
                    OnPropertyChanged("DO_DocType");
                }
            }
		}
		public short? DO_TypeCalcul
		{
            get { return do_typecalcul; }
            set 
            { 
                if (do_typecalcul != value || this.IsInitializing)
                {
                    do_typecalcul = value;
                    OnPropertyChanged("DO_TypeCalcul");
                }
            }
		}
		/// <summary>
		/// The second of the four Guid? properties. Like DO_GUID, it is reset to null.
		/// </summary>
		public Guid? DO_FactureFile
		{
            get { return do_facturefile; }
            set 
            { 
                if (do_facturefile != value || this.IsInitializing)
                {
                    do_facturefile = value;
                    OnPropertyChanged("DO_FactureFile");
                }
            }
		}
		/// <summary>
		/// Stored like any other date. Nothing here sets it automatically on construction or when
		/// another property changes.
		/// </summary>
		public DateTime? cbCreation
		{
            get { return cbcreation; }
            set 
            { 
                if (cbcreation != value || this.IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
		}
		/// <summary>
		/// A Guid? property reset to null by Initialize.
		/// </summary>
		public Guid? cbCreationUser
		{
            get { return cbcreationuser; }
            set 
            { 
                if (cbcreationuser != value || this.IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
		}
		/// <summary>
		/// A further stored total. It is not derived from DO_TotalHT or any other amount here.
		/// </summary>
		public decimal? DO_TotalHTNet
		{
            get { return do_totalhtnet; }
            set 
            { 
                if (do_totalhtnet != value || this.IsInitializing)
                {
                    do_totalhtnet = value;
                    OnPropertyChanged("DO_TotalHTNet");
                }
            }
		}
		public decimal? DO_TotalTTC
		{
            get { return do_totalttc; }
            set 
            { 
                if (do_totalttc != value || this.IsInitializing)
                {
                    do_totalttc = value;
                    OnPropertyChanged("DO_TotalTTC");
                }
            }
		}
		/// <summary>
		/// No check ties DO_NetAPayer to DO_MontantRegle or to the totals. Any decimal, negative
		/// included, is stored as given.
		/// </summary>
		public decimal? DO_NetAPayer
		{
            get { return do_netapayer; }
            set 
            { 
                if (do_netapayer != value || this.IsInitializing)
                {
                    do_netapayer = value;
                    OnPropertyChanged("DO_NetAPayer");
                }
            }
		}
		/// <summary>
		/// An amount stored independently. It may exceed or fall below DO_NetAPayer without any
		/// reaction from this class.
		/// </summary>
		public decimal? DO_MontantRegle
		{
            get { return do_montantregle; }
            set 
            { 
                if (do_montantregle != value || this.IsInitializing)
                {
                    do_montantregle = value;
                    OnPropertyChanged("DO_MontantRegle");
                }
            }
		}
		/// <summary>
		/// The fourth Guid? property. It is null after Initialize.
		/// </summary>
		public Guid? DO_RefPaiement
		{
            get { return do_refpaiement; }
            set 
            { 
                if (do_refpaiement != value || this.IsInitializing)
                {
                    do_refpaiement = value;
                    OnPropertyChanged("DO_RefPaiement");
                }
            }
		}
		public string DO_AdressePaiement
		{
            get { return do_adressepaiement; }
            set 
            { 
                if (do_adressepaiement != value || this.IsInitializing)
                {
                    do_adressepaiement = value;
                    OnPropertyChanged("DO_AdressePaiement");
                }
            }
		}
		public short? DO_PaiementLigne
		{
            get { return do_paiementligne; }
            set 
            { 
                if (do_paiementligne != value || this.IsInitializing)
                {
                    do_paiementligne = value;
                    OnPropertyChanged("DO_PaiementLigne");
                }
            }
		}
		public short? DO_MotifDevis
		{
            get { return do_motifdevis; }
            set 
            { 
                if (do_motifdevis != value || this.IsInitializing)
                {
                    do_motifdevis = value;
                    OnPropertyChanged("DO_MotifDevis");
                }
            }
		}
		public short? DO_Conversion
		{
            get { return do_conversion; }
            set 
            { 
                if (do_conversion != value || this.IsInitializing)
                {
                    do_conversion = value;
                    OnPropertyChanged("DO_Conversion");
                }
            }
		}
		public short? DO_TVADebit
		{
            get { return do_tvadebit; }
            set 
            { 
                if (do_tvadebit != value || this.IsInitializing)
                {
                    do_tvadebit = value;
                    OnPropertyChanged("DO_TVADebit");
                }
            }
		}
		/// <summary>
		/// An int? property reset to 0 by Initialize.
		/// </summary>
		public int? EB_No
		{
            get { return eb_no; }
            set 
            { 
                if (eb_no != value || this.IsInitializing)
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
		}
		public string DO_RefExterne
		{
            get { return do_refexterne; }
            set 
            { 
                if (do_refexterne != value || this.IsInitializing)
                {
                    do_refexterne = value;
                    OnPropertyChanged("DO_RefExterne");
                }
            }
		}
		public int? CFAR_No
		{
            get { return cfar_no; }
            set 
            { 
                if (cfar_no != value || this.IsInitializing)
                {
                    cfar_no = value;
                    OnPropertyChanged("CFAR_No");
                }
            }
		}
		public int? FAC_No
		{
            get { return fac_no; }
            set 
            { 
                if (fac_no != value || this.IsInitializing)
                {
                    fac_no = value;
                    OnPropertyChanged("FAC_No");
                }
            }
		}
		public short? DO_Exclure
		{
            get { return do_exclure; }
            set 
            { 
                if (do_exclure != value || this.IsInitializing)
                {
                    do_exclure = value;
                    OnPropertyChanged("DO_Exclure");
                }
            }
		}
		/// <summary>
		/// The last property. It follows the same compare, store, then notify order as the first.
		/// </summary>
		public string DO_CodeService
		{
            get { return do_codeservice; }
            set 
            { 
                if (do_codeservice != value || this.IsInitializing)
                {
                    do_codeservice = value;
                    OnPropertyChanged("DO_CodeService");
                }
            }
		}
		#endregion

        /// <summary>
        /// Sets all 113 properties, in declaration order, through their setters. Strings and the
        /// four Guid? properties become null, DateTime? properties become SqlDateTime.MinValue, and
        /// every short?, int? and decimal? becomes zero. Because the setters are used, a property
        /// already at its default produces no OnPropertyChanged call unless IsInitializing is true
        /// at the time.
        /// </summary>
        public override void Initialize()
        {
            // For example, a DO_Domaine holding 7 becomes 0 and is reported. One already at 0 is
            // left alone and reported only while IsInitializing is true.
            DO_Domaine = (short)0;
            DO_Type = (short)0;
            // Strings are reset to null rather than empty. Since the setter treats null and "" as
            // different, a property holding "" is changed and reported here.
            DO_Piece = null;
            // Dates take the shared minimum constant rather than null. Code that looks for an
            // unset date after a reset finds this constant, and HasValue is true.
            DO_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            CO_No = (int)0;
            DO_Period = (short)0;
            DO_Devise = (short)0;
            // 0.0M compares equal to a stored 0 or 0.00M, so a decimal already at zero keeps its
            // existing scale and is not reported.
            DO_Cours = 0.0M;
            DE_No = (int)0;
            LI_No = (int)0;
            CT_NumPayeur = null;
            DO_Expedit = (short)0;
            DO_NbFacture = (short)0;
            DO_BLFact = (short)0;
            DO_TxEscompte = 0.0M;
            DO_Reliquat = (short)0;
            DO_Imprim = (short)0;
            CA_Num = null;
            DO_Coord01 = null;
            DO_Coord02 = null;
            DO_Coord03 = null;
            DO_Coord04 = null;
            DO_Souche = (short)0;
            // Every DateTime? property gets the same constant, so after a reset none of the dates
            // is null.
            DO_DateLivr = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_Condition = (short)0;
            DO_Tarif = (short)0;
            DO_Colisage = (short)0;
            DO_TypeColis = (short)0;
            DO_Transaction = (short)0;
            DO_Langue = (short)0;
            DO_Ecart = 0.0M;
            DO_Regime = (short)0;
            N_CatCompta = (short)0;
            DO_Ventile = (short)0;
            AB_No = (int)0;
            DO_DebutAbo = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FinAbo = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_DebutPeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FinPeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CG_Num = null;
            DO_Statut = (short)0;
            DO_Heure = null;
            CA_No = (int)0;
            CO_NoCaissier = (int)0;
            DO_Transfere = (short)0;
            DO_Cloture = (short)0;
            DO_NoWeb = null;
            DO_Attente = (short)0;
            DO_Provenance = (short)0;
            CA_NumIFRS = null;
            MR_No = (int)0;
            DO_TypeFrais = (short)0;
            DO_ValFrais = 0.0M;
            DO_TypeLigneFrais = (short)0;
            DO_TypeFranco = (short)0;
            DO_ValFranco = 0.0M;
            DO_TypeLigneFranco = (short)0;
            // All three numbered amounts are zeroed here, and their codes further down go to null.
            // A slot is therefore fully cleared only after the whole method has run.
            DO_Taxe1 = 0.0M;
            DO_TypeTaux1 = (short)0;
            DO_TypeTaxe1 = (short)0;
            DO_Taxe2 = 0.0M;
            DO_TypeTaux2 = (short)0;
            DO_TypeTaxe2 = (short)0;
            DO_Taxe3 = 0.0M;
            DO_TypeTaux3 = (short)0;
            DO_TypeTaxe3 = (short)0;
            DO_MajCpta = (short)0;
            DO_Motif = null;
            CT_NumCentrale = null;
            DO_Contact = null;
            DO_FactureElec = (short)0;
            DO_TypeTransac = (short)0;
            DO_DateLivrRealisee = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_DateExpedition = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FactureFrs = null;
            DO_PieceOrig = null;
            // Reset to null, not Guid.Empty. A property holding Guid.Empty differs from null, so
            // it is changed and reported.
            DO_GUID = null;
            DO_EStatut = (short)0;
            DO_DemandeRegul = (short)0;
            ET_No = (int)0;
            DO_Valide = (short)0;
            DO_Coffre = (short)0;
            DO_CodeTaxe1 = null;
            DO_CodeTaxe2 = null;
            DO_CodeTaxe3 = null;
            // Each total is zeroed on its own line. Nothing recomputes the totals from one another
            // afterwards.
            DO_TotalHT = 0.0M;
            DO_StatutBAP = (short)0;
            cbCreateur = null;
            // The cb-prefixed dates get the same minimum constant as the DO_ dates.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_Escompte = (short)0;
            DO_DocType = (short)0;
            DO_TypeCalcul = (short)0;
            DO_FactureFile = null;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // The third Guid? property to be set back to null.
            cbCreationUser = null;
            DO_TotalHTNet = 0.0M;
            DO_TotalTTC = 0.0M;
            DO_NetAPayer = 0.0M;
            DO_MontantRegle = 0.0M;
            DO_RefPaiement = null;
            DO_AdressePaiement = null;
            DO_PaiementLigne = (short)0;
            DO_MotifDevis = (short)0;
            DO_Conversion = (short)0;
            DO_TVADebit = (short)0;
            EB_No = (int)0;
            DO_RefExterne = null;
            CFAR_No = (int)0;
            FAC_No = (int)0;
            DO_Exclure = (short)0;
            // This is the last of the 113 assignments. A property added to the class without its
            // own line here keeps its previous value through a reset.
            DO_CodeService = null;
        }
	}
}
