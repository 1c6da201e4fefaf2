/*
 * Holds one record of settings in nullable fields, each exposed through a property whose setter
 * stores a new value and calls the inherited OnPropertyChanged with the property's name. It does
 * so only when the value differs from the stored one or the inherited IsInitializing flag is set.
 * Values pass in through the setters and out through the getters unchanged, and no property reads
 * or depends on another. Initialize assigns every property in the order the fields are declared,
 * giving a fixed starting state of zeros, nulls, Decimal.Zero and SqlDateTime.MinValue. Because
 * Initialize goes through the setters, the notifications it produces depend on the prior values
 * and on IsInitializing at the time of the call.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// No constructor is declared here, so a new instance starts with every field at null, and the
    /// zero values appear only once Initialize has run.
    /// </summary>
    internal class P_PARAMETRECIAL : SageObjectV1
    {
        /// <summary>
        /// Every short? setting, like this one, is null until assigned, and the getter returns null
        /// rather than a default. Readers must handle a missing value themselves or call Initialize
        /// first, which turns each short? into 0.
        /// </summary>
        private short? p_chpanal;

        private short? p_chpanaldoc;

        private short? p_conversion;

        private short? p_indispo;

        private short? p_echeances;

        private short? p_stocksaisie;

        private short? p_periodencours;

        private short? p_baseencours;

        private short? p_contremarque;

        private short? p_reportachat;

        private short? p_analytique;

        private short? p_devise;

        private short? p_transfertdevise;

        /// <summary>
        /// String settings are compared in the setters with string's != operator, which is ordinal
        /// and case-sensitive. "ab" and "AB" count as a change, while two separate instances
        /// holding the same characters do not.
        /// </summary>
        private string p_journal01;

        private string p_journal02;

        private string p_journal03;

        private string p_journal04;

        private string p_journal05;

        private string p_journal06;

        private short? p_piece01;

        private short? p_piece02;

        private short? p_piece03;

        private short? p_piece04;

        private string p_libelle01;

        private string p_libelle02;

        private string p_libelle03;

        private string p_libelle04;

        private short? p_ligneneg;

        private short? p_quantite;

        private short? p_infolibre;

        private short? p_seuil;

        private short? p_appel;

        private short? p_arrondi;

        private short? p_transfertcaisse;

        private string p_journalcaisse;

        private short? p_pieceecrreg;

        private short? p_refecrreg;

        private short? p_mvtcaisse;

        private string p_journecartregl;

        private string p_debitregl;

        private string p_creditregl;

        /// <summary>
        /// A nullable decimal, so an unset value (null) stays distinct from an explicit 0, which
        /// Initialize writes as Decimal.Zero.
        /// </summary>
        private Decimal? p_maxecart;

        private short? p_cptacaisse;

        private string p_debitcaisse;

        private string p_creditcaisse;

        private string p_journecartconv;

        private Decimal? p_maxecartconv;

        private short? p_unicitelot;

        private short? p_unitetemps;

        private short? p_transfertifrs;

        private short? p_conversioneng;

        private short? p_analytiqueeng;

        private short? p_deviseeng;

        private short? p_transfertdeviseeng;

        private short? p_lignenegeng;

        private short? p_quantiteeng;

        private short? p_infolibreeng;

        private short? p_transfertifrseng;

        private short? p_valserie01;

        private short? p_valserie02;

        /// <summary>
        /// The only DateTime? field. Initialize sets it to SqlDateTime.MinValue rather than leaving
        /// it null, so after initialization HasValue is true here and null no longer marks an unset
        /// date.
        /// </summary>
        private DateTime? p_exerciceprevision;

        private short? p_periodiciteprevision;

        private short? p_interditsommeil;

        private short? p_gestionmulti;

        private short? p_priorite;

        private short? p_gestioncontrole;

        private short? p_reportinfos;

        private short? p_reportprixrev;

        private short? p_comptaregl;

        private short? p_basecalculmarge;

        private short? p_gestionplanning;

        private short? p_evtplanning;

        private short? p_refstructuree;

        private string p_libellepoidsnet;

        private string p_libellepoidsbrut;

        private string p_libellecondi;

        private string p_libelleentete1;

        private string p_libelleentete2;

        private string p_libelleentete3;

        private string p_libelleentete4;

        private string p_libellereference;

        private Decimal? p_tauxescompte;

        /// <summary>
        /// Last field in the order that Initialize follows. A field added to this class needs its
        /// own property and its own line in Initialize, or it stays null after initialization.
        /// </summary>
        private string p_exonerationtva;

        /// <summary>
        /// Every property uses the same pattern: the getter returns the field with no conversion
        /// and no side effect, and the setter is the only place where the value changes and a
        /// notification goes out.
        /// </summary>
        public short? P_ChpAnal
        {
            get
            {
                return this.p_chpanal;
            }

            set
            {
                // This is a lifted comparison on short?. Null against 0 is unequal, so the first
                // assignment of 0 to a new instance is stored and notified. 0 against 0 is equal
                // and is skipped, unless IsInitializing is true, in which case the same value is
                // written again and notified anyway.
                if (this.p_chpanal != value || this.IsInitializing)
                {
                    // The field is written before the notification call, so code reacting to
                    // OnPropertyChanged that reads P_ChpAnal sees the new value. If that call
                    // throws, the new value has already been stored.
                    this.p_chpanal = value;
                    // The name is a string literal that must match the property name exactly.
                    // Renaming the property without editing this string would pass the old name to
                    // OnPropertyChanged.
                    this.OnPropertyChanged("P_ChpAnal");
                }
            }
        }

        public short? P_ChpAnalDoc
        {
            get
            {
                return this.p_chpanaldoc;
            }

            set
            {
                if (this.p_chpanaldoc != value || this.IsInitializing)
                {
                    this.p_chpanaldoc = value;
                    this.OnPropertyChanged("P_ChpAnalDoc");
                }
            }
        }

        /// <summary>
        /// P_Conversion and P_ConversionEng are separate fields with separate notifications;
        /// assigning one never copies into or compares against the other.
        /// </summary>
        public short? P_Conversion
        {
            get
            {
                return this.p_conversion;
            }

            set
            {
                if (this.p_conversion != value || this.IsInitializing)
                {
                    this.p_conversion = value;
                    this.OnPropertyChanged("P_Conversion");
                }
            }
        }

        public short? P_Indispo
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
                    this.OnPropertyChanged("P_Indispo");
                }
            }
        }

        /// <summary>
        /// Null is accepted by this setter as by every other. Initialize never writes null to a
        /// short? property, so after Initialize the only way back to null is an explicit null
        /// assignment, which counts as a change from 0 and notifies.
        /// </summary>
        public short? P_Echeances
        {
            get
            {
                return this.p_echeances;
            }

            set
            {
                if (this.p_echeances != value || this.IsInitializing)
                {
                    this.p_echeances = value;
                    this.OnPropertyChanged("P_Echeances");
                }
            }
        }

        public short? P_StockSaisie
        {
            get
            {
                return this.p_stocksaisie;
            }

            set
            {
                // No range check is made: any short, including negative values such as -1, is
                // stored exactly as given. The setter only compares and notifies.
                if (this.p_stocksaisie != value || this.IsInitializing)
                {
                    this.p_stocksaisie = value;
                    this.OnPropertyChanged("P_StockSaisie");
                }
            }
        }

        public short? P_PeriodEncours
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
                    this.OnPropertyChanged("P_PeriodEncours");
                }
            }
        }

        public short? P_BaseEncours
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
                    this.OnPropertyChanged("P_BaseEncours");
                }
            }
        }

        public short? P_Contremarque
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
                    this.OnPropertyChanged("P_Contremarque");
                }
            }
        }

        /// <summary>
        /// Reading a property never notifies and never changes state, so getters can be called any
        /// number of times between sets without side effects.
        /// </summary>
        public short? P_ReportAchat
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
                    this.OnPropertyChanged("P_ReportAchat");
                }
            }
        }

        public short? P_Analytique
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
                    this.OnPropertyChanged("P_Analytique");
                }
            }
        }

        public short? P_Devise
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
                    this.OnPropertyChanged("P_Devise");
                }
            }
        }

        public short? P_TransfertDevise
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
                    this.OnPropertyChanged("P_TransfertDevise");
                }
            }
        }

        /// <summary>
        /// P_Journal01 to P_Journal06 are six independent string slots. Setting one never touches
        /// the others, and each notifies under its own name.
        /// </summary>
        public string P_Journal01
        {
            get
            {
                return this.p_journal01;
            }

            set
            {
                // Under string !=, null and "" are unequal. Replacing null with an empty string
                // stores "" and notifies, while assigning null over null again does nothing unless
                // IsInitializing is true.
                if (this.p_journal01 != value || this.IsInitializing)
                {
                    this.p_journal01 = value;
                    this.OnPropertyChanged("P_Journal01");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Journal02");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Journal03");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Journal04");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Journal05");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Journal06");
                }
            }
        }

        /// <summary>
        /// P_Piece01 to P_Piece04 are four independent short? slots, each null until set and each
        /// reset to 0 by Initialize.
        /// </summary>
        public short? P_Piece01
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
                    this.OnPropertyChanged("P_Piece01");
                }
            }
        }

        public short? P_Piece02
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
                    this.OnPropertyChanged("P_Piece02");
                }
            }
        }

        public short? P_Piece03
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
                    this.OnPropertyChanged("P_Piece03");
                }
            }
        }

        public short? P_Piece04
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
                    this.OnPropertyChanged("P_Piece04");
                }
            }
        }

        /// <summary>
        /// No trimming or length check is applied to these labels; the exact string passed is
        /// stored. "x" and "x " compare unequal, so adding a trailing space counts as a change and
        /// notifies.
        /// </summary>
        public string P_Libelle01
        {
            get
            {
                return this.p_libelle01;
            }

            set
            {
                if (this.p_libelle01 != value || this.IsInitializing)
                {
                    this.p_libelle01 = value;
                    this.OnPropertyChanged("P_Libelle01");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Libelle02");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Libelle03");
                }
            }
        }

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
                    this.OnPropertyChanged("P_Libelle04");
                }
            }
        }

        public short? P_LigneNeg
        {
            get
            {
                return this.p_ligneneg;
            }

            set
            {
                // Because equal values are skipped, a caller cannot force a repeat notification by
                // reassigning the current value; only a different value, or IsInitializing being
                // true, gets through.
                if (this.p_ligneneg != value || this.IsInitializing)
                {
                    this.p_ligneneg = value;
                    this.OnPropertyChanged("P_LigneNeg");
                }
            }
        }

        public short? P_Quantite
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
                    this.OnPropertyChanged("P_Quantite");
                }
            }
        }

        public short? P_InfoLibre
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
                    this.OnPropertyChanged("P_InfoLibre");
                }
            }
        }

        public short? P_Seuil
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
                    this.OnPropertyChanged("P_Seuil");
                }
            }
        }

        public short? P_Appel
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
                    this.OnPropertyChanged("P_Appel");
                }
            }
        }

        public short? P_Arrondi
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
                    this.OnPropertyChanged("P_Arrondi");
                }
            }
        }

        /// <summary>
        /// Some flag-like settings are typed short? rather than bool?, so any short value is
        /// stored. A value of 2 is kept as 2, not narrowed to on or off.
        /// </summary>
        public short? P_TransfertCaisse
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
                    this.OnPropertyChanged("P_TransfertCaisse");
                }
            }
        }

        public string P_JournalCaisse
        {
            get
            {
                return this.p_journalcaisse;
            }

            set
            {
                // For string properties the guard is a full content comparison. A long string set
                // to an identical copy is scanned character by character and then skipped.
                if (this.p_journalcaisse != value || this.IsInitializing)
                {
                    this.p_journalcaisse = value;
                    this.OnPropertyChanged("P_JournalCaisse");
                }
            }
        }

        public short? P_PieceEcrReg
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
                    this.OnPropertyChanged("P_PieceEcrReg");
                }
            }
        }

        public short? P_RefEcrReg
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
                    this.OnPropertyChanged("P_RefEcrReg");
                }
            }
        }

        public short? P_MvtCaisse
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
                    this.OnPropertyChanged("P_MvtCaisse");
                }
            }
        }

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
                    this.OnPropertyChanged("P_JournEcartRegl");
                }
            }
        }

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
                    this.OnPropertyChanged("P_DebitRegl");
                }
            }
        }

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
                    this.OnPropertyChanged("P_CreditRegl");
                }
            }
        }

        /// <summary>
        /// P_MaxEcart keeps the decimal exactly as assigned, with no rounding; the getter returns
        /// the same value, scale included, that the last accepted set stored.
        /// </summary>
        public Decimal? P_MaxEcart
        {
            get
            {
                return this.p_maxecart;
            }

            set
            {
                // Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned, the
                // two compare equal, nothing is stored and the field keeps 1.0. Only when
                // IsInitializing is true is 1.00 written over it.
                if (this.p_maxecart != value || this.IsInitializing)
                {
                    this.p_maxecart = value;
                    this.OnPropertyChanged("P_MaxEcart");
                }
            }
        }

        public short? P_CptaCaisse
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
                    this.OnPropertyChanged("P_CptaCaisse");
                }
            }
        }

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
                    this.OnPropertyChanged("P_DebitCaisse");
                }
            }
        }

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
                    this.OnPropertyChanged("P_CreditCaisse");
                }
            }
        }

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
                    this.OnPropertyChanged("P_JournEcartConv");
                }
            }
        }

        public Decimal? P_MaxEcartConv
        {
            get
            {
                return this.p_maxecartconv;
            }

            set
            {
                // Null against Decimal.Zero is unequal, so the first Initialize on a new instance
                // stores 0 here and notifies. A second Initialize finds 0 equal to 0 and skips,
                // unless IsInitializing is true.
                if (this.p_maxecartconv != value || this.IsInitializing)
                {
                    this.p_maxecartconv = value;
                    this.OnPropertyChanged("P_MaxEcartConv");
                }
            }
        }

        public short? P_UniciteLot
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
                    this.OnPropertyChanged("P_UniciteLot");
                }
            }
        }

        public short? P_UniteTemps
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
                    this.OnPropertyChanged("P_UniteTemps");
                }
            }
        }

        /// <summary>
        /// P_TransfertIFRS and P_TransfertIFRSEng are distinct settings with their own fields.
        /// Initialize sets each to 0 on its own line.
        /// </summary>
        public short? P_TransfertIFRS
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
                    this.OnPropertyChanged("P_TransfertIFRS");
                }
            }
        }

        public short? P_ConversionEng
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
                    this.OnPropertyChanged("P_ConversionEng");
                }
            }
        }

        public short? P_AnalytiqueEng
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
                    this.OnPropertyChanged("P_AnalytiqueEng");
                }
            }
        }

        public short? P_DeviseEng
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
                    this.OnPropertyChanged("P_DeviseEng");
                }
            }
        }

        public short? P_TransfertDeviseEng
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
                    this.OnPropertyChanged("P_TransfertDeviseEng");
                }
            }
        }

        /// <summary>
        /// Like every other short? setting, P_LigneNegEng is compared by value. Going from 1 to 0
        /// is a change, while going from 0 to 0 is not.
        /// </summary>
        public short? P_LigneNegEng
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
                    this.OnPropertyChanged("P_LigneNegEng");
                }
            }
        }

        public short? P_QuantiteEng
        {
            get
            {
                return this.p_quantiteeng;
            }

            set
            {
                if (this.p_quantiteeng != value || this.IsInitializing)
                {
                    this.p_quantiteeng = value;
                    this.OnPropertyChanged("P_QuantiteEng");
                }
            }
        }

        public short? P_InfoLibreEng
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
                    this.OnPropertyChanged("P_InfoLibreEng");
                }
            }
        }

        public short? P_TransfertIFRSEng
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
                    this.OnPropertyChanged("P_TransfertIFRSEng");
                }
            }
        }

        /// <summary>
        /// P_ValSerie01 and P_ValSerie02 are independent short? values; neither setter reads or
        /// adjusts the other.
        /// </summary>
        public short? P_ValSerie01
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
                    this.OnPropertyChanged("P_ValSerie01");
                }
            }
        }

        public short? P_ValSerie02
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
                    this.OnPropertyChanged("P_ValSerie02");
                }
            }
        }

        /// <summary>
        /// The only date-typed property. Its getter returns the stored DateTime? as is, including
        /// whatever DateTimeKind it was assigned with.
        /// </summary>
        public DateTime? P_ExercicePrevision
        {
            get
            {
                return this.p_exerciceprevision;
            }

            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning a value that
                // differs from the stored one only in DateTimeKind counts as equal and is not
                // stored, unless IsInitializing is true.
                if (this.p_exerciceprevision != value || this.IsInitializing)
                {
                    this.p_exerciceprevision = value;
                    this.OnPropertyChanged("P_ExercicePrevision");
                }
            }
        }

        public short? P_PeriodicitePrevision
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
                    this.OnPropertyChanged("P_PeriodicitePrevision");
                }
            }
        }

        public short? P_InterditSommeil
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
                    this.OnPropertyChanged("P_InterditSommeil");
                }
            }
        }

        public short? P_GestionMulti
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
                    this.OnPropertyChanged("P_GestionMulti");
                }
            }
        }

        /// <summary>
        /// Setters run synchronously, and OnPropertyChanged returns before the setter does.
        /// Anything it triggers completes before the next property assignment in Initialize starts.
        /// </summary>
        public short? P_Priorite
        {
            get
            {
                return this.p_priorite;
            }

            set
            {
                if (this.p_priorite != value || this.IsInitializing)
                {
                    this.p_priorite = value;
                    this.OnPropertyChanged("P_Priorite");
                }
            }
        }

        public short? P_GestionControle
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
                    this.OnPropertyChanged("P_GestionControle");
                }
            }
        }

        public short? P_ReportInfos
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
                    this.OnPropertyChanged("P_ReportInfos");
                }
            }
        }

        public short? P_ReportPrixRev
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
                    this.OnPropertyChanged("P_ReportPrixRev");
                }
            }
        }

        public short? P_ComptaRegl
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
                    this.OnPropertyChanged("P_ComptaRegl");
                }
            }
        }

        /// <summary>
        /// As with the other short? settings, P_BaseCalculMarge has no enumeration behind it in
        /// this class. The number assigned is the number stored and returned.
        /// </summary>
        public short? P_BaseCalculMarge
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
                    this.OnPropertyChanged("P_BaseCalculMarge");
                }
            }
        }

        public short? P_GestionPlanning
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
                    this.OnPropertyChanged("P_GestionPlanning");
                }
            }
        }

        public short? P_EvtPlanning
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
                    this.OnPropertyChanged("P_EvtPlanning");
                }
            }
        }

        public short? P_RefStructuree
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
                    this.OnPropertyChanged("P_RefStructuree");
                }
            }
        }

        /// <summary>
        /// The label strings from P_LibellePoidsNet onward behave like every other string property:
        /// null until set, and reset to null, not "", by Initialize.
        /// </summary>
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
                    this.OnPropertyChanged("P_LibellePoidsNet");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibellePoidsBrut");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibelleCondi");
                }
            }
        }

        /// <summary>
        /// P_LibelleEntete1 to P_LibelleEntete4 are four separate strings, each with its own
        /// notification name ending in its digit.
        /// </summary>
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
                    this.p_libelleentete1 = value;
                    this.OnPropertyChanged("P_LibelleEntete1");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibelleEntete2");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibelleEntete3");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibelleEntete4");
                }
            }
        }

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
                    this.OnPropertyChanged("P_LibelleReference");
                }
            }
        }

        /// <summary>
        /// The stored rate is returned exactly as assigned, with no rounding or range limit.
        /// Negative values and values above 100 are kept as given.
        /// </summary>
        public Decimal? P_TauxEscompte
        {
            get
            {
                return this.p_tauxescompte;
            }

            set
            {
                // Example of the guard: holding 2.5 and assigning 2.50 is skipped, while holding
                // null and assigning 0 is stored and notified, because lifted decimal comparison
                // treats null as unequal to any value.
                if (this.p_tauxescompte != value || this.IsInitializing)
                {
                    this.p_tauxescompte = value;
                    this.OnPropertyChanged("P_TauxEscompte");
                }
            }
        }

        public string P_ExonerationTVA
        {
            get
            {
                return this.p_exonerationtva;
            }

            set
            {
                // Like every setter here, an unchanged value with IsInitializing false returns
                // without side effects, so setting the same text repeatedly yields at most one
                // notification.
                if (this.p_exonerationtva != value || this.IsInitializing)
                {
                    this.p_exonerationtva = value;
                    this.OnPropertyChanged("P_ExonerationTVA");
                }
            }
        }

        /// <summary>
        /// Initialize assigns through each property rather than the fields, so every assignment
        /// passes the setter's comparison. On a new instance, each short?, decimal and date
        /// property moves from null to a value and notifies, while each string goes from null to
        /// null and notifies only if IsInitializing is true. A second call finds the values already
        /// in place, so whether it notifies depends on IsInitializing alone.
        /// </summary>
        public override void Initialize()
        {
            // The int literal 0 converts implicitly to short? because it is a constant within
            // short's range; no cast is needed.
            this.P_ChpAnal = 0;
            this.P_ChpAnalDoc = 0;
            this.P_Conversion = 0;
            this.P_Indispo = 0;
            this.P_Echeances = 0;
            this.P_StockSaisie = 0;
            this.P_PeriodEncours = 0;
            this.P_BaseEncours = 0;
            this.P_Contremarque = 0;
            this.P_ReportAchat = 0;
            this.P_Analytique = 0;
            this.P_Devise = 0;
            this.P_TransfertDevise = 0;
            // default(string) is null, not "", so every string setting reads as null after
            // Initialize.
            this.P_Journal01 = default(string);
            this.P_Journal02 = default(string);
            this.P_Journal03 = default(string);
            this.P_Journal04 = default(string);
            this.P_Journal05 = default(string);
            this.P_Journal06 = default(string);
            // Assignments run top to bottom in field declaration order, so any notifications
            // arrive in that same order, for example P_Journal06 before P_Piece01.
            this.P_Piece01 = 0;
            this.P_Piece02 = 0;
            this.P_Piece03 = 0;
            this.P_Piece04 = 0;
            this.P_Libelle01 = default(string);
            this.P_Libelle02 = default(string);
            this.P_Libelle03 = default(string);
            this.P_Libelle04 = default(string);
            this.P_LigneNeg = 0;
            this.P_Quantite = 0;
            this.P_InfoLibre = 0;
            this.P_Seuil = 0;
            this.P_Appel = 0;
            this.P_Arrondi = 0;
            this.P_TransfertCaisse = 0;
            this.P_JournalCaisse = default(string);
            this.P_PieceEcrReg = 0;
            this.P_RefEcrReg = 0;
            this.P_MvtCaisse = 0;
            this.P_JournEcartRegl = default(string);
            this.P_DebitRegl = default(string);
            this.P_CreditRegl = default(string);
            // Decimal.Zero is 0 with scale 0. A later assignment of 0.00 compares equal to it and
            // is skipped, leaving the stored value as 0.
            this.P_MaxEcart = Decimal.Zero;
            this.P_CptaCaisse = 0;
            this.P_DebitCaisse = default(string);
            this.P_CreditCaisse = default(string);
            this.P_JournEcartConv = default(string);
            this.P_MaxEcartConv = Decimal.Zero;
            this.P_UniciteLot = 0;
            this.P_UniteTemps = 0;
            this.P_TransfertIFRS = 0;
            this.P_ConversionEng = 0;
            this.P_AnalytiqueEng = 0;
            this.P_DeviseEng = 0;
            this.P_TransfertDeviseEng = 0;
            this.P_LigneNegEng = 0;
            this.P_QuantiteEng = 0;
            this.P_InfoLibreEng = 0;
            this.P_TransfertIFRSEng = 0;
            this.P_ValSerie01 = 0;
            this.P_ValSerie02 = 0;
            // The starting date is SqlDateTime.MinValue rather than null, so HasValue is true for
            // this property after Initialize.
            this.P_ExercicePrevision = SqlDateTime.MinValue;
            this.P_PeriodicitePrevision = 0;
            this.P_InterditSommeil = 0;
            this.P_GestionMulti = 0;
            this.P_Priorite = 0;
            this.P_GestionControle = 0;
            this.P_ReportInfos = 0;
            this.P_ReportPrixRev = 0;
            this.P_ComptaRegl = 0;
            this.P_BaseCalculMarge = 0;
            this.P_GestionPlanning = 0;
            this.P_EvtPlanning = 0;
            this.P_RefStructuree = 0;
            // The label and header strings are reset to null in the same order as their fields,
            // one setter call each.
            this.P_LibellePoidsNet = default(string);
            this.P_LibellePoidsBrut = default(string);
            this.P_LibelleCondi = default(string);
            this.P_LibelleEntete1 = default(string);
            this.P_LibelleEntete2 = default(string);
            this.P_LibelleEntete3 = default(string);
            this.P_LibelleEntete4 = default(string);
            this.P_LibelleReference = default(string);
            // The rate starts at Decimal.Zero, so after Initialize it reads as 0 and never as null
            // until null is assigned explicitly.
            this.P_TauxEscompte = Decimal.Zero;
            // Last assignment in Initialize; if it notifies, that notification is the final one
            // raised by the call.
            this.P_ExonerationTVA = default(string);
        }
    }
}
