namespace SageFramework2.Dal._100C_V2
{
    using System;
    using Veldevo.SageFramework.Dal;
    using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;

    /// <summary>
    /// This object represents the properties and methods of a F_DOCENTETE.
    /// </summary>
    internal class F_DOCENTETE : SageObject
    {
        #region Fields

        /// <summary>
        /// DO_Domaine
        /// </summary>
        private System.Nullable<short> do_domaine;

        /// <summary>
        /// DO_Type
        /// </summary>
        private System.Nullable<short> do_type;

        /// <summary>
        /// DO_Piece
        /// </summary>
        private string do_piece;

        /// <summary>
        /// DO_Date
        /// </summary>
        private System.Nullable<System.DateTime> do_date;

        /// <summary>
        /// DO_Ref
        /// </summary>
        private string do_ref;

        /// <summary>
        /// DO_Tiers
        /// </summary>
        private string do_tiers;

        /// <summary>
        /// CO_No
        /// </summary>
        private System.Nullable<int> co_no;

        /// <summary>
        /// DO_Period
        /// </summary>
        private System.Nullable<short> do_period;

        /// <summary>
        /// DO_Devise
        /// </summary>
        private System.Nullable<short> do_devise;

        /// <summary>
        /// DO_Cours
        /// </summary>
        private System.Nullable<decimal> do_cours;

        /// <summary>
        /// DE_No
        /// </summary>
        private System.Nullable<int> de_no;

        /// <summary>
        /// LI_No
        /// </summary>
        private System.Nullable<int> li_no;

        /// <summary>
        /// CT_NumPayeur
        /// </summary>
        private string ct_numpayeur;

        /// <summary>
        /// DO_Expedit
        /// </summary>
        private System.Nullable<short> do_expedit;

        /// <summary>
        /// DO_NbFacture
        /// </summary>
        private System.Nullable<short> do_nbfacture;

        /// <summary>
        /// DO_BLFact
        /// </summary>
        private System.Nullable<short> do_blfact;

        /// <summary>
        /// DO_TxEscompte
        /// </summary>
        private System.Nullable<decimal> do_txescompte;

        /// <summary>
        /// DO_Reliquat
        /// </summary>
        private System.Nullable<short> do_reliquat;

        /// <summary>
        /// DO_Imprim
        /// </summary>
        private System.Nullable<short> do_imprim;

        /// <summary>
        /// CA_Num
        /// </summary>
        private string ca_num;

        /// <summary>
        /// DO_Coord01
        /// </summary>
        private string do_coord01;

        /// <summary>
        /// DO_Coord02
        /// </summary>
        private string do_coord02;

        /// <summary>
        /// DO_Coord03
        /// </summary>
        private string do_coord03;

        /// <summary>
        /// DO_Coord04
        /// </summary>
        private string do_coord04;

        /// <summary>
        /// DO_Souche
        /// </summary>
        private System.Nullable<short> do_souche;

        /// <summary>
        /// DO_DateLivr
        /// </summary>
        private System.Nullable<System.DateTime> do_datelivr;

        /// <summary>
        /// DO_Condition
        /// </summary>
        private System.Nullable<short> do_condition;

        /// <summary>
        /// DO_Tarif
        /// </summary>
        private System.Nullable<short> do_tarif;

        /// <summary>
        /// DO_Colisage
        /// </summary>
        private System.Nullable<short> do_colisage;

        /// <summary>
        /// DO_TypeColis
        /// </summary>
        private System.Nullable<short> do_typecolis;

        /// <summary>
        /// DO_Transaction
        /// </summary>
        private System.Nullable<short> do_transaction;

        /// <summary>
        /// DO_Langue
        /// </summary>
        private System.Nullable<short> do_langue;

        /// <summary>
        /// DO_Ecart
        /// </summary>
        private System.Nullable<decimal> do_ecart;

        /// <summary>
        /// DO_Regime
        /// </summary>
        private System.Nullable<short> do_regime;

        /// <summary>
        /// N_CatCompta
        /// </summary>
        private System.Nullable<short> n_catcompta;

        /// <summary>
        /// DO_Ventile
        /// </summary>
        private System.Nullable<short> do_ventile;

        /// <summary>
        /// AB_No
        /// </summary>
        private System.Nullable<int> ab_no;

        /// <summary>
        /// DO_DebutAbo
        /// </summary>
        private System.Nullable<System.DateTime> do_debutabo;

        /// <summary>
        /// DO_FinAbo
        /// </summary>
        private System.Nullable<System.DateTime> do_finabo;

