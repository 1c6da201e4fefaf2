/*
 * Holds one record whose members mirror the columns of F_DOCENTETE as nullable in-memory values,
 * and reports each accepted change through the SageObject base. Each column has a private backing
 * field and a public property of the same name. A setter stores the new value and calls
 * OnPropertyChanged with the property name when the value differs from the stored one, or
 * unconditionally while the inherited IsInitializing flag is set. Initialize assigns a default to
 * every column through those same setters, so resetting a record produces the same notifications
 * as editing it. Getters only return the stored value and never notify.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V3
{
	/// <summary>
	/// Internal, so only code in this assembly can create or bind to these records. The class
	/// declares no constructor and no state beyond the column fields. Change tracking depends on
	/// OnPropertyChanged and IsInitializing, which are inherited from SageObject; every setter
	/// relies on them but none defines them.
	/// </summary>
	internal class F_DOCENTETE : SageObject
	{
		#region Private Fields
		/// <summary>
		/// Backing fields, one per property, using nullable value types so that an absent value
		/// (null) stays distinct from zero. A field holding null and a setter receiving 0 compare
		/// unequal, so the 0 is stored and notified. In this class the fields are assigned only
		/// inside the property setters, and Initialize also goes through the properties. Writing a
		/// field directly would skip the change test and the notification.
		/// </summary>
		private short?		do_domaine;
		private short?		do_type;
		/// <summary>
		/// String fields start as null, and Initialize sets them back to null. Their setters
		/// compare with the string == operator, which checks content ordinally and
		/// case-sensitively. So "abc" replacing "ABC" counts as a change, and so does "" replacing
		/// null.
		/// </summary>
		private string	do_piece;
		/// <summary>
		/// DateTime? fields are compared with the lifted == operator, which looks only at ticks. A
		/// value that differs from the stored one only in its DateTimeKind is treated as unchanged
		/// and is not stored, unless IsInitializing is set.
		/// </summary>
		private DateTime?		do_date;
		private string	do_ref;
		private string	do_tiers;
		/// <summary>
		/// The int? fields go through the same (int?) casts as the short? fields. For int? the cast
		/// does nothing, and the test is an ordinary lifted equality in which null equals only
		/// null.
		/// </summary>
		private int?		co_no;
		private short?		do_period;
		private short?		do_devise;
		/// <summary>
		/// Decimal fields compare by numeric value regardless of scale. Assigning 1.00m over a
		/// stored 1.0m is therefore not a change: the field keeps 1.0m and no notification is
		/// raised, unless IsInitializing forces the write.
		/// </summary>
		private decimal?		do_cours;
		private int?		de_no;
		private int?		li_no;
		private string	ct_numpayeur;
		private short?		do_expedit;
		private short?		do_nbfacture;
		private short?		do_blfact;
		private decimal?		do_txescompte;
		private short?		do_reliquat;
		private short?		do_imprim;
		private string	ca_num;
		private string	do_coord01;
		private string	do_coord02;
		private string	do_coord03;
		private string	do_coord04;
		private short?		do_souche;
		private DateTime?		do_datelivr;
		private short?		do_condition;
		private short?		do_tarif;
		private short?		do_colisage;
		private short?		do_typecolis;
		private short?		do_transaction;
		private short?		do_langue;
		private decimal?		do_ecart;
		private short?		do_regime;
		private short?		n_catcompta;
		private short?		do_ventile;
		private int?		ab_no;
		private DateTime?		do_debutabo;
		private DateTime?		do_finabo;
		private DateTime?		do_debutperiod;
		private DateTime?		do_finperiod;
		private string	cg_num;
		private short?		do_statut;
		private string	do_heure;
		private int?		ca_no;
		private int?		co_nocaissier;
		private short?		do_transfere;
		private short?		do_cloture;
		private string	do_noweb;
		private short?		do_attente;
		private short?		do_provenance;
		private string	ca_numifrs;
		private int?		mr_no;
		private short?		do_typefrais;
		private decimal?		do_valfrais;
		private short?		do_typelignefrais;
		private short?		do_typefranco;
		private decimal?		do_valfranco;
		private short?		do_typelignefranco;
		private decimal?		do_taxe1;
		private short?		do_typetaux1;
		private short?		do_typetaxe1;
		private decimal?		do_taxe2;
		private short?		do_typetaux2;
		private short?		do_typetaxe2;
		private decimal?		do_taxe3;
		private short?		do_typetaux3;
		private short?		do_typetaxe3;
		private short?		do_majcpta;
		private string	do_motif;
		private string	ct_numcentrale;
		private string	do_contact;
		private short?		do_factureelec;
		private short?		do_typetransac;
		private DateTime?		do_datelivrrealisee;
		private DateTime?		do_dateexpedition;
		private string	do_facturefrs;
		private string	do_pieceorig;
		/// <summary>
		/// Guid? fields start as null, not Guid.Empty. Null and Guid.Empty compare unequal, so
		/// storing Guid.Empty over null is a change and raises a notification.
		/// </summary>
		private Guid?		do_guid;
		private short?		do_estatut;
		private short?		do_demanderegul;
		private int?		et_no;
		private short?		do_valide;
		private short?		do_coffre;
		private string	do_codetaxe1;
		private string	do_codetaxe2;
		private string	do_codetaxe3;
		private decimal?		do_totalht;
		private short?		do_statutbap;
		/// <summary>
		/// cbcreateur and cbmodification are assigned only through their own setters like any other
		/// column. Nothing in this class fills them in when another property changes.
		/// </summary>
		private string	cbcreateur;
		private DateTime?		cbmodification;
		private short?		do_escompte;
		/// <summary>
		/// The only reference-typed binary column. The setter stores the caller's array reference,
		/// not a copy. Later edits to that array's bytes therefore change this record's value
		/// without passing through the setter and without any notification.
		/// </summary>
		private byte[]	cbhash;
		private short?		do_doctype;
		private short?		do_typecalcul;
		/// <summary>
		/// The last column declared. Initialize also assigns it last, so under IsInitializing its
		/// notification is the final one of a reset.
		/// </summary>
		private Guid?       do_facturefile;
		#endregion
	
	
		#region Accesseurs
		/// <summary>
		/// Champ : DO_Domaine
		/// </summary>
		public short? DO_Domaine
		{
			// Getters return the backing field exactly as stored, with no conversion and no
			// default substitution. A column never assigned since construction reads as null, and
			// reading never raises a notification.
			get
			{
				return do_domaine;
			}
			set
			{
				// Both sides are cast to int? before comparing; short? already supports lifted ==,
				// so the result matches comparing the short? values directly. Example: stored
				// null, value 0 gives null != 0, which is true, so 0 is stored and notified.
				// Stored 3, value 3 gives false and nothing happens. If IsInitializing is set, the
				// same 3 is stored again and the notification still fires.
				if ((int?)do_domaine != (int?)value || IsInitializing)
				{
				    do_domaine = value;
				    // The notification comes after the assignment, so a handler that reads
				    // DO_Domaine already sees the new value. The name is a string literal matching
				    // the property name. Renaming the property without updating the literal would
				    // make listeners keyed on the name miss the change.
				    OnPropertyChanged("DO_Domaine");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Type
		/// </summary>
		public short? DO_Type
		{
			get
			{
				return do_type;
			}
			set
			{
				// The write and the notification happen together or not at all. A listener is
				// never told of a change that was not stored. An unchanged value outside
				// initialization leaves both the field and the listeners untouched.
				if ((int?)do_type != (int?)value || IsInitializing)
				{
				    do_type = value;
				    OnPropertyChanged("DO_Type");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Piece
		/// </summary>
		public string DO_Piece
		{
			get
			{
				return do_piece;
			}
			set
			{
				// Null and an empty string differ under string comparison. Changing DO_Piece from
				// "" to null, or the reverse, is therefore stored and notified.
				if (do_piece != value || IsInitializing)
				{
				    do_piece = value;
				    OnPropertyChanged("DO_Piece");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Date
		/// </summary>
		public DateTime? DO_Date
		{
			get
			{
				return do_date;
			}
			set
			{
				// In the lifted DateTime? comparison two nulls are equal, and a null and any date
				// differ. Setting the same instant again is ignored outside initialization.
				if (do_date != value || IsInitializing)
				{
				    do_date = value;
				    OnPropertyChanged("DO_Date");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Ref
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
				    OnPropertyChanged("DO_Ref");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Tiers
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
				    OnPropertyChanged("DO_Tiers");
				}
			}
		}
		/// <summary>
		/// Champ : CO_No
		/// </summary>
		public int? CO_No
		{
			get
			{
				return co_no;
			}
			set
			{
				// The cast to int? on an int? field is a no-op, so this setter behaves exactly
				// like a plain lifted comparison of the two values.
				if ((int?)co_no != (int?)value || IsInitializing)
				{
				    co_no = value;
				    OnPropertyChanged("CO_No");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Period
		/// </summary>
		public short? DO_Period
		{
			get
			{
				return do_period;
			}
			set
			{
				if ((int?)do_period != (int?)value || IsInitializing)
				{
				    do_period = value;
				    OnPropertyChanged("DO_Period");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Devise
		/// </summary>
		public short? DO_Devise
		{
			get
			{
				return do_devise;
			}
			set
			{
				if ((int?)do_devise != (int?)value || IsInitializing)
				{
				    do_devise = value;
				    OnPropertyChanged("DO_Devise");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Cours
		/// </summary>
		public decimal? DO_Cours
		{
			get
			{
				return do_cours;
			}
			set
			{
				// As for every decimal column, the comparison of DO_Cours ignores trailing zeros,
				// so 2.50m over a stored 2.5m is skipped.
				if ((decimal?)do_cours != (decimal?)value || IsInitializing)
				{
				    do_cours = value;
				    OnPropertyChanged("DO_Cours");
				}
			}
		}
		/// <summary>
		/// Champ : DE_No
		/// </summary>
		public int? DE_No
		{
			get
			{
				return de_no;
			}
			set
			{
				if ((int?)de_no != (int?)value || IsInitializing)
				{
				    de_no = value;
				    OnPropertyChanged("DE_No");
				}
			}
		}
		/// <summary>
		/// Champ : LI_No
		/// </summary>
		public int? LI_No
		{
			get
			{
				return li_no;
			}
			set
			{
				if ((int?)li_no != (int?)value || IsInitializing)
				{
				    li_no = value;
				    OnPropertyChanged("LI_No");
				}
			}
		}
		/// <summary>
		/// Champ : CT_NumPayeur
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
				    OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Expedit
		/// </summary>
		public short? DO_Expedit
		{
			get
			{
				return do_expedit;
			}
			set
			{
				if ((int?)do_expedit != (int?)value || IsInitializing)
				{
				    do_expedit = value;
				    OnPropertyChanged("DO_Expedit");
				}
			}
		}
		/// <summary>
		/// Champ : DO_NbFacture
		/// </summary>
		public short? DO_NbFacture
		{
			get
			{
				return do_nbfacture;
			}
			set
			{
				if ((int?)do_nbfacture != (int?)value || IsInitializing)
				{
				    do_nbfacture = value;
				    OnPropertyChanged("DO_NbFacture");
				}
			}
		}
		/// <summary>
		/// Champ : DO_BLFact
		/// </summary>
		public short? DO_BLFact
		{
			get
			{
				return do_blfact;
			}
			set
			{
				if ((int?)do_blfact != (int?)value || IsInitializing)
				{
				    do_blfact = value;
				    OnPropertyChanged("DO_BLFact");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TxEscompte
		/// </summary>
		public decimal? DO_TxEscompte
		{
			get
			{
				return do_txescompte;
			}
			set
			{
				if ((decimal?)do_txescompte != (decimal?)value || IsInitializing)
				{
				    do_txescompte = value;
				    OnPropertyChanged("DO_TxEscompte");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Reliquat
		/// </summary>
		public short? DO_Reliquat
		{
			get
			{
				return do_reliquat;
			}
			set
			{
				if ((int?)do_reliquat != (int?)value || IsInitializing)
				{
				    do_reliquat = value;
				    OnPropertyChanged("DO_Reliquat");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Imprim
		/// </summary>
		public short? DO_Imprim
		{
			get
			{
				return do_imprim;
			}
			set
			{
				if ((int?)do_imprim != (int?)value || IsInitializing)
				{
				    do_imprim = value;
				    OnPropertyChanged("DO_Imprim");
				}
			}
		}
		/// <summary>
		/// Champ : CA_Num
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
				    OnPropertyChanged("CA_Num");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Coord01
		/// </summary>
		public string DO_Coord01
		{
			get
			{
				return do_coord01;
			}
			set
			{
				// DO_Coord01 to DO_Coord04 are four separate string columns, each with its own
				// change test and notification. Nothing here gives indexed access over them.
				if (do_coord01 != value || IsInitializing)
				{
				    do_coord01 = value;
				    OnPropertyChanged("DO_Coord01");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Coord02
		/// </summary>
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
				    OnPropertyChanged("DO_Coord02");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Coord03
		/// </summary>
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
				    OnPropertyChanged("DO_Coord03");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Coord04
		/// </summary>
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
				    OnPropertyChanged("DO_Coord04");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Souche
		/// </summary>
		public short? DO_Souche
		{
			get
			{
				return do_souche;
			}
			set
			{
				if ((int?)do_souche != (int?)value || IsInitializing)
				{
				    do_souche = value;
				    OnPropertyChanged("DO_Souche");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DateLivr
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
				    OnPropertyChanged("DO_DateLivr");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Condition
		/// </summary>
		public short? DO_Condition
		{
			get
			{
				return do_condition;
			}
			set
			{
				if ((int?)do_condition != (int?)value || IsInitializing)
				{
				    do_condition = value;
				    OnPropertyChanged("DO_Condition");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Tarif
		/// </summary>
		public short? DO_Tarif
		{
			get
			{
				return do_tarif;
			}
			set
			{
				if ((int?)do_tarif != (int?)value || IsInitializing)
				{
				    do_tarif = value;
				    OnPropertyChanged("DO_Tarif");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Colisage
		/// </summary>
		public short? DO_Colisage
		{
			get
			{
				return do_colisage;
			}
			set
			{
				if ((int?)do_colisage != (int?)value || IsInitializing)
				{
				    do_colisage = value;
				    OnPropertyChanged("DO_Colisage");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeColis
		/// </summary>
		public short? DO_TypeColis
		{
			get
			{
				return do_typecolis;
			}
			set
			{
				if ((int?)do_typecolis != (int?)value || IsInitializing)
				{
				    do_typecolis = value;
				    OnPropertyChanged("DO_TypeColis");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Transaction
		/// </summary>
		public short? DO_Transaction
		{
			get
			{
				return do_transaction;
			}
			set
			{
				if ((int?)do_transaction != (int?)value || IsInitializing)
				{
				    do_transaction = value;
				    OnPropertyChanged("DO_Transaction");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Langue
		/// </summary>
		public short? DO_Langue
		{
			get
			{
				return do_langue;
			}
			set
			{
				if ((int?)do_langue != (int?)value || IsInitializing)
				{
				    do_langue = value;
				    OnPropertyChanged("DO_Langue");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Ecart
		/// </summary>
		public decimal? DO_Ecart
		{
			get
			{
				return do_ecart;
			}
			set
			{
				if ((decimal?)do_ecart != (decimal?)value || IsInitializing)
				{
				    do_ecart = value;
				    OnPropertyChanged("DO_Ecart");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Regime
		/// </summary>
		public short? DO_Regime
		{
			get
			{
				return do_regime;
			}
			set
			{
				if ((int?)do_regime != (int?)value || IsInitializing)
				{
				    do_regime = value;
				    OnPropertyChanged("DO_Regime");
				}
			}
		}
		/// <summary>
		/// Champ : N_CatCompta
		/// </summary>
		public short? N_CatCompta
		{
			get
			{
				return n_catcompta;
			}
			set
			{
				if ((int?)n_catcompta != (int?)value || IsInitializing)
				{
				    n_catcompta = value;
				    OnPropertyChanged("N_CatCompta");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Ventile
		/// </summary>
		public short? DO_Ventile
		{
			get
			{
				return do_ventile;
			}
			set
			{
				if ((int?)do_ventile != (int?)value || IsInitializing)
				{
				    do_ventile = value;
				    OnPropertyChanged("DO_Ventile");
				}
			}
		}
		/// <summary>
		/// Champ : AB_No
		/// </summary>
		public int? AB_No
		{
			get
			{
				return ab_no;
			}
			set
			{
				if ((int?)ab_no != (int?)value || IsInitializing)
				{
				    ab_no = value;
				    OnPropertyChanged("AB_No");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DebutAbo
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
				    OnPropertyChanged("DO_DebutAbo");
				}
			}
		}
		/// <summary>
		/// Champ : DO_FinAbo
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
				    OnPropertyChanged("DO_FinAbo");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DebutPeriod
		/// </summary>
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
				    OnPropertyChanged("DO_DebutPeriod");
				}
			}
		}
		/// <summary>
		/// Champ : DO_FinPeriod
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
				    OnPropertyChanged("DO_FinPeriod");
				}
			}
		}
		/// <summary>
		/// Champ : CG_Num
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
				    OnPropertyChanged("CG_Num");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Statut
		/// </summary>
		public short? DO_Statut
		{
			get
			{
				return do_statut;
			}
			set
			{
				if ((int?)do_statut != (int?)value || IsInitializing)
				{
				    do_statut = value;
				    OnPropertyChanged("DO_Statut");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Heure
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
				    OnPropertyChanged("DO_Heure");
				}
			}
		}
		/// <summary>
		/// Champ : CA_No
		/// </summary>
		public int? CA_No
		{
			get
			{
				return ca_no;
			}
			set
			{
				if ((int?)ca_no != (int?)value || IsInitializing)
				{
				    ca_no = value;
				    OnPropertyChanged("CA_No");
				}
			}
		}
		/// <summary>
		/// Champ : CO_NoCaissier
		/// </summary>
		public int? CO_NoCaissier
		{
			get
			{
				return co_nocaissier;
			}
			set
			{
				if ((int?)co_nocaissier != (int?)value || IsInitializing)
				{
				    co_nocaissier = value;
				    OnPropertyChanged("CO_NoCaissier");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Transfere
		/// </summary>
		public short? DO_Transfere
		{
			get
			{
				return do_transfere;
			}
			set
			{
				if ((int?)do_transfere != (int?)value || IsInitializing)
				{
				    do_transfere = value;
				    OnPropertyChanged("DO_Transfere");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Cloture
		/// </summary>
		public short? DO_Cloture
		{
			get
			{
				return do_cloture;
			}
			set
			{
				if ((int?)do_cloture != (int?)value || IsInitializing)
				{
				    do_cloture = value;
				    OnPropertyChanged("DO_Cloture");
				}
			}
		}
		/// <summary>
		/// Champ : DO_NoWeb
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
				    OnPropertyChanged("DO_NoWeb");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Attente
		/// </summary>
		public short? DO_Attente
		{
			get
			{
				return do_attente;
			}
			set
			{
				if ((int?)do_attente != (int?)value || IsInitializing)
				{
				    do_attente = value;
				    OnPropertyChanged("DO_Attente");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Provenance
		/// </summary>
		public short? DO_Provenance
		{
			get
			{
				return do_provenance;
			}
			set
			{
				if ((int?)do_provenance != (int?)value || IsInitializing)
				{
				    do_provenance = value;
				    OnPropertyChanged("DO_Provenance");
				}
			}
		}
		/// <summary>
		/// Champ : CA_NumIFRS
		/// </summary>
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
				    OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		/// <summary>
		/// Champ : MR_No
		/// </summary>
		public int? MR_No
		{
			get
			{
				return mr_no;
			}
			set
			{
				if ((int?)mr_no != (int?)value || IsInitializing)
				{
				    mr_no = value;
				    OnPropertyChanged("MR_No");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeFrais
		/// </summary>
		public short? DO_TypeFrais
		{
			get
			{
				return do_typefrais;
			}
			set
			{
				if ((int?)do_typefrais != (int?)value || IsInitializing)
				{
				    do_typefrais = value;
				    OnPropertyChanged("DO_TypeFrais");
				}
			}
		}
		/// <summary>
		/// Champ : DO_ValFrais
		/// </summary>
		public decimal? DO_ValFrais
		{
			get
			{
				return do_valfrais;
			}
			set
			{
				// A null stored value differs from decimal.Zero. The first assignment of 0 after
				// construction therefore always passes the test and is notified.
				if ((decimal?)do_valfrais != (decimal?)value || IsInitializing)
				{
				    do_valfrais = value;
				    OnPropertyChanged("DO_ValFrais");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeLigneFrais
		/// </summary>
		public short? DO_TypeLigneFrais
		{
			get
			{
				return do_typelignefrais;
			}
			set
			{
				if ((int?)do_typelignefrais != (int?)value || IsInitializing)
				{
				    do_typelignefrais = value;
				    OnPropertyChanged("DO_TypeLigneFrais");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeFranco
		/// </summary>
		public short? DO_TypeFranco
		{
			get
			{
				return do_typefranco;
			}
			set
			{
				if ((int?)do_typefranco != (int?)value || IsInitializing)
				{
				    do_typefranco = value;
				    OnPropertyChanged("DO_TypeFranco");
				}
			}
		}
		/// <summary>
		/// Champ : DO_ValFranco
		/// </summary>
		public decimal? DO_ValFranco
		{
			get
			{
				return do_valfranco;
			}
			set
			{
				if ((decimal?)do_valfranco != (decimal?)value || IsInitializing)
				{
				    do_valfranco = value;
				    OnPropertyChanged("DO_ValFranco");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeLigneFranco
		/// </summary>
		public short? DO_TypeLigneFranco
		{
			get
			{
				return do_typelignefranco;
			}
			set
			{
				if ((int?)do_typelignefranco != (int?)value || IsInitializing)
				{
				    do_typelignefranco = value;
				    OnPropertyChanged("DO_TypeLigneFranco");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Taxe1
		/// </summary>
		public decimal? DO_Taxe1
		{
			get
			{
				return do_taxe1;
			}
			set
			{
				// The tax columns (Taxe, TypeTaux, TypeTaxe and CodeTaxe, each with suffix 1 to 3)
				// are independent properties. Setting one never updates its siblings or any total.
				if ((decimal?)do_taxe1 != (decimal?)value || IsInitializing)
				{
				    do_taxe1 = value;
				    OnPropertyChanged("DO_Taxe1");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaux1
		/// </summary>
		public short? DO_TypeTaux1
		{
			get
			{
				return do_typetaux1;
			}
			set
			{
				if ((int?)do_typetaux1 != (int?)value || IsInitializing)
				{
				    do_typetaux1 = value;
				    OnPropertyChanged("DO_TypeTaux1");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaxe1
		/// </summary>
		public short? DO_TypeTaxe1
		{
			get
			{
				return do_typetaxe1;
			}
			set
			{
				if ((int?)do_typetaxe1 != (int?)value || IsInitializing)
				{
				    do_typetaxe1 = value;
				    OnPropertyChanged("DO_TypeTaxe1");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Taxe2
		/// </summary>
		public decimal? DO_Taxe2
		{
			get
			{
				return do_taxe2;
			}
			set
			{
				if ((decimal?)do_taxe2 != (decimal?)value || IsInitializing)
				{
				    do_taxe2 = value;
				    OnPropertyChanged("DO_Taxe2");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaux2
		/// </summary>
		public short? DO_TypeTaux2
		{
			get
			{
				return do_typetaux2;
			}
			set
			{
				if ((int?)do_typetaux2 != (int?)value || IsInitializing)
				{
				    do_typetaux2 = value;
				    OnPropertyChanged("DO_TypeTaux2");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaxe2
		/// </summary>
		public short? DO_TypeTaxe2
		{
			get
			{
				return do_typetaxe2;
			}
			set
			{
				if ((int?)do_typetaxe2 != (int?)value || IsInitializing)
				{
				    do_typetaxe2 = value;
				    OnPropertyChanged("DO_TypeTaxe2");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Taxe3
		/// </summary>
		public decimal? DO_Taxe3
		{
			get
			{
				return do_taxe3;
			}
			set
			{
				if ((decimal?)do_taxe3 != (decimal?)value || IsInitializing)
				{
				    do_taxe3 = value;
				    OnPropertyChanged("DO_Taxe3");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaux3
		/// </summary>
		public short? DO_TypeTaux3
		{
			get
			{
				return do_typetaux3;
			}
			set
			{
				if ((int?)do_typetaux3 != (int?)value || IsInitializing)
				{
				    do_typetaux3 = value;
				    OnPropertyChanged("DO_TypeTaux3");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTaxe3
		/// </summary>
		public short? DO_TypeTaxe3
		{
			get
			{
				return do_typetaxe3;
			}
			set
			{
				if ((int?)do_typetaxe3 != (int?)value || IsInitializing)
				{
				    do_typetaxe3 = value;
				    OnPropertyChanged("DO_TypeTaxe3");
				}
			}
		}
		/// <summary>
		/// Champ : DO_MajCpta
		/// </summary>
		public short? DO_MajCpta
		{
			get
			{
				return do_majcpta;
			}
			set
			{
				if ((int?)do_majcpta != (int?)value || IsInitializing)
				{
				    do_majcpta = value;
				    OnPropertyChanged("DO_MajCpta");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Motif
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
				    OnPropertyChanged("DO_Motif");
				}
			}
		}
		/// <summary>
		/// Champ : CT_NumCentrale
		/// </summary>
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
				    OnPropertyChanged("CT_NumCentrale");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Contact
		/// </summary>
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
				    OnPropertyChanged("DO_Contact");
				}
			}
		}
		/// <summary>
		/// Champ : DO_FactureElec
		/// </summary>
		public short? DO_FactureElec
		{
			get
			{
				return do_factureelec;
			}
			set
			{
				if ((int?)do_factureelec != (int?)value || IsInitializing)
				{
				    do_factureelec = value;
				    OnPropertyChanged("DO_FactureElec");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeTransac
		/// </summary>
		public short? DO_TypeTransac
		{
			get
			{
				return do_typetransac;
			}
			set
			{
				if ((int?)do_typetransac != (int?)value || IsInitializing)
				{
				    do_typetransac = value;
				    OnPropertyChanged("DO_TypeTransac");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DateLivrRealisee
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
				    OnPropertyChanged("DO_DateLivrRealisee");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DateExpedition
		/// </summary>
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
				    OnPropertyChanged("DO_DateExpedition");
				}
			}
		}
		/// <summary>
		/// Champ : DO_FactureFrs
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
				    OnPropertyChanged("DO_FactureFrs");
				}
			}
		}
		/// <summary>
		/// Champ : DO_PieceOrig
		/// </summary>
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
				    OnPropertyChanged("DO_PieceOrig");
				}
			}
		}
		/// <summary>
		/// Champ : DO_GUID
		/// </summary>
		public Guid? DO_GUID
		{
			get
			{
				return do_guid;
			}
			set
			{
				// The Guid? comparison is a lifted equality on the full 128-bit value, and null
				// equals only null.
				if ((Guid?)do_guid != (Guid?)value || IsInitializing)
				{
				    do_guid = value;
				    OnPropertyChanged("DO_GUID");
				}
			}
		}
		/// <summary>
		/// Champ : DO_EStatut
		/// </summary>
		public short? DO_EStatut
		{
			get
			{
				return do_estatut;
			}
			set
			{
				if ((int?)do_estatut != (int?)value || IsInitializing)
				{
				    do_estatut = value;
				    OnPropertyChanged("DO_EStatut");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DemandeRegul
		/// </summary>
		public short? DO_DemandeRegul
		{
			get
			{
				return do_demanderegul;
			}
			set
			{
				if ((int?)do_demanderegul != (int?)value || IsInitializing)
				{
				    do_demanderegul = value;
				    OnPropertyChanged("DO_DemandeRegul");
				}
			}
		}
		/// <summary>
		/// Champ : ET_No
		/// </summary>
		public int? ET_No
		{
			get
			{
				return et_no;
			}
			set
			{
				if ((int?)et_no != (int?)value || IsInitializing)
				{
				    et_no = value;
				    OnPropertyChanged("ET_No");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Valide
		/// </summary>
		public short? DO_Valide
		{
			get
			{
				return do_valide;
			}
			set
			{
				if ((int?)do_valide != (int?)value || IsInitializing)
				{
				    do_valide = value;
				    OnPropertyChanged("DO_Valide");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Coffre
		/// </summary>
		public short? DO_Coffre
		{
			get
			{
				return do_coffre;
			}
			set
			{
				if ((int?)do_coffre != (int?)value || IsInitializing)
				{
				    do_coffre = value;
				    OnPropertyChanged("DO_Coffre");
				}
			}
		}
		/// <summary>
		/// Champ : DO_CodeTaxe1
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
				    OnPropertyChanged("DO_CodeTaxe1");
				}
			}
		}
		/// <summary>
		/// Champ : DO_CodeTaxe2
		/// </summary>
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
				    OnPropertyChanged("DO_CodeTaxe2");
				}
			}
		}
		/// <summary>
		/// Champ : DO_CodeTaxe3
		/// </summary>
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
				    OnPropertyChanged("DO_CodeTaxe3");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TotalHT
		/// </summary>
		public decimal? DO_TotalHT
		{
			get
			{
				return do_totalht;
			}
			set
			{
				// DO_TotalHT is a stored column like the others. The class never recomputes it
				// from the tax, fee or discount properties, so it changes only when assigned.
				if ((decimal?)do_totalht != (decimal?)value || IsInitializing)
				{
				    do_totalht = value;
				    OnPropertyChanged("DO_TotalHT");
				}
			}
		}
		/// <summary>
		/// Champ : DO_StatutBAP
		/// </summary>
		public short? DO_StatutBAP
		{
			get
			{
				return do_statutbap;
			}
			set
			{
				if ((int?)do_statutbap != (int?)value || IsInitializing)
				{
				    do_statutbap = value;
				    OnPropertyChanged("DO_StatutBAP");
				}
			}
		}
		/// <summary>
		/// Champ : cbCreateur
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
				    // Properties starting with lower-case cb are notified with their names exactly
				    // as spelled, including case. A listener matching "cbCreateur" must use the
				    // same casing.
				    OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// Champ : cbModification
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				// cbModification uses the same tick-only DateTime? comparison as the other dates.
				// Initialize, however, resets it from a different minimum than they use.
				if (cbmodification != value || IsInitializing)
				{
				    cbmodification = value;
				    OnPropertyChanged("cbModification");
				}
			}
		}
		/// <summary>
		/// Champ : DO_Escompte
		/// </summary>
		public short? DO_Escompte
		{
			get
			{
				return do_escompte;
			}
			set
			{
				if ((int?)do_escompte != (int?)value || IsInitializing)
				{
				    do_escompte = value;
				    OnPropertyChanged("DO_Escompte");
				}
			}
		}
		/// <summary>
		/// Champ : cbHash
		/// </summary>
		public byte[] cbHash
		{
			get
			{
				return cbhash;
			}
			set
			{
				// For byte[] the != operator compares references, not contents. Assigning a new
				// array with identical bytes counts as a change and notifies. Mutating the stored
				// array in place and assigning it back compares equal and is skipped, unless
				// IsInitializing is set.
				if (cbhash != value || IsInitializing)
				{
				    cbhash = value;
				    OnPropertyChanged("cbHash");
				}
			}
		}
		/// <summary>
		/// Champ : DO_DocType
		/// </summary>
		public short? DO_DocType
		{
			get
			{
				return do_doctype;
			}
			set
			{
				if ((int?)do_doctype != (int?)value || IsInitializing)
				{
				    do_doctype = value;
				    OnPropertyChanged("DO_DocType");
				}
			}
		}
		/// <summary>
		/// Champ : DO_TypeCalcul
		/// </summary>
		public short? DO_TypeCalcul
		{
			get
			{
				return do_typecalcul;
			}
			set
			{
				if ((int?)do_typecalcul != (int?)value || IsInitializing)
				{
				    do_typecalcul = value;
				    OnPropertyChanged("DO_TypeCalcul");
				}
			}
		}
		/// <summary>
		/// Champ : DO_FactureFile
		/// </summary>
		public Guid? DO_FactureFile
		{
			get
			{
				return do_facturefile;
			}
			set
			{
				// Like DO_GUID, this Guid? column is initialized to null, which differs from
				// Guid.Empty in this test.
				if ((Guid?)do_facturefile != (Guid?)value || IsInitializing)
				{
				    do_facturefile = value;
				    OnPropertyChanged("DO_FactureFile");
				}
			}
		}
		#endregion
	
	
		#region Initialisation
		/// <summary>
		/// Initialisation des valeurs par défaut avec les valeurs déclarées dans le DataDictionnary
		/// </summary>
		public override void Initialize()
		{
			// Every default is written through the property setters rather than the fields, so
			// each line goes through the change test. On a freshly constructed record all fields
			// are null. Non-null defaults such as 0, decimal.Zero and the minimum dates differ and
			// are notified. The null defaults (strings, Guids, cbHash) match and are skipped
			// unless IsInitializing is set. When notifications are raised, they follow the order
			// of these lines.
			this.DO_Domaine = (short?)0;
				this.DO_Type = (short?)0;
				// Text columns reset to null rather than an empty string, so a comparison with ""
				// will not match a reset record.
				this.DO_Piece = null;
				// Date columns reset to SqlDateTime.MinValue rather than null, so after Initialize
				// HasValue is true for them. Code testing for an unset date must compare with that
				// minimum, not with null.
				this.DO_Date = SqlDateTime.MinValue;
				this.DO_Ref = null;
				this.DO_Tiers = null;
				// (int?)0 and (short?)0 give a non-null zero, so HasValue is true for every
				// numeric column after a reset.
				this.CO_No = (int?)0;
				this.DO_Period = (short?)0;
				this.DO_Devise = (short?)0;
				// decimal.Zero converts implicitly to decimal?, giving a non-null 0 for every
				// amount or rate column.
				this.DO_Cours = decimal.Zero;
				this.DE_No = (int?)0;
				this.LI_No = (int?)0;
				this.CT_NumPayeur = null;
				this.DO_Expedit = (short?)0;
				this.DO_NbFacture = (short?)0;
				this.DO_BLFact = (short?)0;
				this.DO_TxEscompte = decimal.Zero;
				this.DO_Reliquat = (short?)0;
				this.DO_Imprim = (short?)0;
				this.CA_Num = null;
				this.DO_Coord01 = null;
				this.DO_Coord02 = null;
				this.DO_Coord03 = null;
				this.DO_Coord04 = null;
				this.DO_Souche = (short?)0;
				this.DO_DateLivr = SqlDateTime.MinValue;
				this.DO_Condition = (short?)0;
				this.DO_Tarif = (short?)0;
				this.DO_Colisage = (short?)0;
				this.DO_TypeColis = (short?)0;
				this.DO_Transaction = (short?)0;
				this.DO_Langue = (short?)0;
				this.DO_Ecart = decimal.Zero;
				this.DO_Regime = (short?)0;
				this.N_CatCompta = (short?)0;
				this.DO_Ventile = (short?)0;
				this.AB_No = (int?)0;
				this.DO_DebutAbo = SqlDateTime.MinValue;
				this.DO_FinAbo = SqlDateTime.MinValue;
				this.DO_DebutPeriod = SqlDateTime.MinValue;
				this.DO_FinPeriod = SqlDateTime.MinValue;
				this.CG_Num = null;
				this.DO_Statut = (short?)0;
				this.DO_Heure = null;
				this.CA_No = (int?)0;
				this.CO_NoCaissier = (int?)0;
				this.DO_Transfere = (short?)0;
				this.DO_Cloture = (short?)0;
				this.DO_NoWeb = null;
				this.DO_Attente = (short?)0;
				this.DO_Provenance = (short?)0;
				this.CA_NumIFRS = null;
				this.MR_No = (int?)0;
				this.DO_TypeFrais = (short?)0;
				this.DO_ValFrais = decimal.Zero;
				this.DO_TypeLigneFrais = (short?)0;
				this.DO_TypeFranco = (short?)0;
				this.DO_ValFranco = decimal.Zero;
				this.DO_TypeLigneFranco = (short?)0;
				this.DO_Taxe1 = decimal.Zero;
				this.DO_TypeTaux1 = (short?)0;
				this.DO_TypeTaxe1 = (short?)0;
				this.DO_Taxe2 = decimal.Zero;
				this.DO_TypeTaux2 = (short?)0;
				this.DO_TypeTaxe2 = (short?)0;
				this.DO_Taxe3 = decimal.Zero;
				this.DO_TypeTaux3 = (short?)0;
				this.DO_TypeTaxe3 = (short?)0;
				this.DO_MajCpta = (short?)0;
				this.DO_Motif = null;
				this.CT_NumCentrale = null;
				this.DO_Contact = null;
				this.DO_FactureElec = (short?)0;
				this.DO_TypeTransac = (short?)0;
				this.DO_DateLivrRealisee = SqlDateTime.MinValue;
				this.DO_DateExpedition = SqlDateTime.MinValue;
				this.DO_FactureFrs = null;
				this.DO_PieceOrig = null;
				// default(Guid?) is null, so this column stays unset instead of receiving a
				// generated or empty Guid.
				this.DO_GUID = default(Guid?);
				this.DO_EStatut = (short?)0;
				this.DO_DemandeRegul = (short?)0;
				this.ET_No = (int?)0;
				this.DO_Valide = (short?)0;
				this.DO_Coffre = (short?)0;
				this.DO_CodeTaxe1 = null;
				this.DO_CodeTaxe2 = null;
				this.DO_CodeTaxe3 = null;
				this.DO_TotalHT = decimal.Zero;
				this.DO_StatutBAP = (short?)0;
				this.cbCreateur = null;
				// Only this column resets from SqlSmallDateTime.MinValue instead of
				// SqlDateTime.MinValue. Checks for an unset cbModification must compare with this
				// value, not the one used for the other dates.
				this.cbModification = SqlSmallDateTime.MinValue;
				this.DO_Escompte = (short?)0;
				// cbHash resets to null, not to an empty array. When the field is already null,
				// null != null is false, so this line notifies only under IsInitializing.
				this.cbHash = null;
				this.DO_DocType = (short?)0;
				this.DO_TypeCalcul = (short?)0;
				// After this final assignment every column holds its default. None keeps a value
				// from before the call, though a column whose value already matched may have
				// raised no notification.
				this.DO_FactureFile = default(Guid?);
				}
		#endregion
	}
}
