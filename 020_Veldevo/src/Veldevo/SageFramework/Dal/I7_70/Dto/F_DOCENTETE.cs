/*
 * Holds one F_DOCENTETE row as a set of nullable properties that raise a change notification per
 * property. Every setter follows one pattern: it writes its private backing field and calls the
 * inherited OnPropertyChanged with the property's own name. It skips both steps when the new value
 * equals the stored one, unless the inherited IsInitializing flag is set. Initialize resets the
 * whole record to defaults through those same setters, in declaration order, so whether it raises
 * notifications depends on IsInitializing when it runs.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Pièce de vente et d'achat (F_DOCENTETE)
	/// </summary>
	internal partial class F_DOCENTETE
	{
		/// <summary>
		/// Typical member of the record: a nullable value with a private backing field declared
		/// just below it. The getter returns the field as is, so a value nobody has set reads as
		/// null until Initialize or a caller assigns it.
		/// </summary>
		public short? DO_Domaine
		{
			get { return do_domaine; }
			// The setter is the only path here that both writes do_domaine and raises its
			// notification; writing the field directly would change the value silently.
			set
			{
				// Lifted comparison on short?: null and 0 count as different, and two nulls count
				// as equal. Setting 3 when 3 is stored does nothing, with no write and no call,
				// unless IsInitializing is true; then the same 3 is written again and the
				// notification still fires.
				if (do_domaine != value || IsInitializing)
				{
					do_domaine = value;
					// The name is passed as a plain string, so it must match the property name
					// exactly; renaming the property without editing this literal would report a
					// name that no longer exists.
					OnPropertyChanged("DO_Domaine");
				}
			}
		}
		/// <summary>
		/// Starts as null, because it is a nullable field with no initializer.
		/// </summary>
		private short? do_domaine;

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
		private short? do_type;

		/// <summary>
		/// For string, the != operator compares contents, not references, so assigning a different
		/// instance holding the same characters is treated as no change. Null and the empty string
		/// are different, so going from null to "" writes and notifies.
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
		private string do_piece;

		/// <summary>
		/// DateTime equality looks only at the tick count, not at DateTimeKind. Replacing a stored
		/// value with one of equal ticks but a different Kind is skipped and the stored Kind is
		/// kept, unless IsInitializing is set.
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
		private DateTime? do_date;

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
		private string do_ref;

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
		private string do_tiers;

		/// <summary>
		/// Assigning 0 to a field that still holds null counts as a change and notifies, because a
		/// lifted != treats null as unequal to any value.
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
		private int? co_no;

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
		private short? do_period;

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
		private short? do_devise;

		/// <summary>
		/// Decimal equality ignores trailing zeros. With 1.5m stored, assigning 1.50m compares
		/// equal, so the field keeps 1.5m with its one-digit scale unless IsInitializing is set.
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
		private decimal? do_cours;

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
		private int? de_no;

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
		private int? li_no;

		/// <summary>
		/// Same string rules as DO_Piece: the comparison is ordinal and case-sensitive, so "ABC"
		/// replacing "abc" is a change and notifies.
		/// </summary>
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
		private string ct_numpayeur;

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
		private short? do_expedit;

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
		private short? do_nbfacture;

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
		private short? do_blfact;

		/// <summary>
		/// Like DO_Cours, the stored scale can differ from the last value assigned, because equal
		/// decimals that differ only in trailing zeros are not written.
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
		private decimal? do_txescompte;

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
		private short? do_reliquat;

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
		private short? do_imprim;

		/// <summary>
		/// No length or format check is made here; any string, including null, is accepted and
		/// stored.
		/// </summary>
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
		private string ca_num;

		/// <summary>
		/// The four DO_CoordNN properties are independent copies of the same pattern; each raises
		/// its own name and none touches the others.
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
		private string do_coord01;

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
		private string do_coord02;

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
		private string do_coord03;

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
		private string do_coord04;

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
		private short? do_souche;

		/// <summary>
		/// Nothing here ties this date to DO_Date; each setter checks only its own field.
		/// </summary>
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
		private DateTime? do_datelivr;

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
		private short? do_condition;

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
		private short? do_tarif;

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
		private short? do_colisage;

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
		private short? do_typecolis;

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
		private short? do_transaction;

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
		private short? do_langue;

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
		private decimal? do_ecart;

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
		private short? do_regime;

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
		private short? n_catcompta;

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
		private short? do_ventile;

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
		private int? ab_no;

		/// <summary>
		/// DO_DebutAbo and DO_FinAbo are set separately, and no order between them is checked here;
		/// the same holds for DO_DebutPeriod and DO_FinPeriod below.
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
		private DateTime? do_debutabo;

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
		private DateTime? do_finabo;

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
		private DateTime? do_debutperiod;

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
		private DateTime? do_finperiod;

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
		private string cg_num;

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
		private short? do_statut;

		/// <summary>
		/// Stored as a string rather than a time type, so no parsing or format check happens on
		/// assignment, and equality is plain string comparison.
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
		private string do_heure;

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
		private int? ca_no;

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
		private int? co_nocaissier;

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
		private short? do_transfere;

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
		private short? do_cloture;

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
		private string do_noweb;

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
		private short? do_attente;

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
		private short? do_provenance;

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
		private string ca_numifrs;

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
		private int? mr_no;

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
		private short? do_typefrais;

		/// <summary>
		/// Shares a prefix with DO_TypeFrais and DO_TypeLigneFrais, but none of these setters reads
		/// the others, so a caller must keep them consistent.
		/// </summary>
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
		private decimal? do_valfrais;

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
		private short? do_typelignefrais;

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
		private short? do_typefranco;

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
		private decimal? do_valfranco;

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
		private short? do_typelignefranco;

		/// <summary>
		/// DO_Taxe1, DO_TypeTaux1 and DO_TypeTaxe1 form one numbered set, repeated for 2 and 3.
		/// Each of the nine properties is set and notified on its own, so updating one set raises
		/// up to three notifications.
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
		private decimal? do_taxe1;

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
		private short? do_typetaux1;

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
		private short? do_typetaxe1;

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
		private decimal? do_taxe2;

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
		private short? do_typetaux2;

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
		private short? do_typetaxe2;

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
		private decimal? do_taxe3;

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
		private short? do_typetaux3;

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
		private short? do_typetaxe3;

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
		private short? do_majcpta;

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
		private string do_motif;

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
		private string ct_numcentrale;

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
		private string do_contact;

		/// <summary>
		/// Short-valued flags and codes like this one are stored unchecked; any short, negative or
		/// not, is accepted.
		/// </summary>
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
		private short? do_factureelec;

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
		private short? do_typetransac;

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
		private DateTime? do_datelivrrealisee;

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
		private DateTime? do_dateexpedition;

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
		private string do_facturefrs;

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
		private string do_pieceorig;

		/// <summary>
		/// Guid? compares by value: two Guid values with the same bytes count as equal and are not
		/// rewritten, and null differs from Guid.Empty.
		/// </summary>
		public Guid? DO_FactureGUID
		{
			get { return do_factureguid; }
			set
			{
				if (do_factureguid != value || IsInitializing)
				{
					do_factureguid = value;
					OnPropertyChanged("DO_FactureGUID");
				}
			}
		}
		private Guid? do_factureguid;

		public short? DO_StatutFacture
		{
			get { return do_statutfacture; }
			set
			{
				if (do_statutfacture != value || IsInitializing)
				{
					do_statutfacture = value;
					OnPropertyChanged("DO_StatutFacture");
				}
			}
		}
		private short? do_statutfacture;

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
		private short? do_demanderegul;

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
		private int? et_no;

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
		private short? do_valide;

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
		private short? do_coffre;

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
		private string do_codetaxe1;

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
		private string do_codetaxe2;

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
		private string do_codetaxe3;

		/// <summary>
		/// Stored as given. No code here derives it from other properties, so it changes only when
		/// a caller assigns it.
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
		private decimal? do_totalht;

		/// <summary>
		/// The lowercase-initial name is also the string passed to OnPropertyChanged, matching it
		/// case for case.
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
		private string cbcreateur;

		/// <summary>
		/// Like every date here, Initialize resets it to SqlSmallDateTime.MinValue rather than
		/// null.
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
		private DateTime? cbmodification;


        /// <summary>
        /// Resets the record to defaults: numbers to 0, strings and DO_FactureGUID to null, and
        /// dates to SqlSmallDateTime.MinValue. It assigns through the properties, not the fields,
        /// so each line runs the setter's guard. With IsInitializing false, a null string set to
        /// null again stays silent, while a null number set to 0 notifies. With IsInitializing
        /// true, every assignment writes and notifies. As an override of a base member, it runs
        /// only when a caller invokes it.
        /// </summary>
        public override void Initialize()
        {
            // The int literal 0 is converted to short?, so after this line DO_Domaine holds 0
            // rather than null.
            this.DO_Domaine = 0;
            this.DO_Type = 0;
            // The identifying string is cleared to null, not to an empty string.
            this.DO_Piece = null;
			// Dates are reset to SqlSmallDateTime.MinValue rather than to null, unlike the
			// strings.
			this.DO_Date = SqlSmallDateTime.MinValue;
            this.DO_Ref = null;
            this.DO_Tiers = null;
            this.CO_No = 0;
            this.DO_Period = 0;
            this.DO_Devise = 0;
            // 0 becomes 0m with scale zero. If the field held 0.00m, the comparison is equal and
            // the old scale stays unless IsInitializing is set.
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
			this.DO_DateLivr = SqlSmallDateTime.MinValue;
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
			this.DO_DebutAbo = SqlSmallDateTime.MinValue;
			this.DO_FinAbo = SqlSmallDateTime.MinValue;
			this.DO_DebutPeriod = SqlSmallDateTime.MinValue;
			this.DO_FinPeriod = SqlSmallDateTime.MinValue;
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
			this.DO_DateLivrRealisee = SqlSmallDateTime.MinValue;
			this.DO_DateExpedition = SqlSmallDateTime.MinValue;
            this.DO_FactureFrs = null;
            this.DO_PieceOrig = null;
            // DO_FactureGUID is the only non-string property reset to null; the numeric properties
            // get 0 and the dates get SqlSmallDateTime.MinValue.
            this.DO_FactureGUID = null;
            this.DO_StatutFacture = 0;
            this.DO_DemandeRegul = 0;
            this.ET_No = 0;
            this.DO_Valide = 0;
            this.DO_Coffre = 0;
            this.DO_CodeTaxe1 = null;
            this.DO_CodeTaxe2 = null;
            this.DO_CodeTaxe3 = null;
            // Reset to 0 like the other amounts; no total is recomputed here.
            this.DO_TotalHT = 0;
            this.cbCreateur = null;
			// Last assignment. The calls follow the declaration order, so any notifications raised
			// arrive in that same order.
			this.cbModification = SqlSmallDateTime.MinValue;
        }
	}
}
