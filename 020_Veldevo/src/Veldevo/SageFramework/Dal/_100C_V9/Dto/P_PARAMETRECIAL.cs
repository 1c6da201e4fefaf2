/*
 * Holds one record of parameter values as nullable fields, each exposed through a property. Each
 * setter stores the new value and calls OnPropertyChanged with the property's name. It does this
 * only when the value differs from the current one or when IsInitializing is true. The constructor
 * does nothing, so every field starts as null. Initialize then resets each property through its
 * setter: numbers to 0, strings to null and the one date to SqlDateTime.MinValue. Because
 * Initialize goes through the setters, it raises notifications for the properties whose values it
 * actually changes, and for every property it sets while IsInitializing is true.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V9.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// Initialize that is overridden below. Being internal, the type is reachable only inside its
    /// own assembly.
    /// </summary>
    internal class P_PARAMETRECIAL : SageObjectV1
    {
        #region Constructeurs

        /// <summary>
        /// Leaves every backing field at its default of null and does not call Initialize, so a
        /// caller that wants zeroed values must call Initialize explicitly after construction.
        /// </summary>
        public P_PARAMETRECIAL()
        {
        }

        #endregion

        #region Attributs fichier

        /// <summary>
        /// Each short? field holds null until it is assigned, and null is distinct from 0. The
        /// setters treat a move from null to 0 as a real change and notify for it.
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
        /// String fields start as null, and Initialize sets them back to null rather than to an
        /// empty string, so code that reads them must handle null.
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
        /// Decimal fields are compared by numeric value in their setters, so values that differ
        /// only in scale, such as 1.0 and 1.00, count as equal.
        /// </summary>
        private decimal? p_maxecart;
        private short? p_cptacaisse;
        private string p_debitcaisse;
        private string p_creditcaisse;
        private string p_journecartconv;
        private decimal? p_maxecartconv;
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
        /// This is the only date field. Initialize sets it to SqlDateTime.MinValue rather than
        /// leaving it null.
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
        private decimal? p_tauxescompte;
        private string p_exonerationtva;
        /// <summary>
        /// Unlike its neighbours this field has no p_ prefix, but its property follows the same
        /// compare, store and notify pattern as the others.
        /// </summary>
        private string ar_ref;
        private short? p_calendrier;
        private short? p_alertenegatif;
        private string ar_refacompte;
        /// <summary>
        /// This is the only int? field; the others are short?, decimal?, DateTime? or string.
        /// </summary>
        private int? eb_no;
        private short? p_logofacturx;
        private short? p_empllogofacturex;

        #endregion

        #region validations
        #endregion

        #region Attributs données étendues

        /// <summary>
        /// Casting both sides to int? widens without losing any value. Lifted != treats two nulls
        /// as equal, and null against any number as unequal. Example: with the field null,
        /// assigning 0 stores 0 and notifies. With the field at 0, assigning 0 again does nothing
        /// unless IsInitializing is true.
        /// </summary>
        public short? P_ChpAnal
        {
            get { return p_chpanal; }
            set
            {
                // IsInitializing forces the store and the notification even when the value is
                // unchanged, so while it is true every assignment is reported.
                if ((int?)p_chpanal != (int?)value || IsInitializing)
                {
                    p_chpanal = value;
                    // The compiler does not check this string. If the property is renamed, the
                    // literal must change with it, or the notification will carry a name that
                    // matches no property.
                    OnPropertyChanged("P_ChpAnal");
                }
            }
        }

        /// <summary>
        /// This field is independent of P_ChpAnal: setting one never changes the other or notifies
        /// for it.
        /// </summary>
        public short? P_ChpAnalDoc
        {
            get { return p_chpanaldoc; }
            set
            {
                if ((int?)p_chpanaldoc != (int?)value || IsInitializing)
                {
                    p_chpanaldoc = value;
                    OnPropertyChanged("P_ChpAnalDoc");
                }
            }
        }

        /// <summary>
        /// P_ConversionEng further down is a separate field. Assigning here leaves it untouched,
        /// and each of the two notifies under its own name.
        /// </summary>
        public short? P_Conversion
        {
            get { return p_conversion; }
            set
            {
                if ((int?)p_conversion != (int?)value || IsInitializing)
                {
                    p_conversion = value;
                    OnPropertyChanged("P_Conversion");
                }
            }
        }

        public short? P_Indispo
        {
            get { return p_indispo; }
            set
            {
                if ((int?)p_indispo != (int?)value || IsInitializing)
                {
                    p_indispo = value;
                    OnPropertyChanged("P_Indispo");
                }
            }
        }

        public short? P_Echeances
        {
            get { return p_echeances; }
            set
            {
                if ((int?)p_echeances != (int?)value || IsInitializing)
                {
                    p_echeances = value;
                    OnPropertyChanged("P_Echeances");
                }
            }
        }

        public short? P_StockSaisie
        {
            get { return p_stocksaisie; }
            set
            {
                if ((int?)p_stocksaisie != (int?)value || IsInitializing)
                {
                    p_stocksaisie = value;
                    OnPropertyChanged("P_StockSaisie");
                }
            }
        }

        /// <summary>
        /// Storage, comparison and notification here are the same as for the other short?
        /// properties. No range is enforced, so any short value or null is accepted.
        /// </summary>
        public short? P_PeriodEncours
        {
            get { return p_periodencours; }
            set
            {
                if ((int?)p_periodencours != (int?)value || IsInitializing)
                {
                    p_periodencours = value;
                    OnPropertyChanged("P_PeriodEncours");
                }
            }
        }

        public short? P_BaseEncours
        {
            get { return p_baseencours; }
            set
            {
                if ((int?)p_baseencours != (int?)value || IsInitializing)
                {
                    p_baseencours = value;
                    OnPropertyChanged("P_BaseEncours");
                }
            }
        }

        public short? P_Contremarque
        {
            get { return p_contremarque; }
            set
            {
                if ((int?)p_contremarque != (int?)value || IsInitializing)
                {
                    p_contremarque = value;
                    OnPropertyChanged("P_Contremarque");
                }
            }
        }

        public short? P_ReportAchat
        {
            get { return p_reportachat; }
            set
            {
                if ((int?)p_reportachat != (int?)value || IsInitializing)
                {
                    p_reportachat = value;
                    OnPropertyChanged("P_ReportAchat");
                }
            }
        }

        public short? P_Analytique
        {
            get { return p_analytique; }
            set
            {
                if ((int?)p_analytique != (int?)value || IsInitializing)
                {
                    p_analytique = value;
                    OnPropertyChanged("P_Analytique");
                }
            }
        }

        public short? P_Devise
        {
            get { return p_devise; }
            set
            {
                if ((int?)p_devise != (int?)value || IsInitializing)
                {
                    p_devise = value;
                    OnPropertyChanged("P_Devise");
                }
            }
        }

        public short? P_TransfertDevise
        {
            get { return p_transfertdevise; }
            set
            {
                if ((int?)p_transfertdevise != (int?)value || IsInitializing)
                {
                    p_transfertdevise = value;
                    OnPropertyChanged("P_TransfertDevise");
                }
            }
        }

        /// <summary>
        /// The string != compares contents ordinally, so assigning an equal but distinct string
        /// instance does nothing. Null against an empty string counts as a change and notifies.
        /// Example: with "AB" stored, assigning a new "AB" is ignored, while assigning "ab" stores
        /// it and notifies.
        /// </summary>
        public string P_Journal01
        {
            get { return p_journal01; }
            set
            {
                if (p_journal01 != value || IsInitializing)
                {
                    p_journal01 = value;
                    OnPropertyChanged("P_Journal01");
                }
            }
        }

        public string P_Journal02
        {
            get { return p_journal02; }
            set
            {
                if (p_journal02 != value || IsInitializing)
                {
                    p_journal02 = value;
                    OnPropertyChanged("P_Journal02");
                }
            }
        }

        public string P_Journal03
        {
            get { return p_journal03; }
            set
            {
                if (p_journal03 != value || IsInitializing)
                {
                    p_journal03 = value;
                    OnPropertyChanged("P_Journal03");
                }
            }
        }

        public string P_Journal04
        {
            get { return p_journal04; }
            set
            {
                if (p_journal04 != value || IsInitializing)
                {
                    p_journal04 = value;
                    OnPropertyChanged("P_Journal04");
                }
            }
        }

        public string P_Journal05
        {
            get { return p_journal05; }
            set
            {
                if (p_journal05 != value || IsInitializing)
                {
                    p_journal05 = value;
                    OnPropertyChanged("P_Journal05");
                }
            }
        }

        public string P_Journal06
        {
            get { return p_journal06; }
            set
            {
                if (p_journal06 != value || IsInitializing)
                {
                    p_journal06 = value;
                    OnPropertyChanged("P_Journal06");
                }
            }
        }

        /// <summary>
        /// P_Piece01 to P_Piece04 are four separate fields with no shared storage. The class offers
        /// no indexer over them, so code that picks one by number must map it to the right property
        /// itself.
        /// </summary>
        public short? P_Piece01
        {
            get { return p_piece01; }
            set
            {
                if ((int?)p_piece01 != (int?)value || IsInitializing)
                {
                    p_piece01 = value;
                    OnPropertyChanged("P_Piece01");
                }
            }
        }

        public short? P_Piece02
        {
            get { return p_piece02; }
            set
            {
                if ((int?)p_piece02 != (int?)value || IsInitializing)
                {
                    p_piece02 = value;
                    OnPropertyChanged("P_Piece02");
                }
            }
        }

        public short? P_Piece03
        {
            get { return p_piece03; }
            set
            {
                if ((int?)p_piece03 != (int?)value || IsInitializing)
                {
                    p_piece03 = value;
                    OnPropertyChanged("P_Piece03");
                }
            }
        }

        public short? P_Piece04
        {
            get { return p_piece04; }
            set
            {
                if ((int?)p_piece04 != (int?)value || IsInitializing)
                {
                    p_piece04 = value;
                    OnPropertyChanged("P_Piece04");
                }
            }
        }

        /// <summary>
        /// P_Libelle01 to P_Libelle04 follow the string rule: comparison is case-sensitive, and no
        /// trimming or length check is applied before storing.
        /// </summary>
        public string P_Libelle01
        {
            get { return p_libelle01; }
            set
            {
                if (p_libelle01 != value || IsInitializing)
                {
                    p_libelle01 = value;
                    OnPropertyChanged("P_Libelle01");
                }
            }
        }

        public string P_Libelle02
        {
            get { return p_libelle02; }
            set
            {
                if (p_libelle02 != value || IsInitializing)
                {
                    p_libelle02 = value;
                    OnPropertyChanged("P_Libelle02");
                }
            }
        }

        public string P_Libelle03
        {
            get { return p_libelle03; }
            set
            {
                if (p_libelle03 != value || IsInitializing)
                {
                    p_libelle03 = value;
                    OnPropertyChanged("P_Libelle03");
                }
            }
        }

        public string P_Libelle04
        {
            get { return p_libelle04; }
            set
            {
                if (p_libelle04 != value || IsInitializing)
                {
                    p_libelle04 = value;
                    OnPropertyChanged("P_Libelle04");
                }
            }
        }

        /// <summary>
        /// A negative short value is stored as given; the setter only compares and never validates
        /// the value.
        /// </summary>
        public short? P_LigneNeg
        {
            get { return p_ligneneg; }
            set
            {
                if ((int?)p_ligneneg != (int?)value || IsInitializing)
                {
                    p_ligneneg = value;
                    OnPropertyChanged("P_LigneNeg");
                }
            }
        }

        public short? P_Quantite
        {
            get { return p_quantite; }
            set
            {
                if ((int?)p_quantite != (int?)value || IsInitializing)
                {
                    p_quantite = value;
                    OnPropertyChanged("P_Quantite");
                }
            }
        }

        public short? P_InfoLibre
        {
            get { return p_infolibre; }
            set
            {
                if ((int?)p_infolibre != (int?)value || IsInitializing)
                {
                    p_infolibre = value;
                    OnPropertyChanged("P_InfoLibre");
                }
            }
        }

        public short? P_Seuil
        {
            get { return p_seuil; }
            set
            {
                if ((int?)p_seuil != (int?)value || IsInitializing)
                {
                    p_seuil = value;
                    OnPropertyChanged("P_Seuil");
                }
            }
        }

        public short? P_Appel
        {
            get { return p_appel; }
            set
            {
                if ((int?)p_appel != (int?)value || IsInitializing)
                {
                    p_appel = value;
                    OnPropertyChanged("P_Appel");
                }
            }
        }

        public short? P_Arrondi
        {
            get { return p_arrondi; }
            set
            {
                if ((int?)p_arrondi != (int?)value || IsInitializing)
                {
                    p_arrondi = value;
                    OnPropertyChanged("P_Arrondi");
                }
            }
        }

        public short? P_TransfertCaisse
        {
            get { return p_transfertcaisse; }
            set
            {
                if ((int?)p_transfertcaisse != (int?)value || IsInitializing)
                {
                    p_transfertcaisse = value;
                    OnPropertyChanged("P_TransfertCaisse");
                }
            }
        }

        /// <summary>
        /// This string property is distinct from the numbered P_Journal01 to P_Journal06
        /// properties. Changing one of those never touches this value.
        /// </summary>
        public string P_JournalCaisse
        {
            get { return p_journalcaisse; }
            set
            {
                if (p_journalcaisse != value || IsInitializing)
                {
                    p_journalcaisse = value;
                    OnPropertyChanged("P_JournalCaisse");
                }
            }
        }

        public short? P_PieceEcrReg
        {
            get { return p_pieceecrreg; }
            set
            {
                if ((int?)p_pieceecrreg != (int?)value || IsInitializing)
                {
                    p_pieceecrreg = value;
                    OnPropertyChanged("P_PieceEcrReg");
                }
            }
        }

        public short? P_RefEcrReg
        {
            get { return p_refecrreg; }
            set
            {
                if ((int?)p_refecrreg != (int?)value || IsInitializing)
                {
                    p_refecrreg = value;
                    OnPropertyChanged("P_RefEcrReg");
                }
            }
        }

        public short? P_MvtCaisse
        {
            get { return p_mvtcaisse; }
            set
            {
                if ((int?)p_mvtcaisse != (int?)value || IsInitializing)
                {
                    p_mvtcaisse = value;
                    OnPropertyChanged("P_MvtCaisse");
                }
            }
        }

        /// <summary>
        /// P_JournEcartRegl and P_JournEcartConv further down hold separate strings. Each is reset
        /// to null by Initialize and notifies independently.
        /// </summary>
        public string P_JournEcartRegl
        {
            get { return p_journecartregl; }
            set
            {
                if (p_journecartregl != value || IsInitializing)
                {
                    p_journecartregl = value;
                    OnPropertyChanged("P_JournEcartRegl");
                }
            }
        }

        /// <summary>
        /// P_DebitRegl and P_CreditRegl are stored separately. Nothing here keeps them consistent
        /// with each other, so any pairing between them must be checked by the caller.
        /// </summary>
        public string P_DebitRegl
        {
            get { return p_debitregl; }
            set
            {
                if (p_debitregl != value || IsInitializing)
                {
                    p_debitregl = value;
                    OnPropertyChanged("P_DebitRegl");
                }
            }
        }

        public string P_CreditRegl
        {
            get { return p_creditregl; }
            set
            {
                if (p_creditregl != value || IsInitializing)
                {
                    p_creditregl = value;
                    OnPropertyChanged("P_CreditRegl");
                }
            }
        }

        /// <summary>
        /// With 2.5 stored, assigning 2.50 compares equal, so neither the stored scale nor any
        /// notification changes. The original 2.5 keeps its representation.
        /// </summary>
        public decimal? P_MaxEcart
        {
            get { return p_maxecart; }
            set
            {
                if (p_maxecart != value || IsInitializing)
                {
                    p_maxecart = value;
                    OnPropertyChanged("P_MaxEcart");
                }
            }
        }

        /// <summary>
        /// The setter checks nothing against P_TransfertCaisse or P_MvtCaisse, so the values can be
        /// set in any combination and any order.
        /// </summary>
        public short? P_CptaCaisse
        {
            get { return p_cptacaisse; }
            set
            {
                if ((int?)p_cptacaisse != (int?)value || IsInitializing)
                {
                    p_cptacaisse = value;
                    OnPropertyChanged("P_CptaCaisse");
                }
            }
        }

        /// <summary>
        /// P_DebitCaisse and P_CreditCaisse are independent strings that start null. Assigning null
        /// over null raises nothing unless IsInitializing is true.
        /// </summary>
        public string P_DebitCaisse
        {
            get { return p_debitcaisse; }
            set
            {
                if (p_debitcaisse != value || IsInitializing)
                {
                    p_debitcaisse = value;
                    OnPropertyChanged("P_DebitCaisse");
                }
            }
        }

        public string P_CreditCaisse
        {
            get { return p_creditcaisse; }
            set
            {
                if (p_creditcaisse != value || IsInitializing)
                {
                    p_creditcaisse = value;
                    OnPropertyChanged("P_CreditCaisse");
                }
            }
        }

        public string P_JournEcartConv
        {
            get { return p_journecartconv; }
            set
            {
                if (p_journecartconv != value || IsInitializing)
                {
                    p_journecartconv = value;
                    OnPropertyChanged("P_JournEcartConv");
                }
            }
        }

        /// <summary>
        /// The value comparison is the same as for P_MaxEcart. Initialize writes 0 here, so after
        /// Initialize the value is 0 rather than null.
        /// </summary>
        public decimal? P_MaxEcartConv
        {
            get { return p_maxecartconv; }
            set
            {
                if (p_maxecartconv != value || IsInitializing)
                {
                    p_maxecartconv = value;
                    OnPropertyChanged("P_MaxEcartConv");
                }
            }
        }

        public short? P_UniciteLot
        {
            get { return p_unicitelot; }
            set
            {
                if ((int?)p_unicitelot != (int?)value || IsInitializing)
                {
                    p_unicitelot = value;
                    OnPropertyChanged("P_UniciteLot");
                }
            }
        }

        public short? P_UniteTemps
        {
            get { return p_unitetemps; }
            set
            {
                if ((int?)p_unitetemps != (int?)value || IsInitializing)
                {
                    p_unitetemps = value;
                    OnPropertyChanged("P_UniteTemps");
                }
            }
        }

        /// <summary>
        /// P_TransfertIFRS and P_TransfertIFRSEng are separate short? fields. Initialize resets
        /// both to 0, one after the other.
        /// </summary>
        public short? P_TransfertIFRS
        {
            get { return p_transfertifrs; }
            set
            {
                if ((int?)p_transfertifrs != (int?)value || IsInitializing)
                {
                    p_transfertifrs = value;
                    OnPropertyChanged("P_TransfertIFRS");
                }
            }
        }

        /// <summary>
        /// This property starts the block of Eng-suffixed properties. Each mirrors a non-suffixed
        /// one by type only, and nothing copies values between the two.
        /// </summary>
        public short? P_ConversionEng
        {
            get { return p_conversioneng; }
            set
            {
                if ((int?)p_conversioneng != (int?)value || IsInitializing)
                {
                    p_conversioneng = value;
                    OnPropertyChanged("P_ConversionEng");
                }
            }
        }

        public short? P_AnalytiqueEng
        {
            get { return p_analytiqueeng; }
            set
            {
                if ((int?)p_analytiqueeng != (int?)value || IsInitializing)
                {
                    p_analytiqueeng = value;
                    OnPropertyChanged("P_AnalytiqueEng");
                }
            }
        }

        public short? P_DeviseEng
        {
            get { return p_deviseeng; }
            set
            {
                if ((int?)p_deviseeng != (int?)value || IsInitializing)
                {
                    p_deviseeng = value;
                    OnPropertyChanged("P_DeviseEng");
                }
            }
        }

        public short? P_TransfertDeviseEng
        {
            get { return p_transfertdeviseeng; }
            set
            {
                if ((int?)p_transfertdeviseeng != (int?)value || IsInitializing)
                {
                    p_transfertdeviseeng = value;
                    OnPropertyChanged("P_TransfertDeviseEng");
                }
            }
        }

        public short? P_LigneNegEng
        {
            get { return p_lignenegeng; }
            set
            {
                if ((int?)p_lignenegeng != (int?)value || IsInitializing)
                {
                    p_lignenegeng = value;
                    OnPropertyChanged("P_LigneNegEng");
                }
            }
        }

        public short? P_QuantiteEng
        {
            get { return p_quantiteeng; }
            set
            {
                if ((int?)p_quantiteeng != (int?)value || IsInitializing)
                {
                    p_quantiteeng = value;
                    OnPropertyChanged("P_QuantiteEng");
                }
            }
        }

        public short? P_InfoLibreEng
        {
            get { return p_infolibreeng; }
            set
            {
                if ((int?)p_infolibreeng != (int?)value || IsInitializing)
                {
                    p_infolibreeng = value;
                    OnPropertyChanged("P_InfoLibreEng");
                }
            }
        }

        public short? P_TransfertIFRSEng
        {
            get { return p_transfertifrseng; }
            set
            {
                if ((int?)p_transfertifrseng != (int?)value || IsInitializing)
                {
                    p_transfertifrseng = value;
                    OnPropertyChanged("P_TransfertIFRSEng");
                }
            }
        }

        /// <summary>
        /// P_ValSerie01 and P_ValSerie02 are two plain short? values with no link between them.
        /// </summary>
        public short? P_ValSerie01
        {
            get { return p_valserie01; }
            set
            {
                if ((int?)p_valserie01 != (int?)value || IsInitializing)
                {
                    p_valserie01 = value;
                    OnPropertyChanged("P_ValSerie01");
                }
            }
        }

        public short? P_ValSerie02
        {
            get { return p_valserie02; }
            set
            {
                if ((int?)p_valserie02 != (int?)value || IsInitializing)
                {
                    p_valserie02 = value;
                    OnPropertyChanged("P_ValSerie02");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning a value that differs only
        /// in Kind is therefore treated as unchanged, which keeps the old Kind and raises nothing.
        /// </summary>
        public DateTime? P_ExercicePrevision
        {
            get { return p_exerciceprevision; }
            set
            {
                if (p_exerciceprevision != value || IsInitializing)
                {
                    p_exerciceprevision = value;
                    OnPropertyChanged("P_ExercicePrevision");
                }
            }
        }

        public short? P_PeriodicitePrevision
        {
            get { return p_periodiciteprevision; }
            set
            {
                if ((int?)p_periodiciteprevision != (int?)value || IsInitializing)
                {
                    p_periodiciteprevision = value;
                    OnPropertyChanged("P_PeriodicitePrevision");
                }
            }
        }

        public short? P_InterditSommeil
        {
            get { return p_interditsommeil; }
            set
            {
                if ((int?)p_interditsommeil != (int?)value || IsInitializing)
                {
                    p_interditsommeil = value;
                    OnPropertyChanged("P_InterditSommeil");
                }
            }
        }

        /// <summary>
        /// A short? property using the same setter rule; moving from null to any number, including
        /// 0, notifies.
        /// </summary>
        public short? P_GestionMulti
        {
            get { return p_gestionmulti; }
            set
            {
                if ((int?)p_gestionmulti != (int?)value || IsInitializing)
                {
                    p_gestionmulti = value;
                    OnPropertyChanged("P_GestionMulti");
                }
            }
        }

        public short? P_Priorite
        {
            get { return p_priorite; }
            set
            {
                if ((int?)p_priorite != (int?)value || IsInitializing)
                {
                    p_priorite = value;
                    OnPropertyChanged("P_Priorite");
                }
            }
        }

        public short? P_GestionControle
        {
            get { return p_gestioncontrole; }
            set
            {
                if ((int?)p_gestioncontrole != (int?)value || IsInitializing)
                {
                    p_gestioncontrole = value;
                    OnPropertyChanged("P_GestionControle");
                }
            }
        }

        public short? P_ReportInfos
        {
            get { return p_reportinfos; }
            set
            {
                if ((int?)p_reportinfos != (int?)value || IsInitializing)
                {
                    p_reportinfos = value;
                    OnPropertyChanged("P_ReportInfos");
                }
            }
        }

        public short? P_ReportPrixRev
        {
            get { return p_reportprixrev; }
            set
            {
                if ((int?)p_reportprixrev != (int?)value || IsInitializing)
                {
                    p_reportprixrev = value;
                    OnPropertyChanged("P_ReportPrixRev");
                }
            }
        }

        public short? P_ComptaRegl
        {
            get { return p_comptaregl; }
            set
            {
                if ((int?)p_comptaregl != (int?)value || IsInitializing)
                {
                    p_comptaregl = value;
                    OnPropertyChanged("P_ComptaRegl");
                }
            }
        }

        /// <summary>
        /// The setter does not validate the value, so any short value, including one outside the
        /// range the rest of the program expects, is stored as given.
        /// </summary>
        public short? P_BaseCalculMarge
        {
            get { return p_basecalculmarge; }
            set
            {
                if ((int?)p_basecalculmarge != (int?)value || IsInitializing)
                {
                    p_basecalculmarge = value;
                    OnPropertyChanged("P_BaseCalculMarge");
                }
            }
        }

        public short? P_GestionPlanning
        {
            get { return p_gestionplanning; }
            set
            {
                if ((int?)p_gestionplanning != (int?)value || IsInitializing)
                {
                    p_gestionplanning = value;
                    OnPropertyChanged("P_GestionPlanning");
                }
            }
        }

        public short? P_EvtPlanning
        {
            get { return p_evtplanning; }
            set
            {
                if ((int?)p_evtplanning != (int?)value || IsInitializing)
                {
                    p_evtplanning = value;
                    OnPropertyChanged("P_EvtPlanning");
                }
            }
        }

        public short? P_RefStructuree
        {
            get { return p_refstructuree; }
            set
            {
                if ((int?)p_refstructuree != (int?)value || IsInitializing)
                {
                    p_refstructuree = value;
                    OnPropertyChanged("P_RefStructuree");
                }
            }
        }

        /// <summary>
        /// P_LibellePoidsNet, P_LibellePoidsBrut and P_LibelleCondi are free strings that start
        /// null and are reset to null by Initialize.
        /// </summary>
        public string P_LibellePoidsNet
        {
            get { return p_libellepoidsnet; }
            set
            {
                if (p_libellepoidsnet != value || IsInitializing)
                {
                    p_libellepoidsnet = value;
                    OnPropertyChanged("P_LibellePoidsNet");
                }
            }
        }

        public string P_LibellePoidsBrut
        {
            get { return p_libellepoidsbrut; }
            set
            {
                if (p_libellepoidsbrut != value || IsInitializing)
                {
                    p_libellepoidsbrut = value;
                    OnPropertyChanged("P_LibellePoidsBrut");
                }
            }
        }

        public string P_LibelleCondi
        {
            get { return p_libellecondi; }
            set
            {
                if (p_libellecondi != value || IsInitializing)
                {
                    p_libellecondi = value;
                    OnPropertyChanged("P_LibelleCondi");
                }
            }
        }

        /// <summary>
        /// P_LibelleEntete1 to P_LibelleEntete4 are four independent strings with no collection
        /// over them, just like the Journal and Libelle groups.
        /// </summary>
        public string P_LibelleEntete1
        {
            get { return p_libelleentete1; }
            set
            {
                if (p_libelleentete1 != value || IsInitializing)
                {
                    p_libelleentete1 = value;
                    OnPropertyChanged("P_LibelleEntete1");
                }
            }
        }

        public string P_LibelleEntete2
        {
            get { return p_libelleentete2; }
            set
            {
                if (p_libelleentete2 != value || IsInitializing)
                {
                    p_libelleentete2 = value;
                    OnPropertyChanged("P_LibelleEntete2");
                }
            }
        }

        public string P_LibelleEntete3
        {
            get { return p_libelleentete3; }
            set
            {
                if (p_libelleentete3 != value || IsInitializing)
                {
                    p_libelleentete3 = value;
                    OnPropertyChanged("P_LibelleEntete3");
                }
            }
        }

        public string P_LibelleEntete4
        {
            get { return p_libelleentete4; }
            set
            {
                if (p_libelleentete4 != value || IsInitializing)
                {
                    p_libelleentete4 = value;
                    OnPropertyChanged("P_LibelleEntete4");
                }
            }
        }

        public string P_LibelleReference
        {
            get { return p_libellereference; }
            set
            {
                if (p_libellereference != value || IsInitializing)
                {
                    p_libellereference = value;
                    OnPropertyChanged("P_LibelleReference");
                }
            }
        }

        /// <summary>
        /// A nullable decimal, where null and 0 differ. On a freshly built object, Initialize's 0
        /// replaces null and notifies.
        /// </summary>
        public decimal? P_TauxEscompte
        {
            get { return p_tauxescompte; }
            set
            {
                if (p_tauxescompte != value || IsInitializing)
                {
                    p_tauxescompte = value;
                    OnPropertyChanged("P_TauxEscompte");
                }
            }
        }

        public string P_ExonerationTVA
        {
            get { return p_exonerationtva; }
            set
            {
                if (p_exonerationtva != value || IsInitializing)
                {
                    p_exonerationtva = value;
                    OnPropertyChanged("P_ExonerationTVA");
                }
            }
        }

        /// <summary>
        /// AR_Ref and AR_RefAcompte are strings with an AR_ prefix. Neither setter validates its
        /// value or links it to the other.
        /// </summary>
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// P_Calendrier and P_AlerteNegatif are stored independently. Initialize resets each to 0.
        /// </summary>
        public short? P_Calendrier
        {
            get { return p_calendrier; }
            set
            {
                if ((int?)p_calendrier != (int?)value || IsInitializing)
                {
                    p_calendrier = value;
                    OnPropertyChanged("P_Calendrier");
                }
            }
        }

        public short? P_AlerteNegatif
        {
            get { return p_alertenegatif; }
            set
            {
                if ((int?)p_alertenegatif != (int?)value || IsInitializing)
                {
                    p_alertenegatif = value;
                    OnPropertyChanged("P_AlerteNegatif");
                }
            }
        }

        public string AR_RefAcompte
        {
            get { return ar_refacompte; }
            set
            {
                if (ar_refacompte != value || IsInitializing)
                {
                    ar_refacompte = value;
                    OnPropertyChanged("AR_RefAcompte");
                }
            }
        }

        /// <summary>
        /// The field is already int?, so the casts change nothing, and the test is plain lifted int
        /// equality.
        /// </summary>
        public int? EB_No
        {
            get { return eb_no; }
            set
            {
                if ((int?)eb_no != (int?)value || IsInitializing)
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary>
        /// P_LogoFacturX and P_EmplLogoFacturX are separate short? values with no dependency
        /// between their setters.
        /// </summary>
        public short? P_LogoFacturX
        {
            get { return p_logofacturx; }
            set
            {
                if ((int?)p_logofacturx != (int?)value || IsInitializing)
                {
                    p_logofacturx = value;
                    OnPropertyChanged("P_LogoFacturX");
                }
            }
        }

        /// <summary>
        /// The backing field is spelled p_empllogofacturex. The notification uses this property's
        /// own name, not the field's.
        /// </summary>
        public short? P_EmplLogoFacturX
        {
            get { return p_empllogofacturex; }
            set
            {
                if ((int?)p_empllogofacturex != (int?)value || IsInitializing)
                {
                    p_empllogofacturex = value;
                    OnPropertyChanged("P_EmplLogoFacturX");
                }
            }
        }
        #endregion

        #region Attributs associés

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Resets each property through its setter rather than through the fields, so each
        /// assignment follows the setter rule. On a freshly constructed object, the numeric and
        /// date properties move from null to a value and notify. The strings stay null and notify
        /// only while IsInitializing is true. A second call in a row notifies only under
        /// IsInitializing.
        /// </summary>
        public override void Initialize()
        {
            // Numbers are reset to 0, not null, so after Initialize a null in one of these fields
            // can only come from a later assignment.
            P_ChpAnal = 0;
            P_ChpAnalDoc = 0;
            P_Conversion = 0;
            P_Indispo = 0;
            P_Echeances = 0;
            P_StockSaisie = 0;
            P_PeriodEncours = 0;
            P_BaseEncours = 0;
            P_Contremarque = 0;
            P_ReportAchat = 0;
            P_Analytique = 0;
            P_Devise = 0;
            P_TransfertDevise = 0;
            // On an object whose journal strings already hold text, each of these assignments is a
            // change and raises a notification.
            P_Journal01 = null;
            P_Journal02 = null;
            P_Journal03 = null;
            P_Journal04 = null;
            P_Journal05 = null;
            P_Journal06 = null;
            P_Piece01 = 0;
            P_Piece02 = 0;
            P_Piece03 = 0;
            P_Piece04 = 0;
            P_Libelle01 = null;
            P_Libelle02 = null;
            P_Libelle03 = null;
            P_Libelle04 = null;
            P_LigneNeg = 0;
            P_Quantite = 0;
            P_InfoLibre = 0;
            P_Seuil = 0;
            P_Appel = 0;
            P_Arrondi = 0;
            P_TransfertCaisse = 0;
            P_JournalCaisse = null;
            P_PieceEcrReg = 0;
            P_RefEcrReg = 0;
            P_MvtCaisse = 0;
            P_JournEcartRegl = null;
            P_DebitRegl = null;
            P_CreditRegl = null;
            // The literal 0 converts implicitly to decimal?, which gives 0m.
            P_MaxEcart = 0;
            P_CptaCaisse = 0;
            P_DebitCaisse = null;
            P_CreditCaisse = null;
            P_JournEcartConv = null;
            P_MaxEcartConv = 0;
            P_UniciteLot = 0;
            P_UniteTemps = 0;
            P_TransfertIFRS = 0;
            P_ConversionEng = 0;
            P_AnalytiqueEng = 0;
            P_DeviseEng = 0;
            P_TransfertDeviseEng = 0;
            P_LigneNegEng = 0;
            P_QuantiteEng = 0;
            P_InfoLibreEng = 0;
            P_TransfertIFRSEng = 0;
            P_ValSerie01 = 0;
            P_ValSerie02 = 0;
            // The date is reset to SqlDateTime.MinValue from the imported namespaces, not to null.
            // A later check for an unset date must compare against that value rather than test for
            // null.
            P_ExercicePrevision = SqlDateTime.MinValue;
            P_PeriodicitePrevision = 0;
            P_InterditSommeil = 0;
            P_GestionMulti = 0;
            P_Priorite = 0;
            P_GestionControle = 0;
            P_ReportInfos = 0;
            P_ReportPrixRev = 0;
            P_ComptaRegl = 0;
            P_BaseCalculMarge = 0;
            P_GestionPlanning = 0;
            P_EvtPlanning = 0;
            P_RefStructuree = 0;
            P_LibellePoidsNet = null;
            P_LibellePoidsBrut = null;
            P_LibelleCondi = null;
            P_LibelleEntete1 = null;
            P_LibelleEntete2 = null;
            P_LibelleEntete3 = null;
            P_LibelleEntete4 = null;
            P_LibelleReference = null;
            P_TauxEscompte = 0;
            P_ExonerationTVA = null;
            AR_Ref = null;
            P_Calendrier = 0;
            P_AlerteNegatif = 0;
            AR_RefAcompte = null;
            // EB_No, the only int? property, is reset to 0 in the same way as the short? ones.
            EB_No = 0;
            P_LogoFacturX = 0;
            // The order of these assignments only sets the order in which notifications are
            // raised, since no setter in this class reads any other property.
            P_EmplLogoFacturX = 0;
        }

        #endregion
    }
}
