using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Document header object. Each value has one nullable backing field and one property whose
    /// setter writes the field and raises OnPropertyChanged, but only when the value differs or
    /// while IsInitializing is true. Initialize fills the defaults.
    /// </summary>
    internal class F_DOCENTETE : SageObjectV1
    {
        /// <summary>
        /// Every backing field is nullable, so an absent value can be told apart from 0 or an empty
        /// string. Initialize replaces most of these nulls with 0, 0M or SqlSmallDateTime.MinValue.
        /// Strings and DO_GUID are the exceptions and stay null.
        /// </summary>
        private Int16? do_domaine;
        /// <summary>
        /// Int16 holds -32768 to 32767, and the setter stores any value in that range. A caller who
        /// casts a larger int in an unchecked context gets a wrapped value: (short)40000 becomes
        /// -25536 and is stored as is.
        /// </summary>
        private Int16? do_type;
        private String do_piece;
        private DateTime? do_date;
        private String do_ref;
        private String do_tiers;
        private Int32? co_no;
        private Int16? do_period;
        private Int16? do_devise;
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
        /// The time is held as text, separate from the DateTime in do_date. The class does not keep
        /// the two in step, so the time part of DO_Date and DO_Heure can disagree.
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
        /// This is the only value field that Initialize leaves null.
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
        /// Initialize sets this to SqlSmallDateTime.MinValue, not the current time.
        /// </summary>
        private DateTime? cbmodification;

        /// <summary>
        /// Domaine du document.
        /// </summary>
        public Int16? DO_Domaine
        {
            // The getter returns the field exactly as stored and substitutes no default. Until
            // Initialize or a setter runs, every property reads null.
            get { return this.do_domaine; }
            set
            {
                // The lifted != on Int16? treats null and 0 as different and two nulls as equal.
                // With 0 stored, assigning null stores null and notifies. With null stored,
                // assigning null does nothing unless IsInitializing is true.
                if ((this.do_domaine != value) || (IsInitializing == true))
                {
                    // The field is written before OnPropertyChanged so that a handler reading
                    // DO_Domaine during the notification already sees the new value. Keep this
                    // order in every setter below.
                    this.do_domaine = value;
                    // The string passed here must match the property name exactly. A listener
                    // filtering on the name stops receiving this change if the property is renamed
                    // and the string is not.
                    OnPropertyChanged("DO_Domaine");
                }
            }
        }
        /// <summary>
        /// Type de transaction
        /// </summary>
        public Int16? DO_Type
        {
            get { return this.do_type; }
            set
            {
                if ((this.do_type != value) || (IsInitializing == true))
                {
                    this.do_type = value;
                    OnPropertyChanged("DO_Type");
                }
            }
        }
        /// <summary>
        /// Numéro de pièce du document
        /// </summary>
        public String DO_Piece
        {
            get { return this.do_piece; }
            set
            {
                // On a fresh object this field is null, so assigning null, as Initialize does,
                // compares equal. It raises a notification only if IsInitializing is true at that
                // moment.
                if ((this.do_piece != value) || (IsInitializing == true))
                {
                    this.do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
        }
        /// <summary>
        /// Date de la pièce 
        /// </summary>
        public DateTime? DO_Date
        {
            get { return this.do_date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. If the stored value has
                // the same ticks as the new one but a different Kind, it counts as unchanged: the
                // old Kind stays in the field and no notification fires, unless IsInitializing is
                // true.
                if ((this.do_date != value) || (IsInitializing == true))
                {
                    this.do_date = value;
                    OnPropertyChanged("DO_Date");
                }
            }
        }
        /// <summary>
        /// Document de référence (commande liée à un bl par exemple).
        /// </summary>
        public String DO_Ref
        {
            get { return this.do_ref; }
            set
            {
                // Null and an empty string are different values here. Replacing the null set by
                // Initialize with "" stores it and raises a notification.
                if ((this.do_ref != value) || (IsInitializing == true))
                {
                    this.do_ref = value;
                    OnPropertyChanged("DO_Ref");
                }
            }
        }
        /// <summary>
        /// Code du client facturé
        /// </summary>
        public String DO_Tiers
        {
            get { return this.do_tiers; }
            set
            {
                // String != compares characters ordinally. A different instance with the same text
                // is ignored. "ABC" against "abc", or "ABC" against "ABC ", counts as a change and
                // notifies.
                if ((this.do_tiers != value) || (IsInitializing == true))
                {
                    this.do_tiers = value;
                    OnPropertyChanged("DO_Tiers");
                }
            }
        }
        /// <summary>
        /// Code du commercial affecté à cette transaction.
        /// </summary>
        public Int32? CO_No
        {
            get { return this.co_no; }
            set
            {
                // After Initialize this number holds 0, not null. A test for null alone does not
                // detect a number that was never set.
                if ((this.co_no != value) || (IsInitializing == true))
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// Période du document
        /// </summary>
        public Int16? DO_Period
        {
            get { return this.do_period; }
            set
            {
                if ((this.do_period != value) || (IsInitializing == true))
                {
                    this.do_period = value;
                    OnPropertyChanged("DO_Period");
                }
            }
        }
        /// <summary>
        /// Code Devise
        /// </summary>
        public Int16? DO_Devise
        {
            get { return this.do_devise; }
            set
            {
                if ((this.do_devise != value) || (IsInitializing == true))
                {
                    this.do_devise = value;
                    OnPropertyChanged("DO_Devise");
                }
            }
        }
        /// <summary>
        /// Cours de la devise lors de la transaction
        /// </summary>
        public Decimal? DO_Cours
        {
            get { return this.do_cours; }
            set
            {
                // Decimal equality ignores scale. With 1.0M stored, assigning 1.00M compares
                // equal, so no notification fires and the field keeps 1.0M with its single decimal
                // place. A change that only affects scale is stored only while IsInitializing is
                // true.
                if ((this.do_cours != value) || (IsInitializing == true))
                {
                    this.do_cours = value;
                    OnPropertyChanged("DO_Cours");
                }
            }
        }
        /// <summary>
        /// No du dépot logistique de l'entête.
        /// </summary>
        public Int32? DE_No
        {
            get { return this.de_no; }
            set
            {
                // Like CO_No, this is 0 after Initialize. Both 0 and null can therefore mean that
                // no depot was assigned, depending on whether Initialize ran.
                if ((this.de_no != value) || (IsInitializing == true))
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        /// <summary>
        /// No de la liste de prix à laquelle est rattachée ce document.
        /// </summary>
        public Int32? LI_No
        {
            get { return this.li_no; }
            set
            {
                // Stored as given. No lookup or validation against any price list happens in this
                // setter.
                if ((this.li_no != value) || (IsInitializing == true))
                {
                    this.li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }
        /// <summary>
        /// Code du payeur de la transaction (non validé).Il est affecté à ce document le code du payeur fiche depuis la fiche client.
        /// </summary>
        public String CT_NumPayeur
        {
            get { return this.ct_numpayeur; }
            set
            {
                if ((this.ct_numpayeur != value) || (IsInitializing == true))
                {
                    this.ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        /// <summary>
        /// Code incoterm du document
        /// </summary>
        public Int16? DO_Expedit
        {
            get { return this.do_expedit; }
            set
            {
                if ((this.do_expedit != value) || (IsInitializing == true))
                {
                    this.do_expedit = value;
                    OnPropertyChanged("DO_Expedit");
                }
            }
        }
        /// <summary>
        /// Type de facturation (mode globale par défaut)
        /// </summary>
        public Int16? DO_NbFacture
        {
            get { return this.do_nbfacture; }
            set
            {
                if ((this.do_nbfacture != value) || (IsInitializing == true))
                {
                    this.do_nbfacture = value;
                    OnPropertyChanged("DO_NbFacture");
                }
            }
        }
        /// <summary>
        /// Type de BL ou de facture
        /// </summary>
        public Int16? DO_BLFact
        {
            get { return this.do_blfact; }
            set
            {
                if ((this.do_blfact != value) || (IsInitializing == true))
                {
                    this.do_blfact = value;
                    OnPropertyChanged("DO_BLFact");
                }
            }
        }
        /// <summary>
        /// Valeur en pourcentage de la remise d'escompte
        /// </summary>
        public Decimal? DO_TxEscompte
        {
            get { return this.do_txescompte; }
            set
            {
                // The rate is stored exactly as given, with no range check. Negative values and
                // values above 100 are accepted.
                if ((this.do_txescompte != value) || (IsInitializing == true))
                {
                    this.do_txescompte = value;
                    OnPropertyChanged("DO_TxEscompte");
                }
            }
        }
        /// <summary>
        /// Autorisation des reliquats à la livraison 0 : non, 1 : oui
        /// </summary>
        public Int16? DO_Reliquat
        {
            get { return this.do_reliquat; }
            set
            {
                // Only 0 and 1 are described. The setter also accepts null and any other Int16
                // without complaint.
                if ((this.do_reliquat != value) || (IsInitializing == true))
                {
                    this.do_reliquat = value;
                    OnPropertyChanged("DO_Reliquat");
                }
            }
        }
        /// <summary>
        /// Est ce que ce BL ou cette facture a déjà été imprimé/impression oui/non (0 = non, 1 = oui)
        /// </summary>
        public Int16? DO_Imprim
        {
            get { return this.do_imprim; }
            set
            {
                // Accepts any Int16. Nothing here resets it or restricts it to 0 and 1.
                if ((this.do_imprim != value) || (IsInitializing == true))
                {
                    this.do_imprim = value;
                    OnPropertyChanged("DO_Imprim");
                }
            }
        }
        /// <summary>
        /// Code adresse dans la fiche bon de cde
        /// </summary>
        public String CA_Num
        {
            get { return this.ca_num; }
            set
            {
                if ((this.ca_num != value) || (IsInitializing == true))
                {
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
        /// </summary>
        public String DO_Coord01
        {
            get { return this.do_coord01; }
            set
            {
                // Each address line has its own setter. Filling all four lines raises four
                // separate notifications, one per property, in the order they are assigned.
                if ((this.do_coord01 != value) || (IsInitializing == true))
                {
                    this.do_coord01 = value;
                    OnPropertyChanged("DO_Coord01");
                }
            }
        }
        /// <summary>
        /// Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
        /// </summary>
        public String DO_Coord02
        {
            get { return this.do_coord02; }
            set
            {
                if ((this.do_coord02 != value) || (IsInitializing == true))
                {
                    this.do_coord02 = value;
                    OnPropertyChanged("DO_Coord02");
                }
            }
        }
        /// <summary>
        /// Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
        /// </summary>
        public String DO_Coord03
        {
            get { return this.do_coord03; }
            set
            {
                if ((this.do_coord03 != value) || (IsInitializing == true))
                {
                    this.do_coord03 = value;
                    OnPropertyChanged("DO_Coord03");
                }
            }
        }
        /// <summary>
        /// Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
        /// </summary>
        public String DO_Coord04
        {
            get { return this.do_coord04; }
            set
            {
                if ((this.do_coord04 != value) || (IsInitializing == true))
                {
                    this.do_coord04 = value;
                    OnPropertyChanged("DO_Coord04");
                }
            }
        }
        /// <summary>
        /// No de la souche associée au document (ex : BL). Souche reprise de fiche du client (souche de la fiche du tiers facturé) sauf si le client possède des adresses de livraison car dans ce cas on reprend la souche de l'adresse de livraison.
        /// </summary>
        public Int16? DO_Souche
        {
            get { return this.do_souche; }
            set
            {
                if ((this.do_souche != value) || (IsInitializing == true))
                {
                    this.do_souche = value;
                    OnPropertyChanged("DO_Souche");
                }
            }
        }
        /// <summary>
        /// Date de livraison
        /// </summary>
        public DateTime? DO_DateLivr
        {
            get { return this.do_datelivr; }
            set
            {
                // Initialize sets this and the other date fields to SqlSmallDateTime.MinValue
                // rather than null. After Initialize, a null here means that a later assignment
                // cleared it.
                if ((this.do_datelivr != value) || (IsInitializing == true))
                {
                    this.do_datelivr = value;
                    OnPropertyChanged("DO_DateLivr");
                }
            }
        }
        /// <summary>
        /// Incoterm
        /// </summary>
        public Int16? DO_Condition
        {
            get { return this.do_condition; }
            set
            {
                if ((this.do_condition != value) || (IsInitializing == true))
                {
                    this.do_condition = value;
                    OnPropertyChanged("DO_Condition");
                }
            }
        }
        /// <summary>
        /// No du tarif client pour arrondi spécifique
        /// </summary>
        public Int16? DO_Tarif
        {
            get { return this.do_tarif; }
            set
            {
                if ((this.do_tarif != value) || (IsInitializing == true))
                {
                    this.do_tarif = value;
                    OnPropertyChanged("DO_Tarif");
                }
            }
        }
        /// <summary>
        /// Colisage
        /// </summary>
        public Int16? DO_Colisage
        {
            get { return this.do_colisage; }
            set
            {
                if ((this.do_colisage != value) || (IsInitializing == true))
                {
                    this.do_colisage = value;
                    OnPropertyChanged("DO_Colisage");
                }
            }
        }
        /// <summary>
        /// Type de colis
        /// </summary>
        public Int16? DO_TypeColis
        {
            get { return this.do_typecolis; }
            set
            {
                if ((this.do_typecolis != value) || (IsInitializing == true))
                {
                    this.do_typecolis = value;
                    OnPropertyChanged("DO_TypeColis");
                }
            }
        }
        /// <summary>
        /// Code transaction SEL Clients
        /// </summary>
        public Int16? DO_Transaction
        {
            get { return this.do_transaction; }
            set
            {
                if ((this.do_transaction != value) || (IsInitializing == true))
                {
                    this.do_transaction = value;
                    OnPropertyChanged("DO_Transaction");
                }
            }
        }
        /// <summary>
        /// Code langue clients pour édition documents
        /// </summary>
        public Int16? DO_Langue
        {
            get { return this.do_langue; }
            set
            {
                if ((this.do_langue != value) || (IsInitializing == true))
                {
                    this.do_langue = value;
                    OnPropertyChanged("DO_Langue");
                }
            }
        }
        /// <summary>
        /// Participation des écarts de conversions
        /// </summary>
        public Decimal? DO_Ecart
        {
            get { return this.do_ecart; }
            set
            {
                // A decimal difference as small as 0.0000000001M still compares unequal, so it is
                // stored and notifies. No rounding is applied before the comparison.
                if ((this.do_ecart != value) || (IsInitializing == true))
                {
                    this.do_ecart = value;
                    OnPropertyChanged("DO_Ecart");
                }
            }
        }
        /// <summary>
        /// Régime client (0 : Assujetti TVA, 1 : En franchise)
        /// </summary>
        public Int16? DO_Regime
        {
            get { return this.do_regime; }
            set
            {
                // Any Int16 or null is accepted. The two states in the summary are not enforced.
                if ((this.do_regime != value) || (IsInitializing == true))
                {
                    this.do_regime = value;
                    OnPropertyChanged("DO_Regime");
                }
            }
        }
        /// <summary>
        /// Catégorie comptable pour statistiques (valeur possible 0 à 15)
        /// </summary>
        public Int16? N_CatCompta
        {
            get { return this.n_catcompta; }
            set
            {
                // Any Int16 is stored. The 0 to 15 range in the summary is not checked here, so a
                // value such as 16 or -1 reaches both the field and the listeners.
                if ((this.n_catcompta != value) || (IsInitializing == true))
                {
                    this.n_catcompta = value;
                    // The name sent with the notification starts with N_, not DO_, matching the
                    // property. Listeners must use this exact spelling.
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }
        /// <summary>
        /// Ventilation analytique (0 : non, 1 : oui)
        /// </summary>
        public Int16? DO_Ventile
        {
            get { return this.do_ventile; }
            set
            {
                // Accepts any Int16. The 0 and 1 meanings are not checked.
                if ((this.do_ventile != value) || (IsInitializing == true))
                {
                    this.do_ventile = value;
                    OnPropertyChanged("DO_Ventile");
                }
            }
        }
        /// <summary>
        /// No de l'abonnement associé
        /// </summary>
        public Int32? AB_No
        {
            get { return this.ab_no; }
            set
            {
                if ((this.ab_no != value) || (IsInitializing == true))
                {
                    this.ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }
        /// <summary>
        /// Date de début d'abonnement
        /// </summary>
        public DateTime? DO_DebutAbo
        {
            get { return this.do_debutabo; }
            set
            {
                // No check ties the start to DO_FinAbo. A start later than the end is stored and
                // notified like any other value.
                if ((this.do_debutabo != value) || (IsInitializing == true))
                {
                    this.do_debutabo = value;
                    OnPropertyChanged("DO_DebutAbo");
                }
            }
        }
        /// <summary>
        /// Date de fin d'abonnement
        /// </summary>
        public DateTime? DO_FinAbo
        {
            get { return this.do_finabo; }
            set
            {
                if ((this.do_finabo != value) || (IsInitializing == true))
                {
                    this.do_finabo = value;
                    OnPropertyChanged("DO_FinAbo");
                }
            }
        }
        /// <summary>
        /// Date de début de période de l'abonnement
        /// </summary>
        public DateTime? DO_DebutPeriod
        {
            get { return this.do_debutperiod; }
            set
            {
                // The period bounds are set independently. Setting start and end raises two
                // separate notifications, and between them a listener can see a start after the
                // old end.
                if ((this.do_debutperiod != value) || (IsInitializing == true))
                {
                    this.do_debutperiod = value;
                    OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }
        /// <summary>
        /// Date de fin de période de l'abonnement
        /// </summary>
        public DateTime? DO_FinPeriod
        {
            get { return this.do_finperiod; }
            set
            {
                if ((this.do_finperiod != value) || (IsInitializing == true))
                {
                    this.do_finperiod = value;
                    OnPropertyChanged("DO_FinPeriod");
                }
            }
        }
        /// <summary>
        /// Compte général de la facture
        /// </summary>
        public String CG_Num
        {
            get { return this.cg_num; }
            set
            {
                if ((this.cg_num != value) || (IsInitializing == true))
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        /// <summary>
        /// Code état du document
        /// </summary>
        public Int16? DO_Statut
        {
            get { return this.do_statut; }
            set
            {
                if ((this.do_statut != value) || (IsInitializing == true))
                {
                    this.do_statut = value;
                    OnPropertyChanged("DO_Statut");
                }
            }
        }
        /// <summary>
        /// Heure de la pièce 
        /// </summary>
        public String DO_Heure
        {
            get { return this.do_heure; }
            set
            {
                // No format is checked. Because the comparison is ordinal, "9:05" and "09:05"
                // count as different values and raise a notification.
                if ((this.do_heure != value) || (IsInitializing == true))
                {
                    this.do_heure = value;
                    OnPropertyChanged("DO_Heure");
                }
            }
        }
        /// <summary>
        /// No de la caisse associé à la vente comptoir
        /// </summary>
        public Int32? CA_No
        {
            get { return this.ca_no; }
            set
            {
                if ((this.ca_no != value) || (IsInitializing == true))
                {
                    this.ca_no = value;
                    OnPropertyChanged("CA_No");
                }
            }
        }
        /// <summary>
        /// Reprise de no Commercial associé à la caisse
        /// </summary>
        public Int32? CO_NoCaissier
        {
            get { return this.co_nocaissier; }
            set
            {
                if ((this.co_nocaissier != value) || (IsInitializing == true))
                {
                    this.co_nocaissier = value;
                    OnPropertyChanged("CO_NoCaissier");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_Transfere
        {
            get { return this.do_transfere; }
            set
            {
                if ((this.do_transfere != value) || (IsInitializing == true))
                {
                    this.do_transfere = value;
                    OnPropertyChanged("DO_Transfere");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_Cloture
        {
            get { return this.do_cloture; }
            set
            {
                if ((this.do_cloture != value) || (IsInitializing == true))
                {
                    this.do_cloture = value;
                    OnPropertyChanged("DO_Cloture");
                }
            }
        }
        /// <summary>
        /// Code Commercial web (valeur valide dans le paramétrage web)
        /// </summary>
        public String DO_NoWeb
        {
            get { return this.do_noweb; }
            set
            {
                if ((this.do_noweb != value) || (IsInitializing == true))
                {
                    this.do_noweb = value;
                    OnPropertyChanged("DO_NoWeb");
                }
            }
        }
        /// <summary>
        /// Origine du document en attente si document créer en mode validation différée
        /// </summary>
        public Int16? DO_Attente
        {
            get { return this.do_attente; }
            set
            {
                if ((this.do_attente != value) || (IsInitializing == true))
                {
                    this.do_attente = value;
                    OnPropertyChanged("DO_Attente");
                }
            }
        }
        /// <summary>
        /// MAJ Stocks (0 = réalisé directement à la validation, 1 = Tps différé ou stock non mis à jour au moment de l'import)
        /// </summary>
        public Int16? DO_Provenance
        {
            get { return this.do_provenance; }
            set
            {
                // Accepts any Int16. The 0 and 1 meanings in the summary are not checked here.
                if ((this.do_provenance != value) || (IsInitializing == true))
                {
                    this.do_provenance = value;
                    OnPropertyChanged("DO_Provenance");
                }
            }
        }
        /// <summary>
        /// Code IFRS de l'avoir
        /// </summary>
        public String CA_NumIFRS
        {
            get { return this.ca_numifrs; }
            set
            {
                if ((this.ca_numifrs != value) || (IsInitializing == true))
                {
                    this.ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        /// <summary>
        /// Numéro de Règlement associé à la facture fournisseur
        /// </summary>
        public Int32? MR_No
        {
            get { return this.mr_no; }
            set
            {
                if ((this.mr_no != value) || (IsInitializing == true))
                {
                    this.mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }
        /// <summary>
        /// Type de Frais (Montant ou Pourcentage)
        /// </summary>
        public Int16? DO_TypeFrais
        {
            get { return this.do_typefrais; }
            set
            {
                // The type and DO_ValFrais are set independently. A listener notified for one may
                // see the other still holding its previous meaning.
                if ((this.do_typefrais != value) || (IsInitializing == true))
                {
                    this.do_typefrais = value;
                    OnPropertyChanged("DO_TypeFrais");
                }
            }
        }
        /// <summary>
        /// Valeur des frais
        /// </summary>
        public Decimal? DO_ValFrais
        {
            get { return this.do_valfrais; }
            set
            {
                if ((this.do_valfrais != value) || (IsInitializing == true))
                {
                    this.do_valfrais = value;
                    OnPropertyChanged("DO_ValFrais");
                }
            }
        }
        /// <summary>
        /// Type de Ligne de frais
        /// </summary>
        public Int16? DO_TypeLigneFrais
        {
            get { return this.do_typelignefrais; }
            set
            {
                if ((this.do_typelignefrais != value) || (IsInitializing == true))
                {
                    this.do_typelignefrais = value;
                    OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }
        /// <summary>
        /// Type de Franco (Montant ou Pourcentage)
        /// </summary>
        public Int16? DO_TypeFranco
        {
            get { return this.do_typefranco; }
            set
            {
                if ((this.do_typefranco != value) || (IsInitializing == true))
                {
                    this.do_typefranco = value;
                    OnPropertyChanged("DO_TypeFranco");
                }
            }
        }
        /// <summary>
        /// Valeur du Franco
        /// </summary>
        public Decimal? DO_ValFranco
        {
            get { return this.do_valfranco; }
            set
            {
                // As with the other decimals, 50M and 50.00M compare equal, so a franco value
                // re-entered with more decimals keeps its stored scale.
                if ((this.do_valfranco != value) || (IsInitializing == true))
                {
                    this.do_valfranco = value;
                    OnPropertyChanged("DO_ValFranco");
                }
            }
        }
        /// <summary>
        /// Type de Ligne de Franco
        /// </summary>
        public Int16? DO_TypeLigneFranco
        {
            get { return this.do_typelignefranco; }
            set
            {
                if ((this.do_typelignefranco != value) || (IsInitializing == true))
                {
                    this.do_typelignefranco = value;
                    OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }
        /// <summary>
        /// Valeur Taxe 1 du document
        /// </summary>
        public Decimal? DO_Taxe1
        {
            get { return this.do_taxe1; }
            set
            {
                // The value, DO_TypeTaux1 and DO_TypeTaxe1 are separate properties. Changing a tax
                // raises up to three notifications, and a listener may run while the value and its
                // types do not yet match.
                if ((this.do_taxe1 != value) || (IsInitializing == true))
                {
                    this.do_taxe1 = value;
                    OnPropertyChanged("DO_Taxe1");
                }
            }
        }
        /// <summary>
        /// Type Taux Taxe 1 du document
        /// </summary>
        public Int16? DO_TypeTaux1
        {
            get { return this.do_typetaux1; }
            set
            {
                if ((this.do_typetaux1 != value) || (IsInitializing == true))
                {
                    this.do_typetaux1 = value;
                    OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }
        /// <summary>
        /// Type Taxe 1 du document
        /// </summary>
        public Int16? DO_TypeTaxe1
        {
            get { return this.do_typetaxe1; }
            set
            {
                if ((this.do_typetaxe1 != value) || (IsInitializing == true))
                {
                    this.do_typetaxe1 = value;
                    OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }
        /// <summary>
        /// Valeur Taxe 2 du document
        /// </summary>
        public Decimal? DO_Taxe2
        {
            get { return this.do_taxe2; }
            set
            {
                if ((this.do_taxe2 != value) || (IsInitializing == true))
                {
                    this.do_taxe2 = value;
                    OnPropertyChanged("DO_Taxe2");
                }
            }
        }
        /// <summary>
        /// Type Taux Taxe 2 du document
        /// </summary>
        public Int16? DO_TypeTaux2
        {
            get { return this.do_typetaux2; }
            set
            {
                if ((this.do_typetaux2 != value) || (IsInitializing == true))
                {
                    this.do_typetaux2 = value;
                    OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }
        /// <summary>
        /// Type Taxe 2 du document
        /// </summary>
        public Int16? DO_TypeTaxe2
        {
            get { return this.do_typetaxe2; }
            set
            {
                if ((this.do_typetaxe2 != value) || (IsInitializing == true))
                {
                    this.do_typetaxe2 = value;
                    OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }
        /// <summary>
        /// Valeur Taxe 3 du document
        /// </summary>
        public Decimal? DO_Taxe3
        {
            get { return this.do_taxe3; }
            set
            {
                if ((this.do_taxe3 != value) || (IsInitializing == true))
                {
                    this.do_taxe3 = value;
                    OnPropertyChanged("DO_Taxe3");
                }
            }
        }
        /// <summary>
        /// Type Taux Taxe 3 du document
        /// </summary>
        public Int16? DO_TypeTaux3
        {
            get { return this.do_typetaux3; }
            set
            {
                if ((this.do_typetaux3 != value) || (IsInitializing == true))
                {
                    this.do_typetaux3 = value;
                    OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }
        /// <summary>
        /// Type Taxe 3 du document
        /// </summary>
        public Int16? DO_TypeTaxe3
        {
            get { return this.do_typetaxe3; }
            set
            {
                if ((this.do_typetaxe3 != value) || (IsInitializing == true))
                {
                    this.do_typetaxe3 = value;
                    OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }
        /// <summary>
        /// Demande de Mise à jour Comptable (0 = Aucune demande, 1 = Demande Effectuée mais Non Réalisée, 2 = Demande Effectuée et Réalisée)
        /// </summary>
        public Int16? DO_MajCpta
        {
            get { return this.do_majcpta; }
            set
            {
                // Three states are described, 0, 1 and 2. Nothing here enforces them or the order
                // they move through, and a jump from 0 straight to 2 is stored like any other
                // change.
                if ((this.do_majcpta != value) || (IsInitializing == true))
                {
                    this.do_majcpta = value;
                    OnPropertyChanged("DO_MajCpta");
                }
            }
        }
        /// <summary>
        /// Motif du document
        /// </summary>
        public String DO_Motif
        {
            get { return this.do_motif; }
            set
            {
                if ((this.do_motif != value) || (IsInitializing == true))
                {
                    this.do_motif = value;
                    OnPropertyChanged("DO_Motif");
                }
            }
        }
        /// <summary>
        /// Code compte client centrale en cas de gestion centralisée (mode Siège)
        /// </summary>
        public String CT_NumCentrale
        {
            get { return this.ct_numcentrale; }
            set
            {
                if ((this.ct_numcentrale != value) || (IsInitializing == true))
                {
                    this.ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        /// <summary>
        /// Personne de contact associé au document (getByKey se/personne)
        /// </summary>
        public String DO_Contact
        {
            get { return this.do_contact; }
            set
            {
                if ((this.do_contact != value) || (IsInitializing == true))
                {
                    this.do_contact = value;
                    OnPropertyChanged("DO_Contact");
                }
            }
        }
        /// <summary>
        /// Document emis au format facture électronique
        /// </summary>
        public Int16? DO_FactureElec
        {
            get { return this.do_factureelec; }
            set
            {
                if ((this.do_factureelec != value) || (IsInitializing == true))
                {
                    this.do_factureelec = value;
                    OnPropertyChanged("DO_FactureElec");
                }
            }
        }
        /// <summary>
        /// Type Transaction Client
        /// </summary>
        public Int16? DO_TypeTransac
        {
            get { return this.do_typetransac; }
            set
            {
                if ((this.do_typetransac != value) || (IsInitializing == true))
                {
                    this.do_typetransac = value;
                    OnPropertyChanged("DO_TypeTransac");
                }
            }
        }
        /// <summary>
        /// Date de la livraison réalisée
        /// </summary>
        public DateTime? DO_DateLivrRealisee
        {
            get { return this.do_datelivrrealisee; }
            set
            {
                // No ordering against DO_DateLivr or DO_DateExpedition is checked. Each date is
                // stored on its own.
                if ((this.do_datelivrrealisee != value) || (IsInitializing == true))
                {
                    this.do_datelivrrealisee = value;
                    OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }
        /// <summary>
        /// Date d'expédition du document
        /// </summary>
        public DateTime? DO_DateExpedition
        {
            get { return this.do_dateexpedition; }
            set
            {
                if ((this.do_dateexpedition != value) || (IsInitializing == true))
                {
                    this.do_dateexpedition = value;
                    OnPropertyChanged("DO_DateExpedition");
                }
            }
        }
        /// <summary>
        /// Code Facture Fournisseur
        /// </summary>
        public String DO_FactureFrs
        {
            get { return this.do_facturefrs; }
            set
            {
                if ((this.do_facturefrs != value) || (IsInitializing == true))
                {
                    this.do_facturefrs = value;
                    OnPropertyChanged("DO_FactureFrs");
                }
            }
        }
        /// <summary>
        /// Numéro de pièce du document d'origine
        /// </summary>
        public String DO_PieceOrig
        {
            get { return this.do_pieceorig; }
            set
            {
                if ((this.do_pieceorig != value) || (IsInitializing == true))
                {
                    this.do_pieceorig = value;
                    OnPropertyChanged("DO_PieceOrig");
                }
            }
        }
        /// <summary>
        /// GUID de la facture VSA via une importation B2B.Permet de lier les notes dans un dossier morceau au cours de l’affichage facture et avoir sur celles-ci : Si c’est un avoir VSA, si c’est une facture VSA et le mode import/export de la facture.
        /// </summary>
        public Guid? DO_GUID
        {
            get { return this.do_guid; }
            set
            {
                // Guid? compares by value. Initialize leaves this null, so any non-null Guid
                // assigned later differs from it and notifies.
                if ((this.do_guid != value) || (IsInitializing == true))
                {
                    this.do_guid = value;
                    // The notification name is DO_GUID, in capitals, exactly as the property is
                    // spelled.
                    OnPropertyChanged("DO_GUID");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_EStatut
        {
            get { return this.do_estatut; }
            set
            {
                if ((this.do_estatut != value) || (IsInitializing == true))
                {
                    this.do_estatut = value;
                    OnPropertyChanged("DO_EStatut");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_DemandeRegul
        {
            get { return this.do_demanderegul; }
            set
            {
                if ((this.do_demanderegul != value) || (IsInitializing == true))
                {
                    this.do_demanderegul = value;
                    OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }
        /// <summary>
        /// No affaire Fn fournisseur
        /// </summary>
        public Int32? ET_No
        {
            get { return this.et_no; }
            set
            {
                if ((this.et_no != value) || (IsInitializing == true))
                {
                    this.et_no = value;
                    OnPropertyChanged("ET_No");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_Valide
        {
            get { return this.do_valide; }
            set
            {
                if ((this.do_valide != value) || (IsInitializing == true))
                {
                    this.do_valide = value;
                    OnPropertyChanged("DO_Valide");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_Coffre
        {
            get { return this.do_coffre; }
            set
            {
                if ((this.do_coffre != value) || (IsInitializing == true))
                {
                    this.do_coffre = value;
                    OnPropertyChanged("DO_Coffre");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public String DO_CodeTaxe1
        {
            get { return this.do_codetaxe1; }
            set
            {
                if ((this.do_codetaxe1 != value) || (IsInitializing == true))
                {
                    this.do_codetaxe1 = value;
                    OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public String DO_CodeTaxe2
        {
            get { return this.do_codetaxe2; }
            set
            {
                if ((this.do_codetaxe2 != value) || (IsInitializing == true))
                {
                    this.do_codetaxe2 = value;
                    OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public String DO_CodeTaxe3
        {
            get { return this.do_codetaxe3; }
            set
            {
                if ((this.do_codetaxe3 != value) || (IsInitializing == true))
                {
                    this.do_codetaxe3 = value;
                    OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }
        /// <summary>
        /// Total HT du document (en devise) avant calcul escompte ligne de TVA
        /// </summary>
        public Decimal? DO_TotalHT
        {
            get { return this.do_totalht; }
            set
            {
                // With 100M stored, assigning 100.00M neither notifies nor changes the stored
                // scale. Only a numeric difference, or IsInitializing being true, replaces it.
                if ((this.do_totalht != value) || (IsInitializing == true))
                {
                    this.do_totalht = value;
                    OnPropertyChanged("DO_TotalHT");
                }
            }
        }
        /// <summary>
        /// Inutilisé conservé pour compatibilité avec des scripts existants
        /// </summary>
        public Int16? DO_StatutBAP
        {
            get { return this.do_statutbap; }
            set
            {
                if ((this.do_statutbap != value) || (IsInitializing == true))
                {
                    this.do_statutbap = value;
                    OnPropertyChanged("DO_StatutBAP");
                }
            }
        }
        /// <summary>
        /// UC ou Compte AD de l’agent qui a effectué la saisie du document. De mettre cet information pour toutes les fiches de saisie permet aussi une recherche par agent sur ces fiches.
        /// </summary>
        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if ((this.cbcreateur != value) || (IsInitializing == true))
                {
                    this.cbcreateur = value;
                    // The name begins with a lowercase cb, like the property. A listener written
                    // as "CbCreateur" would not match.
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Date de dernière modification de l'enregistrement.
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // No setter in this class updates this date. It changes only when something
                // assigns it directly, so editing other properties leaves it as it was.
                if ((this.cbmodification != value) || (IsInitializing == true))
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// Permet d'initialiser tous les champs connus par l'entité avec les informations par défaut.
        /// </summary>
        public override void Initialize()
        {
            // Domaine du document.
            DO_Domaine = 0;
            // Type de transaction
            DO_Type = 0;
            // Numéro de pièce du document
            DO_Piece = null;
            // Date de la pièce 
            DO_Date = SqlSmallDateTime.MinValue;
            // Document de référence (commande liée à un bl par exemple).
            DO_Ref = null;
            // Code du client facturé
            DO_Tiers = null;
            // Code du commercial affecté à cette transaction.
            CO_No = 0;
            // Période du document
            DO_Period = 0;
            // Code Devise
            DO_Devise = 0;
            // Cours de la devise lors de la transaction
            DO_Cours = 0M;
            // No du dépot logistique de l'entête.
            DE_No = 0;
            // No de la liste de prix à laquelle est rattachée ce document.
            LI_No = 0;
            // Code du payeur de la transaction (non validé).Il est affecté à ce document le code du payeur fiche depuis la fiche client.
            CT_NumPayeur = null;
            // Code incoterm du document
            DO_Expedit = 0;
            // Type de facturation (mode globale par défaut)
            DO_NbFacture = 0;
            // Type de BL ou de facture
            DO_BLFact = 0;
            // Valeur en pourcentage de la remise d'escompte
            DO_TxEscompte = 0M;
            // Autorisation des reliquats à la livraison 0 : non, 1 : oui
            DO_Reliquat = 0;
            // Est ce que ce BL ou cette facture a déjà été imprimé/impression oui/non (0 = non, 1 = oui)
            DO_Imprim = 0;
            // Code adresse dans la fiche bon de cde
            CA_Num = null;
            // Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
            DO_Coord01 = null;
            // Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
            DO_Coord02 = null;
            // Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
            DO_Coord03 = null;
            // Ligne d'adresse du client (ou récupération de l'adresse associée au code adresse de livraison si le client possède une adresse de livraison)
            DO_Coord04 = null;
            // No de la souche associée au document (ex : BL). Souche reprise de fiche du client (souche de la fiche du tiers facturé) sauf si le client possède des adresses de livraison car dans ce cas on reprend la souche de l'adresse de livraison.
            DO_Souche = 0;
            // Date de livraison
            DO_DateLivr = SqlSmallDateTime.MinValue;
            // Incoterm
            DO_Condition = 0;
            // No du tarif client pour arrondi spécifique
            DO_Tarif = 0;
            // Colisage
            DO_Colisage = 0;
            // Type de colis
            DO_TypeColis = 0;
            // Code transaction SEL Clients
            DO_Transaction = 0;
            // Code langue clients pour édition documents
            DO_Langue = 0;
            // Participation des écarts de conversions
            DO_Ecart = 0M;
            // Régime client (0 : Assujetti TVA, 1 : En franchise)
            DO_Regime = 0;
            // Catégorie comptable pour statistiques (valeur possible 0 à 15)
            N_CatCompta = 0;
            // Ventilation analytique (0 : non, 1 : oui)
            DO_Ventile = 0;
            // No de l'abonnement associé
            AB_No = 0;
            // Date de début d'abonnement
            DO_DebutAbo = SqlSmallDateTime.MinValue;
            // Date de fin d'abonnement
            DO_FinAbo = SqlSmallDateTime.MinValue;
            // Date de début de période de l'abonnement
            DO_DebutPeriod = SqlSmallDateTime.MinValue;
            // Date de fin de période de l'abonnement
            DO_FinPeriod = SqlSmallDateTime.MinValue;
            // Compte général de la facture
            CG_Num = null;
            // Code état du document
            DO_Statut = 0;
            // Heure de la pièce 
            DO_Heure = null;
            // No de la caisse associé à la vente comptoir
            CA_No = 0;
            // Reprise de no Commercial associé à la caisse
            CO_NoCaissier = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_Transfere = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_Cloture = 0;
            // Code Commercial web (valeur valide dans le paramétrage web)
            DO_NoWeb = null;
            // Origine du document en attente si document créer en mode validation différée
            DO_Attente = 0;
            // MAJ Stocks (0 = réalisé directement à la validation, 1 = Tps différé ou stock non mis à jour au moment de l'import)
            DO_Provenance = 0;
            // Code IFRS de l'avoir
            CA_NumIFRS = null;
            // Numéro de Règlement associé à la facture fournisseur
            MR_No = 0;
            // Type de Frais (Montant ou Pourcentage)
            DO_TypeFrais = 0;
            // Valeur des frais
            DO_ValFrais = 0M;
            // Type de Ligne de frais
            DO_TypeLigneFrais = 0;
            // Type de Franco (Montant ou Pourcentage)
            DO_TypeFranco = 0;
            // Valeur du Franco
            DO_ValFranco = 0M;
            // Type de Ligne de Franco
            DO_TypeLigneFranco = 0;
            // Valeur Taxe 1 du document
            DO_Taxe1 = 0M;
            // Type Taux Taxe 1 du document
            DO_TypeTaux1 = 0;
            // Type Taxe 1 du document
            DO_TypeTaxe1 = 0;
            // Valeur Taxe 2 du document
            DO_Taxe2 = 0M;
            // Type Taux Taxe 2 du document
            DO_TypeTaux2 = 0;
            // Type Taxe 2 du document
            DO_TypeTaxe2 = 0;
            // Valeur Taxe 3 du document
            DO_Taxe3 = 0M;
            // Type Taux Taxe 3 du document
            DO_TypeTaux3 = 0;
            // Type Taxe 3 du document
            DO_TypeTaxe3 = 0;
            // Demande de Mise à jour Comptable (0 = Aucune demande, 1 = Demande Effectuée mais Non Réalisée, 2 = Demande Effectuée et Réalisée)
            DO_MajCpta = 0;
            // Motif du document
            DO_Motif = null;
            // Code compte client centrale en cas de gestion centralisée (mode Siège)
            CT_NumCentrale = null;
            // Personne de contact associé au document (getByKey se/personne)
            DO_Contact = null;
            // Document emis au format facture électronique
            DO_FactureElec = 0;
            // Type Transaction Client
            DO_TypeTransac = 0;
            // Date de la livraison réalisée
            DO_DateLivrRealisee = SqlSmallDateTime.MinValue;
            // Date d'expédition du document
            DO_DateExpedition = SqlSmallDateTime.MinValue;
            // Code Facture Fournisseur
            DO_FactureFrs = null;
            // Numéro de pièce du document d'origine
            DO_PieceOrig = null;
            // GUID de la facture VSA via une importation B2B.Permet de lier les notes dans un dossier morceau au cours de l’affichage facture et avoir sur celles-ci : Si c’est un avoir VSA, si c’est une facture VSA et le mode import/export de la facture.
            DO_GUID = default(Guid?);
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_EStatut = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_DemandeRegul = 0;
            // No affaire Fn fournisseur
            ET_No = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_Valide = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_Coffre = 0;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_CodeTaxe1 = null;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_CodeTaxe2 = null;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_CodeTaxe3 = null;
            // Total HT du document (en devise) avant calcul escompte ligne de TVA
            DO_TotalHT = 0M;
            // Inutilisé conservé pour compatibilité avec des scripts existants
            DO_StatutBAP = 0;
            // UC ou Compte AD de l’agent qui a effectué la saisie du document. De mettre cet information pour toutes les fiches de saisie permet aussi une recherche par agent sur ces fiches.
            cbCreateur = null;
            // Date de dernière modification de l'enregistrement.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
