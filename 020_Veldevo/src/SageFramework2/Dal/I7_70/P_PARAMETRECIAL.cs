/*
 * Holds one record of parameter values in nullable fields. Each field is exposed through a
 * property whose setter stores the value and raises a change notification through the inherited
 * OnPropertyChanged. A setter acts only when the new value differs from the stored one or when the
 * inherited IsInitializing flag is true, so assigning the same value again stays silent outside
 * initialization. Initialize, overriding the base class member, goes through every property in
 * declaration order and resets numbers to zero, strings to null and the single date to
 * SqlSmallDateTime.MinValue. No property reads or checks another, so the values can be set in any
 * order and no rule links one field to another.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Internal, so it can only be reached inside its own assembly. It gets IsInitializing,
    /// OnPropertyChanged and the Initialize contract from SageObject. It declares no constructor,
    /// so a new instance starts with every field at the language default of null until Initialize
    /// runs.
    /// </summary>
    internal class P_PARAMETRECIAL : SageObject
    {

        /// <summary>
        /// Backing fields for the Int16? properties. They are nullable, so null is kept apart from
        /// 0, and this matters because the setters compare with lifted operators. In the code
        /// shown, each field is written only by its own property setter. Int16 ranges from -32768
        /// to 32767, and a wider integer must be cast by the caller before it is assigned.
        /// </summary>
        private Int16? p_chpanal;
        private Int16? p_chpanaldoc;
        private Int16? p_conversion;
        private Int16? p_indispo;
        private Int16? p_echeances;
        private Int16? p_stocksaisie;
        private Int16? p_periodencours;
        private Int16? p_baseencours;
        private Int16? p_contremarque;
        private Int16? p_reportachat;
        private Int16? p_analytique;
        private Int16? p_devise;
        private Int16? p_transfertdevise;
        /// <summary>
        /// Six journal strings numbered 01 to 06. Each is independent: nothing here ties a journal
        /// to the Piece or Libelle value with the same number.
        /// </summary>
        private string p_journal01;
        private string p_journal02;
        private string p_journal03;
        private string p_journal04;
        private string p_journal05;
        private string p_journal06;
        /// <summary>
        /// Four Int16? values numbered 01 to 04, stored with no link to the six journal strings
        /// above.
        /// </summary>
        private Int16? p_piece01;
        private Int16? p_piece02;
        private Int16? p_piece03;
        private Int16? p_piece04;
        /// <summary>
        /// Four label strings numbered 01 to 04, kept apart from the Piece values of the same
        /// index.
        /// </summary>
        private string p_libelle01;
        private string p_libelle02;
        private string p_libelle03;
        private string p_libelle04;
        private Int16? p_ligneneg;
        private Int16? p_quantite;
        private Int16? p_infolibre;
        private Int16? p_seuil;
        private Int16? p_appel;
        private Int16? p_arrondi;
        private Int16? p_transfertcaisse;
        private string p_journalcaisse;
        private Int16? p_pieceecrreg;
        private Int16? p_refecrreg;
        private Int16? p_mvtcaisse;
        private string p_journecartregl;
        private string p_debitregl;
        private string p_creditregl;
        /// <summary>
        /// A decimal? field. Decimal equality ignores scale, so 0m and 0.00m compare equal in its
        /// setter, and a change from one to the other raises no notification outside
        /// initialization.
        /// </summary>
        private decimal? p_maxecart;
        private Int16? p_cptacaisse;
        private string p_debitcaisse;
        private string p_creditcaisse;
        private string p_journecartconv;
        private decimal? p_maxecartconv;
        private Int16? p_unicitelot;
        private Int16? p_unitetemps;
        private Int16? p_transfertifrs;
        /// <summary>
        /// Fields with the Eng suffix are stored apart from the same-named fields without it. No
        /// code here copies P_Conversion into P_ConversionEng or compares the two, so each must be
        /// set on its own.
        /// </summary>
        private Int16? p_conversioneng;
        private Int16? p_analytiqueeng;
        private Int16? p_deviseeng;
        private Int16? p_transfertdeviseeng;
        private Int16? p_lignenegeng;
        private Int16? p_quantiteeng;
        private Int16? p_infolibreeng;
        private Int16? p_transfertifrseng;
        private Int16? p_valserie01;
        private Int16? p_valserie02;
        /// <summary>
        /// The only DateTime? field. Initialize gives it a real date instead of null, unlike the
        /// string fields.
        /// </summary>
        private DateTime? p_exerciceprevision;
        private Int16? p_periodiciteprevision;
        private Int16? p_interditsommeil;
        private Int16? p_gestionmulti;
        private Int16? p_priorite;
        private Int16? p_gestioncontrole;
        private Int16? p_reportinfos;
        private Int16? p_reportprixrev;
        private Int16? p_comptaregl;
        private Int16? p_basecalculmarge;
        private Int16? p_gestionplanning;
        private Int16? p_evtplanning;
        private Int16? p_refstructuree;
        private string p_libellepoidsnet;
        private string p_libellepoidsbrut;
        private string p_libellecondi;
        private string p_libelleentete1;
        private string p_libelleentete2;
        private string p_libelleentete3;
        private string p_libelleentete4;
        private string p_libellereference;
        /// <summary>
        /// The second decimal? rate-style field besides the two gap limits; no range check is
        /// applied to it.
        /// </summary>
        private decimal? p_tauxescompte;
        private string p_exonerationtva;


        /// <summary>
        /// Every property in the class follows this pattern. Worked trace with p_chpanal null:
        /// setting 0 evaluates null != 0 as true, so 0 is stored and "P_ChpAnal" is notified.
        /// Setting 0 again evaluates as false and does nothing unless IsInitializing is true.
        /// Setting null afterwards notifies again, because 0 != null is true.
        /// </summary>
        public Int16? P_ChpAnal
        {

            set
            {
                // The condition short-circuits. When the value differs, IsInitializing is not
                // read. When the values are equal, IsInitializing alone decides whether the
                // assignment and notification happen.
                if (p_chpanal != value || IsInitializing)
                {
                    // The field is assigned before OnPropertyChanged, so a handler that reads
                    // P_ChpAnal during the notification sees the new value. Reversing the two
                    // statements would show handlers the old one.
                    p_chpanal = value; OnPropertyChanged("P_ChpAnal"); 
                }
            }
            // The getter returns the field as it is, with no fallback, so before Initialize it
            // yields null rather than 0.
            get { return p_chpanal; }
        }


        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly. Listeners
        /// that match on the name would miss the event if the property were renamed and the literal
        /// left unchanged.
        /// </summary>
        public Int16? P_ChpAnalDoc
        {

            set
            {
                if (p_chpanaldoc != value || IsInitializing)
                {
                    p_chpanaldoc = value; OnPropertyChanged("P_ChpAnalDoc"); 
                }
            }
            get { return p_chpanaldoc; }
        }


        /// <summary>
        /// Its counterpart P_ConversionEng is a separate property. Setting one never raises a
        /// notification for the other's name.
        /// </summary>
        public Int16? P_Conversion
        {

            set
            {
                if (p_conversion != value || IsInitializing)
                {
                    p_conversion = value; OnPropertyChanged("P_Conversion"); 
                }
            }
            get { return p_conversion; }
        }


        /// <summary>
        /// Assigning null when the field is already null evaluates null != null as false, so
        /// nothing happens outside initialization.
        /// </summary>
        public Int16? P_Indispo
        {

            set
            {
                if (p_indispo != value || IsInitializing)
                {
                    p_indispo = value; OnPropertyChanged("P_Indispo"); 
                }
            }
            get { return p_indispo; }
        }


        /// <summary>
        /// Accepts any Int16 or null. The code sets no narrower range for this value.
        /// </summary>
        public Int16? P_Echeances
        {

            set
            {
                if (p_echeances != value || IsInitializing)
                {
                    p_echeances = value; OnPropertyChanged("P_Echeances"); 
                }
            }
            get { return p_echeances; }
        }


        public Int16? P_StockSaisie
        {

            set
            {
                if (p_stocksaisie != value || IsInitializing)
                {
                    p_stocksaisie = value; OnPropertyChanged("P_StockSaisie"); 
                }
            }
            get { return p_stocksaisie; }
        }


        /// <summary>
        /// P_PeriodEncours and P_BaseEncours sit next to each other but are independent. Each
        /// setter notifies only its own name.
        /// </summary>
        public Int16? P_PeriodEncours
        {

            set
            {
                if (p_periodencours != value || IsInitializing)
                {
                    p_periodencours = value; OnPropertyChanged("P_PeriodEncours"); 
                }
            }
            get { return p_periodencours; }
        }


        public Int16? P_BaseEncours
        {

            set
            {
                if (p_baseencours != value || IsInitializing)
                {
                    p_baseencours = value; OnPropertyChanged("P_BaseEncours"); 
                }
            }
            get { return p_baseencours; }
        }


        /// <summary>
        /// A plain Int16? value. It is reset to 0 by Initialize, not to null.
        /// </summary>
        public Int16? P_Contremarque
        {

            set
            {
                if (p_contremarque != value || IsInitializing)
                {
                    p_contremarque = value; OnPropertyChanged("P_Contremarque"); 
                }
            }
            get { return p_contremarque; }
        }


        public Int16? P_ReportAchat
        {

            set
            {
                if (p_reportachat != value || IsInitializing)
                {
                    p_reportachat = value; OnPropertyChanged("P_ReportAchat"); 
                }
            }
            get { return p_reportachat; }
        }


        /// <summary>
        /// P_AnalytiqueEng further down holds a separate copy. Changing this property leaves that
        /// one untouched.
        /// </summary>
        public Int16? P_Analytique
        {

            set
            {
                if (p_analytique != value || IsInitializing)
                {
                    p_analytique = value; OnPropertyChanged("P_Analytique"); 
                }
            }
            get { return p_analytique; }
        }


        /// <summary>
        /// P_Devise and P_TransfertDevise are separate values, and no code here checks one when the
        /// other changes.
        /// </summary>
        public Int16? P_Devise
        {

            set
            {
                if (p_devise != value || IsInitializing)
                {
                    p_devise = value; OnPropertyChanged("P_Devise"); 
                }
            }
            get { return p_devise; }
        }


        public Int16? P_TransfertDevise
        {

            set
            {
                if (p_transfertdevise != value || IsInitializing)
                {
                    p_transfertdevise = value; OnPropertyChanged("P_TransfertDevise"); 
                }
            }
            get { return p_transfertdevise; }
        }


        /// <summary>
        /// The string != operator compares by ordinal value. A different string instance with the
        /// same characters raises no notification, while "A" and "a" differ and do notify.
        /// </summary>
        public string P_Journal01
        {

            set
            {
                // No length or content check is made, so any string, including null, is stored as
                // given.
                if (p_journal01 != value || IsInitializing)
                {
                    p_journal01 = value; OnPropertyChanged("P_Journal01"); 
                }
            }
            get { return p_journal01; }
        }


        public string P_Journal02
        {

            set
            {
                if (p_journal02 != value || IsInitializing)
                {
                    p_journal02 = value; OnPropertyChanged("P_Journal02"); 
                }
            }
            get { return p_journal02; }
        }


        public string P_Journal03
        {

            set
            {
                if (p_journal03 != value || IsInitializing)
                {
                    p_journal03 = value; OnPropertyChanged("P_Journal03"); 
                }
            }
            get { return p_journal03; }
        }


        public string P_Journal04
        {

            set
            {
                if (p_journal04 != value || IsInitializing)
                {
                    p_journal04 = value; OnPropertyChanged("P_Journal04"); 
                }
            }
            get { return p_journal04; }
        }


        public string P_Journal05
        {

            set
            {
                if (p_journal05 != value || IsInitializing)
                {
                    p_journal05 = value; OnPropertyChanged("P_Journal05"); 
                }
            }
            get { return p_journal05; }
        }


        /// <summary>
        /// Last of the six numbered journals. Initialize resets all six to null.
        /// </summary>
        public string P_Journal06
        {

            set
            {
                if (p_journal06 != value || IsInitializing)
                {
                    p_journal06 = value; OnPropertyChanged("P_Journal06"); 
                }
            }
            get { return p_journal06; }
        }


        /// <summary>
        /// First of four numbered Int16? values. Like the other numeric properties, each is reset
        /// to 0 by Initialize.
        /// </summary>
        public Int16? P_Piece01
        {

            set
            {
                if (p_piece01 != value || IsInitializing)
                {
                    p_piece01 = value; OnPropertyChanged("P_Piece01"); 
                }
            }
            get { return p_piece01; }
        }


        public Int16? P_Piece02
        {

            set
            {
                if (p_piece02 != value || IsInitializing)
                {
                    p_piece02 = value; OnPropertyChanged("P_Piece02"); 
                }
            }
            get { return p_piece02; }
        }


        public Int16? P_Piece03
        {

            set
            {
                if (p_piece03 != value || IsInitializing)
                {
                    p_piece03 = value; OnPropertyChanged("P_Piece03"); 
                }
            }
            get { return p_piece03; }
        }


        public Int16? P_Piece04
        {

            set
            {
                if (p_piece04 != value || IsInitializing)
                {
                    p_piece04 = value; OnPropertyChanged("P_Piece04"); 
                }
            }
            get { return p_piece04; }
        }


        /// <summary>
        /// First of four numbered label strings. They follow the same ordinal comparison as the
        /// journal strings.
        /// </summary>
        public string P_Libelle01
        {

            set
            {
                if (p_libelle01 != value || IsInitializing)
                {
                    p_libelle01 = value; OnPropertyChanged("P_Libelle01"); 
                }
            }
            get { return p_libelle01; }
        }


        public string P_Libelle02
        {

            set
            {
                if (p_libelle02 != value || IsInitializing)
                {
                    p_libelle02 = value; OnPropertyChanged("P_Libelle02"); 
                }
            }
            get { return p_libelle02; }
        }


        public string P_Libelle03
        {

            set
            {
                if (p_libelle03 != value || IsInitializing)
                {
                    p_libelle03 = value; OnPropertyChanged("P_Libelle03"); 
                }
            }
            get { return p_libelle03; }
        }


        public string P_Libelle04
        {

            set
            {
                if (p_libelle04 != value || IsInitializing)
                {
                    p_libelle04 = value; OnPropertyChanged("P_Libelle04"); 
                }
            }
            get { return p_libelle04; }
        }


        /// <summary>
        /// Negative Int16 values are stored like positive ones. Its Eng counterpart is
        /// P_LigneNegEng.
        /// </summary>
        public Int16? P_LigneNeg
        {

            set
            {
                if (p_ligneneg != value || IsInitializing)
                {
                    p_ligneneg = value; OnPropertyChanged("P_LigneNeg"); 
                }
            }
            get { return p_ligneneg; }
        }


        /// <summary>
        /// Kept apart from P_QuantiteEng. Each is compared only against its own field.
        /// </summary>
        public Int16? P_Quantite
        {

            set
            {
                if (p_quantite != value || IsInitializing)
                {
                    p_quantite = value; OnPropertyChanged("P_Quantite"); 
                }
            }
            get { return p_quantite; }
        }


        public Int16? P_InfoLibre
        {

            set
            {
                if (p_infolibre != value || IsInitializing)
                {
                    p_infolibre = value; OnPropertyChanged("P_InfoLibre"); 
                }
            }
            get { return p_infolibre; }
        }


        public Int16? P_Seuil
        {

            set
            {
                if (p_seuil != value || IsInitializing)
                {
                    p_seuil = value; OnPropertyChanged("P_Seuil"); 
                }
            }
            get { return p_seuil; }
        }


        public Int16? P_Appel
        {

            set
            {
                if (p_appel != value || IsInitializing)
                {
                    p_appel = value; OnPropertyChanged("P_Appel"); 
                }
            }
            get { return p_appel; }
        }


        /// <summary>
        /// An Int16? like most flags in this class, so a fractional value cannot be held here.
        /// Decimals are used only for the two gap limits and the rate field.
        /// </summary>
        public Int16? P_Arrondi
        {

            set
            {
                if (p_arrondi != value || IsInitializing)
                {
                    p_arrondi = value; OnPropertyChanged("P_Arrondi"); 
                }
            }
            get { return p_arrondi; }
        }


        /// <summary>
        /// P_TransfertCaisse and P_JournalCaisse are stored independently. Nothing in this class
        /// reads one when the other is set.
        /// </summary>
        public Int16? P_TransfertCaisse
        {

            set
            {
                if (p_transfertcaisse != value || IsInitializing)
                {
                    p_transfertcaisse = value; OnPropertyChanged("P_TransfertCaisse"); 
                }
            }
            get { return p_transfertcaisse; }
        }


        public string P_JournalCaisse
        {

            set
            {
                if (p_journalcaisse != value || IsInitializing)
                {
                    p_journalcaisse = value; OnPropertyChanged("P_JournalCaisse"); 
                }
            }
            get { return p_journalcaisse; }
        }


        /// <summary>
        /// P_PieceEcrReg and P_RefEcrReg are two independent Int16? values, each with its own
        /// notification name.
        /// </summary>
        public Int16? P_PieceEcrReg
        {

            set
            {
                if (p_pieceecrreg != value || IsInitializing)
                {
                    p_pieceecrreg = value; OnPropertyChanged("P_PieceEcrReg"); 
                }
            }
            get { return p_pieceecrreg; }
        }


        public Int16? P_RefEcrReg
        {

            set
            {
                if (p_refecrreg != value || IsInitializing)
                {
                    p_refecrreg = value; OnPropertyChanged("P_RefEcrReg"); 
                }
            }
            get { return p_refecrreg; }
        }


        /// <summary>
        /// Accepts null as well as any Int16. Initialize brings it back to 0.
        /// </summary>
        public Int16? P_MvtCaisse
        {

            set
            {
                if (p_mvtcaisse != value || IsInitializing)
                {
                    p_mvtcaisse = value; OnPropertyChanged("P_MvtCaisse"); 
                }
            }
            get { return p_mvtcaisse; }
        }


        /// <summary>
        /// A string stored with no link to the decimal P_MaxEcart, even though the two sit close
        /// together in the field list.
        /// </summary>
        public string P_JournEcartRegl
        {

            set
            {
                if (p_journecartregl != value || IsInitializing)
                {
                    p_journecartregl = value; OnPropertyChanged("P_JournEcartRegl"); 
                }
            }
            get { return p_journecartregl; }
        }


        /// <summary>
        /// P_DebitRegl and P_CreditRegl are set separately. Nothing requires both to be filled, or
        /// either to differ from the other.
        /// </summary>
        public string P_DebitRegl
        {

            set
            {
                if (p_debitregl != value || IsInitializing)
                {
                    p_debitregl = value; OnPropertyChanged("P_DebitRegl"); 
                }
            }
            get { return p_debitregl; }
        }


        public string P_CreditRegl
        {

            set
            {
                if (p_creditregl != value || IsInitializing)
                {
                    p_creditregl = value; OnPropertyChanged("P_CreditRegl"); 
                }
            }
            get { return p_creditregl; }
        }


        /// <summary>
        /// A decimal? setter. Negative, zero and very large decimals are all accepted. Because
        /// equality ignores scale, changing 1.5 to 1.50 raises no notification.
        /// </summary>
        public decimal? P_MaxEcart
        {

            set
            {
                if (p_maxecart != value || IsInitializing)
                {
                    p_maxecart = value; OnPropertyChanged("P_MaxEcart"); 
                }
            }
            get { return p_maxecart; }
        }


        /// <summary>
        /// An Int16? stored beside the two cash debit and credit strings. No code here makes those
        /// strings depend on its value.
        /// </summary>
        public Int16? P_CptaCaisse
        {

            set
            {
                if (p_cptacaisse != value || IsInitializing)
                {
                    p_cptacaisse = value; OnPropertyChanged("P_CptaCaisse"); 
                }
            }
            get { return p_cptacaisse; }
        }


        public string P_DebitCaisse
        {

            set
            {
                if (p_debitcaisse != value || IsInitializing)
                {
                    p_debitcaisse = value; OnPropertyChanged("P_DebitCaisse"); 
                }
            }
            get { return p_debitcaisse; }
        }


        public string P_CreditCaisse
        {

            set
            {
                if (p_creditcaisse != value || IsInitializing)
                {
                    p_creditcaisse = value; OnPropertyChanged("P_CreditCaisse"); 
                }
            }
            get { return p_creditcaisse; }
        }


        /// <summary>
        /// String counterpart of the P_MaxEcartConv limit below, with no check between the two.
        /// </summary>
        public string P_JournEcartConv
        {

            set
            {
                if (p_journecartconv != value || IsInitializing)
                {
                    p_journecartconv = value; OnPropertyChanged("P_JournEcartConv"); 
                }
            }
            get { return p_journecartconv; }
        }


        /// <summary>
        /// Same decimal comparison as P_MaxEcart. Initialize resets it to 0 through the implicit
        /// int-to-decimal conversion.
        /// </summary>
        public decimal? P_MaxEcartConv
        {

            set
            {
                if (p_maxecartconv != value || IsInitializing)
                {
                    p_maxecartconv = value; OnPropertyChanged("P_MaxEcartConv"); 
                }
            }
            get { return p_maxecartconv; }
        }


        /// <summary>
        /// An independent Int16? value. It has no Eng counterpart.
        /// </summary>
        public Int16? P_UniciteLot
        {

            set
            {
                if (p_unicitelot != value || IsInitializing)
                {
                    p_unicitelot = value; OnPropertyChanged("P_UniciteLot"); 
                }
            }
            get { return p_unicitelot; }
        }


        public Int16? P_UniteTemps
        {

            set
            {
                if (p_unitetemps != value || IsInitializing)
                {
                    p_unitetemps = value; OnPropertyChanged("P_UniteTemps"); 
                }
            }
            get { return p_unitetemps; }
        }


        /// <summary>
        /// P_TransfertIFRS and P_TransfertIFRSEng are two separate fields with separate
        /// notification names.
        /// </summary>
        public Int16? P_TransfertIFRS
        {

            set
            {
                if (p_transfertifrs != value || IsInitializing)
                {
                    p_transfertifrs = value; OnPropertyChanged("P_TransfertIFRS"); 
                }
            }
            get { return p_transfertifrs; }
        }


        /// <summary>
        /// First of the Eng-suffixed properties. Each one mirrors an earlier name only in spelling,
        /// not in behaviour.
        /// </summary>
        public Int16? P_ConversionEng
        {

            set
            {
                if (p_conversioneng != value || IsInitializing)
                {
                    p_conversioneng = value; OnPropertyChanged("P_ConversionEng"); 
                }
            }
            get { return p_conversioneng; }
        }


        public Int16? P_AnalytiqueEng
        {

            set
            {
                if (p_analytiqueeng != value || IsInitializing)
                {
                    p_analytiqueeng = value; OnPropertyChanged("P_AnalytiqueEng"); 
                }
            }
            get { return p_analytiqueeng; }
        }


        public Int16? P_DeviseEng
        {

            set
            {
                if (p_deviseeng != value || IsInitializing)
                {
                    p_deviseeng = value; OnPropertyChanged("P_DeviseEng"); 
                }
            }
            get { return p_deviseeng; }
        }


        public Int16? P_TransfertDeviseEng
        {

            set
            {
                if (p_transfertdeviseeng != value || IsInitializing)
                {
                    p_transfertdeviseeng = value; OnPropertyChanged("P_TransfertDeviseEng"); 
                }
            }
            get { return p_transfertdeviseeng; }
        }


        public Int16? P_LigneNegEng
        {

            set
            {
                if (p_lignenegeng != value || IsInitializing)
                {
                    p_lignenegeng = value; OnPropertyChanged("P_LigneNegEng"); 
                }
            }
            get { return p_lignenegeng; }
        }


        public Int16? P_QuantiteEng
        {

            set
            {
                if (p_quantiteeng != value || IsInitializing)
                {
                    p_quantiteeng = value; OnPropertyChanged("P_QuantiteEng"); 
                }
            }
            get { return p_quantiteeng; }
        }


        public Int16? P_InfoLibreEng
        {

            set
            {
                if (p_infolibreeng != value || IsInitializing)
                {
                    p_infolibreeng = value; OnPropertyChanged("P_InfoLibreEng"); 
                }
            }
            get { return p_infolibreeng; }
        }


        public Int16? P_TransfertIFRSEng
        {

            set
            {
                if (p_transfertifrseng != value || IsInitializing)
                {
                    p_transfertifrseng = value; OnPropertyChanged("P_TransfertIFRSEng"); 
                }
            }
            get { return p_transfertifrseng; }
        }


        /// <summary>
        /// P_ValSerie01 and P_ValSerie02 are two numbered Int16? values, independent of each other.
        /// </summary>
        public Int16? P_ValSerie01
        {

            set
            {
                if (p_valserie01 != value || IsInitializing)
                {
                    p_valserie01 = value; OnPropertyChanged("P_ValSerie01"); 
                }
            }
            get { return p_valserie01; }
        }


        public Int16? P_ValSerie02
        {

            set
            {
                if (p_valserie02 != value || IsInitializing)
                {
                    p_valserie02 = value; OnPropertyChanged("P_ValSerie02"); 
                }
            }
            get { return p_valserie02; }
        }


        /// <summary>
        /// Lifted DateTime equality compares ticks only. Two values with equal ticks but a
        /// different Kind count as equal and raise no notification.
        /// </summary>
        public DateTime? P_ExercicePrevision
        {

            set
            {
                // Setting null after a date notifies, because a value compared with null differs.
                // Setting null again stays silent outside initialization.
                if (p_exerciceprevision != value || IsInitializing)
                {
                    p_exerciceprevision = value; OnPropertyChanged("P_ExercicePrevision"); 
                }
            }
            get { return p_exerciceprevision; }
        }


        /// <summary>
        /// Stored apart from P_ExercicePrevision. Nothing here keeps the periodicity and the date
        /// consistent.
        /// </summary>
        public Int16? P_PeriodicitePrevision
        {

            set
            {
                if (p_periodiciteprevision != value || IsInitializing)
                {
                    p_periodiciteprevision = value; OnPropertyChanged("P_PeriodicitePrevision"); 
                }
            }
            get { return p_periodiciteprevision; }
        }


        public Int16? P_InterditSommeil
        {

            set
            {
                if (p_interditsommeil != value || IsInitializing)
                {
                    p_interditsommeil = value; OnPropertyChanged("P_InterditSommeil"); 
                }
            }
            get { return p_interditsommeil; }
        }


        /// <summary>
        /// Accepts any Int16 or null, like the neighbouring flags.
        /// </summary>
        public Int16? P_GestionMulti
        {

            set
            {
                if (p_gestionmulti != value || IsInitializing)
                {
                    p_gestionmulti = value; OnPropertyChanged("P_GestionMulti"); 
                }
            }
            get { return p_gestionmulti; }
        }


        public Int16? P_Priorite
        {

            set
            {
                if (p_priorite != value || IsInitializing)
                {
                    p_priorite = value; OnPropertyChanged("P_Priorite"); 
                }
            }
            get { return p_priorite; }
        }


        public Int16? P_GestionControle
        {

            set
            {
                if (p_gestioncontrole != value || IsInitializing)
                {
                    p_gestioncontrole = value; OnPropertyChanged("P_GestionControle"); 
                }
            }
            get { return p_gestioncontrole; }
        }


        /// <summary>
        /// P_ReportInfos and P_ReportPrixRev are independent values, each reset to 0 by Initialize.
        /// </summary>
        public Int16? P_ReportInfos
        {

            set
            {
                if (p_reportinfos != value || IsInitializing)
                {
                    p_reportinfos = value; OnPropertyChanged("P_ReportInfos"); 
                }
            }
            get { return p_reportinfos; }
        }


        public Int16? P_ReportPrixRev
        {

            set
            {
                if (p_reportprixrev != value || IsInitializing)
                {
                    p_reportprixrev = value; OnPropertyChanged("P_ReportPrixRev"); 
                }
            }
            get { return p_reportprixrev; }
        }


        public Int16? P_ComptaRegl
        {

            set
            {
                if (p_comptaregl != value || IsInitializing)
                {
                    p_comptaregl = value; OnPropertyChanged("P_ComptaRegl"); 
                }
            }
            get { return p_comptaregl; }
        }


        /// <summary>
        /// An Int16? with no range limit enforced in this class.
        /// </summary>
        public Int16? P_BaseCalculMarge
        {

            set
            {
                if (p_basecalculmarge != value || IsInitializing)
                {
                    p_basecalculmarge = value; OnPropertyChanged("P_BaseCalculMarge"); 
                }
            }
            get { return p_basecalculmarge; }
        }


        public Int16? P_GestionPlanning
        {

            set
            {
                if (p_gestionplanning != value || IsInitializing)
                {
                    p_gestionplanning = value; OnPropertyChanged("P_GestionPlanning"); 
                }
            }
            get { return p_gestionplanning; }
        }


        public Int16? P_EvtPlanning
        {

            set
            {
                if (p_evtplanning != value || IsInitializing)
                {
                    p_evtplanning = value; OnPropertyChanged("P_EvtPlanning"); 
                }
            }
            get { return p_evtplanning; }
        }


        /// <summary>
        /// Last Int16? in the declaration order. The label strings follow it.
        /// </summary>
        public Int16? P_RefStructuree
        {

            set
            {
                if (p_refstructuree != value || IsInitializing)
                {
                    p_refstructuree = value; OnPropertyChanged("P_RefStructuree"); 
                }
            }
            get { return p_refstructuree; }
        }


        /// <summary>
        /// First of eight label strings that end with P_LibelleReference. Initialize resets all of
        /// them to null, not to an empty value.
        /// </summary>
        public string P_LibellePoidsNet
        {

            set
            {
                if (p_libellepoidsnet != value || IsInitializing)
                {
                    p_libellepoidsnet = value; OnPropertyChanged("P_LibellePoidsNet"); 
                }
            }
            get { return p_libellepoidsnet; }
        }


        public string P_LibellePoidsBrut
        {

            set
            {
                if (p_libellepoidsbrut != value || IsInitializing)
                {
                    p_libellepoidsbrut = value; OnPropertyChanged("P_LibellePoidsBrut"); 
                }
            }
            get { return p_libellepoidsbrut; }
        }


        public string P_LibelleCondi
        {

            set
            {
                if (p_libellecondi != value || IsInitializing)
                {
                    p_libellecondi = value; OnPropertyChanged("P_LibelleCondi"); 
                }
            }
            get { return p_libellecondi; }
        }


        /// <summary>
        /// These four are numbered 1 to 4 without a leading zero, unlike Journal01. The
        /// notification literals use the same spelling and must keep matching the property names.
        /// </summary>
        public string P_LibelleEntete1
        {

            set
            {
                if (p_libelleentete1 != value || IsInitializing)
                {
                    p_libelleentete1 = value; OnPropertyChanged("P_LibelleEntete1"); 
                }
            }
            get { return p_libelleentete1; }
        }


        public string P_LibelleEntete2
        {

            set
            {
                if (p_libelleentete2 != value || IsInitializing)
                {
                    p_libelleentete2 = value; OnPropertyChanged("P_LibelleEntete2"); 
                }
            }
            get { return p_libelleentete2; }
        }


        public string P_LibelleEntete3
        {

            set
            {
                if (p_libelleentete3 != value || IsInitializing)
                {
                    p_libelleentete3 = value; OnPropertyChanged("P_LibelleEntete3"); 
                }
            }
            get { return p_libelleentete3; }
        }


        public string P_LibelleEntete4
        {

            set
            {
                if (p_libelleentete4 != value || IsInitializing)
                {
                    p_libelleentete4 = value; OnPropertyChanged("P_LibelleEntete4"); 
                }
            }
            get { return p_libelleentete4; }
        }


        public string P_LibelleReference
        {

            set
            {
                if (p_libellereference != value || IsInitializing)
                {
                    p_libellereference = value; OnPropertyChanged("P_LibelleReference"); 
                }
            }
            get { return p_libellereference; }
        }


        /// <summary>
        /// A decimal? rate. Changing 2.5 to 2.50 raises nothing because scale is ignored, and
        /// negative values are not rejected.
        /// </summary>
        public decimal? P_TauxEscompte
        {

            set
            {
                if (p_tauxescompte != value || IsInitializing)
                {
                    p_tauxescompte = value; OnPropertyChanged("P_TauxEscompte"); 
                }
            }
            get { return p_tauxescompte; }
        }


        /// <summary>
        /// Last property, following the same pattern as all the others. A string here, reset to
        /// null by Initialize.
        /// </summary>
        public string P_ExonerationTVA
        {

            set
            {
                if (p_exonerationtva != value || IsInitializing)
                {
                    p_exonerationtva = value; OnPropertyChanged("P_ExonerationTVA"); 
                }
            }
            get { return p_exonerationtva; }
        }

    #region SageObject Members

        /// <summary>
        /// Resets go through the setters, not the fields, so each one can raise a notification. On
        /// a fresh instance with IsInitializing false: P_ChpAnal goes from null to 0 and notifies,
        /// P_Journal01 stays null to null and does not, and P_ExercicePrevision goes from null to a
        /// date and notifies. If IsInitializing is true, each of the 83 assignments notifies. A
        /// second call with the flag false raises nothing, because every value already matches.
        /// </summary>
        public override void Initialize()
        {
           // The literal 0 converts implicitly to Int16? because it is a constant inside the Int16
           // range, and to decimal? for the three decimal properties.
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
           // Strings go back to null, so callers must check for null before using members such as
           // Length.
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
           // After this reset, assigning 0.00m later counts as no change, because decimal equality
           // ignores the trailing zeros.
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
           // The date gets SqlSmallDateTime.MinValue instead of null, so HasValue is true after
           // Initialize, unlike the strings.
           P_ExercicePrevision = SqlSmallDateTime.MinValue;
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
           // Last reset, in the same order as the declarations. A new field left out of this
           // method keeps its previous value, which is null on a fresh instance.
           P_ExonerationTVA = null;
        }
        
    #endregion

    }
}
