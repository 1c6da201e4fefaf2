/*
 * Holds a flat record of 91 nullable values. Each value sits in a private field and is exposed
 * through a property whose setter compares the new value with the stored one, stores it, and then
 * calls the inherited OnPropertyChanged with the property's name. A setter does nothing when the
 * new value equals the stored one, unless the inherited IsInitializing flag is true, which forces
 * both steps. Initialize resets every property through those same setters: numbers to zero, text
 * to null, and the one date to a helper's MinValue. Fields stay null until Initialize or a setter
 * writes them.
 */
namespace SageFramework2.Dal._100C_V10
{
    using System;

    /// <summary>Description de P_PARAMETRECIAL</summary>
    internal class P_PARAMETRECIAL : SageFramework2.Dal.Commons.SageObject
    {
        /// <summary>
        /// Backing field for P_ChpAnal. Like every field in this class, it is written only inside
        /// its own property's setter. Code that wrote a field directly would bypass both the
        /// equality check and the OnPropertyChanged call. Nullable fields start as null, which is
        /// not the same as the 0 that Initialize stores.
        /// </summary>
        private System.Nullable<short> p_chpanal;

        private System.Nullable<short> p_chpanaldoc;

        /// <summary>
        /// Most fields, including this one, are Nullable&lt;short&gt;. Null is a separate state
        /// from 0, so each of them can be null, 0 or another short value, and the setters treat a
        /// move between null and 0 as a real change.
        /// </summary>
        private System.Nullable<short> p_conversion;

        private System.Nullable<short> p_indispo;

        private System.Nullable<short> p_echeances;

        private System.Nullable<short> p_stocksaisie;

        private System.Nullable<short> p_periodencours;

        private System.Nullable<short> p_baseencours;

        private System.Nullable<short> p_contremarque;

        private System.Nullable<short> p_reportachat;

        private System.Nullable<short> p_analytique;

        private System.Nullable<short> p_devise;

        private System.Nullable<short> p_transfertdevise;

        /// <summary>
        /// p_journal01 to p_journal06 are plain strings. Before Initialize and after it they hold
        /// null, never an empty string, so readers must test for null before calling string members
        /// on them.
        /// </summary>
        private string p_journal01;

        private string p_journal02;

        private string p_journal03;

        private string p_journal04;

        private string p_journal05;

        private string p_journal06;

        /// <summary>
        /// p_piece01 to p_piece04 are Nullable&lt;short&gt;, which holds only -32768 to 32767. A
        /// caller with an int such as 40000 has to cast it, and an unchecked cast wraps it to
        /// -25536 before the setter ever sees it.
        /// </summary>
        private System.Nullable<short> p_piece01;

        private System.Nullable<short> p_piece02;

        private System.Nullable<short> p_piece03;

        private System.Nullable<short> p_piece04;

        private string p_libelle01;

        private string p_libelle02;

        private string p_libelle03;

        private string p_libelle04;

        private System.Nullable<short> p_ligneneg;

        private System.Nullable<short> p_quantite;

        private System.Nullable<short> p_infolibre;

        private System.Nullable<short> p_seuil;

        private System.Nullable<short> p_appel;

        private System.Nullable<short> p_arrondi;

        private System.Nullable<short> p_transfertcaisse;

        private string p_journalcaisse;

        private System.Nullable<short> p_pieceecrreg;

        private System.Nullable<short> p_refecrreg;

        private System.Nullable<short> p_mvtcaisse;

        /// <summary>
        /// p_journecartregl, p_debitregl and p_creditregl each have their own setter and
        /// notification. Nothing in this class keeps them consistent with one another, so any mix
        /// of null and set values among the three is possible.
        /// </summary>
        private string p_journecartregl;

        private string p_debitregl;

        private string p_creditregl;

        /// <summary>
        /// p_maxecart is one of three Nullable&lt;decimal&gt; fields, with p_maxecartconv and
        /// p_tauxescompte. A decimal keeps the scale it was given, which matters for the setter's
        /// equality check described at P_MaxEcart.
        /// </summary>
        private System.Nullable<decimal> p_maxecart;

        private System.Nullable<short> p_cptacaisse;

        private string p_debitcaisse;

        private string p_creditcaisse;

        private string p_journecartconv;

        private System.Nullable<decimal> p_maxecartconv;

        private System.Nullable<short> p_unicitelot;

        private System.Nullable<short> p_unitetemps;

        private System.Nullable<short> p_transfertifrs;

        private System.Nullable<short> p_conversioneng;

        private System.Nullable<short> p_analytiqueeng;

        private System.Nullable<short> p_deviseeng;

        private System.Nullable<short> p_transfertdeviseeng;

        private System.Nullable<short> p_lignenegeng;

        private System.Nullable<short> p_quantiteeng;

        private System.Nullable<short> p_infolibreeng;

        private System.Nullable<short> p_transfertifrseng;

        private System.Nullable<short> p_valserie01;

        private System.Nullable<short> p_valserie02;

        /// <summary>
        /// p_exerciceprevision is the only date field. Initialize gives it a default taken from a
        /// helper type instead of the literal zero or null used for every other field.
        /// </summary>
        private System.Nullable<System.DateTime> p_exerciceprevision;

        private System.Nullable<short> p_periodiciteprevision;

        private System.Nullable<short> p_interditsommeil;

        private System.Nullable<short> p_gestionmulti;

        private System.Nullable<short> p_priorite;

        private System.Nullable<short> p_gestioncontrole;

        private System.Nullable<short> p_reportinfos;

        private System.Nullable<short> p_reportprixrev;

        private System.Nullable<short> p_comptaregl;

        private System.Nullable<short> p_basecalculmarge;

        private System.Nullable<short> p_gestionplanning;

        private System.Nullable<short> p_evtplanning;

        private System.Nullable<short> p_refstructuree;

        /// <summary>
        /// The text fields from here to p_libellereference follow the same rules as the other
        /// strings. They hold null until a setter stores text, and Initialize puts them back to
        /// null.
        /// </summary>
        private string p_libellepoidsnet;

        private string p_libellepoidsbrut;

        private string p_libellecondi;

        private string p_libelleentete1;

        private string p_libelleentete2;

        private string p_libelleentete3;

        private string p_libelleentete4;

        private string p_libellereference;

        private System.Nullable<decimal> p_tauxescompte;

        private string p_exonerationtva;

        /// <summary>
        /// ar_ref and ar_refacompte are the only fields named with ar_ instead of p_. They are
        /// ordinary strings with the same setter logic, and Initialize resets them to null.
        /// </summary>
        private string ar_ref;

