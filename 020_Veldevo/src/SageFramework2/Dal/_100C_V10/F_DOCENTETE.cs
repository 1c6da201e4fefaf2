/*
 * Holds one document-header record as a SageObject subclass, with one nullable backing field and
 * one public property per column. Every setter writes its field only when the incoming value
 * differs from the stored one or when the inherited IsInitializing flag is set. It then calls the
 * inherited OnPropertyChanged with that property's own name. Initialize resets all 113 properties
 * through those same setters: numeric ones to zero, text and Guid ones to null, and date ones to
 * SqlDateTime.MinValue. So a reset reports a change for each property whose value actually moves,
 * and for all of them while IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Declared internal, so only code in this assembly can create or use it. The IsInitializing
    /// flag and the OnPropertyChanged method, which every setter below depends on, come from
    /// SageObject.
    /// </summary>
    internal class F_DOCENTETE : SageObject
    {
        /// <summary>
        /// Assigns each property in declaration order through its public setter rather than its
        /// field, so every reset goes through the same compare-then-notify path as any other write.
        /// Because the assignments run one at a time, a handler reacting to an early change can
        /// still see old values in the properties reset later in the list.
        /// </summary>
        public override void Initialize()
        {;
            // Numeric properties are reset to a non-null zero, not to null. After Initialize,
            // DO_Domaine.HasValue is true even though nothing was loaded. On a fresh object the
            // field starts as null, and null differs from 0, so this line always reaches
            // OnPropertyChanged the first time.
            DO_Domaine = (short)0;
            DO_Type = (short)0;
            // Text properties reset to null. On a fresh object the field is already null, and null
            // != null is false, so this assignment notifies only when IsInitializing is true or an
            // earlier value is being cleared.
            DO_Piece = null;
            // Date properties reset to whatever SqlDateTime.MinValue converts to, not to null.
            // Code that tests HasValue to detect an unset date will therefore see a value after
            // Initialize.
            DO_Date = SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            CO_No = 0;
            DO_Period = (short)0;
            DO_Devise = (short)0;
            // Decimal.Zero compares equal to any zero regardless of scale. If the field already
            // holds 0.00m, the setter leaves it at 0.00m and skips notification unless
            // IsInitializing is true.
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
            // Guid-typed properties such as this one reset to null rather than Guid.Empty. The
            // lifted comparison treats the two as different, so a later assignment of Guid.Empty
            // still counts as a change.
            DO_GUID = null;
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
            // cbCreateur is text and resets to null like the other string properties. The
            // similarly named cbCreationUser further down is a Guid? and resets separately.
            cbCreateur = null;
            // cbModification and cbCreation use the same date default as the DO_ dates, so no
            // audit date is left null after a reset.
            cbModification = SqlDateTime.MinValue;
            DO_Escompte = (short)0;
            DO_DocType = (short)0;
            DO_TypeCalcul = (short)0;
            DO_FactureFile = null;
            cbCreation = SqlDateTime.MinValue;
            // This null is the empty Guid?, not empty text, because the property is typed Guid?
            // even though cbCreateur beside it is a String.
            cbCreationUser = null;
            DO_TotalHTNet = Decimal.Zero;
            DO_TotalTTC = Decimal.Zero;
            DO_NetAPayer = Decimal.Zero;
            DO_MontantRegle = Decimal.Zero;
            DO_RefPaiement = null;
            DO_AdressePaiement = null;
            DO_PaiementLigne = (short)0;
            DO_MotifDevis = (short)0;
            DO_Conversion = (short)0;
            DO_TVADebit = (short)0;
            EB_No = 0;
            DO_RefExterne = null;
            CFAR_No = 0;
            FAC_No = 0;
            DO_Exclure = (short)0;
            // This is the last reset. A new column added to the class needs a line here as well as
            // its field and property, or Initialize will leave that column holding its previous
            // value.
            DO_CodeService = null;
        }


        #region Sage Fields
        /// <summary>
        /// Every backing field is nullable, so "never assigned" (null) stays distinct from zero,
        /// false-like zero codes and empty text. Initialize replaces null with zero for the numeric
        /// ones, so a null numeric field means the object skipped Initialize or had null set
        /// explicitly afterwards.
        /// </summary>
        private Int16? do_domaine;

		/// <summary>
		/// Int16? limits this field to -32768..32767. Assigning an int from outside needs an
		/// explicit cast, and an unchecked cast of 40000 wraps to -25536 before the setter ever
		/// sees it.
		/// </summary>
		private Int16? do_type;

		private String do_piece;

		/// <summary>
		/// Stored as DateTime?, so the setter compares only ticks and ignores DateTimeKind.
		/// </summary>
		private DateTime? do_date;

		private String do_ref;

		private String do_tiers;

		/// <summary>
		/// Int32? field. The property compares it by value, and null is treated as different from
		/// 0.
		/// </summary>
		private Int32? co_no;

		private Int16? do_period;

		private Int16? do_devise;

		/// <summary>
		/// Decimal? keeps the scale of the value last written, and that scale survives equal-value
		/// writes that the setter skips.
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

		/// <summary>
		/// Kept as text rather than a DateTime?, so its setter uses ordinal string comparison, not
		/// time comparison.
		/// </summary>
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
		/// Guid? field compared by value. Two Guid instances with the same bits count as equal, so
		/// reassigning a parsed copy of the same Guid does not notify.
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

		/// <summary>
		/// One of four cb-prefixed fields. Their property and notification names keep the
		/// lower-case cb prefix, unlike the upper-case DO_ members.
		/// </summary>
		private String cbcreateur;

		private DateTime? cbmodification;

		private Int16? do_escompte;

		private Int16? do_doctype;

		private Int16? do_typecalcul;

		/// <summary>
		/// Guid?, not text, despite sitting among document-level values. Null is its reset state.
		/// </summary>
		private Guid? do_facturefile;

		private DateTime? cbcreation;

		/// <summary>
		/// Guid? like do_guid, while the neighbouring cbcreateur is String, so the two
		/// creator-related fields cannot be copied into each other without conversion.
		/// </summary>
		private Guid? cbcreationuser;

		private Decimal? do_totalhtnet;

		private Decimal? do_totalttc;

		private Decimal? do_netapayer;

		private Decimal? do_montantregle;

		private Guid? do_refpaiement;

		private String do_adressepaiement;

		private Int16? do_paiementligne;

		private Int16? do_motifdevis;

		private Int16? do_conversion;

		private Int16? do_tvadebit;

		private Int32? eb_no;

		private String do_refexterne;

		private Int32? cfar_no;

		private Int32? fac_no;

		private Int16? do_exclure;

		/// <summary>
		/// Last backing field. Each field here pairs with exactly one property below whose setter
		/// is the only code in this class that writes it.
		/// </summary>
		private String do_codeservice;
        #endregion

        #region Sage Properties
        /// <summary>
        /// Getter returns the field unchanged. The setter stores and announces a value only when it
        /// differs from the stored one. Example: stored 2, assign 2 → nothing happens unless
        /// IsInitializing is true; assign 3 → field becomes 3 and OnPropertyChanged("DO_Domaine")
        /// runs.
        /// </summary>
        public Int16? DO_Domaine
        {
            get
            {
                return do_domaine;
            }

            set
            {
                // Lifted != on Int16?: null versus 0 counts as different, and null versus null
                // counts as equal. The IsInitializing half forces the write and notification even
                // for an equal value.
                if (do_domaine != value || IsInitializing)
                {
                    do_domaine = value;
                    // Notification happens after the field write, so a handler reading DO_Domaine
                    // sees the new value. The string literal must match the property name;
                    // renaming the property without it would announce a stale name.
                    OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// Same compare-write-notify shape as DO_Domaine, with its own field and its own
        /// notification name. Assigning null after Initialize (field 0) counts as a change and
        /// notifies.
        /// </summary>
        public Int16? DO_Type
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
                    OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// String != is an ordinal, case-sensitive comparison. Changing "A001" to "a001" stores and
        /// notifies, and replacing null with "" also notifies because empty text is not null.
        /// </summary>
        public String DO_Piece
        {
            get
            {
                return do_piece;
            }

            set
            {
                // No trimming or length check here, so whatever text arrives is stored as-is,
                // including whitespace-only values.
                if (do_piece != value || IsInitializing)
                {
                    do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// DateTime? setter: two values with the same ticks but different Kind compare equal.
        /// Swapping a Local value for a Utc one with identical ticks is skipped unless
        /// IsInitializing is true.
        /// </summary>
        public DateTime? DO_Date
        {
            get
            {
                return do_date;
            }

            set
            {
                // Null versus any date counts as a change, so clearing a date that Initialize set
                // to the MinValue default does notify.
                if (do_date != value || IsInitializing)
                {
                    do_date = value;
                    OnPropertyChanged("DO_Date");
                }
            }
        }

        /// <summary>
        /// Text property with the ordinal comparison rule. Writing the same string object or an
        /// equal copy does not notify.
        /// </summary>
        public String DO_Ref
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
        /// Independent text setter. Changing it does not touch or re-announce any other property in
        /// this class.
        /// </summary>
        public String DO_Tiers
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
        /// Int32? setter: assigning 0 after Initialize is skipped as equal, so a caller cannot use
        /// a zero write to trigger notification unless IsInitializing is true.
        /// </summary>
        public Int32? CO_No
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
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern. The announced name is "DO_Period".
        /// </summary>
        public Int16? DO_Period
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
                    OnPropertyChanged("DO_Period");
                }
            }
        }

        /// <summary>
        /// Independent Int16? value. Nothing in this class links it to DO_Cours, so changing one
        /// does not update or announce the other.
        /// </summary>
        public Int16? DO_Devise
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
                    OnPropertyChanged("DO_Devise");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. Example: stored 1.5m, assign 1.50m → equal, so the field
        /// keeps 1.5m and no notification is made unless IsInitializing is true.
        /// </summary>
        public Decimal? DO_Cours
        {
            get
            {
                return do_cours;
            }

            set
            {
                // A write of 1.6m differs from 1.5m, so it is stored with its own scale and
                // announced as "DO_Cours".
                if (do_cours != value || IsInitializing)
                {
                    do_cours = value;
                    OnPropertyChanged("DO_Cours");
                }
            }
        }

        /// <summary>
        /// Int32? setter. The value is only compared and stored here; no range or existence check
        /// is made on it.
        /// </summary>
        public Int32? DE_No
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
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Same Int32? rule as DE_No. Null is allowed and differs from 0.
        /// </summary>
        public Int32? LI_No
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
                    OnPropertyChanged("LI_No");
                }
            }
        }

        /// <summary>
        /// Text setter. Its notification name "CT_NumPayeur" keeps the CT_ prefix and mixed casing
        /// exactly.
        /// </summary>
        public String CT_NumPayeur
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
        /// Int16? setter. Any short is accepted; nothing here restricts it to particular codes.
        /// </summary>
        public Int16? DO_Expedit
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
                    OnPropertyChanged("DO_Expedit");
                }
            }
        }

        /// <summary>
        /// Int16? setter with no lower bound, so a negative count would be stored like any other
        /// value.
        /// </summary>
        public Int16? DO_NbFacture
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
                    OnPropertyChanged("DO_NbFacture");
                }
            }
        }

        /// <summary>
        /// Int16? setter, independent of DO_NbFacture and DO_Expedit.
        /// </summary>
        public Int16? DO_BLFact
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
                    OnPropertyChanged("DO_BLFact");
                }
            }
        }

        /// <summary>
        /// Decimal? setter with the scale-insensitive comparison. 0.0m and 0m are treated as the
        /// same rate.
        /// </summary>
        public Decimal? DO_TxEscompte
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
                    OnPropertyChanged("DO_TxEscompte");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern. Announces "DO_Reliquat".
        /// </summary>
        public Int16? DO_Reliquat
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
                    OnPropertyChanged("DO_Reliquat");
                }
            }
        }

        /// <summary>
        /// Int16? setter. Zero after Initialize, so assigning 0 again is silent unless
        /// IsInitializing is true.
        /// </summary>
        public Int16? DO_Imprim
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
                    OnPropertyChanged("DO_Imprim");
                }
            }
        }

        /// <summary>
        /// Text setter. Its CA_ prefix differs from CA_NumIFRS and CA_No, and each has its own
        /// field and notification.
        /// </summary>
        public String CA_Num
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
        /// First of four sibling text properties, DO_Coord01 to DO_Coord04. When copying this block
        /// for a new sibling, both the field name and the literal must change, or one property
        /// would overwrite or announce another.
        /// </summary>
        public String DO_Coord01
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
                    OnPropertyChanged("DO_Coord01");
                }
            }
        }

        /// <summary>
        /// Second coordinate property. Its literal is "DO_Coord02", matching its name.
        /// </summary>
        public String DO_Coord02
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
        /// Third coordinate property, storing into do_coord03.
        /// </summary>
        public String DO_Coord03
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
        /// Fourth coordinate property. No combined or concatenated value is kept anywhere in this
        /// class.
        /// </summary>
        public String DO_Coord04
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
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Souche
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
                    OnPropertyChanged("DO_Souche");
                }
            }
        }

        /// <summary>
        /// Date setter compared by ticks. Nothing here relates it to DO_Date, so a value earlier
        /// than DO_Date is stored without complaint.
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
        /// Int16? setter. Null and 0 are distinct states.
        /// </summary>
        public Int16? DO_Condition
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
                    OnPropertyChanged("DO_Condition");
                }
            }
        }

        /// <summary>
        /// Int16? setter announcing "DO_Tarif".
        /// </summary>
        public Int16? DO_Tarif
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
                    OnPropertyChanged("DO_Tarif");
                }
            }
        }

        /// <summary>
        /// Int16? setter, independent of DO_TypeColis.
        /// </summary>
        public Int16? DO_Colisage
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
                    OnPropertyChanged("DO_Colisage");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_TypeColis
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
                    OnPropertyChanged("DO_TypeColis");
                }
            }
        }

        /// <summary>
        /// Int16? setter. Note that DO_TypeTransac further down is a separate property with its own
        /// field.
        /// </summary>
        public Int16? DO_Transaction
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
                    OnPropertyChanged("DO_Transaction");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Langue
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
                    OnPropertyChanged("DO_Langue");
                }
            }
        }

        /// <summary>
        /// Decimal? setter. A negative value is stored as-is; there is no sign check.
        /// </summary>
        public Decimal? DO_Ecart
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
                    OnPropertyChanged("DO_Ecart");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Regime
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
                    OnPropertyChanged("DO_Regime");
                }
            }
        }

        /// <summary>
        /// The only member here whose name starts with N_. Its notification uses exactly
        /// "N_CatCompta", so listeners matching on the DO_ prefix would miss it.
        /// </summary>
        public Int16? N_CatCompta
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
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Ventile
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
                    OnPropertyChanged("DO_Ventile");
                }
            }
        }

        /// <summary>
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? AB_No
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
                    OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// Start of a date pair with DO_FinAbo. Each setter is independent, so nothing here stops a
        /// start later than the end.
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
        /// End of the pair. Setting it announces only "DO_FinAbo", not the start date.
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
        /// Date setter paired with DO_FinPeriod, with the same lack of ordering checks as the
        /// subscription pair.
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
        /// Date setter. The tick comparison means two values differing only in Kind are not stored.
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
        /// Text setter following the ordinal comparison rule.
        /// </summary>
        public String CG_Num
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
        /// Int16? setter. Unlike DO_EStatut and DO_StatutBAP, this one announces "DO_Statut".
        /// </summary>
        public Int16? DO_Statut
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
                    OnPropertyChanged("DO_Statut");
                }
            }
        }

        /// <summary>
        /// Text property, so a value like "09:05" and "9:05" count as different and both writes
        /// notify.
        /// </summary>
        public String DO_Heure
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
        /// Int32? setter. Separate from the text CA_Num; the two share no storage.
        /// </summary>
        public Int32? CA_No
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
                    OnPropertyChanged("CA_No");
                }
            }
        }

        /// <summary>
        /// Int32? setter. Independent of CO_No although the prefix is shared.
        /// </summary>
        public Int32? CO_NoCaissier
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
                    OnPropertyChanged("CO_NoCaissier");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Transfere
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
                    OnPropertyChanged("DO_Transfere");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Cloture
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
                    OnPropertyChanged("DO_Cloture");
                }
            }
        }

        /// <summary>
        /// Text setter. Its casing in the literal is "DO_NoWeb".
        /// </summary>
        public String DO_NoWeb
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
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Attente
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
                    OnPropertyChanged("DO_Attente");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Provenance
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
                    OnPropertyChanged("DO_Provenance");
                }
            }
        }

        /// <summary>
        /// Text setter. The literal keeps the upper-case suffix "IFRS".
        /// </summary>
        public String CA_NumIFRS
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
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? MR_No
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
                    OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary>
        /// One of three related Int16?/Decimal? setters (type, value, line type). Each announces
        /// only itself, so a listener needing all three must handle each name.
        /// </summary>
        public Int16? DO_TypeFrais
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
                    OnPropertyChanged("DO_TypeFrais");
                }
            }
        }

        /// <summary>
        /// Decimal? setter. 10m and 10.00m compare equal, so reformatting the same amount does not
        /// notify.
        /// </summary>
        public Decimal? DO_ValFrais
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
                    OnPropertyChanged("DO_ValFrais");
                }
            }
        }

        /// <summary>
        /// Int16? setter closing the frais group.
        /// </summary>
        public Int16? DO_TypeLigneFrais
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
                    OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }

        /// <summary>
        /// Start of a second group of three, parallel to the frais group, with the same independent
        /// setters.
        /// </summary>
        public Int16? DO_TypeFranco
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
                    OnPropertyChanged("DO_TypeFranco");
                }
            }
        }

        /// <summary>
        /// Decimal? setter using scale-insensitive equality.
        /// </summary>
        public Decimal? DO_ValFranco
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
                    OnPropertyChanged("DO_ValFranco");
                }
            }
        }

        /// <summary>
        /// Int16? setter closing the franco group.
        /// </summary>
        public Int16? DO_TypeLigneFranco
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
                    OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }

        /// <summary>
        /// First of three tax triplets: DO_TaxeN, DO_TypeTauxN and DO_TypeTaxeN. Their setters
        /// share no logic, so nothing here keeps the amount consistent with its two type codes.
        /// </summary>
        public Decimal? DO_Taxe1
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
                    OnPropertyChanged("DO_Taxe1");
                }
            }
        }

        /// <summary>
        /// Int16? setter in triplet 1, announcing "DO_TypeTaux1".
        /// </summary>
        public Int16? DO_TypeTaux1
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
                    OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }

        /// <summary>
        /// Int16? setter in triplet 1. "Taxe" and "Taux" differ by one word; copying the block must
        /// keep the literal matching.
        /// </summary>
        public Int16? DO_TypeTaxe1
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
                    OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }

        /// <summary>
        /// Decimal? setter for triplet 2, storing into do_taxe2 only.
        /// </summary>
        public Decimal? DO_Taxe2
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
                    OnPropertyChanged("DO_Taxe2");
                }
            }
        }

        /// <summary>
        /// Int16? setter in triplet 2.
        /// </summary>
        public Int16? DO_TypeTaux2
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
                    OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }

        /// <summary>
        /// Int16? setter in triplet 2.
        /// </summary>
        public Int16? DO_TypeTaxe2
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
                    OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }

        /// <summary>
        /// Decimal? setter for triplet 3.
        /// </summary>
        public Decimal? DO_Taxe3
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
                    OnPropertyChanged("DO_Taxe3");
                }
            }
        }

        /// <summary>
        /// Int16? setter in triplet 3.
        /// </summary>
        public Int16? DO_TypeTaux3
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
                    OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }

        /// <summary>
        /// Int16? setter closing triplet 3.
        /// </summary>
        public Int16? DO_TypeTaxe3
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
                    OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_MajCpta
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
                    OnPropertyChanged("DO_MajCpta");
                }
            }
        }

        /// <summary>
        /// Text setter following the ordinal comparison rule.
        /// </summary>
        public String DO_Motif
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
        /// Text setter sharing the CT_ prefix with CT_NumPayeur but with its own field.
        /// </summary>
        public String CT_NumCentrale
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
        /// Text setter following the ordinal comparison rule.
        /// </summary>
        public String DO_Contact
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
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_FactureElec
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
                    OnPropertyChanged("DO_FactureElec");
                }
            }
        }

        /// <summary>
        /// Int16? setter, distinct from DO_Transaction.
        /// </summary>
        public Int16? DO_TypeTransac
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
                    OnPropertyChanged("DO_TypeTransac");
                }
            }
        }

        /// <summary>
        /// Date setter. It is not tied to DO_DateLivr or DO_DateExpedition, and ordering among them
        /// is not checked.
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
        /// Date setter following the tick-based comparison.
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
        /// Text setter following the ordinal comparison rule.
        /// </summary>
        public String DO_FactureFrs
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
        /// Text setter. It holds separate text from DO_Piece even though both are piece-named.
        /// </summary>
        public String DO_PieceOrig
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
        /// Guid? setter. null and Guid.Empty are different values, so switching between them
        /// notifies.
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
                    OnPropertyChanged("DO_GUID");
                }
            }
        }

        /// <summary>
        /// Int16? setter, separate from DO_Statut.
        /// </summary>
        public Int16? DO_EStatut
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
                    OnPropertyChanged("DO_EStatut");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_DemandeRegul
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
                    OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }

        /// <summary>
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? ET_No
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
                    OnPropertyChanged("ET_No");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Valide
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
                    OnPropertyChanged("DO_Valide");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Coffre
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
                    OnPropertyChanged("DO_Coffre");
                }
            }
        }

        /// <summary>
        /// Text setter, first of three tax-code strings. None is validated against DO_TypeTaxe1 or
        /// DO_Taxe1.
        /// </summary>
        public String DO_CodeTaxe1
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
        /// Text setter for the second tax code.
        /// </summary>
        public String DO_CodeTaxe2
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
        /// Text setter for the third tax code.
        /// </summary>
        public String DO_CodeTaxe3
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
        /// Decimal? total that is only stored here. No property in this class computes it from
        /// others, and writing it announces only "DO_TotalHT".
        /// </summary>
        public Decimal? DO_TotalHT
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
                    OnPropertyChanged("DO_TotalHT");
                }
            }
        }

        /// <summary>
        /// Int16? setter whose literal ends in upper-case "BAP".
        /// </summary>
        public Int16? DO_StatutBAP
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
                    OnPropertyChanged("DO_StatutBAP");
                }
            }
        }

        /// <summary>
        /// Lower-case cb prefix. Case-sensitive name matching in listeners must use "cbCreateur"
        /// exactly.
        /// </summary>
        public String cbCreateur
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
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date setter with cb casing, announcing "cbModification".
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
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Int16? setter. Distinct from the Decimal? DO_TxEscompte.
        /// </summary>
        public Int16? DO_Escompte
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
                    OnPropertyChanged("DO_Escompte");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_DocType
        {
            get
            {
                return do_doctype;
            }

            set
            {
                if (do_doctype != value || IsInitializing)
                {
                    do_doctype = value;
                    OnPropertyChanged("DO_DocType");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_TypeCalcul
        {
            get
            {
                return do_typecalcul;
            }

            set
            {
                if (do_typecalcul != value || IsInitializing)
                {
                    do_typecalcul = value;
                    OnPropertyChanged("DO_TypeCalcul");
                }
            }
        }

        /// <summary>
        /// Guid? setter with value-based comparison. Null is the reset state.
        /// </summary>
        public Guid? DO_FactureFile
        {
            get
            {
                return do_facturefile;
            }

            set
            {
                if (do_facturefile != value || IsInitializing)
                {
                    do_facturefile = value;
                    OnPropertyChanged("DO_FactureFile");
                }
            }
        }

        /// <summary>
        /// Date setter with cb casing.
        /// </summary>
        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }

            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Guid? setter. Assigning a Guid parsed from text equal to the stored one does not notify.
        /// </summary>
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }

            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Decimal? total stored independently of DO_TotalHT. Updating one leaves the other
        /// unchanged and unannounced.
        /// </summary>
        public Decimal? DO_TotalHTNet
        {
            get
            {
                return do_totalhtnet;
            }

            set
            {
                if (do_totalhtnet != value || IsInitializing)
                {
                    do_totalhtnet = value;
                    OnPropertyChanged("DO_TotalHTNet");
                }
            }
        }

        /// <summary>
        /// Decimal? total, also independent. Nothing enforces a relation with the other totals.
        /// </summary>
        public Decimal? DO_TotalTTC
        {
            get
            {
                return do_totalttc;
            }

            set
            {
                if (do_totalttc != value || IsInitializing)
                {
                    do_totalttc = value;
                    OnPropertyChanged("DO_TotalTTC");
                }
            }
        }

        /// <summary>
        /// Decimal? amount stored as given. A negative amount is accepted.
        /// </summary>
        public Decimal? DO_NetAPayer
        {
            get
            {
                return do_netapayer;
            }

            set
            {
                if (do_netapayer != value || IsInitializing)
                {
                    do_netapayer = value;
                    OnPropertyChanged("DO_NetAPayer");
                }
            }
        }

        /// <summary>
        /// Decimal? amount. Nothing compares it to DO_NetAPayer here.
        /// </summary>
        public Decimal? DO_MontantRegle
        {
            get
            {
                return do_montantregle;
            }

            set
            {
                if (do_montantregle != value || IsInitializing)
                {
                    do_montantregle = value;
                    OnPropertyChanged("DO_MontantRegle");
                }
            }
        }

        /// <summary>
        /// Guid? setter following the value-equality rule.
        /// </summary>
        public Guid? DO_RefPaiement
        {
            get
            {
                return do_refpaiement;
            }

            set
            {
                if (do_refpaiement != value || IsInitializing)
                {
                    do_refpaiement = value;
                    OnPropertyChanged("DO_RefPaiement");
                }
            }
        }

        /// <summary>
        /// Text setter following the ordinal comparison rule.
        /// </summary>
        public String DO_AdressePaiement
        {
            get
            {
                return do_adressepaiement;
            }

            set
            {
                if (do_adressepaiement != value || IsInitializing)
                {
                    do_adressepaiement = value;
                    OnPropertyChanged("DO_AdressePaiement");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_PaiementLigne
        {
            get
            {
                return do_paiementligne;
            }

            set
            {
                if (do_paiementligne != value || IsInitializing)
                {
                    do_paiementligne = value;
                    OnPropertyChanged("DO_PaiementLigne");
                }
            }
        }

        /// <summary>
        /// Int16? setter, separate from the text DO_Motif.
        /// </summary>
        public Int16? DO_MotifDevis
        {
            get
            {
                return do_motifdevis;
            }

            set
            {
                if (do_motifdevis != value || IsInitializing)
                {
                    do_motifdevis = value;
                    OnPropertyChanged("DO_MotifDevis");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Conversion
        {
            get
            {
                return do_conversion;
            }

            set
            {
                if (do_conversion != value || IsInitializing)
                {
                    do_conversion = value;
                    OnPropertyChanged("DO_Conversion");
                }
            }
        }

        /// <summary>
        /// Int16? setter whose literal keeps "TVA" in upper case.
        /// </summary>
        public Int16? DO_TVADebit
        {
            get
            {
                return do_tvadebit;
            }

            set
            {
                if (do_tvadebit != value || IsInitializing)
                {
                    do_tvadebit = value;
                    OnPropertyChanged("DO_TVADebit");
                }
            }
        }

        /// <summary>
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? EB_No
        {
            get
            {
                return eb_no;
            }

            set
            {
                if (eb_no != value || IsInitializing)
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary>
        /// Text setter. Distinct from DO_Ref, with its own field.
        /// </summary>
        public String DO_RefExterne
        {
            get
            {
                return do_refexterne;
            }

            set
            {
                if (do_refexterne != value || IsInitializing)
                {
                    do_refexterne = value;
                    OnPropertyChanged("DO_RefExterne");
                }
            }
        }

        /// <summary>
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? CFAR_No
        {
            get
            {
                return cfar_no;
            }

            set
            {
                if (cfar_no != value || IsInitializing)
                {
                    cfar_no = value;
                    OnPropertyChanged("CFAR_No");
                }
            }
        }

        /// <summary>
        /// Int32? setter following the shared pattern.
        /// </summary>
        public Int32? FAC_No
        {
            get
            {
                return fac_no;
            }

            set
            {
                if (fac_no != value || IsInitializing)
                {
                    fac_no = value;
                    OnPropertyChanged("FAC_No");
                }
            }
        }

        /// <summary>
        /// Int16? setter following the shared pattern.
        /// </summary>
        public Int16? DO_Exclure
        {
            get
            {
                return do_exclure;
            }

            set
            {
                if (do_exclure != value || IsInitializing)
                {
                    do_exclure = value;
                    OnPropertyChanged("DO_Exclure");
                }
            }
        }

        /// <summary>
        /// Last property. Each new column here needs a matching field, a property whose literal
        /// equals its name, and a reset line in Initialize.
        /// </summary>
        public String DO_CodeService
        {
            get
            {
                return do_codeservice;
            }

            set
            {
                // Same guard as every other setter: an equal string is skipped unless
                // IsInitializing is true, and null versus "" counts as a change.
                if (do_codeservice != value || IsInitializing)
                {
                    do_codeservice = value;
                    OnPropertyChanged("DO_CodeService");
                }
            }
        }
        #endregion
    }
}
