/*
 * Holds one row of parameter values as nullable fields behind change-notifying properties, built
 * on SageObjectV1, whose IsInitializing flag and OnPropertyChanged method every setter uses. Each
 * setter compares the incoming value with the stored one. Only when they differ, or when
 * IsInitializing is true, does it store the value and raise OnPropertyChanged with the property's
 * name as a string literal. Initialize overrides the base method and goes back through the same
 * setters to give every property its default: 0 for numeric properties, null for strings and
 * SqlDateTime.MinValue for the single date. Because it uses the setters rather than the fields,
 * the notifications it raises depend on the values already held and on IsInitializing at the time
 * of the call.
 */
using System;
using System.Data.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or read these objects. The nullable
    /// types let a property hold no value at all, and in every setter comparison below that state
    /// stays distinct from 0 or an empty string.
    /// </summary>
    internal class P_PARAMETRECIAL : SageObjectV1
    {
        /// <summary>
        /// The class declares no constructor and no field initializers, so the backing fields hold
        /// null from allocation until a setter or Initialize assigns them.
        /// </summary>
        private short? p_chpanal;
        /// <summary>
        /// The setter uses the lifted != of short?, so null and 0 count as different. On a fresh
        /// instance, assigning 0 stores it and raises OnPropertyChanged("P_ChpAnal"), while
        /// assigning null does nothing unless IsInitializing is true. The name is passed as a
        /// string literal, so renaming the property also means changing that literal, or listeners
        /// will receive the old name.
        /// </summary>
        public short? P_ChpAnal { get { return p_chpanal; } set { if (p_chpanal != value || IsInitializing) { p_chpanal = value; OnPropertyChanged("P_ChpAnal"); } } }

        private short? p_chpanaldoc;
        /// <summary>
        /// Same guard pattern as every other property here: compare, store, then notify, in that
        /// order. A listener that reads P_ChpAnalDoc during the notification therefore already sees
        /// the new value.
        /// </summary>
        public short? P_ChpAnalDoc { get { return p_chpanaldoc; } set { if (p_chpanaldoc != value || IsInitializing) { p_chpanaldoc = value; OnPropertyChanged("P_ChpAnalDoc"); } } }

        private short? p_conversion;
        public short? P_Conversion { get { return p_conversion; } set { if (p_conversion != value || IsInitializing) { p_conversion = value; OnPropertyChanged("P_Conversion"); } } }

        private short? p_indispo;
        public short? P_Indispo { get { return p_indispo; } set { if (p_indispo != value || IsInitializing) { p_indispo = value; OnPropertyChanged("P_Indispo"); } } }

        private short? p_echeances;
        public short? P_Echeances { get { return p_echeances; } set { if (p_echeances != value || IsInitializing) { p_echeances = value; OnPropertyChanged("P_Echeances"); } } }

        private short? p_stocksaisie;
        public short? P_StockSaisie { get { return p_stocksaisie; } set { if (p_stocksaisie != value || IsInitializing) { p_stocksaisie = value; OnPropertyChanged("P_StockSaisie"); } } }

        private short? p_periodencours;
        /// <summary>
        /// Each property notifies only under its own name, and no setter here raises a notification
        /// for a related property, so a dependent must listen for every name it cares about.
        /// </summary>
        public short? P_PeriodEncours { get { return p_periodencours; } set { if (p_periodencours != value || IsInitializing) { p_periodencours = value; OnPropertyChanged("P_PeriodEncours"); } } }

        private short? p_baseencours;
        public short? P_BaseEncours { get { return p_baseencours; } set { if (p_baseencours != value || IsInitializing) { p_baseencours = value; OnPropertyChanged("P_BaseEncours"); } } }

        private short? p_contremarque;
        public short? P_Contremarque { get { return p_contremarque; } set { if (p_contremarque != value || IsInitializing) { p_contremarque = value; OnPropertyChanged("P_Contremarque"); } } }

        private short? p_reportachat;
        public short? P_ReportAchat { get { return p_reportachat; } set { if (p_reportachat != value || IsInitializing) { p_reportachat = value; OnPropertyChanged("P_ReportAchat"); } } }

        private short? p_analytique;
        public short? P_Analytique { get { return p_analytique; } set { if (p_analytique != value || IsInitializing) { p_analytique = value; OnPropertyChanged("P_Analytique"); } } }

        private short? p_devise;
        /// <summary>
        /// short? holds -32768 to 32767, so a caller with a wider int must cast. An unchecked cast
        /// of 40000 wraps to -25536 before this comparison ever runs.
        /// </summary>
        public short? P_Devise { get { return p_devise; } set { if (p_devise != value || IsInitializing) { p_devise = value; OnPropertyChanged("P_Devise"); } } }

        private short? p_transfertdevise;
        public short? P_TransfertDevise { get { return p_transfertdevise; } set { if (p_transfertdevise != value || IsInitializing) { p_transfertdevise = value; OnPropertyChanged("P_TransfertDevise"); } } }

        private string p_journal01;
        /// <summary>
        /// String setters use string's != operator, which compares content ordinally and
        /// case-sensitively. Replacing "AB" with another "AB" instance raises nothing, but "ab"
        /// counts as a change. null and "" also differ, so clearing a null field with an empty
        /// string stores it and notifies.
        /// </summary>
        public string P_Journal01 { get { return p_journal01; } set { if (p_journal01 != value || IsInitializing) { p_journal01 = value; OnPropertyChanged("P_Journal01"); } } }

        private string p_journal02;
        public string P_Journal02 { get { return p_journal02; } set { if (p_journal02 != value || IsInitializing) { p_journal02 = value; OnPropertyChanged("P_Journal02"); } } }

        private string p_journal03;
        public string P_Journal03 { get { return p_journal03; } set { if (p_journal03 != value || IsInitializing) { p_journal03 = value; OnPropertyChanged("P_Journal03"); } } }

        private string p_journal04;
        public string P_Journal04 { get { return p_journal04; } set { if (p_journal04 != value || IsInitializing) { p_journal04 = value; OnPropertyChanged("P_Journal04"); } } }

        private string p_journal05;
        public string P_Journal05 { get { return p_journal05; } set { if (p_journal05 != value || IsInitializing) { p_journal05 = value; OnPropertyChanged("P_Journal05"); } } }

        private string p_journal06;
        /// <summary>
        /// The six numbered journal properties are separate fields with no shared index, so code
        /// that walks over them must name each one; Initialize clears all six to null.
        /// </summary>
        public string P_Journal06 { get { return p_journal06; } set { if (p_journal06 != value || IsInitializing) { p_journal06 = value; OnPropertyChanged("P_Journal06"); } } }

        private short? p_piece01;
        /// <summary>
        /// The four numbered piece values follow the short? rule. Initialize sets each to 0, not
        /// null, so after it runs a null here can only come from a later assignment.
        /// </summary>
        public short? P_Piece01 { get { return p_piece01; } set { if (p_piece01 != value || IsInitializing) { p_piece01 = value; OnPropertyChanged("P_Piece01"); } } }

        private short? p_piece02;
        public short? P_Piece02 { get { return p_piece02; } set { if (p_piece02 != value || IsInitializing) { p_piece02 = value; OnPropertyChanged("P_Piece02"); } } }

        private short? p_piece03;
        public short? P_Piece03 { get { return p_piece03; } set { if (p_piece03 != value || IsInitializing) { p_piece03 = value; OnPropertyChanged("P_Piece03"); } } }

        private short? p_piece04;
        public short? P_Piece04 { get { return p_piece04; } set { if (p_piece04 != value || IsInitializing) { p_piece04 = value; OnPropertyChanged("P_Piece04"); } } }

        private string p_libelle01;
        /// <summary>
        /// Initialize resets label strings to null rather than to an empty string, so readers
        /// should expect null for an unset label.
        /// </summary>
        public string P_Libelle01 { get { return p_libelle01; } set { if (p_libelle01 != value || IsInitializing) { p_libelle01 = value; OnPropertyChanged("P_Libelle01"); } } }

        private string p_libelle02;
        public string P_Libelle02 { get { return p_libelle02; } set { if (p_libelle02 != value || IsInitializing) { p_libelle02 = value; OnPropertyChanged("P_Libelle02"); } } }

        private string p_libelle03;
        public string P_Libelle03 { get { return p_libelle03; } set { if (p_libelle03 != value || IsInitializing) { p_libelle03 = value; OnPropertyChanged("P_Libelle03"); } } }

        private string p_libelle04;
        public string P_Libelle04 { get { return p_libelle04; } set { if (p_libelle04 != value || IsInitializing) { p_libelle04 = value; OnPropertyChanged("P_Libelle04"); } } }

        private short? p_ligneneg;
        public short? P_LigneNeg { get { return p_ligneneg; } set { if (p_ligneneg != value || IsInitializing) { p_ligneneg = value; OnPropertyChanged("P_LigneNeg"); } } }

        private short? p_quantite;
        public short? P_Quantite { get { return p_quantite; } set { if (p_quantite != value || IsInitializing) { p_quantite = value; OnPropertyChanged("P_Quantite"); } } }

        private short? p_infolibre;
        public short? P_InfoLibre { get { return p_infolibre; } set { if (p_infolibre != value || IsInitializing) { p_infolibre = value; OnPropertyChanged("P_InfoLibre"); } } }

        private short? p_seuil;
        public short? P_Seuil { get { return p_seuil; } set { if (p_seuil != value || IsInitializing) { p_seuil = value; OnPropertyChanged("P_Seuil"); } } }

        private short? p_appel;
        public short? P_Appel { get { return p_appel; } set { if (p_appel != value || IsInitializing) { p_appel = value; OnPropertyChanged("P_Appel"); } } }

        private short? p_arrondi;
        public short? P_Arrondi { get { return p_arrondi; } set { if (p_arrondi != value || IsInitializing) { p_arrondi = value; OnPropertyChanged("P_Arrondi"); } } }

        private short? p_transfertcaisse;
        public short? P_TransfertCaisse { get { return p_transfertcaisse; } set { if (p_transfertcaisse != value || IsInitializing) { p_transfertcaisse = value; OnPropertyChanged("P_TransfertCaisse"); } } }

        private string p_journalcaisse;
        /// <summary>
        /// This property sits among short? properties but is a string. Its setter therefore follows
        /// the string comparison rule, and Initialize sets it to null rather than 0.
        /// </summary>
        public string P_JournalCaisse { get { return p_journalcaisse; } set { if (p_journalcaisse != value || IsInitializing) { p_journalcaisse = value; OnPropertyChanged("P_JournalCaisse"); } } }

        private short? p_pieceecrreg;
        public short? P_PieceEcrReg { get { return p_pieceecrreg; } set { if (p_pieceecrreg != value || IsInitializing) { p_pieceecrreg = value; OnPropertyChanged("P_PieceEcrReg"); } } }

        private short? p_refecrreg;
        public short? P_RefEcrReg { get { return p_refecrreg; } set { if (p_refecrreg != value || IsInitializing) { p_refecrreg = value; OnPropertyChanged("P_RefEcrReg"); } } }

        private short? p_mvtcaisse;
        public short? P_MvtCaisse { get { return p_mvtcaisse; } set { if (p_mvtcaisse != value || IsInitializing) { p_mvtcaisse = value; OnPropertyChanged("P_MvtCaisse"); } } }

        private string p_journecartregl;
        public string P_JournEcartRegl { get { return p_journecartregl; } set { if (p_journecartregl != value || IsInitializing) { p_journecartregl = value; OnPropertyChanged("P_JournEcartRegl"); } } }

        private string p_debitregl;
        public string P_DebitRegl { get { return p_debitregl; } set { if (p_debitregl != value || IsInitializing) { p_debitregl = value; OnPropertyChanged("P_DebitRegl"); } } }

        private string p_creditregl;
        public string P_CreditRegl { get { return p_creditregl; } set { if (p_creditregl != value || IsInitializing) { p_creditregl = value; OnPropertyChanged("P_CreditRegl"); } } }

        private decimal? p_maxecart;
        /// <summary>
        /// Decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares equal under !=.
        /// Unless IsInitializing is true, nothing is stored, the field keeps 1.5 with its original
        /// scale, and no notification fires.
        /// </summary>
        public decimal? P_MaxEcart { get { return p_maxecart; } set { if (p_maxecart != value || IsInitializing) { p_maxecart = value; OnPropertyChanged("P_MaxEcart"); } } }

        private short? p_cptacaisse;
        public short? P_CptaCaisse { get { return p_cptacaisse; } set { if (p_cptacaisse != value || IsInitializing) { p_cptacaisse = value; OnPropertyChanged("P_CptaCaisse"); } } }

        private string p_debitcaisse;
        /// <summary>
        /// The debit and credit strings are independent fields with no check between them. Nothing
        /// in this class stops both from holding the same value, or one from being null while the
        /// other is set.
        /// </summary>
        public string P_DebitCaisse { get { return p_debitcaisse; } set { if (p_debitcaisse != value || IsInitializing) { p_debitcaisse = value; OnPropertyChanged("P_DebitCaisse"); } } }

        private string p_creditcaisse;
        public string P_CreditCaisse { get { return p_creditcaisse; } set { if (p_creditcaisse != value || IsInitializing) { p_creditcaisse = value; OnPropertyChanged("P_CreditCaisse"); } } }

        private string p_journecartconv;
        public string P_JournEcartConv { get { return p_journecartconv; } set { if (p_journecartconv != value || IsInitializing) { p_journecartconv = value; OnPropertyChanged("P_JournEcartConv"); } } }

        private decimal? p_maxecartconv;
        /// <summary>
        /// Like P_MaxEcart, this decimal is reset to 0 by Initialize. 0 and 0.00 compare equal, so
        /// a second Initialize call with IsInitializing false raises no notification for it.
        /// </summary>
        public decimal? P_MaxEcartConv { get { return p_maxecartconv; } set { if (p_maxecartconv != value || IsInitializing) { p_maxecartconv = value; OnPropertyChanged("P_MaxEcartConv"); } } }

        private short? p_unicitelot;
        public short? P_UniciteLot { get { return p_unicitelot; } set { if (p_unicitelot != value || IsInitializing) { p_unicitelot = value; OnPropertyChanged("P_UniciteLot"); } } }

        private short? p_unitetemps;
        public short? P_UniteTemps { get { return p_unitetemps; } set { if (p_unitetemps != value || IsInitializing) { p_unitetemps = value; OnPropertyChanged("P_UniteTemps"); } } }

        private short? p_transfertifrs;
        public short? P_TransfertIFRS { get { return p_transfertifrs; } set { if (p_transfertifrs != value || IsInitializing) { p_transfertifrs = value; OnPropertyChanged("P_TransfertIFRS"); } } }

        private short? p_conversioneng;
        /// <summary>
        /// The properties ending in Eng are independent fields: setting P_Conversion does not touch
        /// P_ConversionEng, or the reverse, and Initialize resets each group to 0 separately.
        /// </summary>
        public short? P_ConversionEng { get { return p_conversioneng; } set { if (p_conversioneng != value || IsInitializing) { p_conversioneng = value; OnPropertyChanged("P_ConversionEng"); } } }

        private short? p_analytiqueeng;
        public short? P_AnalytiqueEng { get { return p_analytiqueeng; } set { if (p_analytiqueeng != value || IsInitializing) { p_analytiqueeng = value; OnPropertyChanged("P_AnalytiqueEng"); } } }

        private short? p_deviseeng;
        public short? P_DeviseEng { get { return p_deviseeng; } set { if (p_deviseeng != value || IsInitializing) { p_deviseeng = value; OnPropertyChanged("P_DeviseEng"); } } }

        private short? p_transfertdeviseeng;
        public short? P_TransfertDeviseEng { get { return p_transfertdeviseeng; } set { if (p_transfertdeviseeng != value || IsInitializing) { p_transfertdeviseeng = value; OnPropertyChanged("P_TransfertDeviseEng"); } } }

        private short? p_lignenegeng;
        public short? P_LigneNegEng { get { return p_lignenegeng; } set { if (p_lignenegeng != value || IsInitializing) { p_lignenegeng = value; OnPropertyChanged("P_LigneNegEng"); } } }

        private short? p_quantiteeng;
        public short? P_QuantiteEng { get { return p_quantiteeng; } set { if (p_quantiteeng != value || IsInitializing) { p_quantiteeng = value; OnPropertyChanged("P_QuantiteEng"); } } }

        private short? p_infolibreeng;
        public short? P_InfoLibreEng { get { return p_infolibreeng; } set { if (p_infolibreeng != value || IsInitializing) { p_infolibreeng = value; OnPropertyChanged("P_InfoLibreEng"); } } }

        private short? p_transfertifrseng;
        public short? P_TransfertIFRSEng { get { return p_transfertifrseng; } set { if (p_transfertifrseng != value || IsInitializing) { p_transfertifrseng = value; OnPropertyChanged("P_TransfertIFRSEng"); } } }

        private short? p_valserie01;
        public short? P_ValSerie01 { get { return p_valserie01; } set { if (p_valserie01 != value || IsInitializing) { p_valserie01 = value; OnPropertyChanged("P_ValSerie01"); } } }

        private short? p_valserie02;
        public short? P_ValSerie02 { get { return p_valserie02; } set { if (p_valserie02 != value || IsInitializing) { p_valserie02 = value; OnPropertyChanged("P_ValSerie02"); } } }

        private DateTime? p_exerciceprevision;
        /// <summary>
        /// DateTime? comparison looks only at ticks, not at DateTimeKind, so assigning the same
        /// instant with a different Kind counts as no change and the stored Kind is kept.
        /// Initialize puts SqlDateTime.MinValue here instead of null, so afterwards the property
        /// holds a value until someone assigns null.
        /// </summary>
        public DateTime? P_ExercicePrevision { get { return p_exerciceprevision; } set { if (p_exerciceprevision != value || IsInitializing) { p_exerciceprevision = value; OnPropertyChanged("P_ExercicePrevision"); } } }

        private short? p_periodiciteprevision;
        public short? P_PeriodicitePrevision { get { return p_periodiciteprevision; } set { if (p_periodiciteprevision != value || IsInitializing) { p_periodiciteprevision = value; OnPropertyChanged("P_PeriodicitePrevision"); } } }

        private short? p_interditsommeil;
        public short? P_InterditSommeil { get { return p_interditsommeil; } set { if (p_interditsommeil != value || IsInitializing) { p_interditsommeil = value; OnPropertyChanged("P_InterditSommeil"); } } }

        private short? p_gestionmulti;
        public short? P_GestionMulti { get { return p_gestionmulti; } set { if (p_gestionmulti != value || IsInitializing) { p_gestionmulti = value; OnPropertyChanged("P_GestionMulti"); } } }

        private short? p_priorite;
        /// <summary>
        /// Initialize leaves every short? at 0. Code that tests these for a value should treat 0
        /// after initialization and null before it as distinct states.
        /// </summary>
        public short? P_Priorite { get { return p_priorite; } set { if (p_priorite != value || IsInitializing) { p_priorite = value; OnPropertyChanged("P_Priorite"); } } }

        private short? p_gestioncontrole;
        public short? P_GestionControle { get { return p_gestioncontrole; } set { if (p_gestioncontrole != value || IsInitializing) { p_gestioncontrole = value; OnPropertyChanged("P_GestionControle"); } } }

        private short? p_reportinfos;
        public short? P_ReportInfos { get { return p_reportinfos; } set { if (p_reportinfos != value || IsInitializing) { p_reportinfos = value; OnPropertyChanged("P_ReportInfos"); } } }

        private short? p_reportprixrev;
        public short? P_ReportPrixRev { get { return p_reportprixrev; } set { if (p_reportprixrev != value || IsInitializing) { p_reportprixrev = value; OnPropertyChanged("P_ReportPrixRev"); } } }

        private short? p_comptaregl;
        public short? P_ComptaRegl { get { return p_comptaregl; } set { if (p_comptaregl != value || IsInitializing) { p_comptaregl = value; OnPropertyChanged("P_ComptaRegl"); } } }

        private short? p_basecalculmarge;
        public short? P_BaseCalculMarge { get { return p_basecalculmarge; } set { if (p_basecalculmarge != value || IsInitializing) { p_basecalculmarge = value; OnPropertyChanged("P_BaseCalculMarge"); } } }

        private short? p_gestionplanning;
        public short? P_GestionPlanning { get { return p_gestionplanning; } set { if (p_gestionplanning != value || IsInitializing) { p_gestionplanning = value; OnPropertyChanged("P_GestionPlanning"); } } }

        private short? p_evtplanning;
        public short? P_EvtPlanning { get { return p_evtplanning; } set { if (p_evtplanning != value || IsInitializing) { p_evtplanning = value; OnPropertyChanged("P_EvtPlanning"); } } }

        private short? p_refstructuree;
        public short? P_RefStructuree { get { return p_refstructuree; } set { if (p_refstructuree != value || IsInitializing) { p_refstructuree = value; OnPropertyChanged("P_RefStructuree"); } } }

        private string p_libellepoidsnet;
        public string P_LibellePoidsNet { get { return p_libellepoidsnet; } set { if (p_libellepoidsnet != value || IsInitializing) { p_libellepoidsnet = value; OnPropertyChanged("P_LibellePoidsNet"); } } }

        private string p_libellepoidsbrut;
        public string P_LibellePoidsBrut { get { return p_libellepoidsbrut; } set { if (p_libellepoidsbrut != value || IsInitializing) { p_libellepoidsbrut = value; OnPropertyChanged("P_LibellePoidsBrut"); } } }

        private string p_libellecondi;
        public string P_LibelleCondi { get { return p_libellecondi; } set { if (p_libellecondi != value || IsInitializing) { p_libellecondi = value; OnPropertyChanged("P_LibelleCondi"); } } }

        private string p_libelleentete1;
        /// <summary>
        /// The four numbered header labels are separate strings, and this class puts no length
        /// limit on them, so a string of any length is stored as given.
        /// </summary>
        public string P_LibelleEntete1 { get { return p_libelleentete1; } set { if (p_libelleentete1 != value || IsInitializing) { p_libelleentete1 = value; OnPropertyChanged("P_LibelleEntete1"); } } }

        private string p_libelleentete2;
        public string P_LibelleEntete2 { get { return p_libelleentete2; } set { if (p_libelleentete2 != value || IsInitializing) { p_libelleentete2 = value; OnPropertyChanged("P_LibelleEntete2"); } } }

        private string p_libelleentete3;
        public string P_LibelleEntete3 { get { return p_libelleentete3; } set { if (p_libelleentete3 != value || IsInitializing) { p_libelleentete3 = value; OnPropertyChanged("P_LibelleEntete3"); } } }

        private string p_libelleentete4;
        public string P_LibelleEntete4 { get { return p_libelleentete4; } set { if (p_libelleentete4 != value || IsInitializing) { p_libelleentete4 = value; OnPropertyChanged("P_LibelleEntete4"); } } }

        private string p_libellereference;
        public string P_LibelleReference { get { return p_libellereference; } set { if (p_libellereference != value || IsInitializing) { p_libellereference = value; OnPropertyChanged("P_LibelleReference"); } } }

        private decimal? p_tauxescompte;
        /// <summary>
        /// Another decimal that Initialize resets to 0; its setter has the same scale-blind
        /// equality as P_MaxEcart.
        /// </summary>
        public decimal? P_TauxEscompte { get { return p_tauxescompte; } set { if (p_tauxescompte != value || IsInitializing) { p_tauxescompte = value; OnPropertyChanged("P_TauxEscompte"); } } }

        private string p_exonerationtva;
        /// <summary>
        /// Last property declared. Initialize lists the properties in this same declaration order,
        /// which makes it easy to check that a newly added property also gets a default there.
        /// </summary>
        public string P_ExonerationTVA { get { return p_exonerationtva; } set { if (p_exonerationtva != value || IsInitializing) { p_exonerationtva = value; OnPropertyChanged("P_ExonerationTVA"); } } }

        /// <summary>
        /// The body only assigns defaults and neither reads nor changes IsInitializing. Whether the
        /// setters force notifications therefore depends on the flag's value when this method is
        /// called.
        /// </summary>
        public override void Initialize()
        {
            // Traced on a fresh instance with IsInitializing false: P_ChpAnal goes from null to 0
            // and notifies, while P_Journal01 stays null and does not. With IsInitializing true,
            // every assignment here stores and notifies. Assignments run left to right, so
            // listeners see notifications in this order. A property added to the class without an
            // entry here keeps whatever value it had before the call.
            P_ChpAnal = 0; P_ChpAnalDoc = 0; P_Conversion = 0; P_Indispo = 0; P_Echeances = 0; P_StockSaisie = 0; P_PeriodEncours = 0; P_BaseEncours = 0; P_Contremarque = 0; P_ReportAchat = 0; P_Analytique = 0; P_Devise = 0; P_TransfertDevise = 0; P_Journal01 = null; P_Journal02 = null; P_Journal03 = null; P_Journal04 = null; P_Journal05 = null; P_Journal06 = null; P_Piece01 = 0; P_Piece02 = 0; P_Piece03 = 0; P_Piece04 = 0; P_Libelle01 = null; P_Libelle02 = null; P_Libelle03 = null; P_Libelle04 = null; P_LigneNeg = 0; P_Quantite = 0; P_InfoLibre = 0; P_Seuil = 0; P_Appel = 0; P_Arrondi = 0; P_TransfertCaisse = 0; P_JournalCaisse = null; P_PieceEcrReg = 0; P_RefEcrReg = 0; P_MvtCaisse = 0; P_JournEcartRegl = null; P_DebitRegl = null; P_CreditRegl = null; P_MaxEcart = 0; P_CptaCaisse = 0; P_DebitCaisse = null; P_CreditCaisse = null; P_JournEcartConv = null; P_MaxEcartConv = 0; P_UniciteLot = 0; P_UniteTemps = 0; P_TransfertIFRS = 0; P_ConversionEng = 0; P_AnalytiqueEng = 0; P_DeviseEng = 0; P_TransfertDeviseEng = 0; P_LigneNegEng = 0; P_QuantiteEng = 0; P_InfoLibreEng = 0; P_TransfertIFRSEng = 0; P_ValSerie01 = 0; P_ValSerie02 = 0; P_ExercicePrevision = SqlDateTime.MinValue; P_PeriodicitePrevision = 0; P_InterditSommeil = 0; P_GestionMulti = 0; P_Priorite = 0; P_GestionControle = 0; P_ReportInfos = 0; P_ReportPrixRev = 0; P_ComptaRegl = 0; P_BaseCalculMarge = 0; P_GestionPlanning = 0; P_EvtPlanning = 0; P_RefStructuree = 0; P_LibellePoidsNet = null; P_LibellePoidsBrut = null; P_LibelleCondi = null; P_LibelleEntete1 = null; P_LibelleEntete2 = null; P_LibelleEntete3 = null; P_LibelleEntete4 = null; P_LibelleReference = null; P_TauxEscompte = 0; P_ExonerationTVA = null;
        }
    }
}
