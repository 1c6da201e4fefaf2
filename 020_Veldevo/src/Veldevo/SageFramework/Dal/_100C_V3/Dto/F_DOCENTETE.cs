/*
 * Holds one row of document-header columns as nullable fields behind change-notifying properties,
 * and resets them to fixed defaults. Every property setter compares the incoming value with its
 * backing field, and stores it and calls the inherited OnPropertyChanged only when the two differ
 * or the inherited IsInitializing flag is true. Initialize overrides a base-class hook and assigns
 * each default through the public setters rather than the fields, so a reset follows the same
 * compare-and-notify path as any other change. The class declares no static state; each instance
 * owns its field values.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    // SAGE RÉFÉRENCE DOCUMENT ENTÊTE
	internal class F_DOCENTETE : SageObjectV1
	{
		/// <summary>
		/// Every backing field is a nullable value type, a string or a byte array, so a newly
		/// constructed instance starts with all of them null until Initialize or a setter writes
		/// them. The declared type of each field sets how its setter decides whether a value is
		/// new, because each setter compares with the type's own inequality operator.
		/// </summary>
		private Int16? do_domaine;
		private Int16? do_type;
		private String do_piece;
		/// <summary>
		/// DateTime? fields compare by tick count only, so two values with the same ticks but a
		/// different Kind (for example Utc versus Local) count as equal in the setter, and the
		/// stored Kind stays whatever was assigned first.
		/// </summary>
		private DateTime? do_date;
		private String do_ref;
		private String do_tiers;
		private Int32? co_no;
		private Int16? do_period;
		private Int16? do_devise;
		/// <summary>
		/// Decimal? fields compare numerically, so 1.0m and 1.00m count as equal; assigning 1.00m
		/// over a stored 1.0m neither replaces the field nor raises a notification, and the stored
		/// value keeps its original scale.
		/// </summary>
		private Decimal? do_cours;
		private Int32? de_no;
		private Int32? li_no;
		private String ct_numpayeur;
		private Int16? do_expedit;
		private Int16? do_nbfacture;
		private Int16? do_blfact;
		private Decimal? do_txescompte;
		private Int16? do_reliquat;
		private Int16? do_imprim;
		private String ca_num;
		private String do_coord01;
		private String do_coord02;
		private String do_coord03;
		private String do_coord04;
		private Int16? do_souche;
		private DateTime? do_datelivr;
		private Int16? do_condition;
		private Int16? do_tarif;
		private Int16? do_colisage;
		private Int16? do_typecolis;
		private Int16? do_transaction;
		private Int16? do_langue;
		private Decimal? do_ecart;
		private Int16? do_regime;
		private Int16? n_catcompta;
		private Int16? do_ventile;
		private Int32? ab_no;
		private DateTime? do_debutabo;
		private DateTime? do_finabo;
		private DateTime? do_debutperiod;
		private DateTime? do_finperiod;
		private String cg_num;
		private Int16? do_statut;
		private String do_heure;
		private Int32? ca_no;
		private Int32? co_nocaissier;
		private Int16? do_transfere;
		private Int16? do_cloture;
		private String do_noweb;
		private Int16? do_attente;
		private Int16? do_provenance;
		private String ca_numifrs;
		private Int32? mr_no;
		private Int16? do_typefrais;
		private Decimal? do_valfrais;
		private Int16? do_typelignefrais;
		private Int16? do_typefranco;
		private Decimal? do_valfranco;
		private Int16? do_typelignefranco;
		private Decimal? do_taxe1;
		private Int16? do_typetaux1;
		private Int16? do_typetaxe1;
		private Decimal? do_taxe2;
		private Int16? do_typetaux2;
		private Int16? do_typetaxe2;
		private Decimal? do_taxe3;
		private Int16? do_typetaux3;
		private Int16? do_typetaxe3;
		private Int16? do_majcpta;
		private String do_motif;
		private String ct_numcentrale;
		private String do_contact;
		private Int16? do_factureelec;
		private Int16? do_typetransac;
		private DateTime? do_datelivrrealisee;
		private DateTime? do_dateexpedition;
		private String do_facturefrs;
		private String do_pieceorig;
		/// <summary>
		/// Guid? compares by value, so assigning a new Guid instance with the same bytes counts as
		/// no change.
		/// </summary>
		private Guid? do_guid;
		private Int16? do_estatut;
		private Int16? do_demanderegul;
		private Int32? et_no;
		private Int16? do_valide;
		private Int16? do_coffre;
		private String do_codetaxe1;
		private String do_codetaxe2;
		private String do_codetaxe3;
		private Decimal? do_totalht;
		private Int16? do_statutbap;
		private String cbcreateur;
		/// <summary>
		/// This is the only date field that Initialize resets through SqlSmallDateTime instead of
		/// SqlDateTime, so its default differs from the other date columns.
		/// </summary>
		private DateTime? cbmodification;
		private Int16? do_escompte;
		/// <summary>
		/// A byte array compares by reference in the setter's inequality test, not by content, so a
		/// new array with identical bytes counts as a change, while editing the stored array in
		/// place raises nothing.
		/// </summary>
		private Byte[] cbhash;
		private Int16? do_doctype;
		private Int16? do_typecalcul;
		private Guid? do_facturefile;

		/// <summary>
		/// All properties below share this shape: the getter returns the field unchanged, and the
		/// setter stores and notifies only on a real change unless initialization forces it.
		/// Example on a fresh instance: the field is null, so assigning 0 makes null != 0 true, and
		/// the field becomes 0 with one notification; assigning 0 again is skipped unless
		/// IsInitializing is true.
		/// </summary>
		public Int16? DO_Domaine
		{
			get { return this.do_domaine; }
			set
			{
				// The lifted nullable comparison treats null and null as equal and null and any
				// number as different, so clearing an already-null field raises nothing, but
				// clearing a set one does. The IsInitializing check lets a caller force a store
				// and a notification even for an equal value.
				if (this.do_domaine != value || this.IsInitializing)
				{
					this.do_domaine = value;
					// The literal passed here must match the property name exactly, because
					// listeners receive this string; renaming the property without changing the
					// literal leaves them watching a name that no longer fires.
					this.OnPropertyChanged("DO_Domaine");
				}
			}
		}

		public Int16? DO_Type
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
		/// String inequality is ordinal and case-sensitive, and null differs from an empty string;
		/// so "abc" replaced by "ABC" raises a notification, and null replaced by "" does too.
		/// </summary>
		public String DO_Piece
		{
			get { return this.do_piece; }
			set
			{
				if (this.do_piece != value || this.IsInitializing)
				{
					this.do_piece = value;
					this.OnPropertyChanged("DO_Piece");
				}
			}
		}

		/// <summary>
		/// On a fresh instance this field is null, so the first non-null date assigned always
		/// counts as a change, whatever IsInitializing is.
		/// </summary>
		public DateTime? DO_Date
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

		public String DO_Ref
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

		public String DO_Tiers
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
		/// Int32? columns use the same lifted comparison as the Int16? ones; Initialize sets them
		/// to 0, not null, so after a reset, assigning null to them counts as a change.
		/// </summary>
		public Int32? CO_No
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

		public Int16? DO_Period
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

		public Int16? DO_Devise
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
		/// Because decimal equality ignores trailing zeros, a value that differs from the stored
		/// one only in scale is dropped here, and whatever reads this property later sees the
		/// earlier scale.
		/// </summary>
		public Decimal? DO_Cours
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

		public Int32? DE_No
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

		public Int32? LI_No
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

		public String CT_NumPayeur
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

		public Int16? DO_Expedit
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

		public Int16? DO_NbFacture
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

		public Int16? DO_BLFact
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

		public Decimal? DO_TxEscompte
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

		public Int16? DO_Reliquat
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

		public Int16? DO_Imprim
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

		public String CA_Num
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
		/// The four numbered string columns below each have their own field and their own
		/// notification name; setting one never touches or notifies the others.
		/// </summary>
		public String DO_Coord01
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

		public String DO_Coord02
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

		public String DO_Coord03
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

		public String DO_Coord04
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

		public Int16? DO_Souche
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

		public DateTime? DO_DateLivr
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

		public Int16? DO_Condition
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

		public Int16? DO_Tarif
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

		public Int16? DO_Colisage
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

		public Int16? DO_TypeColis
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

		public Int16? DO_Transaction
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

		public Int16? DO_Langue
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

		public Decimal? DO_Ecart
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

		public Int16? DO_Regime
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

		public Int16? N_CatCompta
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

		public Int16? DO_Ventile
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

		public Int32? AB_No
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

		public DateTime? DO_DebutAbo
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

		public DateTime? DO_FinAbo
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

		public DateTime? DO_DebutPeriod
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

		public DateTime? DO_FinPeriod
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

		public String CG_Num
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

		public Int16? DO_Statut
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

		public String DO_Heure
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

		public Int32? CA_No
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

		public Int32? CO_NoCaissier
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

		public Int16? DO_Transfere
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

		public Int16? DO_Cloture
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

		public String DO_NoWeb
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

		public Int16? DO_Attente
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

		public Int16? DO_Provenance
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

		public String CA_NumIFRS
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

		public Int32? MR_No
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

		public Int16? DO_TypeFrais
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

		public Decimal? DO_ValFrais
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

		public Int16? DO_TypeLigneFrais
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

		public Int16? DO_TypeFranco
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

		public Decimal? DO_ValFranco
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

		public Int16? DO_TypeLigneFranco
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
		/// The three numbered groups of decimal and Int16? columns below are independent
		/// properties; nothing in this class keeps them consistent with each other, so any rule
		/// linking them has to be enforced by the caller.
		/// </summary>
		public Decimal? DO_Taxe1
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

		public Int16? DO_TypeTaux1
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

		public Int16? DO_TypeTaxe1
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

		public Decimal? DO_Taxe2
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

		public Int16? DO_TypeTaux2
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

		public Int16? DO_TypeTaxe2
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

		public Decimal? DO_Taxe3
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

		public Int16? DO_TypeTaux3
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

		public Int16? DO_TypeTaxe3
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

		public Int16? DO_MajCpta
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

		public String DO_Motif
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

		public String CT_NumCentrale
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

		public String DO_Contact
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

		public Int16? DO_FactureElec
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

		public Int16? DO_TypeTransac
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

		public DateTime? DO_DateLivrRealisee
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

		public DateTime? DO_DateExpedition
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

		public String DO_FactureFrs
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

		public String DO_PieceOrig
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
		/// After Initialize this property is null, unlike the numeric columns, so code reading it
		/// after a reset must handle a null value.
		/// </summary>
		public Guid? DO_GUID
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

		public Int16? DO_EStatut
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

		public Int16? DO_DemandeRegul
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

		public Int32? ET_No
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

		public Int16? DO_Valide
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

		public Int16? DO_Coffre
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

		public String DO_CodeTaxe1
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

		public String DO_CodeTaxe2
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

		public String DO_CodeTaxe3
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
		/// Nothing in this class computes this total from other columns; it holds exactly what was
		/// last assigned, and Initialize sets it to 0.
		/// </summary>
		public Decimal? DO_TotalHT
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

		public Int16? DO_StatutBAP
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
		/// The notification name keeps the lowercase prefix of the property, so listeners must
		/// match "cbCreateur" exactly, not a capitalized form.
		/// </summary>
		public String cbCreateur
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
		/// Initialize resets this property with SqlSmallDateTime.MinValue, while the other date
		/// columns use SqlDateTime.MinValue, so the two defaults are not interchangeable when
		/// checking for an unset date.
		/// </summary>
		public DateTime? cbModification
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

		public Int16? DO_Escompte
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

		/// <summary>
		/// The getter returns the stored array itself, so a caller that changes its bytes changes
		/// this object's state without passing through the setter or raising a notification.
		/// </summary>
		public Byte[] cbHash
		{
			get { return this.cbhash; }
			set
			{
				if (this.cbhash != value || this.IsInitializing)
				{
					this.cbhash = value;
					this.OnPropertyChanged("cbHash");
				}
			}
		}

		public Int16? DO_DocType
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

		public Int16? DO_TypeCalcul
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
		/// Like DO_GUID, this Guid? column is reset to null by Initialize rather than to a zero
		/// value, so null here means unset after a reset.
		/// </summary>
		public Guid? DO_FactureFile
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

		// INITIALIZE VALEUR PAR DÉFAUT
		public override void Initialize()
		{
			// Each default goes through the public setter, so whether a notification fires depends
			// on the current field value and on IsInitializing. On a fresh instance, the field is
			// null and 0 differs from it, so this line notifies; if the field already holds 0 and
			// IsInitializing is false, it stays silent.
			this.DO_Domaine = 0;
			this.DO_Type = 0;
			// Assigning null to a string that is already null notifies only while IsInitializing
			// is true, so on a fresh instance with the flag off, these null resets raise nothing.
			this.DO_Piece = null;
			// Date defaults come from SqlDateTime.MinValue rather than null, so after a reset
			// these dates hold a concrete minimum value; a caller testing for an unset date must
			// compare against that minimum, not against null.
			this.DO_Date = SqlDateTime.MinValue;
			this.DO_Ref = null;
			this.DO_Tiers = null;
			// The literal 0 converts to Int32? here; after Initialize, an Int32? column reads 0,
			// not null.
			this.CO_No = 0;
			this.DO_Period = 0;
			this.DO_Devise = 0;
			// The integer literal converts to a decimal 0 with no fractional digits; a later
			// assignment of 0.00m compares equal and is skipped by the setter.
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
			// This column is reset to null rather than to a default Guid, so it stays unset until
			// a caller assigns one.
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
			// This date is the only one reset through SqlSmallDateTime, so its default differs
			// from the DO_ date columns above.
			this.cbModification = SqlSmallDateTime.MinValue;
			this.DO_Escompte = 0;
			// Setting the array to null drops the reference held here; a caller still holding the
			// old array keeps it, but it is no longer tied to this object.
			this.cbHash = null;
			this.DO_DocType = 0;
			this.DO_TypeCalcul = 0;
			// This is the last assignment of the reset, so a listener that waits for this
			// property's notification sees it only if the value changed or IsInitializing is true;
			// a listener cannot rely on it as an end-of-reset signal otherwise.
			this.DO_FactureFile = null;
		}
	}
}
