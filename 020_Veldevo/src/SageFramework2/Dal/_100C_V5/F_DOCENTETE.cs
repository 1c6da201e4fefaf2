/*
 * Holds a flat set of typed values as an object that announces its own changes. Each private
 * nullable field sits behind a public property of the same name. The property's setter stores a
 * new value and calls OnPropertyChanged with the property name, but only when the value differs
 * from the stored one or the inherited IsInitializing flag is set. Initialize, an override of the
 * base hook, assigns a default to every property through those same setters, in field order.
 * Defaults therefore take the same notification path as any other write. No member reads one
 * property to derive another, so the class carries state only and keeps no totals or dates in step
 * with each other.
 */
using Veldevo.SageFramework.DataModel;
using System;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Derives from SageObject, whose IsInitializing flag and OnPropertyChanged method every setter
    /// below relies on, and overrides its Initialize. The class is internal, so only code in the
    /// same assembly can create, read or bind to it.
    /// </summary>
    internal class F_DOCENTETE : SageFramework2.Dal.Commons.SageObject
    {
        /// <summary>
        /// Every backing field is either nullable (short?, int?, decimal?, DateTime?, Guid?) or
        /// string. A newly constructed instance therefore holds null in every field until
        /// Initialize or a caller assigns something. Each field is written only by the setter of
        /// the property with the matching name, so the fields never change without that setter's
        /// comparison running.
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

        /// <summary>
        /// Every property in the class follows this shape: the getter returns the field as is, and
        /// the setter compares, writes, then notifies. Adding a new member means copying all four
        /// pieces together: the field, the comparison against it, the assignment, and the literal
        /// name passed to OnPropertyChanged.
        /// </summary>
        public short? DO_Domaine
        {
            get => do_domaine;
            set
            {
                // The old value is captured before anything is written, so the comparison below
                // always sees what was stored before this call, even if a handler later sets the
                // property again.
                var oldValue = do_domaine;
                var newValue = value;
                // For short? the != is the lifted operator. With the field null and value 0 it
                // yields true, so the change is announced. With 0 replaced by 0 it yields false
                // and nothing happens, unless IsInitializing is true, which forces both the write
                // and the notification regardless of equality.
                if (oldValue != newValue || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so any handler that
                    // reads DO_Domaine during the notification already sees the new value, not the
                    // old one.
                    do_domaine = value;
                    // The name is a string literal, not nameof. Renaming the property without
                    // editing this string leaves listeners receiving a name that no longer matches
                    // any member, and the compiler will not flag it.
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }

        public short? DO_Type
        {
            get => do_type;
            set
            {
                var oldValue = do_type;
                var newValue = value;
                // Same rule as every other setter: a null-to-value or value-to-null change always
                // counts as a difference. So DO_Type going from 3 to null notifies, just as null
                // to 3 does.
                if (oldValue != newValue || IsInitializing)
                {
                    do_type = value;
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }

        public string DO_Piece
        {
            get => do_piece;
            set
            {
                var oldValue = do_piece;
                var newValue = value;
                // For strings, != compares contents ordinally and case-sensitively. Replacing "a1"
                // with "A1" notifies. An empty string and null count as different values, so
                // assigning "" over null also notifies, while assigning a new string object with
                // the same characters does not.
                if (oldValue != newValue || IsInitializing)
                {
                    do_piece = value;
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }

        public DateTime? DO_Date
        {
            get => do_date;
            set
            {
                var oldValue = do_date;
                var newValue = value;
                // DateTime? equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value that has the same ticks is treated as no change: the field
                // keeps the old Kind and no notification is raised.
                if (oldValue != newValue || IsInitializing)
                {
                    do_date = value;
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }

        public string DO_Ref
        {
            get => do_ref;
            set
            {
                var oldValue = do_ref;
                var newValue = value;
                // Strings in this class are stored exactly as given. No trimming or length check
                // happens here, so a reference with trailing spaces differs from one without and
                // is kept with the spaces.
                if (oldValue != newValue || IsInitializing)
                {
                    do_ref = value;
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }

        public string DO_Tiers
        {
            get => do_tiers;
            set
            {
                var oldValue = do_tiers;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_tiers = value;
                    this.OnPropertyChanged("DO_Tiers");
                }
            }
        }

        /// <summary>
        /// CO_No is int?, unlike the short? members around it. An int value assigned to a short?
        /// property such as DO_Type needs an explicit cast. Going the other way, from short to
        /// int?, widens implicitly.
        /// </summary>
        public int? CO_No
        {
            get => co_no;
            set
            {
                var oldValue = co_no;
                var newValue = value;
                // Example: with co_no at 5, assigning 5 again compares equal and is silent.
                // Assigning null makes the lifted != true, so the field becomes null and CO_No is
                // announced.
                if (oldValue != newValue || IsInitializing)
                {
                    co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

        public short? DO_Period
        {
            get => do_period;
            set
            {
                var oldValue = do_period;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_period = value;
                    this.OnPropertyChanged("DO_Period");
                }
            }
        }

        public short? DO_Devise
        {
            get => do_devise;
            set
            {
                var oldValue = do_devise;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_devise = value;
                    this.OnPropertyChanged("DO_Devise");
                }
            }
        }

        public decimal? DO_Cours
        {
            get => do_cours;
            set
            {
                var oldValue = do_cours;
                var newValue = value;
                // decimal equality ignores scale, so 1.50m and 1.5m compare equal. Assigning 1.5m
                // over a stored 1.50m therefore raises nothing, and because the write is skipped
                // too, the field keeps the scale 1.50m.
                if (oldValue != newValue || IsInitializing)
                {
                    do_cours = value;
                    this.OnPropertyChanged("DO_Cours");
                }
            }
        }

        public int? DE_No
        {
            get => de_no;
            set
            {
                var oldValue = de_no;
                var newValue = value;
                // The setter checks no range or sign, so any int, including negatives and zero, is
                // stored and announced like any other change.
                if (oldValue != newValue || IsInitializing)
                {
                    de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        public int? LI_No
        {
            get => li_no;
            set
            {
                var oldValue = li_no;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    li_no = value;
                    this.OnPropertyChanged("LI_No");
                }
            }
        }

        public string CT_NumPayeur
        {
            get => ct_numpayeur;
            set
            {
                var oldValue = ct_numpayeur;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        public short? DO_Expedit
        {
            get => do_expedit;
            set
            {
                var oldValue = do_expedit;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_expedit = value;
                    this.OnPropertyChanged("DO_Expedit");
                }
            }
        }

        public short? DO_NbFacture
        {
            get => do_nbfacture;
            set
            {
                var oldValue = do_nbfacture;
                var newValue = value;
                // The short? range is enforced by the type: callers holding an int must cast, and
                // an unchecked cast of 40000 wraps to a negative short before it ever reaches this
                // comparison.
                if (oldValue != newValue || IsInitializing)
                {
                    do_nbfacture = value;
                    this.OnPropertyChanged("DO_NbFacture");
                }
            }
        }

        public short? DO_BLFact
        {
            get => do_blfact;
            set
            {
                var oldValue = do_blfact;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_blfact = value;
                    this.OnPropertyChanged("DO_BLFact");
                }
            }
        }

        public decimal? DO_TxEscompte
        {
            get => do_txescompte;
            set
            {
                var oldValue = do_txescompte;
                var newValue = value;
                // No bound is applied to this decimal. A rate above 100 or below 0 is stored and
                // announced like any other value.
                if (oldValue != newValue || IsInitializing)
                {
                    do_txescompte = value;
                    this.OnPropertyChanged("DO_TxEscompte");
                }
            }
        }

        public short? DO_Reliquat
        {
            get => do_reliquat;
            set
            {
                var oldValue = do_reliquat;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_reliquat = value;
                    this.OnPropertyChanged("DO_Reliquat");
                }
            }
        }

        public short? DO_Imprim
        {
            get => do_imprim;
            set
            {
                var oldValue = do_imprim;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_imprim = value;
                    this.OnPropertyChanged("DO_Imprim");
                }
            }
        }

        public string CA_Num
        {
            get => ca_num;
            set
            {
                var oldValue = ca_num;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// The four numbered members are independent properties. Setting all four raises up to four
        /// separate notifications, one per name, and a handler cannot tell from any one of them
        /// that the others are about to change.
        /// </summary>
        public string DO_Coord01
        {
            get => do_coord01;
            set
            {
                var oldValue = do_coord01;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_coord01 = value;
                    this.OnPropertyChanged("DO_Coord01");
                }
            }
        }

        public string DO_Coord02
        {
            get => do_coord02;
            set
            {
                var oldValue = do_coord02;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_coord02 = value;
                    this.OnPropertyChanged("DO_Coord02");
                }
            }
        }

        public string DO_Coord03
        {
            get => do_coord03;
            set
            {
                var oldValue = do_coord03;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_coord03 = value;
                    this.OnPropertyChanged("DO_Coord03");
                }
            }
        }

        public string DO_Coord04
        {
            get => do_coord04;
            set
            {
                var oldValue = do_coord04;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_coord04 = value;
                    this.OnPropertyChanged("DO_Coord04");
                }
            }
        }

        public short? DO_Souche
        {
            get => do_souche;
            set
            {
                var oldValue = do_souche;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_souche = value;
                    this.OnPropertyChanged("DO_Souche");
                }
            }
        }

        public DateTime? DO_DateLivr
        {
            get => do_datelivr;
            set
            {
                var oldValue = do_datelivr;
                var newValue = value;
                // Like DO_Date, this compares by ticks. A value that differs only by a fraction of
                // a second from the stored one still counts as a change and is announced.
                if (oldValue != newValue || IsInitializing)
                {
                    do_datelivr = value;
                    this.OnPropertyChanged("DO_DateLivr");
                }
            }
        }

        public short? DO_Condition
        {
            get => do_condition;
            set
            {
                var oldValue = do_condition;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_condition = value;
                    this.OnPropertyChanged("DO_Condition");
                }
            }
        }

        public short? DO_Tarif
        {
            get => do_tarif;
            set
            {
                var oldValue = do_tarif;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_tarif = value;
                    this.OnPropertyChanged("DO_Tarif");
                }
            }
        }

        public short? DO_Colisage
        {
            get => do_colisage;
            set
            {
                var oldValue = do_colisage;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_colisage = value;
                    this.OnPropertyChanged("DO_Colisage");
                }
            }
        }

        public short? DO_TypeColis
        {
            get => do_typecolis;
            set
            {
                var oldValue = do_typecolis;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typecolis = value;
                    this.OnPropertyChanged("DO_TypeColis");
                }
            }
        }

        public short? DO_Transaction
        {
            get => do_transaction;
            set
            {
                var oldValue = do_transaction;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_transaction = value;
                    this.OnPropertyChanged("DO_Transaction");
                }
            }
        }

        public short? DO_Langue
        {
            get => do_langue;
            set
            {
                var oldValue = do_langue;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_langue = value;
                    this.OnPropertyChanged("DO_Langue");
                }
            }
        }

        public decimal? DO_Ecart
        {
            get => do_ecart;
            set
            {
                var oldValue = do_ecart;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_ecart = value;
                    this.OnPropertyChanged("DO_Ecart");
                }
            }
        }

        public short? DO_Regime
        {
            get => do_regime;
            set
            {
                var oldValue = do_regime;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_regime = value;
                    this.OnPropertyChanged("DO_Regime");
                }
            }
        }

        public short? N_CatCompta
        {
            get => n_catcompta;
            set
            {
                var oldValue = n_catcompta;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }

        public short? DO_Ventile
        {
            get => do_ventile;
            set
            {
                var oldValue = do_ventile;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_ventile = value;
                    this.OnPropertyChanged("DO_Ventile");
                }
            }
        }

        public int? AB_No
        {
            get => ab_no;
            set
            {
                var oldValue = ab_no;
                var newValue = value;
                // Zero and null are distinct here. After Initialize the field holds 0, so
                // assigning null later notifies, and so does assigning 0 to a field left at null
                // on an instance that was never initialized.
                if (oldValue != newValue || IsInitializing)
                {
                    ab_no = value;
                    this.OnPropertyChanged("AB_No");
                }
            }
        }

        public DateTime? DO_DebutAbo
        {
            get => do_debutabo;
            set
            {
                var oldValue = do_debutabo;
                var newValue = value;
                // DO_DebutAbo and DO_FinAbo are set independently, with no check that the start
                // precedes the end. Callers that need that ordering must keep it themselves.
                if (oldValue != newValue || IsInitializing)
                {
                    do_debutabo = value;
                    this.OnPropertyChanged("DO_DebutAbo");
                }
            }
        }

        public DateTime? DO_FinAbo
        {
            get => do_finabo;
            set
            {
                var oldValue = do_finabo;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_finabo = value;
                    this.OnPropertyChanged("DO_FinAbo");
                }
            }
        }

        public DateTime? DO_DebutPeriod
        {
            get => do_debutperiod;
            set
            {
                var oldValue = do_debutperiod;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_debutperiod = value;
                    this.OnPropertyChanged("DO_DebutPeriod");
                }
            }
        }

        public DateTime? DO_FinPeriod
        {
            get => do_finperiod;
            set
            {
                var oldValue = do_finperiod;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_finperiod = value;
                    this.OnPropertyChanged("DO_FinPeriod");
                }
            }
        }

        public string CG_Num
        {
            get => cg_num;
            set
            {
                var oldValue = cg_num;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    cg_num = value;
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }

        public short? DO_Statut
        {
            get => do_statut;
            set
            {
                var oldValue = do_statut;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_statut = value;
                    this.OnPropertyChanged("DO_Statut");
                }
            }
        }

        public string DO_Heure
        {
            get => do_heure;
            set
            {
                var oldValue = do_heure;
                var newValue = value;
                // DO_Heure is held as a string, not a DateTime, so comparison is textual. "9:05"
                // and "09:05" are different values and each assignment notifies, even though both
                // may read as the same time.
                if (oldValue != newValue || IsInitializing)
                {
                    do_heure = value;
                    this.OnPropertyChanged("DO_Heure");
                }
            }
        }

        public int? CA_No
        {
            get => ca_no;
            set
            {
                var oldValue = ca_no;
                var newValue = value;
                // CA_No and CA_Num are separate members, one int? and one string. Setting one
                // neither clears nor updates the other.
                if (oldValue != newValue || IsInitializing)
                {
                    ca_no = value;
                    this.OnPropertyChanged("CA_No");
                }
            }
        }

        public int? CO_NoCaissier
        {
            get => co_nocaissier;
            set
            {
                var oldValue = co_nocaissier;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    co_nocaissier = value;
                    this.OnPropertyChanged("CO_NoCaissier");
                }
            }
        }

        public short? DO_Transfere
        {
            get => do_transfere;
            set
            {
                var oldValue = do_transfere;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_transfere = value;
                    this.OnPropertyChanged("DO_Transfere");
                }
            }
        }

        public short? DO_Cloture
        {
            get => do_cloture;
            set
            {
                var oldValue = do_cloture;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_cloture = value;
                    this.OnPropertyChanged("DO_Cloture");
                }
            }
        }

        public string DO_NoWeb
        {
            get => do_noweb;
            set
            {
                var oldValue = do_noweb;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_noweb = value;
                    this.OnPropertyChanged("DO_NoWeb");
                }
            }
        }

        public short? DO_Attente
        {
            get => do_attente;
            set
            {
                var oldValue = do_attente;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_attente = value;
                    this.OnPropertyChanged("DO_Attente");
                }
            }
        }

        public short? DO_Provenance
        {
            get => do_provenance;
            set
            {
                var oldValue = do_provenance;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_provenance = value;
                    this.OnPropertyChanged("DO_Provenance");
                }
            }
        }

        public string CA_NumIFRS
        {
            get => ca_numifrs;
            set
            {
                var oldValue = ca_numifrs;
                var newValue = value;
                // The string comparison is case-sensitive, so a code differing only in letter case
                // is a change and is announced.
                if (oldValue != newValue || IsInitializing)
                {
                    ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        public int? MR_No
        {
            get => mr_no;
            set
            {
                var oldValue = mr_no;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }

        public short? DO_TypeFrais
        {
            get => do_typefrais;
            set
            {
                var oldValue = do_typefrais;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typefrais = value;
                    this.OnPropertyChanged("DO_TypeFrais");
                }
            }
        }

        public decimal? DO_ValFrais
        {
            get => do_valfrais;
            set
            {
                var oldValue = do_valfrais;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_valfrais = value;
                    this.OnPropertyChanged("DO_ValFrais");
                }
            }
        }

        public short? DO_TypeLigneFrais
        {
            get => do_typelignefrais;
            set
            {
                var oldValue = do_typelignefrais;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typelignefrais = value;
                    this.OnPropertyChanged("DO_TypeLigneFrais");
                }
            }
        }

        public short? DO_TypeFranco
        {
            get => do_typefranco;
            set
            {
                var oldValue = do_typefranco;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typefranco = value;
                    this.OnPropertyChanged("DO_TypeFranco");
                }
            }
        }

        public decimal? DO_ValFranco
        {
            get => do_valfranco;
            set
            {
                var oldValue = do_valfranco;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_valfranco = value;
                    this.OnPropertyChanged("DO_ValFranco");
                }
            }
        }

        public short? DO_TypeLigneFranco
        {
            get => do_typelignefranco;
            set
            {
                var oldValue = do_typelignefranco;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typelignefranco = value;
                    this.OnPropertyChanged("DO_TypeLigneFranco");
                }
            }
        }

        public decimal? DO_Taxe1
        {
            get => do_taxe1;
            set
            {
                var oldValue = do_taxe1;
                var newValue = value;
                // Taxe1, Taxe2 and Taxe3 each have their own amount, rate-type and tax-type
                // members, all independent properties. Changing one triplet leaves the other two
                // untouched, and nothing here recalculates totals from them.
                if (oldValue != newValue || IsInitializing)
                {
                    do_taxe1 = value;
                    this.OnPropertyChanged("DO_Taxe1");
                }
            }
        }

        public short? DO_TypeTaux1
        {
            get => do_typetaux1;
            set
            {
                var oldValue = do_typetaux1;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaux1 = value;
                    this.OnPropertyChanged("DO_TypeTaux1");
                }
            }
        }

        public short? DO_TypeTaxe1
        {
            get => do_typetaxe1;
            set
            {
                var oldValue = do_typetaxe1;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaxe1 = value;
                    this.OnPropertyChanged("DO_TypeTaxe1");
                }
            }
        }

        public decimal? DO_Taxe2
        {
            get => do_taxe2;
            set
            {
                var oldValue = do_taxe2;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_taxe2 = value;
                    this.OnPropertyChanged("DO_Taxe2");
                }
            }
        }

        public short? DO_TypeTaux2
        {
            get => do_typetaux2;
            set
            {
                var oldValue = do_typetaux2;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaux2 = value;
                    this.OnPropertyChanged("DO_TypeTaux2");
                }
            }
        }

        public short? DO_TypeTaxe2
        {
            get => do_typetaxe2;
            set
            {
                var oldValue = do_typetaxe2;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaxe2 = value;
                    this.OnPropertyChanged("DO_TypeTaxe2");
                }
            }
        }

        public decimal? DO_Taxe3
        {
            get => do_taxe3;
            set
            {
                var oldValue = do_taxe3;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_taxe3 = value;
                    this.OnPropertyChanged("DO_Taxe3");
                }
            }
        }

        public short? DO_TypeTaux3
        {
            get => do_typetaux3;
            set
            {
                var oldValue = do_typetaux3;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaux3 = value;
                    this.OnPropertyChanged("DO_TypeTaux3");
                }
            }
        }

        public short? DO_TypeTaxe3
        {
            get => do_typetaxe3;
            set
            {
                var oldValue = do_typetaxe3;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetaxe3 = value;
                    this.OnPropertyChanged("DO_TypeTaxe3");
                }
            }
        }

        public short? DO_MajCpta
        {
            get => do_majcpta;
            set
            {
                var oldValue = do_majcpta;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_majcpta = value;
                    this.OnPropertyChanged("DO_MajCpta");
                }
            }
        }

        public string DO_Motif
        {
            get => do_motif;
            set
            {
                var oldValue = do_motif;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_motif = value;
                    this.OnPropertyChanged("DO_Motif");
                }
            }
        }

        public string CT_NumCentrale
        {
            get => ct_numcentrale;
            set
            {
                var oldValue = ct_numcentrale;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    ct_numcentrale = value;
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        public string DO_Contact
        {
            get => do_contact;
            set
            {
                var oldValue = do_contact;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_contact = value;
                    this.OnPropertyChanged("DO_Contact");
                }
            }
        }

        public short? DO_FactureElec
        {
            get => do_factureelec;
            set
            {
                var oldValue = do_factureelec;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_factureelec = value;
                    this.OnPropertyChanged("DO_FactureElec");
                }
            }
        }

        public short? DO_TypeTransac
        {
            get => do_typetransac;
            set
            {
                var oldValue = do_typetransac;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typetransac = value;
                    this.OnPropertyChanged("DO_TypeTransac");
                }
            }
        }

        public DateTime? DO_DateLivrRealisee
        {
            get => do_datelivrrealisee;
            set
            {
                var oldValue = do_datelivrrealisee;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_datelivrrealisee = value;
                    this.OnPropertyChanged("DO_DateLivrRealisee");
                }
            }
        }

        public DateTime? DO_DateExpedition
        {
            get => do_dateexpedition;
            set
            {
                var oldValue = do_dateexpedition;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_dateexpedition = value;
                    this.OnPropertyChanged("DO_DateExpedition");
                }
            }
        }

        public string DO_FactureFrs
        {
            get => do_facturefrs;
            set
            {
                var oldValue = do_facturefrs;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_facturefrs = value;
                    this.OnPropertyChanged("DO_FactureFrs");
                }
            }
        }

        public string DO_PieceOrig
        {
            get => do_pieceorig;
            set
            {
                var oldValue = do_pieceorig;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_pieceorig = value;
                    this.OnPropertyChanged("DO_PieceOrig");
                }
            }
        }

        public Guid? DO_GUID
        {
            get => do_guid;
            set
            {
                var oldValue = do_guid;
                var newValue = value;
                // Guid? equality compares the full value. Null and Guid.Empty count as different,
                // so Initialize's null and an all-zero Guid are two distinct states for this
                // setter.
                if (oldValue != newValue || IsInitializing)
                {
                    do_guid = value;
                    this.OnPropertyChanged("DO_GUID");
                }
            }
        }

        public short? DO_EStatut
        {
            get => do_estatut;
            set
            {
                var oldValue = do_estatut;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_estatut = value;
                    this.OnPropertyChanged("DO_EStatut");
                }
            }
        }

        public short? DO_DemandeRegul
        {
            get => do_demanderegul;
            set
            {
                var oldValue = do_demanderegul;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_demanderegul = value;
                    this.OnPropertyChanged("DO_DemandeRegul");
                }
            }
        }

        public int? ET_No
        {
            get => et_no;
            set
            {
                var oldValue = et_no;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    et_no = value;
                    this.OnPropertyChanged("ET_No");
                }
            }
        }

        public short? DO_Valide
        {
            get => do_valide;
            set
            {
                var oldValue = do_valide;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_valide = value;
                    this.OnPropertyChanged("DO_Valide");
                }
            }
        }

        public short? DO_Coffre
        {
            get => do_coffre;
            set
            {
                var oldValue = do_coffre;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_coffre = value;
                    this.OnPropertyChanged("DO_Coffre");
                }
            }
        }

        public string DO_CodeTaxe1
        {
            get => do_codetaxe1;
            set
            {
                var oldValue = do_codetaxe1;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_codetaxe1 = value;
                    this.OnPropertyChanged("DO_CodeTaxe1");
                }
            }
        }

        public string DO_CodeTaxe2
        {
            get => do_codetaxe2;
            set
            {
                var oldValue = do_codetaxe2;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_codetaxe2 = value;
                    this.OnPropertyChanged("DO_CodeTaxe2");
                }
            }
        }

        public string DO_CodeTaxe3
        {
            get => do_codetaxe3;
            set
            {
                var oldValue = do_codetaxe3;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_codetaxe3 = value;
                    this.OnPropertyChanged("DO_CodeTaxe3");
                }
            }
        }

        public decimal? DO_TotalHT
        {
            get => do_totalht;
            set
            {
                var oldValue = do_totalht;
                var newValue = value;
                // Setting DO_TotalHT does not update DO_TotalHTNet, DO_TotalTTC or DO_NetAPayer.
                // Those totals stay consistent only if the caller assigns each of them.
                if (oldValue != newValue || IsInitializing)
                {
                    do_totalht = value;
                    this.OnPropertyChanged("DO_TotalHT");
                }
            }
        }

        public short? DO_StatutBAP
        {
            get => do_statutbap;
            set
            {
                var oldValue = do_statutbap;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_statutbap = value;
                    this.OnPropertyChanged("DO_StatutBAP");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                var oldValue = cbcreateur;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    cbcreateur = value;
                    // The string passed is "cbCreateur", starting with lowercase letters exactly
                    // as the property is declared. A listener filtering by name has to use that
                    // exact spelling.
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                var oldValue = cbmodification;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    cbmodification = value;
                    // This timestamp is an ordinary settable property: nothing in the class sets
                    // it on writes to other members, so it changes only when a caller assigns it.
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public short? DO_Escompte
        {
            get => do_escompte;
            set
            {
                var oldValue = do_escompte;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_escompte = value;
                    this.OnPropertyChanged("DO_Escompte");
                }
            }
        }

        public short? DO_DocType
        {
            get => do_doctype;
            set
            {
                var oldValue = do_doctype;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_doctype = value;
                    this.OnPropertyChanged("DO_DocType");
                }
            }
        }

        public short? DO_TypeCalcul
        {
            get => do_typecalcul;
            set
            {
                var oldValue = do_typecalcul;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_typecalcul = value;
                    this.OnPropertyChanged("DO_TypeCalcul");
                }
            }
        }

        public Guid? DO_FactureFile
        {
            get => do_facturefile;
            set
            {
                var oldValue = do_facturefile;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_facturefile = value;
                    // Like DO_GUID, this Guid? starts as null after Initialize and counts as
                    // changed on the first assignment of any Guid, Guid.Empty included.
                    this.OnPropertyChanged("DO_FactureFile");
                }
            }
        }

        public DateTime? cbCreation
        {
            get => cbcreation;
            set
            {
                var oldValue = cbcreation;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get => cbcreationuser;
            set
            {
                var oldValue = cbcreationuser;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    cbcreationuser = value;
                    // Stored exactly as given, with no link to cbCreateur. The two can hold
                    // unrelated values if a caller sets only one.
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        public decimal? DO_TotalHTNet
        {
            get => do_totalhtnet;
            set
            {
                var oldValue = do_totalhtnet;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_totalhtnet = value;
                    this.OnPropertyChanged("DO_TotalHTNet");
                }
            }
        }

        public decimal? DO_TotalTTC
        {
            get => do_totalttc;
            set
            {
                var oldValue = do_totalttc;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_totalttc = value;
                    this.OnPropertyChanged("DO_TotalTTC");
                }
            }
        }

        public decimal? DO_NetAPayer
        {
            get => do_netapayer;
            set
            {
                var oldValue = do_netapayer;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_netapayer = value;
                    this.OnPropertyChanged("DO_NetAPayer");
                }
            }
        }

        public decimal? DO_MontantRegle
        {
            get => do_montantregle;
            set
            {
                var oldValue = do_montantregle;
                var newValue = value;
                // DO_MontantRegle is not checked against DO_NetAPayer. An amount above or below
                // the net amount is stored and announced like any other decimal.
                if (oldValue != newValue || IsInitializing)
                {
                    do_montantregle = value;
                    this.OnPropertyChanged("DO_MontantRegle");
                }
            }
        }

        public Guid? DO_RefPaiement
        {
            get => do_refpaiement;
            set
            {
                var oldValue = do_refpaiement;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_refpaiement = value;
                    this.OnPropertyChanged("DO_RefPaiement");
                }
            }
        }

        public string DO_AdressePaiement
        {
            get => do_adressepaiement;
            set
            {
                var oldValue = do_adressepaiement;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_adressepaiement = value;
                    this.OnPropertyChanged("DO_AdressePaiement");
                }
            }
        }

        public short? DO_PaiementLigne
        {
            get => do_paiementligne;
            set
            {
                var oldValue = do_paiementligne;
                var newValue = value;
                if (oldValue != newValue || IsInitializing)
                {
                    do_paiementligne = value;
                    this.OnPropertyChanged("DO_PaiementLigne");
                }
            }
        }

        public short? DO_MotifDevis
        {
            get => do_motifdevis;
            set
            {
                var oldValue = do_motifdevis;
                var newValue = value;
                // The last property in the class. Anything added after it needs its own field
                // above and its own line at the end of Initialize, or it stays null after
                // Initialize runs.
                if (oldValue != newValue || IsInitializing)
                {
                    do_motifdevis = value;
                    this.OnPropertyChanged("DO_MotifDevis");
                }
            }
        }

        /// <summary>
        /// Resets every property to a default by going through its setter, in declaration order.
        /// short?, int? and decimal? members become zero, string and Guid? members become null, and
        /// DateTime? members become SqlDateTime.MinValue. Which assignments notify depends on
        /// IsInitializing and on what each field held before the call.
        /// </summary>
        public override void Initialize()
        {
            // On a fresh instance with IsInitializing false, the field is null, so this 0 differs
            // and a DO_Domaine notification fires. Calling Initialize a second time finds 0
            // already stored, and the setter stays silent.
            DO_Domaine = (short)0;
            DO_Type = (short)0;
            // Strings reset to null, not to an empty string. On a fresh instance the field is
            // already null, so with IsInitializing false this assignment writes nothing and raises
            // no notification, unlike the numeric resets around it.
            DO_Piece = null;
            // Dates get SqlDateTime.MinValue rather than null, so after Initialize DO_Date has a
            // value (HasValue is true). Code that tests for null to detect an unset date will not
            // find one.
            DO_Date = SqlDateTime.MinValue;
            DO_Ref = null;
            DO_Tiers = null;
            // int? members get the int literal 0 directly, with no cast; the short? members use
            // (short)0 instead.
            CO_No = 0;
            DO_Period = (short)0;
            DO_Devise = (short)0;
            // 0m is decimal zero. A later assignment of 0.00m compares equal to it, so writing a
            // zero with more decimal places raises no notification and the stored scale stays that
            // of 0m.
            DO_Cours = 0m;
            DE_No = 0;
            LI_No = 0;
            CT_NumPayeur = null;
            DO_Expedit = (short)0;
            DO_NbFacture = (short)0;
            DO_BLFact = (short)0;
            DO_TxEscompte = 0m;
            DO_Reliquat = (short)0;
            DO_Imprim = (short)0;
            CA_Num = null;
            DO_Coord01 = null;
            DO_Coord02 = null;
            DO_Coord03 = null;
            DO_Coord04 = null;
            DO_Souche = (short)0;
            // Receives the same minimum date as DO_Date, so after Initialize the two compare
            // equal; no ordering between them is implied.
            DO_DateLivr = SqlDateTime.MinValue;
            DO_Condition = (short)0;
            DO_Tarif = (short)0;
            DO_Colisage = (short)0;
            DO_TypeColis = (short)0;
            DO_Transaction = (short)0;
            DO_Langue = (short)0;
            DO_Ecart = 0m;
            DO_Regime = (short)0;
            N_CatCompta = (short)0;
            DO_Ventile = (short)0;
            AB_No = 0;
            // Start and end of both date ranges all receive the same minimum. Each range is
            // therefore empty rather than null, and a caller comparing start with end will find
            // them equal.
            DO_DebutAbo = SqlDateTime.MinValue;
            DO_FinAbo = SqlDateTime.MinValue;
            DO_DebutPeriod = SqlDateTime.MinValue;
            DO_FinPeriod = SqlDateTime.MinValue;
            CG_Num = null;
            DO_Statut = (short)0;
            // DO_Heure resets to null, not to a time string. A caller formatting DO_Date together
            // with DO_Heure must expect the string part to be missing.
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
            DO_ValFrais = 0m;
            DO_TypeLigneFrais = (short)0;
            DO_TypeFranco = (short)0;
            DO_ValFranco = 0m;
            DO_TypeLigneFranco = (short)0;
            DO_Taxe1 = 0m;
            DO_TypeTaux1 = (short)0;
            DO_TypeTaxe1 = (short)0;
            DO_Taxe2 = 0m;
            DO_TypeTaux2 = (short)0;
            DO_TypeTaxe2 = (short)0;
            DO_Taxe3 = 0m;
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
            // DO_GUID resets to null rather than to a fresh Guid, so an initialized instance
            // carries no identifier until a caller assigns one.
            DO_GUID = null;
            DO_EStatut = (short)0;
            DO_DemandeRegul = (short)0;
            ET_No = 0;
            DO_Valide = (short)0;
            DO_Coffre = (short)0;
            DO_CodeTaxe1 = null;
            DO_CodeTaxe2 = null;
            DO_CodeTaxe3 = null;
            // The totals are zeroed one at a time through their own setters. Each zero is
            // announced separately when it differs from the previous value, and no total is
            // derived from another.
            DO_TotalHT = 0m;
            DO_StatutBAP = (short)0;
            cbCreateur = null;
            // Both cb timestamps get the minimum date like the other DateTime? members, while
            // cbCreateur and cbCreationUser stay null. An initialized instance thus has dates but
            // no creator.
            cbModification = SqlDateTime.MinValue;
            DO_Escompte = (short)0;
            DO_DocType = (short)0;
            DO_TypeCalcul = (short)0;
            DO_FactureFile = null;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            DO_TotalHTNet = 0m;
            DO_TotalTTC = 0m;
            DO_NetAPayer = 0m;
            DO_MontantRegle = 0m;
            DO_RefPaiement = null;
            DO_AdressePaiement = null;
            DO_PaiementLigne = (short)0;
            // The last reset. A property added later that is not assigned here keeps whatever
            // value it held before Initialize, which is null on a fresh instance.
            DO_MotifDevis = (short)0;
        }
    }
}