        private System.Nullable<short> p_calendrier;

        private System.Nullable<short> p_alertenegatif;

        private string ar_refacompte;

        /// <summary>
        /// eb_no is the only Nullable&lt;int&gt; field, so it accepts values outside the short
        /// range, such as 40000, without a cast.
        /// </summary>
        private System.Nullable<int> eb_no;

        private System.Nullable<short> p_logofacturx;

        private System.Nullable<short> p_empllogofacturx;

        /// <summary>
        /// Last backing field. Each field has one property and one line in Initialize, listed in
        /// the same order, so a new value needs all three to stay in step.
        /// </summary>
        private System.Nullable<short> p_formatfacture;

        /// <summary>Gets or sets P_ChpAnal</summary>
        public System.Nullable<short> P_ChpAnal
        {
            // The getter hands back the field as stored, with no fallback. If neither Initialize
            // nor the setter has run, it returns null. Reading .Value on that null throws
            // InvalidOperationException, whereas GetValueOrDefault() yields 0.
            get
            {
                return this.p_chpanal;
            }
            set
            {
                // The != on Nullable<short> is lifted: it is true when exactly one side is null or
                // when both hold different values. Trace: stored null and value 0 give true, so
                // the field becomes 0 and a notification follows. Stored 0 and value 0 give false,
                // and the setter returns without a call unless IsInitializing is true, which
                // forces both steps.
                if (this.p_chpanal != value || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged is called, so anything that
                    // reacts to that call and reads P_ChpAnal already sees the new value. With the
                    // two lines swapped it would read the old one.
                    this.p_chpanal = value;
                    // The name is passed as a string literal that exactly matches the property
                    // name. Renaming the property without editing this literal would report a name
                    // that no longer exists on the class.
                    OnPropertyChanged("P_ChpAnal");
                }
            }
        }

        /// <summary>Gets or sets P_ChpAnalDoc</summary>
        public System.Nullable<short> P_ChpAnalDoc
        {
            get
            {
                return this.p_chpanaldoc;
            }
            set
            {
                // Clearing goes through the same check. Stored 3 and value null compare unequal,
                // so the field becomes null and a notification is raised. A second null assignment
                // finds null on both sides and is skipped.
                if (this.p_chpanaldoc != value || this.IsInitializing)
                {
                    this.p_chpanaldoc = value;
                    OnPropertyChanged("P_ChpAnalDoc");
                }
            }
        }

        /// <summary>Gets or sets P_Conversion</summary>
        public System.Nullable<short> P_Conversion
        {
            get
            {
                return this.p_conversion;
            }
            set
            {
                // No range or sign check is made: -1 or 32767 is stored exactly as given. Any
                // limit on what this property may hold must be enforced by the caller.
                if (this.p_conversion != value || this.IsInitializing)
                {
                    this.p_conversion = value;
                    OnPropertyChanged("P_Conversion");
                }
            }
        }

        /// <summary>Gets or sets P_Indispo</summary>
        public System.Nullable<short> P_Indispo
        {
            get
            {
                return this.p_indispo;
            }
            set
            {
                if (this.p_indispo != value || this.IsInitializing)
                {
                    this.p_indispo = value;
                    OnPropertyChanged("P_Indispo");
                }
            }
        }

        /// <summary>Gets or sets P_Echeances</summary>
        public System.Nullable<short> P_Echeances
        {
            get
            {
                return this.p_echeances;
            }
            set
            {
                // Outside initialization, assigning an equal value again is a no-op. Setting 2 and
                // then 2 again stores once and produces one OnPropertyChanged call, not two.
                if (this.p_echeances != value || this.IsInitializing)
                {
                    this.p_echeances = value;
                    OnPropertyChanged("P_Echeances");
                }
            }
        }

        /// <summary>Gets or sets P_StockSaisie</summary>
        public System.Nullable<short> P_StockSaisie
        {
            get
            {
                return this.p_stocksaisie;
            }
            set
            {
                // While IsInitializing is true the comparison result is ignored. Assigning 0 to a
                // field already at 0 still rewrites it and calls OnPropertyChanged, so every
                // property assigned during that phase is reported even if it did not change.
                if (this.p_stocksaisie != value || this.IsInitializing)
                {
                    this.p_stocksaisie = value;
                    OnPropertyChanged("P_StockSaisie");
                }
            }
        }

        /// <summary>Gets or sets P_PeriodEncours</summary>
        public System.Nullable<short> P_PeriodEncours
        {
            get
            {
                return this.p_periodencours;
            }
            set
            {
                if (this.p_periodencours != value || this.IsInitializing)
                {
                    this.p_periodencours = value;
                    OnPropertyChanged("P_PeriodEncours");
                }
            }
        }

        /// <summary>Gets or sets P_BaseEncours</summary>
        public System.Nullable<short> P_BaseEncours
        {
            get
            {
                return this.p_baseencours;
            }
            set
            {
                if (this.p_baseencours != value || this.IsInitializing)
                {
                    this.p_baseencours = value;
                    OnPropertyChanged("P_BaseEncours");
                }
            }
        }

        /// <summary>Gets or sets P_Contremarque</summary>
        public System.Nullable<short> P_Contremarque
        {
            get
            {
                return this.p_contremarque;
            }
            set
            {
                if (this.p_contremarque != value || this.IsInitializing)
                {
                    this.p_contremarque = value;
                    OnPropertyChanged("P_Contremarque");
                }
            }
        }

        /// <summary>Gets or sets P_ReportAchat</summary>
        public System.Nullable<short> P_ReportAchat
        {
            get
            {
                return this.p_reportachat;
            }
            set
            {
                if (this.p_reportachat != value || this.IsInitializing)
                {
                    this.p_reportachat = value;
                    OnPropertyChanged("P_ReportAchat");
                }
            }
        }

        /// <summary>Gets or sets P_Analytique</summary>
        public System.Nullable<short> P_Analytique
        {
            get
            {
                return this.p_analytique;
            }
            set
            {
                if (this.p_analytique != value || this.IsInitializing)
                {
                    this.p_analytique = value;
                    OnPropertyChanged("P_Analytique");
                }
            }
        }

        /// <summary>Gets or sets P_Devise</summary>
        public System.Nullable<short> P_Devise
        {
            get
            {
                return this.p_devise;
            }
            set
            {
                if (this.p_devise != value || this.IsInitializing)
                {
                    this.p_devise = value;
                    OnPropertyChanged("P_Devise");
                }
            }
        }