        /// <summary>
        /// DO_DebutPeriod
        /// </summary>
        private System.Nullable<System.DateTime> do_debutperiod;

        /// <summary>
        /// DO_FinPeriod
        /// </summary>
        private System.Nullable<System.DateTime> do_finperiod;

        /// <summary>
        /// CG_Num
        /// </summary>
        private string cg_num;

        /// <summary>
        /// DO_Statut
        /// </summary>
        private System.Nullable<short> do_statut;

        /// <summary>
        /// DO_Heure
        /// </summary>
        private string do_heure;

        /// <summary>
        /// CA_No
        /// </summary>
        private System.Nullable<int> ca_no;

        /// <summary>
        /// CO_NoCaissier
        /// </summary>
        private System.Nullable<int> co_nocaissier;

        /// <summary>
        /// DO_Transfere
        /// </summary>
        private System.Nullable<short> do_transfere;

        /// <summary>
        /// DO_Cloture
        /// </summary>
        private System.Nullable<short> do_cloture;

        /// <summary>
        /// DO_NoWeb
        /// </summary>
        private string do_noweb;

        /// <summary>
        /// DO_Attente
        /// </summary>
        private System.Nullable<short> do_attente;

        /// <summary>
        /// DO_Provenance
        /// </summary>
        private System.Nullable<short> do_provenance;

        /// <summary>
        /// CA_NumIFRS
        /// </summary>
        private string ca_numifrs;

        /// <summary>
        /// MR_No
        /// </summary>
        private System.Nullable<int> mr_no;

        /// <summary>
        /// DO_TypeFrais
        /// </summary>
        private System.Nullable<short> do_typefrais;

        /// <summary>
        /// DO_ValFrais
        /// </summary>
        private System.Nullable<decimal> do_valfrais;

        /// <summary>
        /// DO_TypeLigneFrais
        /// </summary>
        private System.Nullable<short> do_typelignefrais;

        /// <summary>
        /// DO_TypeFranco
        /// </summary>
        private System.Nullable<short> do_typefranco;

        /// <summary>
        /// DO_ValFranco
        /// </summary>
        private System.Nullable<decimal> do_valfranco;

        /// <summary>
        /// DO_TypeLigneFranco
        /// </summary>
        private System.Nullable<short> do_typelignefranco;

        /// <summary>
        /// DO_Taxe1
        /// </summary>
        private System.Nullable<decimal> do_taxe1;

        /// <summary>
        /// DO_TypeTaux1
        /// </summary>
        private System.Nullable<short> do_typetaux1;

        /// <summary>
        /// DO_TypeTaxe1
        /// </summary>
        private System.Nullable<short> do_typetaxe1;

        /// <summary>
        /// DO_Taxe2
        /// </summary>
        private System.Nullable<decimal> do_taxe2;

        /// <summary>
        /// DO_TypeTaux2
        /// </summary>
        private System.Nullable<short> do_typetaux2;

        /// <summary>
        /// DO_TypeTaxe2
        /// </summary>
        private System.Nullable<short> do_typetaxe2;

        /// <summary>
        /// DO_Taxe3
        /// </summary>
        private System.Nullable<decimal> do_taxe3;

        /// <summary>
        /// DO_TypeTaux3
        /// </summary>
        private System.Nullable<short> do_typetaux3;

        /// <summary>
        /// DO_TypeTaxe3
        /// </summary>
        private System.Nullable<short> do_typetaxe3;

        /// <summary>
        /// DO_MajCpta
        /// </summary>
        private System.Nullable<short> do_majcpta;

        /// <summary>
        /// DO_Motif
        /// </summary>
        private string do_motif;

        /// <summary>
        /// CT_NumCentrale
        /// </summary>
        private string ct_numcentrale;

        /// <summary>
        /// DO_Contact
        /// </summary>
        private string do_contact;

        /// <summary>
        /// DO_FactureElec
        /// </summary>
        private System.Nullable<short> do_factureelec;

        /// <summary>
        /// DO_TypeTransac
        /// </summary>
        private System.Nullable<short> do_typetransac;

        /// <summary>
        /// DO_DateLivrRealisee
        /// </summary>
        private System.Nullable<System.DateTime> do_datelivrrealisee;

        /// <summary>
        /// DO_DateExpedition
        /// </summary>
        private System.Nullable<System.DateTime> do_dateexpedition;

        /// <summary>
        /// DO_FactureFrs
        /// </summary>
        private string do_facturefrs;

