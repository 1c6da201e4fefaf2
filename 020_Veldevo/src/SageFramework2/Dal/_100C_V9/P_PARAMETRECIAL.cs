/*
 * Holds one row of commercial parameter settings as nullable backing fields, each exposed through
 * a property whose setter stores the value and calls OnPropertyChanged with the property's own
 * name. Every field is declared null. Initialize, an override of a SageObject member, then writes
 * a default through each property: 0 for the numeric properties, null for the text properties, and
 * SqlDateTime.MinValue for the single date. Because Initialize goes through the setters and not
 * the fields, each reset takes the same compare-and-notify path as any other assignment. A setter
 * acts when the new value differs from the stored one or when the inherited IsInitializing flag is
 * true.
 */
using System;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    ///  Table des paramètres commerciaux
    /// </summary>
    /// <remarks> 
    ///  Cette classe encapsule les accés à la table Sage P_PARAMETRECIAL.  
    /// </remarks> 
    internal class P_PARAMETRECIAL : SageObject
    {
        #region Variables locales

        //** PROPRIETES
        private short? p_chpanal = null;
        /// <summary>
        /// Like p_chpanal above, each backing field is declared with an explicit null, so every
        /// getter returns null until Initialize runs; a reader that calls .Value before then gets
        /// an exception instead of a number.
        /// </summary>
        private short? p_chpanaldoc = null;
        private short? p_conversion = null;
        private short? p_indispo = null;
        private short? p_echeances = null;
        private short? p_stocksaisie = null;
        private short? p_periodencours = null;
        private short? p_baseencours = null;
        private short? p_contremarque = null;
        private short? p_reportachat = null;
        private short? p_analytique = null;
        private short? p_devise = null;
        private short? p_transfertdevise = null;
        /// <summary>
        /// Text fields such as the six journal codes are plain strings and may be null; the setters
        /// compare them with the string != operator, which is an ordinal, case-sensitive content
        /// comparison, so "AB" and "ab" count as different values.
        /// </summary>
        private string p_journal01 = null;
        private string p_journal02 = null;
        private string p_journal03 = null;
        private string p_journal04 = null;
        private string p_journal05 = null;
        private string p_journal06 = null;
        /// <summary>
        /// The piece fields are short?, so they hold whole numbers from -32768 to 32767; a caller
        /// holding an int must cast, and an unchecked cast of 40000 wraps to -25536 (40000 - 65536)
        /// before it ever reaches the setter.
        /// </summary>
        private short? p_piece01 = null;
        private short? p_piece02 = null;
        private short? p_piece03 = null;
        private short? p_piece04 = null;
        /// <summary>
        /// Labels start null, not empty; an empty string assigned later differs from null under the
        /// setter's != test and therefore leads to an OnPropertyChanged call.
        /// </summary>
        private string p_libelle01 = null;
        private string p_libelle02 = null;
        private string p_libelle03 = null;
        private string p_libelle04 = null;
        private short? p_ligneneg = null;
        private short? p_quantite = null;
        private short? p_infolibre = null;
        private short? p_seuil = null;
        private short? p_appel = null;
        private short? p_arrondi = null;
        private short? p_transfertcaisse = null;
        private string p_journalcaisse = null;
        private short? p_pieceecrreg = null;
        private short? p_refecrreg = null;
        private short? p_mvtcaisse = null;
        private string p_journecartregl = null;
        private string p_debitregl = null;
        private string p_creditregl = null;
        /// <summary>
        /// Amounts use decimal?, whose equality ignores trailing zeros: 5m and 5.00m compare equal,
        /// so a setter given 5.00m while 5m is stored keeps 5m and makes no call unless
        /// IsInitializing is true.
        /// </summary>
        private decimal? p_maxecart = null;
        private short? p_cptacaisse = null;
        private string p_debitcaisse = null;
        private string p_creditcaisse = null;
        private string p_journecartconv = null;
        private decimal? p_maxecartconv = null;
        private short? p_unicitelot = null;
        private short? p_unitetemps = null;
        private short? p_transfertifrs = null;
        private short? p_conversioneng = null;
        private short? p_analytiqueeng = null;
        private short? p_deviseeng = null;
        private short? p_transfertdeviseeng = null;
        private short? p_lignenegeng = null;
        private short? p_quantiteeng = null;
        private short? p_infolibreeng = null;
        private short? p_transfertifrseng = null;
        private short? p_valserie01 = null;
        private short? p_valserie02 = null;
        /// <summary>
        /// The only date field; Initialize does not leave it null like the text fields but assigns
        /// SqlDateTime.MinValue through its property.
        /// </summary>
        private DateTime? p_exerciceprevision = null;
        private short? p_periodiciteprevision = null;
        private short? p_interditsommeil = null;
        private short? p_gestionmulti = null;
        private short? p_priorite = null;
        private short? p_gestioncontrole = null;
        private short? p_reportinfos = null;
        private short? p_reportprixrev = null;
        private short? p_comptaregl = null;
        private short? p_basecalculmarge = null;
        private short? p_gestionplanning = null;
        private short? p_evtplanning = null;
        private short? p_refstructuree = null;
        private string p_libellepoidsnet = null;
        private string p_libellepoidsbrut = null;
        private string p_libellecondi = null;
        private string p_libelleentete1 = null;
        private string p_libelleentete2 = null;
        private string p_libelleentete3 = null;
        private string p_libelleentete4 = null;
        private string p_libellereference = null;
        /// <summary>
        /// Like p_maxecart and p_maxecartconv this is decimal?, reset to 0 by Initialize and
        /// compared by value regardless of scale.
        /// </summary>
        private decimal? p_tauxescompte = null;
        private string p_exonerationtva = null;
        /// <summary>
        /// The AR_ fields carry a different prefix from the P_ fields but go through the same
        /// property pattern, and Initialize resets both of them to null.
        /// </summary>
        private string ar_ref = null;
        private short? p_calendrier = null;
        private short? p_alertenegatif = null;
        private string ar_refacompte = null;
        /// <summary>
        /// eb_no is the only int? field; every other numeric field is short? or decimal?, so this
        /// is the one that takes values above 32767 without a cast.
        /// </summary>
        private int? eb_no = null;



        #endregion Variables locales
        #region Constructeur
        #endregion Constructeur
        #region Initialisation
        /// <summary>
        /// Assigns every property through its public setter, so each reset obeys the same rule as a
        /// normal assignment. On a newly built object the numeric properties go from null to 0 and
        /// each one calls OnPropertyChanged; the text properties go from null to null and call it
        /// only if IsInitializing is true at that moment. Called on a populated object, it notifies
        /// for each property whose value actually changes, plus every property if IsInitializing is
        /// true.
        /// </summary>
        public override void Initialize()
        {
            // The literal 0 converts implicitly to short? with HasValue true, so after this line
            // P_ChpAnal reads 0, not null.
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
            // Journal codes are reset to null, not to an empty string, so after Initialize an
            // unset code and a blank code assigned later stay distinguishable.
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
            // The int literal 0 becomes decimal 0 with no fractional digits; a later assignment of
            // 0.00m compares equal and is not written unless IsInitializing is true.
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
            // The date default comes from SqlDateTime.MinValue and not from null or
            // DateTime.MinValue; whatever that value converts to is what later assignments are
            // compared against.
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
            // AR_Ref is reset to null in the same way as the P_ text properties, and AR_RefAcompte
            // is handled the same way below.
            AR_Ref = null;
            P_Calendrier = 0;
            P_AlerteNegatif = 0;
            AR_RefAcompte = null;
            // EB_No is reset last. Because each assignment calls OnPropertyChanged as it goes,
            // code run from those calls sees them in the order of these lines and may read a
            // partly reset object until this line has run.
            EB_No = 0;
        } // Initialize
        #endregion Initialisation

        #region Surcharge C.R.U.D.
        #endregion Surcharge C.R.U.D.

        #region Interface Methods
        #endregion Interface Methods
        #region Properties

        /// <summary>
        /// Each property below has this shape: the getter returns the backing field unchanged, and
        /// the setter writes and notifies only when the value differs or IsInitializing is true.
        /// With p_chpanal at 0, assigning 0 does nothing, assigning 1 stores 1 and calls
        /// OnPropertyChanged("P_ChpAnal"), and assigning null also counts as a change.
        /// </summary>
        public short? P_ChpAnal
        {
            get { return p_chpanal; }
            set
            {
                // The lifted != on short? is true when exactly one side is null or when both have
                // different values, and false when both are null; the IsInitializing branch forces
                // the write and the call even for an identical value.
                if (p_chpanal != value || this.IsInitializing)
                {
                    p_chpanal = value;
                    // The field is written before this call, so anything run inside it that reads
                    // the getter already sees the new value. The name is a string literal that
                    // must match the property name; renaming the property without editing it
                    // leaves callers notified under the old name.
                    OnPropertyChanged("P_ChpAnal");
                }
            }
        } // P_ChpAnal


        public short? P_ChpAnalDoc
        {
            get { return p_chpanaldoc; }
            set
            {
                if (p_chpanaldoc != value || this.IsInitializing)
                {
                    p_chpanaldoc = value;
                    OnPropertyChanged("P_ChpAnalDoc");
                }
            }
        } // P_ChpAnalDoc


        /// <summary>
        /// Null is accepted and, with 0 stored, counts as a change: the field becomes null and
        /// OnPropertyChanged is called with "P_Conversion".
        /// </summary>
        public short? P_Conversion
        {
            get { return p_conversion; }
            set
            {
                if (p_conversion != value || this.IsInitializing)
                {
                    p_conversion = value;
                    OnPropertyChanged("P_Conversion");
                }
            }
        } // P_Conversion


        public short? P_Indispo
        {
            get { return p_indispo; }
            set
            {
                if (p_indispo != value || this.IsInitializing)
                {
                    p_indispo = value;
                    OnPropertyChanged("P_Indispo");
                }
            }
        } // P_Indispo


        public short? P_Echeances
        {
            get { return p_echeances; }
            set
            {
                if (p_echeances != value || this.IsInitializing)
                {
                    p_echeances = value;
                    OnPropertyChanged("P_Echeances");
                }
            }
        } // P_Echeances


        public short? P_StockSaisie
        {
            get { return p_stocksaisie; }
            set
            {
                if (p_stocksaisie != value || this.IsInitializing)
                {
                    p_stocksaisie = value;
                    OnPropertyChanged("P_StockSaisie");
                }
            }
        } // P_StockSaisie


        /// <summary>
        /// P_PeriodEncours and P_BaseEncours have separate fields and setters; changing one never
        /// writes or notifies for the other.
        /// </summary>
        public short? P_PeriodEncours
        {
            get { return p_periodencours; }
            set
            {
                if (p_periodencours != value || this.IsInitializing)
                {
                    p_periodencours = value;
                    OnPropertyChanged("P_PeriodEncours");
                }
            }
        } // P_PeriodEncours


        public short? P_BaseEncours
        {
            get { return p_baseencours; }
            set
            {
                if (p_baseencours != value || this.IsInitializing)
                {
                    p_baseencours = value;
                    OnPropertyChanged("P_BaseEncours");
                }
            }
        } // P_BaseEncours


        public short? P_Contremarque
        {
            get { return p_contremarque; }
            set
            {
                if (p_contremarque != value || this.IsInitializing)
                {
                    p_contremarque = value;
                    OnPropertyChanged("P_Contremarque");
                }
            }
        } // P_Contremarque


        public short? P_ReportAchat
        {
            get { return p_reportachat; }
            set
            {
                if (p_reportachat != value || this.IsInitializing)
                {
                    p_reportachat = value;
                    OnPropertyChanged("P_ReportAchat");
                }
            }
        } // P_ReportAchat


        public short? P_Analytique
        {
            get { return p_analytique; }
            set
            {
                if (p_analytique != value || this.IsInitializing)
                {
                    p_analytique = value;
                    OnPropertyChanged("P_Analytique");
                }
            }
        } // P_Analytique


        public short? P_Devise
        {
            get { return p_devise; }
            set
            {
                if (p_devise != value || this.IsInitializing)
                {
                    p_devise = value;
                    OnPropertyChanged("P_Devise");
                }
            }
        } // P_Devise


        /// <summary>
        /// Read right after construction this yields null, and after Initialize it yields 0, so a
        /// caller can rely on .Value only after Initialize and as long as nothing has assigned null
        /// since.
        /// </summary>
        public short? P_TransfertDevise
        {
            get { return p_transfertdevise; }
            set
            {
                if (p_transfertdevise != value || this.IsInitializing)
                {
                    p_transfertdevise = value;
                    OnPropertyChanged("P_TransfertDevise");
                }
            }
        } // P_TransfertDevise


        /// <summary>
        /// For string properties the guard uses content equality. With p_journal01 null, assigning
        /// "" counts as a change. Assigning "X " while "X" is stored also counts, because nothing
        /// trims the value.
        /// </summary>
        public string P_Journal01
        {
            get { return p_journal01; }
            set
            {
                if (p_journal01 != value || this.IsInitializing)
                {
                    p_journal01 = value;
                    OnPropertyChanged("P_Journal01");
                }
            }
        } // P_Journal01


        public string P_Journal02
        {
            get { return p_journal02; }
            set
            {
                if (p_journal02 != value || this.IsInitializing)
                {
                    p_journal02 = value;
                    OnPropertyChanged("P_Journal02");
                }
            }
        } // P_Journal02


        public string P_Journal03
        {
            get { return p_journal03; }
            set
            {
                if (p_journal03 != value || this.IsInitializing)
                {
                    p_journal03 = value;
                    OnPropertyChanged("P_Journal03");
                }
            }
        } // P_Journal03


        public string P_Journal04
        {
            get { return p_journal04; }
            set
            {
                if (p_journal04 != value || this.IsInitializing)
                {
                    p_journal04 = value;
                    OnPropertyChanged("P_Journal04");
                }
            }
        } // P_Journal04


        public string P_Journal05
        {
            get { return p_journal05; }
            set
            {
                if (p_journal05 != value || this.IsInitializing)
                {
                    p_journal05 = value;
                    OnPropertyChanged("P_Journal05");
                }
            }
        } // P_Journal05


        /// <summary>
        /// With "J" stored, assigning "J" again is skipped even when it is a different string
        /// instance, because string != compares characters and not references.
        /// </summary>
        public string P_Journal06
        {
            get { return p_journal06; }
            set
            {
                if (p_journal06 != value || this.IsInitializing)
                {
                    p_journal06 = value;
                    OnPropertyChanged("P_Journal06");
                }
            }
        } // P_Journal06


        /// <summary>
        /// Setting P_Piece01 touches only p_piece01; the four piece properties share no state and
        /// none checks the others, so any rule linking them has to be kept by the caller.
        /// </summary>
        public short? P_Piece01
        {
            get { return p_piece01; }
            set
            {
                if (p_piece01 != value || this.IsInitializing)
                {
                    p_piece01 = value;
                    OnPropertyChanged("P_Piece01");
                }
            }
        } // P_Piece01


        public short? P_Piece02
        {
            get { return p_piece02; }
            set
            {
                if (p_piece02 != value || this.IsInitializing)
                {
                    p_piece02 = value;
                    OnPropertyChanged("P_Piece02");
                }
            }
        } // P_Piece02


        public short? P_Piece03
        {
            get { return p_piece03; }
            set
            {
                if (p_piece03 != value || this.IsInitializing)
                {
                    p_piece03 = value;
                    OnPropertyChanged("P_Piece03");
                }
            }
        } // P_Piece03


        public short? P_Piece04
        {
            get { return p_piece04; }
            set
            {
                if (p_piece04 != value || this.IsInitializing)
                {
                    p_piece04 = value;
                    OnPropertyChanged("P_Piece04");
                }
            }
        } // P_Piece04


        /// <summary>
        /// Labels accept any string, however long; nothing is truncated or validated before it is
        /// stored.
        /// </summary>
        public string P_Libelle01
        {
            get { return p_libelle01; }
            set
            {
                if (p_libelle01 != value || this.IsInitializing)
                {
                    p_libelle01 = value;
                    OnPropertyChanged("P_Libelle01");
                }
            }
        } // P_Libelle01


        public string P_Libelle02
        {
            get { return p_libelle02; }
            set
            {
                if (p_libelle02 != value || this.IsInitializing)
                {
                    p_libelle02 = value;
                    OnPropertyChanged("P_Libelle02");
                }
            }
        } // P_Libelle02


        public string P_Libelle03
        {
            get { return p_libelle03; }
            set
            {
                if (p_libelle03 != value || this.IsInitializing)
                {
                    p_libelle03 = value;
                    OnPropertyChanged("P_Libelle03");
                }
            }
        } // P_Libelle03


        public string P_Libelle04
        {
            get { return p_libelle04; }
            set
            {
                if (p_libelle04 != value || this.IsInitializing)
                {
                    p_libelle04 = value;
                    OnPropertyChanged("P_Libelle04");
                }
            }
        } // P_Libelle04


        /// <summary>
        /// No range check is made here: any short value, including a negative one, is stored
        /// exactly as given.
        /// </summary>
        public short? P_LigneNeg
        {
            get { return p_ligneneg; }
            set
            {
                if (p_ligneneg != value || this.IsInitializing)
                {
                    p_ligneneg = value;
                    OnPropertyChanged("P_LigneNeg");
                }
            }
        } // P_LigneNeg


        public short? P_Quantite
        {
            get { return p_quantite; }
            set
            {
                if (p_quantite != value || this.IsInitializing)
                {
                    p_quantite = value;
                    OnPropertyChanged("P_Quantite");
                }
            }
        } // P_Quantite


        public short? P_InfoLibre
        {
            get { return p_infolibre; }
            set
            {
                if (p_infolibre != value || this.IsInitializing)
                {
                    p_infolibre = value;
                    OnPropertyChanged("P_InfoLibre");
                }
            }
        } // P_InfoLibre


        /// <summary>
        /// 0, negative numbers and short.MaxValue are all stored unchanged; giving them meaning is
        /// left to the code that reads the property.
        /// </summary>
        public short? P_Seuil
        {
            get { return p_seuil; }
            set
            {
                if (p_seuil != value || this.IsInitializing)
                {
                    p_seuil = value;
                    OnPropertyChanged("P_Seuil");
                }
            }
        } // P_Seuil


        public short? P_Appel
        {
            get { return p_appel; }
            set
            {
                if (p_appel != value || this.IsInitializing)
                {
                    p_appel = value;
                    OnPropertyChanged("P_Appel");
                }
            }
        } // P_Appel


        /// <summary>
        /// Only the short? value is kept here; no property in this class applies any arithmetic or
        /// rounding to what it stores.
        /// </summary>
        public short? P_Arrondi
        {
            get { return p_arrondi; }
            set
            {
                if (p_arrondi != value || this.IsInitializing)
                {
                    p_arrondi = value;
                    OnPropertyChanged("P_Arrondi");
                }
            }
        } // P_Arrondi


        public short? P_TransfertCaisse
        {
            get { return p_transfertcaisse; }
            set
            {
                if (p_transfertcaisse != value || this.IsInitializing)
                {
                    p_transfertcaisse = value;
                    OnPropertyChanged("P_TransfertCaisse");
                }
            }
        } // P_TransfertCaisse


        /// <summary>
        /// The string is stored as given, with no trimming, length check or case change, so any
        /// length limit has to be respected before assignment.
        /// </summary>
        public string P_JournalCaisse
        {
            get { return p_journalcaisse; }
            set
            {
                if (p_journalcaisse != value || this.IsInitializing)
                {
                    p_journalcaisse = value;
                    OnPropertyChanged("P_JournalCaisse");
                }
            }
        } // P_JournalCaisse


        public short? P_PieceEcrReg
        {
            get { return p_pieceecrreg; }
            set
            {
                if (p_pieceecrreg != value || this.IsInitializing)
                {
                    p_pieceecrreg = value;
                    OnPropertyChanged("P_PieceEcrReg");
                }
            }
        } // P_PieceEcrReg


        public short? P_RefEcrReg
        {
            get { return p_refecrreg; }
            set
            {
                if (p_refecrreg != value || this.IsInitializing)
                {
                    p_refecrreg = value;
                    OnPropertyChanged("P_RefEcrReg");
                }
            }
        } // P_RefEcrReg


        public short? P_MvtCaisse
        {
            get { return p_mvtcaisse; }
            set
            {
                if (p_mvtcaisse != value || this.IsInitializing)
                {
                    p_mvtcaisse = value;
                    OnPropertyChanged("P_MvtCaisse");
                }
            }
        } // P_MvtCaisse


        public string P_JournEcartRegl
        {
            get { return p_journecartregl; }
            set
            {
                if (p_journecartregl != value || this.IsInitializing)
                {
                    p_journecartregl = value;
                    OnPropertyChanged("P_JournEcartRegl");
                }
            }
        } // P_JournEcartRegl


        /// <summary>
        /// P_DebitRegl and P_CreditRegl are independent; nothing here requires both to be set or
        /// both to be null.
        /// </summary>
        public string P_DebitRegl
        {
            get { return p_debitregl; }
            set
            {
                if (p_debitregl != value || this.IsInitializing)
                {
                    p_debitregl = value;
                    OnPropertyChanged("P_DebitRegl");
                }
            }
        } // P_DebitRegl


        public string P_CreditRegl
        {
            get { return p_creditregl; }
            set
            {
                if (p_creditregl != value || this.IsInitializing)
                {
                    p_creditregl = value;
                    OnPropertyChanged("P_CreditRegl");
                }
            }
        } // P_CreditRegl


        /// <summary>
        /// A negative amount is accepted as is; the setter only compares the new value with the
        /// stored one and stores it.
        /// </summary>
        public decimal? P_MaxEcart
        {
            get { return p_maxecart; }
            set
            {
                if (p_maxecart != value || this.IsInitializing)
                {
                    p_maxecart = value;
                    OnPropertyChanged("P_MaxEcart");
                }
            }
        } // P_MaxEcart


        /// <summary>
        /// P_CptaCaisse, P_DebitCaisse and P_CreditCaisse are set independently; a caller changing
        /// all three gets three separate OnPropertyChanged calls, one for each property whose value
        /// actually changes.
        /// </summary>
        public short? P_CptaCaisse
        {
            get { return p_cptacaisse; }
            set
            {
                if (p_cptacaisse != value || this.IsInitializing)
                {
                    p_cptacaisse = value;
                    OnPropertyChanged("P_CptaCaisse");
                }
            }
        } // P_CptaCaisse


        public string P_DebitCaisse
        {
            get { return p_debitcaisse; }
            set
            {
                if (p_debitcaisse != value || this.IsInitializing)
                {
                    p_debitcaisse = value;
                    OnPropertyChanged("P_DebitCaisse");
                }
            }
        } // P_DebitCaisse


        public string P_CreditCaisse
        {
            get { return p_creditcaisse; }
            set
            {
                if (p_creditcaisse != value || this.IsInitializing)
                {
                    p_creditcaisse = value;
                    OnPropertyChanged("P_CreditCaisse");
                }
            }
        } // P_CreditCaisse


        public string P_JournEcartConv
        {
            get { return p_journecartconv; }
            set
            {
                if (p_journecartconv != value || this.IsInitializing)
                {
                    p_journecartconv = value;
                    OnPropertyChanged("P_JournEcartConv");
                }
            }
        } // P_JournEcartConv


        /// <summary>
        /// Same decimal rules as P_MaxEcart: with 0 stored, assigning 0.000m is skipped, while
        /// assigning -0.01m stores it and calls OnPropertyChanged.
        /// </summary>
        public decimal? P_MaxEcartConv
        {
            get { return p_maxecartconv; }
            set
            {
                if (p_maxecartconv != value || this.IsInitializing)
                {
                    p_maxecartconv = value;
                    OnPropertyChanged("P_MaxEcartConv");
                }
            }
        } // P_MaxEcartConv


        /// <summary>
        /// Each setter notifies only under its own name, so a listener that cares about several of
        /// these values must react to each name separately.
        /// </summary>
        public short? P_UniciteLot
        {
            get { return p_unicitelot; }
            set
            {
                if (p_unicitelot != value || this.IsInitializing)
                {
                    p_unicitelot = value;
                    OnPropertyChanged("P_UniciteLot");
                }
            }
        } // P_UniciteLot


        public short? P_UniteTemps
        {
            get { return p_unitetemps; }
            set
            {
                if (p_unitetemps != value || this.IsInitializing)
                {
                    p_unitetemps = value;
                    OnPropertyChanged("P_UniteTemps");
                }
            }
        } // P_UniteTemps


        public short? P_TransfertIFRS
        {
            get { return p_transfertifrs; }
            set
            {
                if (p_transfertifrs != value || this.IsInitializing)
                {
                    p_transfertifrs = value;
                    OnPropertyChanged("P_TransfertIFRS");
                }
            }
        } // P_TransfertIFRS


        /// <summary>
        /// The properties ending in Eng match earlier ones by name, such as P_Conversion, but each
        /// has its own field; setting one leaves its counterpart unchanged and sends no
        /// notification for it.
        /// </summary>
        public short? P_ConversionEng
        {
            get { return p_conversioneng; }
            set
            {
                if (p_conversioneng != value || this.IsInitializing)
                {
                    p_conversioneng = value;
                    OnPropertyChanged("P_ConversionEng");
                }
            }
        } // P_ConversionEng


        public short? P_AnalytiqueEng
        {
            get { return p_analytiqueeng; }
            set
            {
                if (p_analytiqueeng != value || this.IsInitializing)
                {
                    p_analytiqueeng = value;
                    OnPropertyChanged("P_AnalytiqueEng");
                }
            }
        } // P_AnalytiqueEng


        public short? P_DeviseEng
        {
            get { return p_deviseeng; }
            set
            {
                if (p_deviseeng != value || this.IsInitializing)
                {
                    p_deviseeng = value;
                    OnPropertyChanged("P_DeviseEng");
                }
            }
        } // P_DeviseEng


        public short? P_TransfertDeviseEng
        {
            get { return p_transfertdeviseeng; }
            set
            {
                if (p_transfertdeviseeng != value || this.IsInitializing)
                {
                    p_transfertdeviseeng = value;
                    OnPropertyChanged("P_TransfertDeviseEng");
                }
            }
        } // P_TransfertDeviseEng


        public short? P_LigneNegEng
        {
            get { return p_lignenegeng; }
            set
            {
                if (p_lignenegeng != value || this.IsInitializing)
                {
                    p_lignenegeng = value;
                    OnPropertyChanged("P_LigneNegEng");
                }
            }
        } // P_LigneNegEng


        public short? P_QuantiteEng
        {
            get { return p_quantiteeng; }
            set
            {
                if (p_quantiteeng != value || this.IsInitializing)
                {
                    p_quantiteeng = value;
                    OnPropertyChanged("P_QuantiteEng");
                }
            }
        } // P_QuantiteEng


        public short? P_InfoLibreEng
        {
            get { return p_infolibreeng; }
            set
            {
                if (p_infolibreeng != value || this.IsInitializing)
                {
                    p_infolibreeng = value;
                    OnPropertyChanged("P_InfoLibreEng");
                }
            }
        } // P_InfoLibreEng


        public short? P_TransfertIFRSEng
        {
            get { return p_transfertifrseng; }
            set
            {
                if (p_transfertifrseng != value || this.IsInitializing)
                {
                    p_transfertifrseng = value;
                    OnPropertyChanged("P_TransfertIFRSEng");
                }
            }
        } // P_TransfertIFRSEng


        /// <summary>
        /// P_ValSerie01 and P_ValSerie02 are separate; assigning the same new value to both calls
        /// OnPropertyChanged once for each property that changes.
        /// </summary>
        public short? P_ValSerie01
        {
            get { return p_valserie01; }
            set
            {
                if (p_valserie01 != value || this.IsInitializing)
                {
                    p_valserie01 = value;
                    OnPropertyChanged("P_ValSerie01");
                }
            }
        } // P_ValSerie01


        public short? P_ValSerie02
        {
            get { return p_valserie02; }
            set
            {
                if (p_valserie02 != value || this.IsInitializing)
                {
                    p_valserie02 = value;
                    OnPropertyChanged("P_ValSerie02");
                }
            }
        } // P_ValSerie02


        /// <summary>
        /// DateTime equality compares ticks only, so two dates that differ only in Kind compare
        /// equal here, and the second assignment is skipped unless IsInitializing is true.
        /// </summary>
        public DateTime? P_ExercicePrevision
        {
            get { return p_exerciceprevision; }
            set
            {
                if (p_exerciceprevision != value || this.IsInitializing)
                {
                    p_exerciceprevision = value;
                    OnPropertyChanged("P_ExercicePrevision");
                }
            }
        } // P_ExercicePrevision


        /// <summary>
        /// Initialize gives this the number 0, while the date just above gets SqlDateTime.MinValue,
        /// so the two defaults are of different kinds even though both are set in the same call.
        /// </summary>
        public short? P_PeriodicitePrevision
        {
            get { return p_periodiciteprevision; }
            set
            {
                if (p_periodiciteprevision != value || this.IsInitializing)
                {
                    p_periodiciteprevision = value;
                    OnPropertyChanged("P_PeriodicitePrevision");
                }
            }
        } // P_PeriodicitePrevision


        public short? P_InterditSommeil
        {
            get { return p_interditsommeil; }
            set
            {
                if (p_interditsommeil != value || this.IsInitializing)
                {
                    p_interditsommeil = value;
                    OnPropertyChanged("P_InterditSommeil");
                }
            }
        } // P_InterditSommeil


        public short? P_GestionMulti
        {
            get { return p_gestionmulti; }
            set
            {
                if (p_gestionmulti != value || this.IsInitializing)
                {
                    p_gestionmulti = value;
                    OnPropertyChanged("P_GestionMulti");
                }
            }
        } // P_GestionMulti


        public short? P_Priorite
        {
            get { return p_priorite; }
            set
            {
                if (p_priorite != value || this.IsInitializing)
                {
                    p_priorite = value;
                    OnPropertyChanged("P_Priorite");
                }
            }
        } // P_Priorite


        /// <summary>
        /// While IsInitializing is true the write always happens, so values loaded in that phase
        /// replace whatever was stored, even when a null is assigned over a null.
        /// </summary>
        public short? P_GestionControle
        {
            get { return p_gestioncontrole; }
            set
            {
                if (p_gestioncontrole != value || this.IsInitializing)
                {
                    p_gestioncontrole = value;
                    OnPropertyChanged("P_GestionControle");
                }
            }
        } // P_GestionControle


        public short? P_ReportInfos
        {
            get { return p_reportinfos; }
            set
            {
                if (p_reportinfos != value || this.IsInitializing)
                {
                    p_reportinfos = value;
                    OnPropertyChanged("P_ReportInfos");
                }
            }
        } // P_ReportInfos


        public short? P_ReportPrixRev
        {
            get { return p_reportprixrev; }
            set
            {
                if (p_reportprixrev != value || this.IsInitializing)
                {
                    p_reportprixrev = value;
                    OnPropertyChanged("P_ReportPrixRev");
                }
            }
        } // P_ReportPrixRev


        public short? P_ComptaRegl
        {
            get { return p_comptaregl; }
            set
            {
                if (p_comptaregl != value || this.IsInitializing)
                {
                    p_comptaregl = value;
                    OnPropertyChanged("P_ComptaRegl");
                }
            }
        } // P_ComptaRegl


        public short? P_BaseCalculMarge
        {
            get { return p_basecalculmarge; }
            set
            {
                if (p_basecalculmarge != value || this.IsInitializing)
                {
                    p_basecalculmarge = value;
                    OnPropertyChanged("P_BaseCalculMarge");
                }
            }
        } // P_BaseCalculMarge


        public short? P_GestionPlanning
        {
            get { return p_gestionplanning; }
            set
            {
                if (p_gestionplanning != value || this.IsInitializing)
                {
                    p_gestionplanning = value;
                    OnPropertyChanged("P_GestionPlanning");
                }
            }
        } // P_GestionPlanning


        public short? P_EvtPlanning
        {
            get { return p_evtplanning; }
            set
            {
                if (p_evtplanning != value || this.IsInitializing)
                {
                    p_evtplanning = value;
                    OnPropertyChanged("P_EvtPlanning");
                }
            }
        } // P_EvtPlanning


        /// <summary>
        /// Stored as short?; a caller holding a bool must convert it explicitly, because C# has no
        /// implicit conversion from bool to short.
        /// </summary>
        public short? P_RefStructuree
        {
            get { return p_refstructuree; }
            set
            {
                if (p_refstructuree != value || this.IsInitializing)
                {
                    p_refstructuree = value;
                    OnPropertyChanged("P_RefStructuree");
                }
            }
        } // P_RefStructuree


        public string P_LibellePoidsNet
        {
            get { return p_libellepoidsnet; }
            set
            {
                if (p_libellepoidsnet != value || this.IsInitializing)
                {
                    p_libellepoidsnet = value;
                    OnPropertyChanged("P_LibellePoidsNet");
                }
            }
        } // P_LibellePoidsNet


        public string P_LibellePoidsBrut
        {
            get { return p_libellepoidsbrut; }
            set
            {
                if (p_libellepoidsbrut != value || this.IsInitializing)
                {
                    p_libellepoidsbrut = value;
                    OnPropertyChanged("P_LibellePoidsBrut");
                }
            }
        } // P_LibellePoidsBrut


        public string P_LibelleCondi
        {
            get { return p_libellecondi; }
            set
            {
                if (p_libellecondi != value || this.IsInitializing)
                {
                    p_libellecondi = value;
                    OnPropertyChanged("P_LibelleCondi");
                }
            }
        } // P_LibelleCondi


        public string P_LibelleEntete1
        {
            get { return p_libelleentete1; }
            set
            {
                if (p_libelleentete1 != value || this.IsInitializing)
                {
                    p_libelleentete1 = value;
                    OnPropertyChanged("P_LibelleEntete1");
                }
            }
        } // P_LibelleEntete1


        /// <summary>
        /// The four header labels are separate properties and the class has no indexer, so code
        /// that fills them from a list has to map each position to a property name itself.
        /// </summary>
        public string P_LibelleEntete2
        {
            get { return p_libelleentete2; }
            set
            {
                if (p_libelleentete2 != value || this.IsInitializing)
                {
                    p_libelleentete2 = value;
                    OnPropertyChanged("P_LibelleEntete2");
                }
            }
        } // P_LibelleEntete2


        public string P_LibelleEntete3
        {
            get { return p_libelleentete3; }
            set
            {
                if (p_libelleentete3 != value || this.IsInitializing)
                {
                    p_libelleentete3 = value;
                    OnPropertyChanged("P_LibelleEntete3");
                }
            }
        } // P_LibelleEntete3


        public string P_LibelleEntete4
        {
            get { return p_libelleentete4; }
            set
            {
                if (p_libelleentete4 != value || this.IsInitializing)
                {
                    p_libelleentete4 = value;
                    OnPropertyChanged("P_LibelleEntete4");
                }
            }
        } // P_LibelleEntete4


        public string P_LibelleReference
        {
            get { return p_libellereference; }
            set
            {
                if (p_libellereference != value || this.IsInitializing)
                {
                    p_libellereference = value;
                    OnPropertyChanged("P_LibelleReference");
                }
            }
        } // P_LibelleReference


        /// <summary>
        /// The value is stored without scaling or rounding: a rate of 2.5 stays 2.5, and no range
        /// is checked.
        /// </summary>
        public decimal? P_TauxEscompte
        {
            get { return p_tauxescompte; }
            set
            {
                if (p_tauxescompte != value || this.IsInitializing)
                {
                    p_tauxescompte = value;
                    OnPropertyChanged("P_TauxEscompte");
                }
            }
        } // P_TauxEscompte


        public string P_ExonerationTVA
        {
            get { return p_exonerationtva; }
            set
            {
                if (p_exonerationtva != value || this.IsInitializing)
                {
                    p_exonerationtva = value;
                    OnPropertyChanged("P_ExonerationTVA");
                }
            }
        } // P_ExonerationTVA


        /// <summary>
        /// AR_Ref has no format check; null, empty and whitespace-only strings are all accepted,
        /// and the != test treats each of them as a distinct value.
        /// </summary>
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || this.IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        } // AR_Ref


        public short? P_Calendrier
        {
            get { return p_calendrier; }
            set
            {
                if (p_calendrier != value || this.IsInitializing)
                {
                    p_calendrier = value;
                    OnPropertyChanged("P_Calendrier");
                }
            }
        } // P_Calendrier


        /// <summary>
        /// Like the other short? properties it is reset to 0 by Initialize and still accepts null
        /// afterwards.
        /// </summary>
        public short? P_AlerteNegatif
        {
            get { return p_alertenegatif; }
            set
            {
                if (p_alertenegatif != value || this.IsInitializing)
                {
                    p_alertenegatif = value;
                    OnPropertyChanged("P_AlerteNegatif");
                }
            }
        } // P_AlerteNegatif


        /// <summary>
        /// AR_RefAcompte has its own field and is not tied to AR_Ref; changing one neither reads
        /// nor notifies for the other.
        /// </summary>
        public string AR_RefAcompte
        {
            get { return ar_refacompte; }
            set
            {
                if (ar_refacompte != value || this.IsInitializing)
                {
                    ar_refacompte = value;
                    OnPropertyChanged("AR_RefAcompte");
                }
            }
        } // AR_RefAcompte


        /// <summary>
        /// The only int? property, so assigning an int needs no cast; with eb_no at 0 after
        /// Initialize, assigning 0 again makes no call unless IsInitializing is true.
        /// </summary>
        public int? EB_No
        {
            get { return eb_no; }
            set
            {
                // The same guard as the short? properties, lifted to int?: null and 0 differ, so
                // clearing EB_No after Initialize always reaches OnPropertyChanged.
                if (eb_no != value || this.IsInitializing)
                {
                    eb_no = value;
                    // Like every other notification in the class, this name is a literal that has
                    // to stay in step with the property name.
                    OnPropertyChanged("EB_No");
                }
            }
        } // EB_No







        #endregion Properties
    }
}