        /// <summary>Gets or sets P_TransfertDevise</summary>
        public System.Nullable<short> P_TransfertDevise
        {
            get
            {
                return this.p_transfertdevise;
            }
            set
            {
                if (this.p_transfertdevise != value || this.IsInitializing)
                {
                    this.p_transfertdevise = value;
                    OnPropertyChanged("P_TransfertDevise");
                }
            }
        }

        /// <summary>Gets or sets P_Journal01</summary>
        public string P_Journal01
        {
            get
            {
                return this.p_journal01;
            }
            set
            {
                // String != compares content ordinally and case-sensitively, not by reference.
                // Stored "AB" and value "ab" differ and the new one is stored, while "AB" against
                // a separately built "AB" are equal and skipped. Null and the empty string also
                // differ, so replacing null with "" triggers a notification.
                if (this.p_journal01 != value || this.IsInitializing)
                {
                    // The setter stores the string without trimming, padding or checking its
                    // length. "A " and "A" are different values, and each is kept exactly as
                    // passed.
                    this.p_journal01 = value;
                    OnPropertyChanged("P_Journal01");
                }
            }
        }

        /// <summary>Gets or sets P_Journal02</summary>
        public string P_Journal02
        {
            get
            {
                return this.p_journal02;
            }
            set
            {
                if (this.p_journal02 != value || this.IsInitializing)
                {
                    this.p_journal02 = value;
                    OnPropertyChanged("P_Journal02");
                }
            }
        }

        /// <summary>Gets or sets P_Journal03</summary>
        public string P_Journal03
        {
            get
            {
                return this.p_journal03;
            }
            set
            {
                if (this.p_journal03 != value || this.IsInitializing)
                {
                    this.p_journal03 = value;
                    OnPropertyChanged("P_Journal03");
                }
            }
        }

        /// <summary>Gets or sets P_Journal04</summary>
        public string P_Journal04
        {
            get
            {
                return this.p_journal04;
            }
            set
            {
                if (this.p_journal04 != value || this.IsInitializing)
                {
                    this.p_journal04 = value;
                    OnPropertyChanged("P_Journal04");
                }
            }
        }

        /// <summary>Gets or sets P_Journal05</summary>
        public string P_Journal05
        {
            get
            {
                return this.p_journal05;
            }
            set
            {
                if (this.p_journal05 != value || this.IsInitializing)
                {
                    this.p_journal05 = value;
                    OnPropertyChanged("P_Journal05");
                }
            }
        }

        /// <summary>Gets or sets P_Journal06</summary>
        public string P_Journal06
        {
            get
            {
                return this.p_journal06;
            }
            set
            {
                if (this.p_journal06 != value || this.IsInitializing)
                {
                    this.p_journal06 = value;
                    OnPropertyChanged("P_Journal06");
                }
            }
        }

        /// <summary>Gets or sets P_Piece01</summary>
        public System.Nullable<short> P_Piece01
        {
            get
            {
                return this.p_piece01;
            }
            set
            {
                if (this.p_piece01 != value || this.IsInitializing)
                {
                    this.p_piece01 = value;
                    OnPropertyChanged("P_Piece01");
                }
            }
        }

        /// <summary>Gets or sets P_Piece02</summary>
        public System.Nullable<short> P_Piece02
        {
            get
            {
                return this.p_piece02;
            }
            set
            {
                if (this.p_piece02 != value || this.IsInitializing)
                {
                    this.p_piece02 = value;
                    OnPropertyChanged("P_Piece02");
                }
            }
        }

        /// <summary>Gets or sets P_Piece03</summary>
        public System.Nullable<short> P_Piece03
        {
            get
            {
                return this.p_piece03;
            }
            set
            {
                if (this.p_piece03 != value || this.IsInitializing)
                {
                    this.p_piece03 = value;
                    OnPropertyChanged("P_Piece03");
                }
            }
        }

        /// <summary>Gets or sets P_Piece04</summary>
        public System.Nullable<short> P_Piece04
        {
            get
            {
                return this.p_piece04;
            }
            set
            {
                if (this.p_piece04 != value || this.IsInitializing)
                {
                    this.p_piece04 = value;
                    OnPropertyChanged("P_Piece04");
                }
            }
        }

        /// <summary>Gets or sets P_Libelle01</summary>
        public string P_Libelle01
        {
            get
            {
                return this.p_libelle01;
            }
            set
            {
                // Because comparison is by content, assigning the same text from another source,
                // such as a freshly read copy, leaves the field untouched and raises nothing while
                // IsInitializing is false.
                if (this.p_libelle01 != value || this.IsInitializing)
                {
                    this.p_libelle01 = value;
                    OnPropertyChanged("P_Libelle01");
                }
            }
        }

        /// <summary>Gets or sets P_Libelle02</summary>
        public string P_Libelle02
        {
            get
            {
                return this.p_libelle02;
            }
            set
            {
                if (this.p_libelle02 != value || this.IsInitializing)
                {
                    this.p_libelle02 = value;
                    OnPropertyChanged("P_Libelle02");
                }
            }
        }

        /// <summary>Gets or sets P_Libelle03</summary>
        public string P_Libelle03
        {
            get
            {
                return this.p_libelle03;
            }
            set
            {
                if (this.p_libelle03 != value || this.IsInitializing)
                {
                    this.p_libelle03 = value;
                    OnPropertyChanged("P_Libelle03");
                }
            }
        }

        /// <summary>Gets or sets P_Libelle04</summary>
        public string P_Libelle04
        {
            get
            {
                return this.p_libelle04;
            }
            set
            {
                if (this.p_libelle04 != value || this.IsInitializing)
                {
                    this.p_libelle04 = value;
                    OnPropertyChanged("P_Libelle04");
                }
            }
        }

        /// <summary>Gets or sets P_LigneNeg</summary>
        public System.Nullable<short> P_LigneNeg
        {
            get
            {
                return this.p_ligneneg;
            }
            set
            {
                // Equality looks only at the short value, so a 0 from any source matches a stored
                // 0 and is skipped. There is no separate notion of an explicit zero versus a
                // default zero here, unlike null versus 0, which do differ.
                if (this.p_ligneneg != value || this.IsInitializing)
                {
                    this.p_ligneneg = value;
                    OnPropertyChanged("P_LigneNeg");
                }
            }
        }