        /// <summary>
        /// DO_PieceOrig
        /// </summary>
        private string do_pieceorig;

        /// <summary>
        /// DO_GUID
        /// </summary>
        private System.Nullable<System.Guid> do_guid;

        /// <summary>
        /// DO_EStatut
        /// </summary>
        private System.Nullable<short> do_estatut;

        /// <summary>
        /// DO_DemandeRegul
        /// </summary>
        private System.Nullable<short> do_demanderegul;

        /// <summary>
        /// ET_No
        /// </summary>
        private System.Nullable<int> et_no;

        /// <summary>
        /// DO_Valide
        /// </summary>
        private System.Nullable<short> do_valide;

        /// <summary>
        /// DO_Coffre
        /// </summary>
        private System.Nullable<short> do_coffre;

        /// <summary>
        /// DO_CodeTaxe1
        /// </summary>
        private string do_codetaxe1;

        /// <summary>
        /// DO_CodeTaxe2
        /// </summary>
        private string do_codetaxe2;

        /// <summary>
        /// DO_CodeTaxe3
        /// </summary>
        private string do_codetaxe3;

        /// <summary>
        /// DO_TotalHT
        /// </summary>
        private System.Nullable<decimal> do_totalht;

        /// <summary>
        /// DO_StatutBAP
        /// </summary>
        private System.Nullable<short> do_statutbap;

        /// <summary>
        /// cbCreateur
        /// </summary>
        private string cbcreateur;

