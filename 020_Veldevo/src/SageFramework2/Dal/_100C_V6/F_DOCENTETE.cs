/*
 * Holds a flat set of nullable values for an F_DOCENTETE object. Each value is exposed as a
 * property whose setter stores the new value and calls OnPropertyChanged from the SageObject base
 * with the property's name. It does this only when the value differs from the stored one or when
 * the base's IsInitializing flag is set. Initialize overrides the base method and resets each
 * property declared here through its setter, in declaration order, to a default chosen by type. No
 * property reads another; the only state they share is the inherited IsInitializing flag and the
 * inherited notification method.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V6
{
	/// <summary>
	/// Derives from SageObject, which supplies the IsInitializing flag, OnPropertyChanged and the
	/// Initialize method overridden at the end. Because the class is internal, only code in its own
	/// assembly can create it or bind to it.
	/// </summary>
	internal class F_DOCENTETE : SageObject
	{
		#region Properties
		/// <summary>
		/// Each backing field is written only by its own property setter, Initialize included.
		/// Every write therefore passes the change check and can trigger the notification.
		/// </summary>
		private short? do_domaine;
		public short? DO_Domaine
		{
			get => do_domaine;
			set
			{
				// Lifted != on short? is false when both sides are null or hold the same number,
				// and true otherwise. Assigning 0 over null counts as a change, so the value is
				// stored and the notification fires. Assigning 5 over 5 does nothing, unless
				// IsInitializing is set; then the value is rewritten and the notification fires
				// anyway.
				if (do_domaine != value || IsInitializing)
				{
					do_domaine = value;
					// The name is a string literal that must match the property name exactly. If
					// the property is renamed without editing this literal, OnPropertyChanged
					// receives a name that no longer exists.
					OnPropertyChanged("DO_Domaine");
				}
			}
		}

		private short? do_type;
		public short? DO_Type
		{
			get => do_type;
			set
			{
				if (do_type != value || IsInitializing)
				{
					do_type = value;
					OnPropertyChanged("DO_Type");
				}
			}
		}

		private string do_piece;
		/// <summary>
		/// Strings compare with ordinal, case-sensitive value equality. Assigning "a1" over "A1" is
		/// a change, while null over null is not and stays silent outside initialization.
		/// </summary>
		public string DO_Piece
		{
			get => do_piece;
			set
			{
				if (do_piece != value || IsInitializing)
				{
					do_piece = value;
					OnPropertyChanged("DO_Piece");
				}
			}
		}

		private DateTime? do_date;
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. A value with equal ticks but a
		/// different Kind compares equal, so the field keeps its old Kind and no notification is
		/// raised.
		/// </summary>
		public DateTime? DO_Date
		{
			get => do_date;
			set
			{
				if (do_date != value || IsInitializing)
				{
					do_date = value;
					OnPropertyChanged("DO_Date");
				}
			}
		}

		private string do_ref;
		public string DO_Ref
		{
			get => do_ref;
			set
			{
				if (do_ref != value || IsInitializing)
				{
					do_ref = value;
					OnPropertyChanged("DO_Ref");
				}
			}
		}

		private string do_tiers;
		public string DO_Tiers
		{
			get => do_tiers;
			set
			{
				if (do_tiers != value || IsInitializing)
				{
					do_tiers = value;
					OnPropertyChanged("DO_Tiers");
				}
			}
		}

		private int? co_no;
		/// <summary>
		/// The same pattern applies to int?. The value 0 and null are unequal, so writing 0 while
		/// the field is still null both stores it and raises the notification.
		/// </summary>
		public int? CO_No
		{
			get => co_no;
			set
			{
				if (co_no != value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}

		private short? do_period;
		public short? DO_Period
		{
			get => do_period;
			set
			{
				if (do_period != value || IsInitializing)
				{
					do_period = value;
					OnPropertyChanged("DO_Period");
				}
			}
		}

		private short? do_devise;
		public short? DO_Devise
		{
			get => do_devise;
			set
			{
				if (do_devise != value || IsInitializing)
				{
					do_devise = value;
					OnPropertyChanged("DO_Devise");
				}
			}
		}

		private decimal? do_cours;
		/// <summary>
		/// Decimal equality is numeric and ignores scale. With 1.5 stored, assigning 1.50 compares
		/// equal, so the field keeps 1.5 and nothing is raised unless IsInitializing is set.
		/// </summary>
		public decimal? DO_Cours
		{
			get => do_cours;
			set
			{
				if (do_cours != value || IsInitializing)
				{
					do_cours = value;
					OnPropertyChanged("DO_Cours");
				}
			}
		}

		private int? de_no;
		public int? DE_No
		{
			get => de_no;
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

		private int? li_no;
		public int? LI_No
		{
			get => li_no;
			set
			{
				if (li_no != value || IsInitializing)
				{
					li_no = value;
					OnPropertyChanged("LI_No");
				}
			}
		}

		private string ct_numpayeur;
		public string CT_NumPayeur
		{
			get => ct_numpayeur;
			set
			{
				if (ct_numpayeur != value || IsInitializing)
				{
					ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}

		private short? do_expedit;
		public short? DO_Expedit
		{
			get => do_expedit;
			set
			{
				if (do_expedit != value || IsInitializing)
				{
					do_expedit = value;
					OnPropertyChanged("DO_Expedit");
				}
			}
		}

		private short? do_nbfacture;
		public short? DO_NbFacture
		{
			get => do_nbfacture;
			set
			{
				if (do_nbfacture != value || IsInitializing)
				{
					do_nbfacture = value;
					OnPropertyChanged("DO_NbFacture");
				}
			}
		}

		private short? do_blfact;
		public short? DO_BLFact
		{
			get => do_blfact;
			set
			{
				if (do_blfact != value || IsInitializing)
				{
					do_blfact = value;
					OnPropertyChanged("DO_BLFact");
				}
			}
		}

		private decimal? do_txescompte;
		/// <summary>
		/// Stored exactly as assigned. No range or sign check is made, so any decimal, including a
		/// negative one, is accepted.
		/// </summary>
		public decimal? DO_TxEscompte
		{
			get => do_txescompte;
			set
			{
				if (do_txescompte != value || IsInitializing)
				{
					do_txescompte = value;
					OnPropertyChanged("DO_TxEscompte");
				}
			}
		}

		private short? do_reliquat;
		public short? DO_Reliquat
		{
			get => do_reliquat;
			set
			{
				if (do_reliquat != value || IsInitializing)
				{
					do_reliquat = value;
					OnPropertyChanged("DO_Reliquat");
				}
			}
		}

		private short? do_imprim;
		public short? DO_Imprim
		{
			get => do_imprim;
			set
			{
				if (do_imprim != value || IsInitializing)
				{
					do_imprim = value;
					OnPropertyChanged("DO_Imprim");
				}
			}
		}

		private string ca_num;
		public string CA_Num
		{
			get => ca_num;
			set
			{
				if (ca_num != value || IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}

		private string do_coord01;
		public string DO_Coord01
		{
			get => do_coord01;
			set
			{
				if (do_coord01 != value || IsInitializing)
				{
					do_coord01 = value;
					OnPropertyChanged("DO_Coord01");
				}
			}
		}

		private string do_coord02;
		public string DO_Coord02
		{
			get => do_coord02;
			set
			{
				if (do_coord02 != value || IsInitializing)
				{
					do_coord02 = value;
					OnPropertyChanged("DO_Coord02");
				}
			}
		}

		private string do_coord03;
		public string DO_Coord03
		{
			get => do_coord03;
			set
			{
				if (do_coord03 != value || IsInitializing)
				{
					do_coord03 = value;
					OnPropertyChanged("DO_Coord03");
				}
			}
		}

		private string do_coord04;
		public string DO_Coord04
		{
			get => do_coord04;
			set
			{
				if (do_coord04 != value || IsInitializing)
				{
					do_coord04 = value;
					OnPropertyChanged("DO_Coord04");
				}
			}
		}

		private short? do_souche;
		public short? DO_Souche
		{
			get => do_souche;
			set
			{
				if (do_souche != value || IsInitializing)
				{
					do_souche = value;
					OnPropertyChanged("DO_Souche");
				}
			}
		}

		private DateTime? do_datelivr;
		/// <summary>
		/// This date is independent of DO_Date. Nothing here enforces any order between the two.
		/// </summary>
		public DateTime? DO_DateLivr
		{
			get => do_datelivr;
			set
			{
				if (do_datelivr != value || IsInitializing)
				{
					do_datelivr = value;
					OnPropertyChanged("DO_DateLivr");
				}
			}
		}

		private short? do_condition;
		public short? DO_Condition
		{
			get => do_condition;
			set
			{
				if (do_condition != value || IsInitializing)
				{
					do_condition = value;
					OnPropertyChanged("DO_Condition");
				}
			}
		}

		private short? do_tarif;
		public short? DO_Tarif
		{
			get => do_tarif;
			set
			{
				if (do_tarif != value || IsInitializing)
				{
					do_tarif = value;
					OnPropertyChanged("DO_Tarif");
				}
			}
		}

		private short? do_colisage;
		public short? DO_Colisage
		{
			get => do_colisage;
			set
			{
				if (do_colisage != value || IsInitializing)
				{
					do_colisage = value;
					OnPropertyChanged("DO_Colisage");
				}
			}
		}

		private short? do_typecolis;
		public short? DO_TypeColis
		{
			get => do_typecolis;
			set
			{
				if (do_typecolis != value || IsInitializing)
				{
					do_typecolis = value;
					OnPropertyChanged("DO_TypeColis");
				}
			}
		}

		private short? do_transaction;
		public short? DO_Transaction
		{
			get => do_transaction;
			set
			{
				if (do_transaction != value || IsInitializing)
				{
					do_transaction = value;
					OnPropertyChanged("DO_Transaction");
				}
			}
		}

		private short? do_langue;
		public short? DO_Langue
		{
			get => do_langue;
			set
			{
				if (do_langue != value || IsInitializing)
				{
					do_langue = value;
					OnPropertyChanged("DO_Langue");
				}
			}
		}

		private decimal? do_ecart;
		public decimal? DO_Ecart
		{
			get => do_ecart;
			set
			{
				if (do_ecart != value || IsInitializing)
				{
					do_ecart = value;
					OnPropertyChanged("DO_Ecart");
				}
			}
		}

		private short? do_regime;
		public short? DO_Regime
		{
			get => do_regime;
			set
			{
				if (do_regime != value || IsInitializing)
				{
					do_regime = value;
					OnPropertyChanged("DO_Regime");
				}
			}
		}

		private short? n_catcompta;
		public short? N_CatCompta
		{
			get => n_catcompta;
			set
			{
				if (n_catcompta != value || IsInitializing)
				{
					n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}

		private short? do_ventile;
		public short? DO_Ventile
		{
			get => do_ventile;
			set
			{
				if (do_ventile != value || IsInitializing)
				{
					do_ventile = value;
					OnPropertyChanged("DO_Ventile");
				}
			}
		}

		private int? ab_no;
		public int? AB_No
		{
			get => ab_no;
			set
			{
				if (ab_no != value || IsInitializing)
				{
					ab_no = value;
					OnPropertyChanged("AB_No");
				}
			}
		}

		private DateTime? do_debutabo;
		/// <summary>
		/// No check ties DO_DebutAbo to DO_FinAbo, and the same holds for DO_DebutPeriod and
		/// DO_FinPeriod. Either value may be later than the other, or null.
		/// </summary>
		public DateTime? DO_DebutAbo
		{
			get => do_debutabo;
			set
			{
				if (do_debutabo != value || IsInitializing)
				{
					do_debutabo = value;
					OnPropertyChanged("DO_DebutAbo");
				}
			}
		}

		private DateTime? do_finabo;
		public DateTime? DO_FinAbo
		{
			get => do_finabo;
			set
			{
				if (do_finabo != value || IsInitializing)
				{
					do_finabo = value;
					OnPropertyChanged("DO_FinAbo");
				}
			}
		}

		private DateTime? do_debutperiod;
		public DateTime? DO_DebutPeriod
		{
			get => do_debutperiod;
			set
			{
				if (do_debutperiod != value || IsInitializing)
				{
					do_debutperiod = value;
					OnPropertyChanged("DO_DebutPeriod");
				}
			}
		}

		private DateTime? do_finperiod;
		public DateTime? DO_FinPeriod
		{
			get => do_finperiod;
			set
			{
				if (do_finperiod != value || IsInitializing)
				{
					do_finperiod = value;
					OnPropertyChanged("DO_FinPeriod");
				}
			}
		}

		private string cg_num;
		public string CG_Num
		{
			get => cg_num;
			set
			{
				if (cg_num != value || IsInitializing)
				{
					cg_num = value;
					OnPropertyChanged("CG_Num");
				}
			}
		}

		private short? do_statut;
		public short? DO_Statut
		{
			get => do_statut;
			set
			{
				if (do_statut != value || IsInitializing)
				{
					do_statut = value;
					OnPropertyChanged("DO_Statut");
				}
			}
		}

		private string do_heure;
		/// <summary>
		/// Kept as text, not as a time value. Two strings naming the same time but spelled
		/// differently, such as "9:00" and "09:00", count as a change.
		/// </summary>
		public string DO_Heure
		{
			get => do_heure;
			set
			{
				if (do_heure != value || IsInitializing)
				{
					do_heure = value;
					OnPropertyChanged("DO_Heure");
				}
			}
		}

		private int? ca_no;
		public int? CA_No
		{
			get => ca_no;
			set
			{
				if (ca_no != value || IsInitializing)
				{
					ca_no = value;
					OnPropertyChanged("CA_No");
				}
			}
		}

		private int? co_nocaissier;
		public int? CO_NoCaissier
		{
			get => co_nocaissier;
			set
			{
				if (co_nocaissier != value || IsInitializing)
				{
					co_nocaissier = value;
					OnPropertyChanged("CO_NoCaissier");
				}
			}
		}

		private short? do_transfere;
		public short? DO_Transfere
		{
			get => do_transfere;
			set
			{
				if (do_transfere != value || IsInitializing)
				{
					do_transfere = value;
					OnPropertyChanged("DO_Transfere");
				}
			}
		}

		private short? do_cloture;
		public short? DO_Cloture
		{
			get => do_cloture;
			set
			{
				if (do_cloture != value || IsInitializing)
				{
					do_cloture = value;
					OnPropertyChanged("DO_Cloture");
				}
			}
		}

		private string do_noweb;
		public string DO_NoWeb
		{
			get => do_noweb;
			set
			{
				if (do_noweb != value || IsInitializing)
				{
					do_noweb = value;
					OnPropertyChanged("DO_NoWeb");
				}
			}
		}

		private short? do_attente;
		public short? DO_Attente
		{
			get => do_attente;
			set
			{
				if (do_attente != value || IsInitializing)
				{
					do_attente = value;
					OnPropertyChanged("DO_Attente");
				}
			}
		}

		private short? do_provenance;
		public short? DO_Provenance
		{
			get => do_provenance;
			set
			{
				if (do_provenance != value || IsInitializing)
				{
					do_provenance = value;
					OnPropertyChanged("DO_Provenance");
				}
			}
		}

		private string ca_numifrs;
		public string CA_NumIFRS
		{
			get => ca_numifrs;
			set
			{
				if (ca_numifrs != value || IsInitializing)
				{
					ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}

		private int? mr_no;
		public int? MR_No
		{
			get => mr_no;
			set
			{
				if (mr_no != value || IsInitializing)
				{
					mr_no = value;
					OnPropertyChanged("MR_No");
				}
			}
		}

		private short? do_typefrais;
		public short? DO_TypeFrais
		{
			get => do_typefrais;
			set
			{
				if (do_typefrais != value || IsInitializing)
				{
					do_typefrais = value;
					OnPropertyChanged("DO_TypeFrais");
				}
			}
		}

		private decimal? do_valfrais;
		public decimal? DO_ValFrais
		{
			get => do_valfrais;
			set
			{
				if (do_valfrais != value || IsInitializing)
				{
					do_valfrais = value;
					OnPropertyChanged("DO_ValFrais");
				}
			}
		}

		private short? do_typelignefrais;
		public short? DO_TypeLigneFrais
		{
			get => do_typelignefrais;
			set
			{
				if (do_typelignefrais != value || IsInitializing)
				{
					do_typelignefrais = value;
					OnPropertyChanged("DO_TypeLigneFrais");
				}
			}
		}

		private short? do_typefranco;
		public short? DO_TypeFranco
		{
			get => do_typefranco;
			set
			{
				if (do_typefranco != value || IsInitializing)
				{
					do_typefranco = value;
					OnPropertyChanged("DO_TypeFranco");
				}
			}
		}

		private decimal? do_valfranco;
		public decimal? DO_ValFranco
		{
			get => do_valfranco;
			set
			{
				if (do_valfranco != value || IsInitializing)
				{
					do_valfranco = value;
					OnPropertyChanged("DO_ValFranco");
				}
			}
		}

		private short? do_typelignefranco;
		public short? DO_TypeLigneFranco
		{
			get => do_typelignefranco;
			set
			{
				if (do_typelignefranco != value || IsInitializing)
				{
					do_typelignefranco = value;
					OnPropertyChanged("DO_TypeLigneFranco");
				}
			}
		}

		private decimal? do_taxe1;
		/// <summary>
		/// Each tax slot spreads over independent properties: a decimal value, two short type
		/// fields and a separate code string further down. Setting one never updates the others, so
		/// callers must keep a slot consistent themselves.
		/// </summary>
		public decimal? DO_Taxe1
		{
			get => do_taxe1;
			set
			{
				if (do_taxe1 != value || IsInitializing)
				{
					do_taxe1 = value;
					OnPropertyChanged("DO_Taxe1");
				}
			}
		}

		private short? do_typetaux1;
		public short? DO_TypeTaux1
		{
			get => do_typetaux1;
			set
			{
				if (do_typetaux1 != value || IsInitializing)
				{
					do_typetaux1 = value;
					OnPropertyChanged("DO_TypeTaux1");
				}
			}
		}

		private short? do_typetaxe1;
		public short? DO_TypeTaxe1
		{
			get => do_typetaxe1;
			set
			{
				if (do_typetaxe1 != value || IsInitializing)
				{
					do_typetaxe1 = value;
					OnPropertyChanged("DO_TypeTaxe1");
				}
			}
		}

		private decimal? do_taxe2;
		public decimal? DO_Taxe2
		{
			get => do_taxe2;
			set
			{
				if (do_taxe2 != value || IsInitializing)
				{
					do_taxe2 = value;
					OnPropertyChanged("DO_Taxe2");
				}
			}
		}

		private short? do_typetaux2;
		public short? DO_TypeTaux2
		{
			get => do_typetaux2;
			set
			{
				if (do_typetaux2 != value || IsInitializing)
				{
					do_typetaux2 = value;
					OnPropertyChanged("DO_TypeTaux2");
				}
			}
		}

		private short? do_typetaxe2;
		public short? DO_TypeTaxe2
		{
			get => do_typetaxe2;
			set
			{
				if (do_typetaxe2 != value || IsInitializing)
				{
					do_typetaxe2 = value;
					OnPropertyChanged("DO_TypeTaxe2");
				}
			}
		}

		private decimal? do_taxe3;
		public decimal? DO_Taxe3
		{
			get => do_taxe3;
			set
			{
				if (do_taxe3 != value || IsInitializing)
				{
					do_taxe3 = value;
					OnPropertyChanged("DO_Taxe3");
				}
			}
		}

		private short? do_typetaux3;
		public short? DO_TypeTaux3
		{
			get => do_typetaux3;
			set
			{
				if (do_typetaux3 != value || IsInitializing)
				{
					do_typetaux3 = value;
					OnPropertyChanged("DO_TypeTaux3");
				}
			}
		}

		private short? do_typetaxe3;
		public short? DO_TypeTaxe3
		{
			get => do_typetaxe3;
			set
			{
				if (do_typetaxe3 != value || IsInitializing)
				{
					do_typetaxe3 = value;
					OnPropertyChanged("DO_TypeTaxe3");
				}
			}
		}

		private short? do_majcpta;
		public short? DO_MajCpta
		{
			get => do_majcpta;
			set
			{
				if (do_majcpta != value || IsInitializing)
				{
					do_majcpta = value;
					OnPropertyChanged("DO_MajCpta");
				}
			}
		}

		private string do_motif;
		public string DO_Motif
		{
			get => do_motif;
			set
			{
				if (do_motif != value || IsInitializing)
				{
					do_motif = value;
					OnPropertyChanged("DO_Motif");
				}
			}
		}

		private string ct_numcentrale;
		public string CT_NumCentrale
		{
			get => ct_numcentrale;
			set
			{
				if (ct_numcentrale != value || IsInitializing)
				{
					ct_numcentrale = value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}

		private string do_contact;
		public string DO_Contact
		{
			get => do_contact;
			set
			{
				if (do_contact != value || IsInitializing)
				{
					do_contact = value;
					OnPropertyChanged("DO_Contact");
				}
			}
		}

		private short? do_factureelec;
		public short? DO_FactureElec
		{
			get => do_factureelec;
			set
			{
				if (do_factureelec != value || IsInitializing)
				{
					do_factureelec = value;
					OnPropertyChanged("DO_FactureElec");
				}
			}
		}

		private short? do_typetransac;
		public short? DO_TypeTransac
		{
			get => do_typetransac;
			set
			{
				if (do_typetransac != value || IsInitializing)
				{
					do_typetransac = value;
					OnPropertyChanged("DO_TypeTransac");
				}
			}
		}

		private DateTime? do_datelivrrealisee;
		public DateTime? DO_DateLivrRealisee
		{
			get => do_datelivrrealisee;
			set
			{
				if (do_datelivrrealisee != value || IsInitializing)
				{
					do_datelivrrealisee = value;
					OnPropertyChanged("DO_DateLivrRealisee");
				}
			}
		}

		private DateTime? do_dateexpedition;
		public DateTime? DO_DateExpedition
		{
			get => do_dateexpedition;
			set
			{
				if (do_dateexpedition != value || IsInitializing)
				{
					do_dateexpedition = value;
					OnPropertyChanged("DO_DateExpedition");
				}
			}
		}

		private string do_facturefrs;
		public string DO_FactureFrs
		{
			get => do_facturefrs;
			set
			{
				if (do_facturefrs != value || IsInitializing)
				{
					do_facturefrs = value;
					OnPropertyChanged("DO_FactureFrs");
				}
			}
		}

		private string do_pieceorig;
		public string DO_PieceOrig
		{
			get => do_pieceorig;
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
		/// A Guid? backing field. Null and any real Guid are distinct under the lifted comparison.
		/// </summary>
		private Guid? do_guid;
		/// <summary>
		/// Guid? compares like the other nullable value types. Initialize leaves this property
		/// null, because target-typed default for Guid? is null, not Guid.Empty.
		/// </summary>
		public Guid? DO_GUID
		{
			get => do_guid;
			set
			{
				if (do_guid != value || IsInitializing)
				{
					do_guid = value;
					OnPropertyChanged("DO_GUID");
				}
			}
		}

		private short? do_estatut;
		public short? DO_EStatut
		{
			get => do_estatut;
			set
			{
				if (do_estatut != value || IsInitializing)
				{
					do_estatut = value;
					OnPropertyChanged("DO_EStatut");
				}
			}
		}

		private short? do_demanderegul;
		public short? DO_DemandeRegul
		{
			get => do_demanderegul;
			set
			{
				if (do_demanderegul != value || IsInitializing)
				{
					do_demanderegul = value;
					OnPropertyChanged("DO_DemandeRegul");
				}
			}
		}

		private int? et_no;
		public int? ET_No
		{
			get => et_no;
			set
			{
				if (et_no != value || IsInitializing)
				{
					et_no = value;
					OnPropertyChanged("ET_No");
				}
			}
		}

		private short? do_valide;
		public short? DO_Valide
		{
			get => do_valide;
			set
			{
				if (do_valide != value || IsInitializing)
				{
					do_valide = value;
					OnPropertyChanged("DO_Valide");
				}
			}
		}

		private short? do_coffre;
		public short? DO_Coffre
		{
			get => do_coffre;
			set
			{
				if (do_coffre != value || IsInitializing)
				{
					do_coffre = value;
					OnPropertyChanged("DO_Coffre");
				}
			}
		}

		private string do_codetaxe1;
		/// <summary>
		/// The code string is stored apart from DO_Taxe1 and its type fields. Changing the code
		/// does not reset the numeric values.
		/// </summary>
		public string DO_CodeTaxe1
		{
			get => do_codetaxe1;
			set
			{
				if (do_codetaxe1 != value || IsInitializing)
				{
					do_codetaxe1 = value;
					OnPropertyChanged("DO_CodeTaxe1");
				}
			}
		}

		private string do_codetaxe2;
		public string DO_CodeTaxe2
		{
			get => do_codetaxe2;
			set
			{
				if (do_codetaxe2 != value || IsInitializing)
				{
					do_codetaxe2 = value;
					OnPropertyChanged("DO_CodeTaxe2");
				}
			}
		}

		private string do_codetaxe3;
		public string DO_CodeTaxe3
		{
			get => do_codetaxe3;
			set
			{
				if (do_codetaxe3 != value || IsInitializing)
				{
					do_codetaxe3 = value;
					OnPropertyChanged("DO_CodeTaxe3");
				}
			}
		}

		private decimal? do_totalht;
		/// <summary>
		/// Stored as given. Nothing in this class derives it from DO_TotalHTNet, the tax fields or
		/// DO_TotalTTC, so totals stay consistent only if whoever sets them keeps them so.
		/// </summary>
		public decimal? DO_TotalHT
		{
			get => do_totalht;
			set
			{
				if (do_totalht != value || IsInitializing)
				{
					do_totalht = value;
					OnPropertyChanged("DO_TotalHT");
				}
			}
		}

		private short? do_statutbap;
		public short? DO_StatutBAP
		{
			get => do_statutbap;
			set
			{
				if (do_statutbap != value || IsInitializing)
				{
					do_statutbap = value;
					OnPropertyChanged("DO_StatutBAP");
				}
			}
		}

		private string cbcreateur;
		/// <summary>
		/// Unlike most properties here, the name starts with a lowercase cb. The notification
		/// literal keeps that exact casing, so anything matching on property names must use
		/// "cbCreateur".
		/// </summary>
		public string cbCreateur
		{
			get => cbcreateur;
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		private DateTime? cbmodification;
		/// <summary>
		/// Same nullable DateTime pattern as DO_Date. Equality ignores Kind, and Initialize resets
		/// it to SqlDateTime.MinValue.
		/// </summary>
		public DateTime? cbModification
		{
			get => cbmodification;
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		private short? do_escompte;
		public short? DO_Escompte
		{
			get => do_escompte;
			set
			{
				if (do_escompte != value || IsInitializing)
				{
					do_escompte = value;
					OnPropertyChanged("DO_Escompte");
				}
			}
		}

		private short? do_doctype;
		public short? DO_DocType
		{
			get => do_doctype;
			set
			{
				if (do_doctype != value || IsInitializing)
				{
					do_doctype = value;
					OnPropertyChanged("DO_DocType");
				}
			}
		}

		private short? do_typecalcul;
		public short? DO_TypeCalcul
		{
			get => do_typecalcul;
			set
			{
				if (do_typecalcul != value || IsInitializing)
				{
					do_typecalcul = value;
					OnPropertyChanged("DO_TypeCalcul");
				}
			}
		}

		private Guid? do_facturefile;
		/// <summary>
		/// Another Guid? property. Like DO_GUID, it is cleared to null, not to Guid.Empty, when
		/// Initialize runs.
		/// </summary>
		public Guid? DO_FactureFile
		{
			get => do_facturefile;
			set
			{
				if (do_facturefile != value || IsInitializing)
				{
					do_facturefile = value;
					OnPropertyChanged("DO_FactureFile");
				}
			}
		}

		private DateTime? cbcreation;
		public DateTime? cbCreation
		{
			get => cbcreation;
			set
			{
				if (cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		private Guid? cbcreationuser;
		public Guid? cbCreationUser
		{
			get => cbcreationuser;
			set
			{
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		private decimal? do_totalhtnet;
		public decimal? DO_TotalHTNet
		{
			get => do_totalhtnet;
			set
			{
				if (do_totalhtnet != value || IsInitializing)
				{
					do_totalhtnet = value;
					OnPropertyChanged("DO_TotalHTNet");
				}
			}
		}

		private decimal? do_totalttc;
		/// <summary>
		/// An independent stored value. Setting DO_TotalTTC does not change DO_TotalHT,
		/// DO_NetAPayer or DO_MontantRegle, and none of them change it.
		/// </summary>
		public decimal? DO_TotalTTC
		{
			get => do_totalttc;
			set
			{
				if (do_totalttc != value || IsInitializing)
				{
					do_totalttc = value;
					OnPropertyChanged("DO_TotalTTC");
				}
			}
		}

		private decimal? do_netapayer;
		public decimal? DO_NetAPayer
		{
			get => do_netapayer;
			set
			{
				if (do_netapayer != value || IsInitializing)
				{
					do_netapayer = value;
					OnPropertyChanged("DO_NetAPayer");
				}
			}
		}

		private decimal? do_montantregle;
		public decimal? DO_MontantRegle
		{
			get => do_montantregle;
			set
			{
				if (do_montantregle != value || IsInitializing)
				{
					do_montantregle = value;
					OnPropertyChanged("DO_MontantRegle");
				}
			}
		}

		private Guid? do_refpaiement;
		/// <summary>
		/// Guid? again. Initialize's default clears it to null.
		/// </summary>
		public Guid? DO_RefPaiement
		{
			get => do_refpaiement;
			set
			{
				if (do_refpaiement != value || IsInitializing)
				{
					do_refpaiement = value;
					OnPropertyChanged("DO_RefPaiement");
				}
			}
		}

		private string do_adressepaiement;
		public string DO_AdressePaiement
		{
			get => do_adressepaiement;
			set
			{
				if (do_adressepaiement != value || IsInitializing)
				{
					do_adressepaiement = value;
					OnPropertyChanged("DO_AdressePaiement");
				}
			}
		}

		private short? do_paiementligne;
		public short? DO_PaiementLigne
		{
			get => do_paiementligne;
			set
			{
				if (do_paiementligne != value || IsInitializing)
				{
					do_paiementligne = value;
					OnPropertyChanged("DO_PaiementLigne");
				}
			}
		}

		private short? do_motifdevis;
		public short? DO_MotifDevis
		{
			get => do_motifdevis;
			set
			{
				if (do_motifdevis != value || IsInitializing)
				{
					do_motifdevis = value;
					OnPropertyChanged("DO_MotifDevis");
				}
			}
		}

		private short? do_conversion;
		public short? DO_Conversion
		{
			get => do_conversion;
			set
			{
				if (do_conversion != value || IsInitializing)
				{
					do_conversion = value;
					OnPropertyChanged("DO_Conversion");
				}
			}
		}
		#endregion Properties

		/// <summary>
		/// Resets each property through its setter rather than its field, so every reset passes the
		/// change check and may raise OnPropertyChanged. Whether it is raised depends on the old
		/// value and IsInitializing. Numbers become 0 or decimal.Zero, strings become null, dates
		/// become SqlDateTime.MinValue and Guid? properties become null. No assignment depends on
		/// another, so the order matters only for the order of notifications.
		/// </summary>
		public override void Initialize()
		{
			// The literal 0 converts implicitly to short?. If the field already holds 0 and
			// IsInitializing is not set, this line stores nothing and raises nothing.
			DO_Domaine = 0;
			DO_Type = 0;
			// Strings reset to null, not to an empty string. If the field is already null, the
			// assignment is silent unless IsInitializing is set.
			DO_Piece = null;
			// Dates take SqlDateTime.MinValue instead of a literal null. Code that later tests for
			// an unset date has to compare against that same value.
			DO_Date = SqlDateTime.MinValue;
			DO_Ref = null;
			DO_Tiers = null;
			CO_No = 0;
			DO_Period = 0;
			DO_Devise = 0;
			// decimal.Zero has scale 0. If the field holds 0.00, the numeric comparison treats
			// them as equal, so 0.00 is kept and nothing fires unless IsInitializing is set.
			DO_Cours = decimal.Zero;
			DE_No = 0;
			LI_No = 0;
			CT_NumPayeur = null;
			DO_Expedit = 0;
			DO_NbFacture = 0;
			DO_BLFact = 0;
			DO_TxEscompte = decimal.Zero;
			DO_Reliquat = 0;
			DO_Imprim = 0;
			CA_Num = null;
			DO_Coord01 = null;
			DO_Coord02 = null;
			DO_Coord03 = null;
			DO_Coord04 = null;
			DO_Souche = 0;
			// Same reset rule as DO_Date. Every DateTime? property in this method is set to
			// SqlDateTime.MinValue.
			DO_DateLivr = SqlDateTime.MinValue;
			DO_Condition = 0;
			DO_Tarif = 0;
			DO_Colisage = 0;
			DO_TypeColis = 0;
			DO_Transaction = 0;
			DO_Langue = 0;
			DO_Ecart = decimal.Zero;
			DO_Regime = 0;
			N_CatCompta = 0;
			DO_Ventile = 0;
			AB_No = 0;
			// The subscription and period dates are all reset to the same value. After Initialize
			// they compare equal to each other.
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
			DO_ValFrais = decimal.Zero;
			DO_TypeLigneFrais = 0;
			DO_TypeFranco = 0;
			DO_ValFranco = decimal.Zero;
			DO_TypeLigneFranco = 0;
			DO_Taxe1 = decimal.Zero;
			DO_TypeTaux1 = 0;
			DO_TypeTaxe1 = 0;
			DO_Taxe2 = decimal.Zero;
			DO_TypeTaux2 = 0;
			DO_TypeTaxe2 = 0;
			DO_Taxe3 = decimal.Zero;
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
			// Target-typed default on a Guid? property yields null, not Guid.Empty, so the
			// identifier is cleared rather than given a value.
			DO_GUID = default;
			DO_EStatut = 0;
			DO_DemandeRegul = 0;
			ET_No = 0;
			DO_Valide = 0;
			DO_Coffre = 0;
			DO_CodeTaxe1 = null;
			DO_CodeTaxe2 = null;
			DO_CodeTaxe3 = null;
			// The totals reset one by one, each to decimal.Zero. The later DO_TotalHTNet,
			// DO_TotalTTC, DO_NetAPayer and DO_MontantRegle lines follow the same rule.
			DO_TotalHT = decimal.Zero;
			DO_StatutBAP = 0;
			// The lowercase-named properties go through the same setters as the others. Their
			// notifications use the lowercase names.
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			DO_Escompte = 0;
			DO_DocType = 0;
			DO_TypeCalcul = 0;
			// Same Guid? default as DO_GUID, so the property ends up null.
			DO_FactureFile = default;
			cbCreation = SqlDateTime.MinValue;
			// Guid? again, reset to null by the target-typed default.
			cbCreationUser = default;
			DO_TotalHTNet = decimal.Zero;
			DO_TotalTTC = decimal.Zero;
			DO_NetAPayer = decimal.Zero;
			DO_MontantRegle = decimal.Zero;
			// The last Guid? property reset. Like the other two, it becomes null.
			DO_RefPaiement = default;
			DO_AdressePaiement = null;
			DO_PaiementLigne = 0;
			DO_MotifDevis = 0;
			// Last reset in the sequence. Initialize returns without touching IsInitializing, so
			// the flag stays as the caller left it.
			DO_Conversion = 0;
		}
	}
}