        /// <summary>Gets or sets P_Quantite</summary>
        public System.Nullable<short> P_Quantite
        {
            get
            {
                return this.p_quantite;
            }
            set
            {
                if (this.p_quantite != value || this.IsInitializing)
                {
                    this.p_quantite = value;
                    OnPropertyChanged("P_Quantite");
                }
            }
        }

        /// <summary>Gets or sets P_InfoLibre</summary>
        public System.Nullable<short> P_InfoLibre
        {
            get
            {
                return this.p_infolibre;
            }
            set
            {
                if (this.p_infolibre != value || this.IsInitializing)
                {
                    this.p_infolibre = value;
                    OnPropertyChanged("P_InfoLibre");
                }
            }
        }

        /// <summary>Gets or sets P_Seuil</summary>
        public System.Nullable<short> P_Seuil
        {
            get
            {
                return this.p_seuil;
            }
            set
            {
                if (this.p_seuil != value || this.IsInitializing)
                {
                    this.p_seuil = value;
                    OnPropertyChanged("P_Seuil");
                }
            }
        }

        /// <summary>Gets or sets P_Appel</summary>
        public System.Nullable<short> P_Appel
        {
            get
            {
                return this.p_appel;
            }
            set
            {
                if (this.p_appel != value || this.IsInitializing)
                {
                    this.p_appel = value;
                    OnPropertyChanged("P_Appel");
                }
            }
        }

        /// <summary>Gets or sets P_Arrondi</summary>
        public System.Nullable<short> P_Arrondi
        {
            get
            {
                return this.p_arrondi;
            }
            set
            {
                if (this.p_arrondi != value || this.IsInitializing)
                {
                    this.p_arrondi = value;
                    OnPropertyChanged("P_Arrondi");
                }
            }
        }