        /// <summary>
        /// cbModification
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// DO_Escompte
        /// </summary>
        private System.Nullable<short> do_escompte;

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the DO_Domaine property.
        /// </summary>
        public System.Nullable<short> DO_Domaine
        {
            get { return do_domaine; }
            set
            {
                // The event is raised only when the stored value differs from the new one, so
                // assigning the same value twice notifies once. While IsInitializing is true every
                // assignment notifies, even when the value is unchanged. Nullable comparison is
                // lifted: null to 0 counts as a change, and null to null does not.
                if (do_domaine != value || this.IsInitializing)
                {
                    // The field is written before the notification is raised, so handlers that
                    // read DO_Domaine during the event see the new value.
                    do_domaine = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Type property.
        /// </summary>
        public System.Nullable<short> DO_Type
        {
            get { return do_type; }
            set
            {
                if (do_type != value || this.IsInitializing)
                {
                    do_type = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Piece property.
        /// </summary>
        public string DO_Piece
        {
            get { return do_piece; }
            set
            {
                // String inequality compares the characters, not the references, so an equal
                // string built elsewhere does not notify. A null string and an empty string are
                // different values here, so changing one into the other notifies.
                if (do_piece != value || this.IsInitializing)
                {
                    do_piece = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Date property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_Date
        {
            get { return do_date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is not treated as a change.
                if (do_date != value || this.IsInitializing)
                {
                    do_date = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Ref property.
        /// </summary>
        public string DO_Ref
        {
            get { return do_ref; }
            set
            {
                if (do_ref != value || this.IsInitializing)
                {
                    do_ref = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Tiers property.
        /// </summary>
        public string DO_Tiers
        {
            get { return do_tiers; }
            set
            {
                if (do_tiers != value || this.IsInitializing)
                {
                    do_tiers = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Tiers");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CO_No property.
        /// </summary>
        public System.Nullable<int> CO_No
        {
            get { return co_no; }
            set
            {
                // Setting null over 0, or 0 over null, counts as a change and raises the event,
                // even though both may be stored the same way by a consumer.
                if (co_no != value || this.IsInitializing)
                {
                    co_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Period property.
        /// </summary>
        public System.Nullable<short> DO_Period
        {
            get { return do_period; }
            set
            {
                if (do_period != value || this.IsInitializing)
                {
                    do_period = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Period");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Devise property.
        /// </summary>
        public System.Nullable<short> DO_Devise
        {
            get { return do_devise; }
            set
            {
                if (do_devise != value || this.IsInitializing)
                {
                    do_devise = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Devise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Cours property.
        /// </summary>
        public System.Nullable<decimal> DO_Cours
        {
            get { return do_cours; }
            set
            {
                // Decimal equality ignores scale. For example, 1.5M and 1.50M are equal, so
                // replacing one with the other keeps the old stored value and raises no event.
                if (do_cours != value || this.IsInitializing)
                {
                    do_cours = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Cours");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DE_No property.
        /// </summary>
        public System.Nullable<int> DE_No
        {
            get { return de_no; }
            set
            {
                if (de_no != value || this.IsInitializing)
                {
                    de_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LI_No property.
        /// </summary>
        public System.Nullable<int> LI_No
        {
            get { return li_no; }
            set
            {
                if (li_no != value || this.IsInitializing)
                {
                    li_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("LI_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NumPayeur property.
        /// </summary>
        public string CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set
            {
                if (ct_numpayeur != value || this.IsInitializing)
                {
                    ct_numpayeur = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Expedit property.
        /// </summary>
        public System.Nullable<short> DO_Expedit
        {
            get { return do_expedit; }
            set
            {
                if (do_expedit != value || this.IsInitializing)
                {
                    do_expedit = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Expedit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_NbFacture property.
        /// </summary>
        public System.Nullable<short> DO_NbFacture
        {
            get { return do_nbfacture; }
            set
            {
                if (do_nbfacture != value || this.IsInitializing)
                {
                    do_nbfacture = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_NbFacture");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_BLFact property.
        /// </summary>
        public System.Nullable<short> DO_BLFact
        {
            get { return do_blfact; }
            set
            {
                if (do_blfact != value || this.IsInitializing)
                {
                    do_blfact = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_BLFact");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TxEscompte property.
        /// </summary>
        public System.Nullable<decimal> DO_TxEscompte
        {
            get { return do_txescompte; }
            set
            {
                if (do_txescompte != value || this.IsInitializing)
                {
                    do_txescompte = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TxEscompte");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Reliquat property.
        /// </summary>
        public System.Nullable<short> DO_Reliquat
        {
            get { return do_reliquat; }
            set
            {
                if (do_reliquat != value || this.IsInitializing)
                {
                    do_reliquat = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Reliquat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Imprim property.
        /// </summary>
        public System.Nullable<short> DO_Imprim
        {
            get { return do_imprim; }
            set
            {
                if (do_imprim != value || this.IsInitializing)
                {
                    do_imprim = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Imprim");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_Num property.
        /// </summary>
        public string CA_Num
        {
            get { return ca_num; }
            set
            {
                if (ca_num != value || this.IsInitializing)
                {
                    ca_num = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Coord01 property.
        /// </summary>
        public string DO_Coord01
        {
            get { return do_coord01; }
            set
            {
                if (do_coord01 != value || this.IsInitializing)
                {
                    do_coord01 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Coord01");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Coord02 property.
        /// </summary>
        public string DO_Coord02
        {
            get { return do_coord02; }
            set
            {
                if (do_coord02 != value || this.IsInitializing)
                {
                    do_coord02 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Coord02");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Coord03 property.
        /// </summary>
        public string DO_Coord03
        {
            get { return do_coord03; }
            set
            {
                if (do_coord03 != value || this.IsInitializing)
                {
                    do_coord03 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Coord03");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Coord04 property.
        /// </summary>
        public string DO_Coord04
        {
            get { return do_coord04; }
            set
            {
                if (do_coord04 != value || this.IsInitializing)
                {
                    do_coord04 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Coord04");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Souche property.
        /// </summary>
        public System.Nullable<short> DO_Souche
        {
            get { return do_souche; }
            set
            {
                if (do_souche != value || this.IsInitializing)
                {
                    do_souche = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Souche");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DateLivr property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_DateLivr
        {
            get { return do_datelivr; }
            set
            {
                if (do_datelivr != value || this.IsInitializing)
                {
                    do_datelivr = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DateLivr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Condition property.
        /// </summary>
        public System.Nullable<short> DO_Condition
        {
            get { return do_condition; }
            set
            {
                if (do_condition != value || this.IsInitializing)
                {
                    do_condition = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Condition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Tarif property.
        /// </summary>
        public System.Nullable<short> DO_Tarif
        {
            get { return do_tarif; }
            set
            {
                if (do_tarif != value || this.IsInitializing)
                {
                    do_tarif = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Tarif");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Colisage property.
        /// </summary>
        public System.Nullable<short> DO_Colisage
        {
            get { return do_colisage; }
            set
            {
                if (do_colisage != value || this.IsInitializing)
                {
                    do_colisage = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Colisage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeColis property.
        /// </summary>
        public System.Nullable<short> DO_TypeColis
        {
            get { return do_typecolis; }
            set
            {
                if (do_typecolis != value || this.IsInitializing)
                {
                    do_typecolis = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeColis");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Transaction property.
        /// </summary>
        public System.Nullable<short> DO_Transaction
        {
            get { return do_transaction; }
            set
            {
                if (do_transaction != value || this.IsInitializing)
                {
                    do_transaction = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Transaction");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Langue property.
        /// </summary>
        public System.Nullable<short> DO_Langue
        {
            get { return do_langue; }
            set
            {
                if (do_langue != value || this.IsInitializing)
                {
                    do_langue = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Langue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Ecart property.
        /// </summary>
        public System.Nullable<decimal> DO_Ecart
        {
            get { return do_ecart; }
            set
            {
                if (do_ecart != value || this.IsInitializing)
                {
                    do_ecart = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Ecart");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Regime property.
        /// </summary>
        public System.Nullable<short> DO_Regime
        {
            get { return do_regime; }
            set
            {
                if (do_regime != value || this.IsInitializing)
                {
                    do_regime = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Regime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_CatCompta property.
        /// </summary>
        public System.Nullable<short> N_CatCompta
        {
            get { return n_catcompta; }
            set
            {
                if (n_catcompta != value || this.IsInitializing)
                {
                    n_catcompta = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Ventile property.
        /// </summary>
        public System.Nullable<short> DO_Ventile
        {
            get { return do_ventile; }
            set
            {
                if (do_ventile != value || this.IsInitializing)
                {
                    do_ventile = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Ventile");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AB_No property.
        /// </summary>
        public System.Nullable<int> AB_No
        {
            get { return ab_no; }
            set
            {
                if (ab_no != value || this.IsInitializing)
                {
                    ab_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DebutAbo property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_DebutAbo
        {
            get { return do_debutabo; }
            set
            {
                if (do_debutabo != value || this.IsInitializing)
                {
                    do_debutabo = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DebutAbo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_FinAbo property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_FinAbo
        {
            get { return do_finabo; }
            set
            {
                if (do_finabo != value || this.IsInitializing)
                {
                    do_finabo = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_FinAbo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DebutPeriod property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_DebutPeriod
        {
            get { return do_debutperiod; }
            set
            {
                if (do_debutperiod != value || this.IsInitializing)
                {
                    do_debutperiod = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_FinPeriod property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_FinPeriod
        {
            get { return do_finperiod; }
            set
            {
                if (do_finperiod != value || this.IsInitializing)
                {
                    do_finperiod = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_FinPeriod");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CG_Num property.
        /// </summary>
        public string CG_Num
        {
            get { return cg_num; }
            set
            {
                if (cg_num != value || this.IsInitializing)
                {
                    cg_num = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Statut property.
        /// </summary>
        public System.Nullable<short> DO_Statut
        {
            get { return do_statut; }
            set
            {
                if (do_statut != value || this.IsInitializing)
                {
                    do_statut = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Statut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Heure property.
        /// </summary>
        public string DO_Heure
        {
            get { return do_heure; }
            set
            {
                // DO_Heure is held as a string, so it is compared as text, not as a time. Two
                // spellings of the same moment count as different values.
                if (do_heure != value || this.IsInitializing)
                {
                    do_heure = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Heure");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_No property.
        /// </summary>
        public System.Nullable<int> CA_No
        {
            get { return ca_no; }
            set
            {
                if (ca_no != value || this.IsInitializing)
                {
                    ca_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CA_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CO_NoCaissier property.
        /// </summary>
        public System.Nullable<int> CO_NoCaissier
        {
            get { return co_nocaissier; }
            set
            {
                if (co_nocaissier != value || this.IsInitializing)
                {
                    co_nocaissier = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CO_NoCaissier");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Transfere property.
        /// </summary>
        public System.Nullable<short> DO_Transfere
        {
            get { return do_transfere; }
            set
            {
                if (do_transfere != value || this.IsInitializing)
                {
                    do_transfere = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Transfere");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Cloture property.
        /// </summary>
        public System.Nullable<short> DO_Cloture
        {
            get { return do_cloture; }
            set
            {
                if (do_cloture != value || this.IsInitializing)
                {
                    do_cloture = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Cloture");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_NoWeb property.
        /// </summary>
        public string DO_NoWeb
        {
            get { return do_noweb; }
            set
            {
                if (do_noweb != value || this.IsInitializing)
                {
                    do_noweb = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_NoWeb");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Attente property.
        /// </summary>
        public System.Nullable<short> DO_Attente
        {
            get { return do_attente; }
            set
            {
                if (do_attente != value || this.IsInitializing)
                {
                    do_attente = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Attente");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Provenance property.
        /// </summary>
        public System.Nullable<short> DO_Provenance
        {
            get { return do_provenance; }
            set
            {
                if (do_provenance != value || this.IsInitializing)
                {
                    do_provenance = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Provenance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_NumIFRS property.
        /// </summary>
        public string CA_NumIFRS
        {
            get { return ca_numifrs; }
            set
            {
                if (ca_numifrs != value || this.IsInitializing)
                {
                    ca_numifrs = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MR_No property.
        /// </summary>
        public System.Nullable<int> MR_No
        {
            get { return mr_no; }
            set
            {
                if (mr_no != value || this.IsInitializing)
                {
                    mr_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeFrais property.
        /// </summary>
        public System.Nullable<short> DO_TypeFrais
        {
            get { return do_typefrais; }
            set
            {
                if (do_typefrais != value || this.IsInitializing)
                {
                    do_typefrais = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeFrais");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_ValFrais property.
        /// </summary>
        public System.Nullable<decimal> DO_ValFrais
        {
            get { return do_valfrais; }
            set
            {
                if (do_valfrais != value || this.IsInitializing)
                {
                    do_valfrais = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_ValFrais");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeLigneFrais property.
        /// </summary>
        public System.Nullable<short> DO_TypeLigneFrais
        {
            get { return do_typelignefrais; }
            set
            {
                if (do_typelignefrais != value || this.IsInitializing)
                {
                    do_typelignefrais = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeFranco property.
        /// </summary>
        public System.Nullable<short> DO_TypeFranco
        {
            get { return do_typefranco; }
            set
            {
                if (do_typefranco != value || this.IsInitializing)
                {
                    do_typefranco = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeFranco");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_ValFranco property.
        /// </summary>
        public System.Nullable<decimal> DO_ValFranco
        {
            get { return do_valfranco; }
            set
            {
                if (do_valfranco != value || this.IsInitializing)
                {
                    do_valfranco = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_ValFranco");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeLigneFranco property.
        /// </summary>
        public System.Nullable<short> DO_TypeLigneFranco
        {
            get { return do_typelignefranco; }
            set
            {
                if (do_typelignefranco != value || this.IsInitializing)
                {
                    do_typelignefranco = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Taxe1 property.
        /// </summary>
        public System.Nullable<decimal> DO_Taxe1
        {
            get { return do_taxe1; }
            set
            {
                if (do_taxe1 != value || this.IsInitializing)
                {
                    do_taxe1 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Taxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaux1 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaux1
        {
            get { return do_typetaux1; }
            set
            {
                if (do_typetaux1 != value || this.IsInitializing)
                {
                    do_typetaux1 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaxe1 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaxe1
        {
            get { return do_typetaxe1; }
            set
            {
                if (do_typetaxe1 != value || this.IsInitializing)
                {
                    do_typetaxe1 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Taxe2 property.
        /// </summary>
        public System.Nullable<decimal> DO_Taxe2
        {
            get { return do_taxe2; }
            set
            {
                if (do_taxe2 != value || this.IsInitializing)
                {
                    do_taxe2 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Taxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaux2 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaux2
        {
            get { return do_typetaux2; }
            set
            {
                if (do_typetaux2 != value || this.IsInitializing)
                {
                    do_typetaux2 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaxe2 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaxe2
        {
            get { return do_typetaxe2; }
            set
            {
                if (do_typetaxe2 != value || this.IsInitializing)
                {
                    do_typetaxe2 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Taxe3 property.
        /// </summary>
        public System.Nullable<decimal> DO_Taxe3
        {
            get { return do_taxe3; }
            set
            {
                if (do_taxe3 != value || this.IsInitializing)
                {
                    do_taxe3 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Taxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaux3 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaux3
        {
            get { return do_typetaux3; }
            set
            {
                if (do_typetaux3 != value || this.IsInitializing)
                {
                    do_typetaux3 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTaxe3 property.
        /// </summary>
        public System.Nullable<short> DO_TypeTaxe3
        {
            get { return do_typetaxe3; }
            set
            {
                if (do_typetaxe3 != value || this.IsInitializing)
                {
                    do_typetaxe3 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_MajCpta property.
        /// </summary>
        public System.Nullable<short> DO_MajCpta
        {
            get { return do_majcpta; }
            set
            {
                if (do_majcpta != value || this.IsInitializing)
                {
                    do_majcpta = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_MajCpta");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Motif property.
        /// </summary>
        public string DO_Motif
        {
            get { return do_motif; }
            set
            {
                if (do_motif != value || this.IsInitializing)
                {
                    do_motif = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Motif");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NumCentrale property.
        /// </summary>
        public string CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set
            {
                if (ct_numcentrale != value || this.IsInitializing)
                {
                    ct_numcentrale = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Contact property.
        /// </summary>
        public string DO_Contact
        {
            get { return do_contact; }
            set
            {
                if (do_contact != value || this.IsInitializing)
                {
                    do_contact = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Contact");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_FactureElec property.
        /// </summary>
        public System.Nullable<short> DO_FactureElec
        {
            get { return do_factureelec; }
            set
            {
                if (do_factureelec != value || this.IsInitializing)
                {
                    do_factureelec = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_FactureElec");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TypeTransac property.
        /// </summary>
        public System.Nullable<short> DO_TypeTransac
        {
            get { return do_typetransac; }
            set
            {
                if (do_typetransac != value || this.IsInitializing)
                {
                    do_typetransac = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TypeTransac");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DateLivrRealisee property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_DateLivrRealisee
        {
            get { return do_datelivrrealisee; }
            set
            {
                if (do_datelivrrealisee != value || this.IsInitializing)
                {
                    do_datelivrrealisee = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DateExpedition property.
        /// </summary>
        public System.Nullable<System.DateTime> DO_DateExpedition
        {
            get { return do_dateexpedition; }
            set
            {
                if (do_dateexpedition != value || this.IsInitializing)
                {
                    do_dateexpedition = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DateExpedition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_FactureFrs property.
        /// </summary>
        public string DO_FactureFrs
        {
            get { return do_facturefrs; }
            set
            {
                if (do_facturefrs != value || this.IsInitializing)
                {
                    do_facturefrs = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_FactureFrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_PieceOrig property.
        /// </summary>
        public string DO_PieceOrig
        {
            get { return do_pieceorig; }
            set
            {
                if (do_pieceorig != value || this.IsInitializing)
                {
                    do_pieceorig = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_PieceOrig");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_GUID property.
        /// </summary>
        public System.Nullable<System.Guid> DO_GUID
        {
            get { return do_guid; }
            set
            {
                // Nullable Guid comparison is lifted. A null GUID and Guid.Empty are different, so
                // moving between them notifies.
                if (do_guid != value || this.IsInitializing)
                {
                    do_guid = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_GUID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_EStatut property.
        /// </summary>
        public System.Nullable<short> DO_EStatut
        {
            get { return do_estatut; }
            set
            {
                if (do_estatut != value || this.IsInitializing)
                {
                    do_estatut = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_EStatut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DemandeRegul property.
        /// </summary>
        public System.Nullable<short> DO_DemandeRegul
        {
            get { return do_demanderegul; }
            set
            {
                if (do_demanderegul != value || this.IsInitializing)
                {
                    do_demanderegul = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ET_No property.
        /// </summary>
        public System.Nullable<int> ET_No
        {
            get { return et_no; }
            set
            {
                if (et_no != value || this.IsInitializing)
                {
                    et_no = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("ET_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Valide property.
        /// </summary>
        public System.Nullable<short> DO_Valide
        {
            get { return do_valide; }
            set
            {
                if (do_valide != value || this.IsInitializing)
                {
                    do_valide = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Valide");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Coffre property.
        /// </summary>
        public System.Nullable<short> DO_Coffre
        {
            get { return do_coffre; }
            set
            {
                if (do_coffre != value || this.IsInitializing)
                {
                    do_coffre = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Coffre");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_CodeTaxe1 property.
        /// </summary>
        public string DO_CodeTaxe1
        {
            get { return do_codetaxe1; }
            set
            {
                if (do_codetaxe1 != value || this.IsInitializing)
                {
                    do_codetaxe1 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_CodeTaxe2 property.
        /// </summary>
        public string DO_CodeTaxe2
        {
            get { return do_codetaxe2; }
            set
            {
                if (do_codetaxe2 != value || this.IsInitializing)
                {
                    do_codetaxe2 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_CodeTaxe3 property.
        /// </summary>
        public string DO_CodeTaxe3
        {
            get { return do_codetaxe3; }
            set
            {
                if (do_codetaxe3 != value || this.IsInitializing)
                {
                    do_codetaxe3 = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_TotalHT property.
        /// </summary>
        public System.Nullable<decimal> DO_TotalHT
        {
            get { return do_totalht; }
            set
            {
                if (do_totalht != value || this.IsInitializing)
                {
                    do_totalht = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_TotalHT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_StatutBAP property.
        /// </summary>
        public System.Nullable<short> DO_StatutBAP
        {
            get { return do_statutbap; }
            set
            {
                if (do_statutbap != value || this.IsInitializing)
                {
                    do_statutbap = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_StatutBAP");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbCreateur property.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbModification property.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                // This follows the same rule as the other dates: only a change in ticks, or in
                // null versus non-null, counts as a change.
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Escompte property.
        /// </summary>
        public System.Nullable<short> DO_Escompte
        {
            get { return do_escompte; }
            set
            {
                if (do_escompte != value || this.IsInitializing)
                {
                    do_escompte = value;
                    
                    // Raise change event
                    this.OnPropertyChanged("DO_Escompte");
                }
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the F_DOCENTETE class.
        /// </summary>
        public F_DOCENTETE()
            : base()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the fields.
        /// </summary>
        public override void Initialize()
        {
            // Each column is reset through its property, not its field, so the change rules of the
            // setter apply. When IsInitializing is false, a column already at its default raises
            // no event. When it is true, every column raises one.
            DO_Domaine = 0;
            DO_Type = 0;
            // Text columns reset to null, not to an empty string. Code that reads them after a
            // reset must handle null.
            DO_Piece = null;
            // Date columns reset to SqlDateTime.MinValue from the shared library, not to null. A
            // reset record therefore carries a non-null date in every one of these columns except
            // cbModification, which uses a different minimum.
            DO_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            CO_No = 0;
            DO_Period = 0;
            DO_Devise = 0;
            // Decimal columns reset to 0M. Because decimal equality ignores scale, a column that
            // already holds a zero with another scale keeps that scale and raises no event.
            DO_Cours = 0M;
            DE_No = 0;
            LI_No = 0;
            CT_NumPayeur = null;
            DO_Expedit = 0;
            DO_NbFacture = 0;
            DO_BLFact = 0;
            DO_TxEscompte = 0M;
            DO_Reliquat = 0;
            DO_Imprim = 0;
            CA_Num = null;
            DO_Coord01 = null;
            DO_Coord02 = null;
            DO_Coord03 = null;
            DO_Coord04 = null;
            DO_Souche = 0;
            DO_DateLivr = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_Condition = 0;
            DO_Tarif = 0;
            DO_Colisage = 0;
            DO_TypeColis = 0;
            DO_Transaction = 0;
            DO_Langue = 0;
            DO_Ecart = 0M;
            DO_Regime = 0;
            N_CatCompta = 0;
            DO_Ventile = 0;
            AB_No = 0;
            DO_DebutAbo = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FinAbo = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_DebutPeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FinPeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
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
            DO_ValFrais = 0M;
            DO_TypeLigneFrais = 0;
            DO_TypeFranco = 0;
            DO_ValFranco = 0M;
            DO_TypeLigneFranco = 0;
            DO_Taxe1 = 0M;
            DO_TypeTaux1 = 0;
            DO_TypeTaxe1 = 0;
            DO_Taxe2 = 0M;
            DO_TypeTaux2 = 0;
            DO_TypeTaxe2 = 0;
            DO_Taxe3 = 0M;
            DO_TypeTaux3 = 0;
            DO_TypeTaxe3 = 0;
            DO_MajCpta = 0;
            DO_Motif = null;
            CT_NumCentrale = null;
            DO_Contact = null;
            DO_FactureElec = 0;
            DO_TypeTransac = 0;
            DO_DateLivrRealisee = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_DateExpedition = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            DO_FactureFrs = null;
            DO_PieceOrig = null;
            // DO_GUID is the one non-text column reset to null rather than a value, so after a
            // reset it reads as having no value.
            DO_GUID = null;
            DO_EStatut = 0;
            DO_DemandeRegul = 0;
            ET_No = 0;
            DO_Valide = 0;
            DO_Coffre = 0;
            DO_CodeTaxe1 = null;
            DO_CodeTaxe2 = null;
            DO_CodeTaxe3 = null;
            DO_TotalHT = 0M;
            DO_StatutBAP = 0;
            cbCreateur = null;
            // cbModification resets to SqlSmallDateTime.MinValue, not SqlDateTime.MinValue like
            // the other date columns. Code that tests for the default date on this column must use
            // this minimum.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // The order of these assignments fixes the order in which change events are raised
            // during a reset. Handlers that read other columns may see some already reset and
            // others not yet reset.
            DO_Escompte = 0;
        }
        #endregion
    }
}