        /// <summary>Gets or sets P_TransfertCaisse</summary>
        public System.Nullable<short> P_TransfertCaisse
        {
            get
            {
                return this.p_transfertcaisse;
            }
            set
            {
                if (this.p_transfertcaisse != value || this.IsInitializing)
                {
                    this.p_transfertcaisse = value;
                    OnPropertyChanged("P_TransfertCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_JournalCaisse</summary>
        public string P_JournalCaisse
        {
            get
            {
                return this.p_journalcaisse;
            }
            set
            {
                if (this.p_journalcaisse != value || this.IsInitializing)
                {
                    this.p_journalcaisse = value;
                    OnPropertyChanged("P_JournalCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_PieceEcrReg</summary>
        public System.Nullable<short> P_PieceEcrReg
        {
            get
            {
                return this.p_pieceecrreg;
            }
            set
            {
                if (this.p_pieceecrreg != value || this.IsInitializing)
                {
                    this.p_pieceecrreg = value;
                    OnPropertyChanged("P_PieceEcrReg");
                }
            }
        }

        /// <summary>Gets or sets P_RefEcrReg</summary>
        public System.Nullable<short> P_RefEcrReg
        {
            get
            {
                return this.p_refecrreg;
            }
            set
            {
                if (this.p_refecrreg != value || this.IsInitializing)
                {
                    this.p_refecrreg = value;
                    OnPropertyChanged("P_RefEcrReg");
                }
            }
        }

        /// <summary>Gets or sets P_MvtCaisse</summary>
        public System.Nullable<short> P_MvtCaisse
        {
            get
            {
                return this.p_mvtcaisse;
            }
            set
            {
                if (this.p_mvtcaisse != value || this.IsInitializing)
                {
                    this.p_mvtcaisse = value;
                    OnPropertyChanged("P_MvtCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_JournEcartRegl</summary>
        public string P_JournEcartRegl
        {
            get
            {
                return this.p_journecartregl;
            }
            set
            {
                if (this.p_journecartregl != value || this.IsInitializing)
                {
                    this.p_journecartregl = value;
                    OnPropertyChanged("P_JournEcartRegl");
                }
            }
        }

        /// <summary>Gets or sets P_DebitRegl</summary>
        public string P_DebitRegl
        {
            get
            {
                return this.p_debitregl;
            }
            set
            {
                if (this.p_debitregl != value || this.IsInitializing)
                {
                    this.p_debitregl = value;
                    OnPropertyChanged("P_DebitRegl");
                }
            }
        }

        /// <summary>Gets or sets P_CreditRegl</summary>
        public string P_CreditRegl
        {
            get
            {
                return this.p_creditregl;
            }
            set
            {
                if (this.p_creditregl != value || this.IsInitializing)
                {
                    this.p_creditregl = value;
                    OnPropertyChanged("P_CreditRegl");
                }
            }
        }

        /// <summary>Gets or sets P_MaxEcart</summary>
        public System.Nullable<decimal> P_MaxEcart
        {
            get
            {
                return this.p_maxecart;
            }
            set
            {
                // Decimal equality ignores scale. Stored 0 (the value Initialize writes) and value
                // 0.00m compare equal, so the setter skips the write and the field keeps 0, not
                // 0.00. Formatting the property afterwards shows the old scale until a numerically
                // different value, such as 0.01m, is assigned.
                if (this.p_maxecart != value || this.IsInitializing)
                {
                    // No rounding is applied: 1.2345m is stored with all its digits. Any precision
                    // limit has to be applied by the caller before assigning.
                    this.p_maxecart = value;
                    OnPropertyChanged("P_MaxEcart");
                }
            }
        }

        /// <summary>Gets or sets P_CptaCaisse</summary>
        public System.Nullable<short> P_CptaCaisse
        {
            get
            {
                return this.p_cptacaisse;
            }
            set
            {
                if (this.p_cptacaisse != value || this.IsInitializing)
                {
                    this.p_cptacaisse = value;
                    OnPropertyChanged("P_CptaCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_DebitCaisse</summary>
        public string P_DebitCaisse
        {
            get
            {
                return this.p_debitcaisse;
            }
            set
            {
                if (this.p_debitcaisse != value || this.IsInitializing)
                {
                    this.p_debitcaisse = value;
                    OnPropertyChanged("P_DebitCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_CreditCaisse</summary>
        public string P_CreditCaisse
        {
            get
            {
                return this.p_creditcaisse;
            }
            set
            {
                if (this.p_creditcaisse != value || this.IsInitializing)
                {
                    this.p_creditcaisse = value;
                    OnPropertyChanged("P_CreditCaisse");
                }
            }
        }

        /// <summary>Gets or sets P_JournEcartConv</summary>
        public string P_JournEcartConv
        {
            get
            {
                return this.p_journecartconv;
            }
            set
            {
                if (this.p_journecartconv != value || this.IsInitializing)
                {
                    this.p_journecartconv = value;
                    OnPropertyChanged("P_JournEcartConv");
                }
            }
        }

        /// <summary>Gets or sets P_MaxEcartConv</summary>
        public System.Nullable<decimal> P_MaxEcartConv
        {
            get
            {
                return this.p_maxecartconv;
            }
            set
            {
                if (this.p_maxecartconv != value || this.IsInitializing)
                {
                    // The decimal rule of P_MaxEcart holds here too: 5m and 5.0m are equal. Only a
                    // change of numeric value, not of scale, reaches the field and
                    // OnPropertyChanged.
                    this.p_maxecartconv = value;
                    OnPropertyChanged("P_MaxEcartConv");
                }
            }
        }

        /// <summary>Gets or sets P_UniciteLot</summary>
        public System.Nullable<short> P_UniciteLot
        {
            get
            {
                return this.p_unicitelot;
            }
            set
            {
                if (this.p_unicitelot != value || this.IsInitializing)
                {
                    this.p_unicitelot = value;
                    // OnPropertyChanged is called once per changed assignment. Setting
                    // P_UniciteLot from 0 to 1 and back to 0 produces two calls, and the field
                    // ends where it started.
                    OnPropertyChanged("P_UniciteLot");
                }
            }
        }

        /// <summary>Gets or sets P_UniteTemps</summary>
        public System.Nullable<short> P_UniteTemps
        {
            get
            {
                return this.p_unitetemps;
            }
            set
            {
                if (this.p_unitetemps != value || this.IsInitializing)
                {
                    this.p_unitetemps = value;
                    OnPropertyChanged("P_UniteTemps");
                }
            }
        }

        /// <summary>Gets or sets P_TransfertIFRS</summary>
        public System.Nullable<short> P_TransfertIFRS
        {
            get
            {
                return this.p_transfertifrs;
            }
            set
            {
                if (this.p_transfertifrs != value || this.IsInitializing)
                {
                    this.p_transfertifrs = value;
                    OnPropertyChanged("P_TransfertIFRS");
                }
            }
        }

        /// <summary>Gets or sets P_ConversionEng</summary>
        public System.Nullable<short> P_ConversionEng
        {
            get
            {
                return this.p_conversioneng;
            }
            set
            {
                if (this.p_conversioneng != value || this.IsInitializing)
                {
                    this.p_conversioneng = value;
                    OnPropertyChanged("P_ConversionEng");
                }
            }
        }

        /// <summary>Gets or sets P_AnalytiqueEng</summary>
        public System.Nullable<short> P_AnalytiqueEng
        {
            get
            {
                return this.p_analytiqueeng;
            }
            set
            {
                if (this.p_analytiqueeng != value || this.IsInitializing)
                {
                    this.p_analytiqueeng = value;
                    OnPropertyChanged("P_AnalytiqueEng");
                }
            }
        }

        /// <summary>Gets or sets P_DeviseEng</summary>
        public System.Nullable<short> P_DeviseEng
        {
            get
            {
                return this.p_deviseeng;
            }
            set
            {
                if (this.p_deviseeng != value || this.IsInitializing)
                {
                    this.p_deviseeng = value;
                    OnPropertyChanged("P_DeviseEng");
                }
            }
        }

        /// <summary>Gets or sets P_TransfertDeviseEng</summary>
        public System.Nullable<short> P_TransfertDeviseEng
        {
            get
            {
                return this.p_transfertdeviseeng;
            }
            set
            {
                if (this.p_transfertdeviseeng != value || this.IsInitializing)
                {
                    this.p_transfertdeviseeng = value;
                    OnPropertyChanged("P_TransfertDeviseEng");
                }
            }
        }

        /// <summary>Gets or sets P_LigneNegEng</summary>
        public System.Nullable<short> P_LigneNegEng
        {
            get
            {
                return this.p_lignenegeng;
            }
            set
            {
                if (this.p_lignenegeng != value || this.IsInitializing)
                {
                    this.p_lignenegeng = value;
                    OnPropertyChanged("P_LigneNegEng");
                }
            }
        }

        /// <summary>Gets or sets P_QuantiteEng</summary>
        public System.Nullable<short> P_QuantiteEng
        {
            get
            {
                // Getters have no side effects: reading a property never calls OnPropertyChanged
                // or alters a field. Only the setters, and Initialize through them, do.
                return this.p_quantiteeng;
            }
            set
            {
                if (this.p_quantiteeng != value || this.IsInitializing)
                {
                    this.p_quantiteeng = value;
                    OnPropertyChanged("P_QuantiteEng");
                }
            }
        }

        /// <summary>Gets or sets P_InfoLibreEng</summary>
        public System.Nullable<short> P_InfoLibreEng
        {
            get
            {
                return this.p_infolibreeng;
            }
            set
            {
                if (this.p_infolibreeng != value || this.IsInitializing)
                {
                    this.p_infolibreeng = value;
                    OnPropertyChanged("P_InfoLibreEng");
                }
            }
        }

        /// <summary>Gets or sets P_TransfertIFRSEng</summary>
        public System.Nullable<short> P_TransfertIFRSEng
        {
            get
            {
                return this.p_transfertifrseng;
            }
            set
            {
                if (this.p_transfertifrseng != value || this.IsInitializing)
                {
                    this.p_transfertifrseng = value;
                    OnPropertyChanged("P_TransfertIFRSEng");
                }
            }
        }

        /// <summary>Gets or sets P_ValSerie01</summary>
        public System.Nullable<short> P_ValSerie01
        {
            get
            {
                return this.p_valserie01;
            }
            set
            {
                if (this.p_valserie01 != value || this.IsInitializing)
                {
                    this.p_valserie01 = value;
                    OnPropertyChanged("P_ValSerie01");
                }
            }
        }

        /// <summary>Gets or sets P_ValSerie02</summary>
        public System.Nullable<short> P_ValSerie02
        {
            get
            {
                return this.p_valserie02;
            }
            set
            {
                if (this.p_valserie02 != value || this.IsInitializing)
                {
                    this.p_valserie02 = value;
                    OnPropertyChanged("P_ValSerie02");
                }
            }
        }

        /// <summary>Gets or sets P_ExercicePrevision</summary>
        public System.Nullable<System.DateTime> P_ExercicePrevision
        {
            get
            {
                return this.p_exerciceprevision;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A stored local time and
                // a UTC value with the same ticks compare equal, so the new Kind is not stored and
                // nothing is reported. Two different times on the same day do differ, because
                // ticks include the time of day.
                if (this.p_exerciceprevision != value || this.IsInitializing)
                {
                    // The date is stored exactly as passed. It is not truncated to a date-only
                    // value, and no lower or upper bound is checked.
                    this.p_exerciceprevision = value;
                    OnPropertyChanged("P_ExercicePrevision");
                }
            }
        }

        /// <summary>Gets or sets P_PeriodicitePrevision</summary>
        public System.Nullable<short> P_PeriodicitePrevision
        {
            get
            {
                return this.p_periodiciteprevision;
            }
            set
            {
                if (this.p_periodiciteprevision != value || this.IsInitializing)
                {
                    this.p_periodiciteprevision = value;
                    OnPropertyChanged("P_PeriodicitePrevision");
                }
            }
        }

        /// <summary>Gets or sets P_InterditSommeil</summary>
        public System.Nullable<short> P_InterditSommeil
        {
            get
            {
                return this.p_interditsommeil;
            }
            set
            {
                if (this.p_interditsommeil != value || this.IsInitializing)
                {
                    this.p_interditsommeil = value;
                    OnPropertyChanged("P_InterditSommeil");
                }
            }
        }

        /// <summary>Gets or sets P_GestionMulti</summary>
        public System.Nullable<short> P_GestionMulti
        {
            get
            {
                return this.p_gestionmulti;
            }
            set
            {
                if (this.p_gestionmulti != value || this.IsInitializing)
                {
                    this.p_gestionmulti = value;
                    OnPropertyChanged("P_GestionMulti");
                }
            }
        }

        /// <summary>Gets or sets P_Priorite</summary>
        public System.Nullable<short> P_Priorite
        {
            get
            {
                return this.p_priorite;
            }
            set
            {
                // The setter returns nothing, and a skipped assignment leaves no trace. A caller
                // that needs to know whether the value actually changed must compare with the
                // getter before assigning.
                if (this.p_priorite != value || this.IsInitializing)
                {
                    this.p_priorite = value;
                    OnPropertyChanged("P_Priorite");
                }
            }
        }

        /// <summary>Gets or sets P_GestionControle</summary>
        public System.Nullable<short> P_GestionControle
        {
            get
            {
                return this.p_gestioncontrole;
            }
            set
            {
                if (this.p_gestioncontrole != value || this.IsInitializing)
                {
                    this.p_gestioncontrole = value;
                    OnPropertyChanged("P_GestionControle");
                }
            }
        }

        /// <summary>Gets or sets P_ReportInfos</summary>
        public System.Nullable<short> P_ReportInfos
        {
            get
            {
                return this.p_reportinfos;
            }
            set
            {
                if (this.p_reportinfos != value || this.IsInitializing)
                {
                    this.p_reportinfos = value;
                    OnPropertyChanged("P_ReportInfos");
                }
            }
        }

        /// <summary>Gets or sets P_ReportPrixRev</summary>
        public System.Nullable<short> P_ReportPrixRev
        {
            get
            {
                return this.p_reportprixrev;
            }
            set
            {
                if (this.p_reportprixrev != value || this.IsInitializing)
                {
                    this.p_reportprixrev = value;
                    OnPropertyChanged("P_ReportPrixRev");
                }
            }
        }

        /// <summary>Gets or sets P_ComptaRegl</summary>
        public System.Nullable<short> P_ComptaRegl
        {
            get
            {
                return this.p_comptaregl;
            }
            set
            {
                if (this.p_comptaregl != value || this.IsInitializing)
                {
                    this.p_comptaregl = value;
                    OnPropertyChanged("P_ComptaRegl");
                }
            }
        }

        /// <summary>Gets or sets P_BaseCalculMarge</summary>
        public System.Nullable<short> P_BaseCalculMarge
        {
            get
            {
                return this.p_basecalculmarge;
            }
            set
            {
                if (this.p_basecalculmarge != value || this.IsInitializing)
                {
                    this.p_basecalculmarge = value;
                    OnPropertyChanged("P_BaseCalculMarge");
                }
            }
        }

        /// <summary>Gets or sets P_GestionPlanning</summary>
        public System.Nullable<short> P_GestionPlanning
        {
            get
            {
                return this.p_gestionplanning;
            }
            set
            {
                if (this.p_gestionplanning != value || this.IsInitializing)
                {
                    this.p_gestionplanning = value;
                    OnPropertyChanged("P_GestionPlanning");
                }
            }
        }

        /// <summary>Gets or sets P_EvtPlanning</summary>
        public System.Nullable<short> P_EvtPlanning
        {
            get
            {
                return this.p_evtplanning;
            }
            set
            {
                if (this.p_evtplanning != value || this.IsInitializing)
                {
                    this.p_evtplanning = value;
                    OnPropertyChanged("P_EvtPlanning");
                }
            }
        }

        /// <summary>Gets or sets P_RefStructuree</summary>
        public System.Nullable<short> P_RefStructuree
        {
            get
            {
                return this.p_refstructuree;
            }
            set
            {
                if (this.p_refstructuree != value || this.IsInitializing)
                {
                    this.p_refstructuree = value;
                    OnPropertyChanged("P_RefStructuree");
                }
            }
        }

        /// <summary>Gets or sets P_LibellePoidsNet</summary>
        public string P_LibellePoidsNet
        {
            get
            {
                return this.p_libellepoidsnet;
            }
            set
            {
                if (this.p_libellepoidsnet != value || this.IsInitializing)
                {
                    this.p_libellepoidsnet = value;
                    OnPropertyChanged("P_LibellePoidsNet");
                }
            }
        }

        /// <summary>Gets or sets P_LibellePoidsBrut</summary>
        public string P_LibellePoidsBrut
        {
            get
            {
                return this.p_libellepoidsbrut;
            }
            set
            {
                if (this.p_libellepoidsbrut != value || this.IsInitializing)
                {
                    this.p_libellepoidsbrut = value;
                    OnPropertyChanged("P_LibellePoidsBrut");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleCondi</summary>
        public string P_LibelleCondi
        {
            get
            {
                return this.p_libellecondi;
            }
            set
            {
                if (this.p_libellecondi != value || this.IsInitializing)
                {
                    this.p_libellecondi = value;
                    OnPropertyChanged("P_LibelleCondi");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleEntete1</summary>
        public string P_LibelleEntete1
        {
            get
            {
                return this.p_libelleentete1;
            }
            set
            {
                if (this.p_libelleentete1 != value || this.IsInitializing)
                {
                    // P_LibelleEntete1 to P_LibelleEntete4 are independent properties. Setting one
                    // never touches or reports the others, even though their names form a numbered
                    // series.
                    this.p_libelleentete1 = value;
                    OnPropertyChanged("P_LibelleEntete1");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleEntete2</summary>
        public string P_LibelleEntete2
        {
            get
            {
                return this.p_libelleentete2;
            }
            set
            {
                if (this.p_libelleentete2 != value || this.IsInitializing)
                {
                    this.p_libelleentete2 = value;
                    OnPropertyChanged("P_LibelleEntete2");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleEntete3</summary>
        public string P_LibelleEntete3
        {
            get
            {
                return this.p_libelleentete3;
            }
            set
            {
                if (this.p_libelleentete3 != value || this.IsInitializing)
                {
                    this.p_libelleentete3 = value;
                    OnPropertyChanged("P_LibelleEntete3");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleEntete4</summary>
        public string P_LibelleEntete4
        {
            get
            {
                return this.p_libelleentete4;
            }
            set
            {
                if (this.p_libelleentete4 != value || this.IsInitializing)
                {
                    this.p_libelleentete4 = value;
                    OnPropertyChanged("P_LibelleEntete4");
                }
            }
        }

        /// <summary>Gets or sets P_LibelleReference</summary>
        public string P_LibelleReference
        {
            get
            {
                return this.p_libellereference;
            }
            set
            {
                if (this.p_libellereference != value || this.IsInitializing)
                {
                    this.p_libellereference = value;
                    OnPropertyChanged("P_LibelleReference");
                }
            }
        }

        /// <summary>Gets or sets P_TauxEscompte</summary>
        public System.Nullable<decimal> P_TauxEscompte
        {
            get
            {
                return this.p_tauxescompte;
            }
            set
            {
                // A null rate and a zero rate are distinct here. Going from 0 to null stores null
                // and reports P_TauxEscompte, so code reading the value must handle the missing
                // case separately from 0.
                if (this.p_tauxescompte != value || this.IsInitializing)
                {
                    this.p_tauxescompte = value;
                    OnPropertyChanged("P_TauxEscompte");
                }
            }
        }

        /// <summary>Gets or sets P_ExonerationTVA</summary>
        public string P_ExonerationTVA
        {
            get
            {
                return this.p_exonerationtva;
            }
            set
            {
                if (this.p_exonerationtva != value || this.IsInitializing)
                {
                    this.p_exonerationtva = value;
                    OnPropertyChanged("P_ExonerationTVA");
                }
            }
        }

        /// <summary>Gets or sets AR_Ref</summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // The reported name is "AR_Ref", not a name starting with P_. Code that matches
                // notifications by name must use this exact literal.
                if (this.ar_ref != value || this.IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>Gets or sets P_Calendrier</summary>
        public System.Nullable<short> P_Calendrier
        {
            get
            {
                return this.p_calendrier;
            }
            set
            {
                if (this.p_calendrier != value || this.IsInitializing)
                {
                    this.p_calendrier = value;
                    OnPropertyChanged("P_Calendrier");
                }
            }
        }

        /// <summary>Gets or sets P_AlerteNegatif</summary>
        public System.Nullable<short> P_AlerteNegatif
        {
            get
            {
                return this.p_alertenegatif;
            }
            set
            {
                if (this.p_alertenegatif != value || this.IsInitializing)
                {
                    this.p_alertenegatif = value;
                    OnPropertyChanged("P_AlerteNegatif");
                }
            }
        }

        /// <summary>Gets or sets AR_RefAcompte</summary>
        public string AR_RefAcompte
        {
            get
            {
                return this.ar_refacompte;
            }
            set
            {
                if (this.ar_refacompte != value || this.IsInitializing)
                {
                    this.ar_refacompte = value;
                    OnPropertyChanged("AR_RefAcompte");
                }
            }
        }

        /// <summary>
        /// This is the only property without a summary comment and the only one typed
        /// Nullable&lt;int&gt;. It accepts 40000 without a cast and compares the full 32-bit value,
        /// while Initialize still resets it to 0.
        /// </summary>
        public System.Nullable<int> EB_No
        {
            get
            {
                return this.eb_no;
            }
            set
            {
                // The lifted int comparison follows the same rule as the short ones. Null and 0
                // differ, while 0 and 0 are equal and skipped unless IsInitializing is true.
                if (this.eb_no != value || this.IsInitializing)
                {
                    this.eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary>Gets or sets P_LogoFacturX</summary>
        public System.Nullable<short> P_LogoFacturX
        {
            get
            {
                return this.p_logofacturx;
            }
            set
            {
                if (this.p_logofacturx != value || this.IsInitializing)
                {
                    this.p_logofacturx = value;
                    OnPropertyChanged("P_LogoFacturX");
                }
            }
        }

        /// <summary>Gets or sets P_EmplLogoFacturX</summary>
        public System.Nullable<short> P_EmplLogoFacturX
        {
            get
            {
                return this.p_empllogofacturx;
            }
            set
            {
                if (this.p_empllogofacturx != value || this.IsInitializing)
                {
                    this.p_empllogofacturx = value;
                    OnPropertyChanged("P_EmplLogoFacturX");
                }
            }
        }

        /// <summary>Gets or sets P_FormatFacture</summary>
        public System.Nullable<short> P_FormatFacture
        {
            get
            {
                return this.p_formatfacture;
            }
            set
            {
                // The last property uses the same compare, store, notify sequence as all the
                // others. A value outside the short range cannot reach it without an explicit cast
                // by the caller.
                if (this.p_formatfacture != value || this.IsInitializing)
                {
                    this.p_formatfacture = value;
                    OnPropertyChanged("P_FormatFacture");
                }
            }
        }

        /// <summary>Initialise l'entité P_PARAMETRECIAL.</summary>
        public override void Initialize()
        {
            // This override does not call base.Initialize, so only the assignments below run. Each
            // one goes through the property setter, not the field, so every reset passes the
            // equality check. On a new instance a null field set to 0 always differs and is
            // reported, while a field already at 0 is reported only if IsInitializing is true at
            // that moment.
            this.P_ChpAnal = ((Nullable<short>) 0);
            // The explicit cast makes each numeric default a present zero (HasValue true), not
            // null. After Initialize, Value and GetValueOrDefault both return 0 for these
            // properties.
            this.P_ChpAnalDoc = ((Nullable<short>) 0);
            this.P_Conversion = ((Nullable<short>) 0);
            this.P_Indispo = ((Nullable<short>) 0);
            // The resets run in sequence, so any reaction to a notification that reads other
            // properties sees a mix. When P_Indispo is reported, the properties assigned further
            // down still hold their previous values.
            this.P_Echeances = ((Nullable<short>) 0);
            this.P_StockSaisie = ((Nullable<short>) 0);
            this.P_PeriodEncours = ((Nullable<short>) 0);
            this.P_BaseEncours = ((Nullable<short>) 0);
            this.P_Contremarque = ((Nullable<short>) 0);
            this.P_ReportAchat = ((Nullable<short>) 0);
            this.P_Analytique = ((Nullable<short>) 0);
            this.P_Devise = ((Nullable<short>) 0);
            this.P_TransfertDevise = ((Nullable<short>) 0);
            // Text properties are reset to null, not to an empty string. On an instance whose text
            // fields are still null, these assignments find null on both sides and are skipped
            // unless IsInitializing is true, so they raise nothing in that case.
            this.P_Journal01 = null;
            this.P_Journal02 = null;
            this.P_Journal03 = null;
            this.P_Journal04 = null;
            this.P_Journal05 = null;
            this.P_Journal06 = null;
            this.P_Piece01 = ((Nullable<short>) 0);
            this.P_Piece02 = ((Nullable<short>) 0);
            this.P_Piece03 = ((Nullable<short>) 0);
            this.P_Piece04 = ((Nullable<short>) 0);
            this.P_Libelle01 = null;
            this.P_Libelle02 = null;
            this.P_Libelle03 = null;
            this.P_Libelle04 = null;
            this.P_LigneNeg = ((Nullable<short>) 0);
            this.P_Quantite = ((Nullable<short>) 0);
            this.P_InfoLibre = ((Nullable<short>) 0);
            this.P_Seuil = ((Nullable<short>) 0);
            this.P_Appel = ((Nullable<short>) 0);
            this.P_Arrondi = ((Nullable<short>) 0);
            this.P_TransfertCaisse = ((Nullable<short>) 0);
            this.P_JournalCaisse = null;
            this.P_PieceEcrReg = ((Nullable<short>) 0);
            this.P_RefEcrReg = ((Nullable<short>) 0);
            this.P_MvtCaisse = ((Nullable<short>) 0);
            this.P_JournEcartRegl = null;
            this.P_DebitRegl = null;
            this.P_CreditRegl = null;
            // The literal 0 has scale 0. If P_MaxEcart already holds an equal value with another
            // scale, say 0.00m, and IsInitializing is false, the setter skips the write and 0.00m
            // stays stored.
            this.P_MaxEcart = ((Nullable<decimal>) 0);
            this.P_CptaCaisse = ((Nullable<short>) 0);
            this.P_DebitCaisse = null;
            this.P_CreditCaisse = null;
            this.P_JournEcartConv = null;
            this.P_MaxEcartConv = ((Nullable<decimal>) 0);
            this.P_UniciteLot = ((Nullable<short>) 0);
            this.P_UniteTemps = ((Nullable<short>) 0);
            this.P_TransfertIFRS = ((Nullable<short>) 0);
            this.P_ConversionEng = ((Nullable<short>) 0);
            this.P_AnalytiqueEng = ((Nullable<short>) 0);
            this.P_DeviseEng = ((Nullable<short>) 0);
            this.P_TransfertDeviseEng = ((Nullable<short>) 0);
            this.P_LigneNegEng = ((Nullable<short>) 0);
            this.P_QuantiteEng = ((Nullable<short>) 0);
            this.P_InfoLibreEng = ((Nullable<short>) 0);
            this.P_TransfertIFRSEng = ((Nullable<short>) 0);
            this.P_ValSerie01 = ((Nullable<short>) 0);
            this.P_ValSerie02 = ((Nullable<short>) 0);
            // The date is the only reset that is not a literal. Its value comes from the MinValue
            // member of the SqlDateTime type in the Veldevo.SageFramework.Dal.Common namespace, so
            // a change to that member changes what Initialize stores here.
            this.P_ExercicePrevision = ((Nullable<System.DateTime>) Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            this.P_PeriodicitePrevision = ((Nullable<short>) 0);
            this.P_InterditSommeil = ((Nullable<short>) 0);
            this.P_GestionMulti = ((Nullable<short>) 0);
            this.P_Priorite = ((Nullable<short>) 0);
            this.P_GestionControle = ((Nullable<short>) 0);
            this.P_ReportInfos = ((Nullable<short>) 0);
            this.P_ReportPrixRev = ((Nullable<short>) 0);
            this.P_ComptaRegl = ((Nullable<short>) 0);
            this.P_BaseCalculMarge = ((Nullable<short>) 0);
            this.P_GestionPlanning = ((Nullable<short>) 0);
            this.P_EvtPlanning = ((Nullable<short>) 0);
            this.P_RefStructuree = ((Nullable<short>) 0);
            this.P_LibellePoidsNet = null;
            this.P_LibellePoidsBrut = null;
            this.P_LibelleCondi = null;
            this.P_LibelleEntete1 = null;
            this.P_LibelleEntete2 = null;
            this.P_LibelleEntete3 = null;
            this.P_LibelleEntete4 = null;
            this.P_LibelleReference = null;
            // P_TauxEscompte is reset to zero, not null. After Initialize, code that treats null
            // as unset will see this rate as set to 0.
            this.P_TauxEscompte = ((Nullable<decimal>) 0);
            this.P_ExonerationTVA = null;
            // AR_Ref and, further down, AR_RefAcompte are reset to null like the other text
            // properties. After Initialize, no text property in this class holds a value.
            this.AR_Ref = null;
            this.P_Calendrier = ((Nullable<short>) 0);
            this.P_AlerteNegatif = ((Nullable<short>) 0);
            this.AR_RefAcompte = null;
            // EB_No gets an int zero, the only reset of that width. Like the other numeric resets,
            // it leaves HasValue true.
            this.EB_No = ((Nullable<int>) 0);
            this.P_LogoFacturX = ((Nullable<short>) 0);
            this.P_EmplLogoFacturX = ((Nullable<short>) 0);
            // Last reset in Initialize. The list follows field order, so a property added to the
            // class also needs a line here. A property left out would keep whatever value it had
            // before the call.
            this.P_FormatFacture = ((Nullable<short>) 0);
        }
    }
}
