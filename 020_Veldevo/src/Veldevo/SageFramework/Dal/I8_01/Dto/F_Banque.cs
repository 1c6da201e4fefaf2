/*
 * Holds a flat record of about 150 named values: strings, nullable shorts, ints, decimals and
 * dates, plus one plain int. Every value sits in a private field behind a public property. Each
 * setter stores the new value and calls OnPropertyChanged with the property's own name, but only
 * when the value differs from the stored one or IsInitializing is true. Initialize, an override
 * from SageObjectV1, resets every property through those same setters. Strings go to null, numbers
 * to zero and the two dates to SqlSmallDateTime.MinValue, so a reset can raise a notification for
 * each property.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto {
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly. IsInitializing,
    /// OnPropertyChanged and the overridable Initialize come from SageObjectV1. Every property
    /// below has the same shape: a lower-case backing field and a setter that compares, stores and
    /// notifies. A new property should copy that shape exactly, including the name literal, and get
    /// a matching line in Initialize.
    /// </summary>
    class F_BANQUE : SageObjectV1
    {
        /// <summary>
        /// bq_no is the only field whose type is a non-nullable value type. It is therefore 0 from
        /// construction, before Initialize runs, while every other numeric and date field starts as
        /// null until Initialize assigns it.
        /// </summary>
        private int bq_no;
        /// <summary>
        /// The setter works in two steps. For example, with 5 stored and IsInitializing false,
        /// setting 5 does nothing, and setting 7 stores 7 and then calls
        /// OnPropertyChanged("BQ_No"). The field is written before the call, so anything reacting
        /// to the notification reads the new value. The literal must match the property name, since
        /// renaming the property leaves the string unchanged.
        /// </summary>
        public int BQ_No { 
            get { return bq_no; } set { if (bq_no != value || IsInitializing) { bq_no = value; OnPropertyChanged("BQ_No");};} 
        }
        /// <summary>
        /// String properties compare with the string != operator, which compares characters
        /// ordinally rather than references. A different instance with the same text raises
        /// nothing, while "abc" against "ABC", or null against "", counts as a change and notifies.
        /// </summary>
        private string bq_intitule;
        public string BQ_Intitule { 
            get { return bq_intitule; } set { if (bq_intitule != value || IsInitializing) { bq_intitule = value; OnPropertyChanged("BQ_Intitule");};} 
        }
        /// <summary>
        /// The address strings are stored exactly as assigned. Nothing here trims, limits length or
        /// checks format, so any such rule must be applied before the setter is called.
        /// </summary>
        private string bq_adresse;
        public string BQ_Adresse { 
            get { return bq_adresse; } set { if (bq_adresse != value || IsInitializing) { bq_adresse = value; OnPropertyChanged("BQ_Adresse");};} 
        }
        private string bq_complement;
        public string BQ_Complement { 
            get { return bq_complement; } set { if (bq_complement != value || IsInitializing) { bq_complement = value; OnPropertyChanged("BQ_Complement");};} 
        }
        private string bq_codepostal;
        public string BQ_CodePostal { 
            get { return bq_codepostal; } set { if (bq_codepostal != value || IsInitializing) { bq_codepostal = value; OnPropertyChanged("BQ_CodePostal");};} 
        }
        private string bq_ville;
        public string BQ_Ville { 
            get { return bq_ville; } set { if (bq_ville != value || IsInitializing) { bq_ville = value; OnPropertyChanged("BQ_Ville");};} 
        }
        private string bq_coderegion;
        public string BQ_CodeRegion { 
            get { return bq_coderegion; } set { if (bq_coderegion != value || IsInitializing) { bq_coderegion = value; OnPropertyChanged("BQ_CodeRegion");};} 
        }
        private string bq_pays;
        public string BQ_Pays { 
            get { return bq_pays; } set { if (bq_pays != value || IsInitializing) { bq_pays = value; OnPropertyChanged("BQ_Pays");};} 
        }
        private string bq_contact;
        public string BQ_Contact { 
            get { return bq_contact; } set { if (bq_contact != value || IsInitializing) { bq_contact = value; OnPropertyChanged("BQ_Contact");};} 
        }
        private string bq_abrege;
        public string BQ_Abrege { 
            get { return bq_abrege; } set { if (bq_abrege != value || IsInitializing) { bq_abrege = value; OnPropertyChanged("BQ_Abrege");};} 
        }
        /// <summary>
        /// For short? properties, != is the lifted operator: null against null is equal, null
        /// against 0 differs, and two values compare numerically. For example, when BQ_ModeRemise
        /// holds null, setting (short)0 stores 0 and notifies, and setting 0 again afterwards does
        /// nothing unless IsInitializing is true.
        /// </summary>
        private short? bq_moderemise;
        public short? BQ_ModeRemise { 
            get { return bq_moderemise; } set { if (bq_moderemise != value || IsInitializing) { bq_moderemise = value; OnPropertyChanged("BQ_ModeRemise");};} 
        }
        private short? bq_bordremise;
        public short? BQ_BordRemise { 
            get { return bq_bordremise; } set { if (bq_bordremise != value || IsInitializing) { bq_bordremise = value; OnPropertyChanged("BQ_BordRemise");};} 
        }
        /// <summary>
        /// DateTime? equality compares the two values' ticks and ignores their Kind. A date that
        /// differs from the stored one only in Kind is therefore treated as unchanged: it is
        /// neither stored nor notified, and the old Kind stays.
        /// </summary>
        private DateTime? bq_daillydateconv;
        public DateTime? BQ_DaillyDateConv { 
            get { return bq_daillydateconv; } set { if (bq_daillydateconv != value || IsInitializing) { bq_daillydateconv = value; OnPropertyChanged("BQ_DaillyDateConv");};} 
        }
        /// <summary>
        /// The Dailly-prefixed strings form a second address block next to the main one. They are
        /// independent fields, and no setter here copies, links or checks them against BQ_Adresse,
        /// BQ_Ville or the other first-block values.
        /// </summary>
        private string bq_daillynatjur;
        public string BQ_DaillyNatJur { 
            get { return bq_daillynatjur; } set { if (bq_daillynatjur != value || IsInitializing) { bq_daillynatjur = value; OnPropertyChanged("BQ_DaillyNatJur");};} 
        }
        private string bq_daillyadresse;
        public string BQ_DaillyAdresse { 
            get { return bq_daillyadresse; } set { if (bq_daillyadresse != value || IsInitializing) { bq_daillyadresse = value; OnPropertyChanged("BQ_DaillyAdresse");};} 
        }
        private string bq_daillycomplement;
        public string BQ_DaillyComplement { 
            get { return bq_daillycomplement; } set { if (bq_daillycomplement != value || IsInitializing) { bq_daillycomplement = value; OnPropertyChanged("BQ_DaillyComplement");};} 
        }
        private string bq_daillycodepostal;
        public string BQ_DaillyCodePostal { 
            get { return bq_daillycodepostal; } set { if (bq_daillycodepostal != value || IsInitializing) { bq_daillycodepostal = value; OnPropertyChanged("BQ_DaillyCodePostal");};} 
        }
        private string bq_daillyville;
        public string BQ_DaillyVille { 
            get { return bq_daillyville; } set { if (bq_daillyville != value || IsInitializing) { bq_daillyville = value; OnPropertyChanged("BQ_DaillyVille");};} 
        }
        private string bq_daillyrcs;
        public string BQ_DaillyRCS { 
            get { return bq_daillyrcs; } set { if (bq_daillyrcs != value || IsInitializing) { bq_daillyrcs = value; OnPropertyChanged("BQ_DaillyRCS");};} 
        }
        /// <summary>
        /// BQ_BIC and BQ_CodeIdent are free strings. Any length or character content is accepted
        /// and stored as given, with no check made in this class.
        /// </summary>
        private string bq_bic;
        public string BQ_BIC { 
            get { return bq_bic; } set { if (bq_bic != value || IsInitializing) { bq_bic = value; OnPropertyChanged("BQ_BIC");};} 
        }
        private string bq_codeident;
        public string BQ_CodeIdent { 
            get { return bq_codeident; } set { if (bq_codeident != value || IsInitializing) { bq_codeident = value; OnPropertyChanged("BQ_CodeIdent");};} 
        }
        /// <summary>
        /// From here on, most flag-like values are short?. Nothing in the class limits them to a
        /// set of codes, so any short, including negatives, is stored and notified like any other
        /// change.
        /// </summary>
        private short? bq_achat;
        public short? BQ_Achat { 
            get { return bq_achat; } set { if (bq_achat != value || IsInitializing) { bq_achat = value; OnPropertyChanged("BQ_Achat");};} 
        }
        private short? bq_remise;
        public short? BQ_Remise { 
            get { return bq_remise; } set { if (bq_remise != value || IsInitializing) { bq_remise = value; OnPropertyChanged("BQ_Remise");};} 
        }
        /// <summary>
        /// The DO-prefixed group holds one short? per item, and each is set, compared and notified
        /// on its own. Setting several of them triggers one OnPropertyChanged call per property
        /// that actually changes, in the order the caller assigns them.
        /// </summary>
        private short? bq_doadresse;
        public short? BQ_DOAdresse { 
            get { return bq_doadresse; } set { if (bq_doadresse != value || IsInitializing) { bq_doadresse = value; OnPropertyChanged("BQ_DOAdresse");};} 
        }
        private short? bq_doville;
        public short? BQ_DOVille { 
            get { return bq_doville; } set { if (bq_doville != value || IsInitializing) { bq_doville = value; OnPropertyChanged("BQ_DOVille");};} 
        }
        private short? bq_docodepostal;
        public short? BQ_DOCodePostal { 
            get { return bq_docodepostal; } set { if (bq_docodepostal != value || IsInitializing) { bq_docodepostal = value; OnPropertyChanged("BQ_DOCodePostal");};} 
        }
        private short? bq_dosiret;
        public short? BQ_DOSiret { 
            get { return bq_dosiret; } set { if (bq_dosiret != value || IsInitializing) { bq_dosiret = value; OnPropertyChanged("BQ_DOSiret");};} 
        }
        private short? bq_docodeident;
        public short? BQ_DOCodeIdent { 
            get { return bq_docodeident; } set { if (bq_docodeident != value || IsInitializing) { bq_docodeident = value; OnPropertyChanged("BQ_DOCodeIdent");};} 
        }
        private short? bq_doagenceville;
        public short? BQ_DOAgenceVille { 
            get { return bq_doagenceville; } set { if (bq_doagenceville != value || IsInitializing) { bq_doagenceville = value; OnPropertyChanged("BQ_DOAgenceVille");};} 
        }
        private short? bq_doagencecp;
        public short? BQ_DOAgenceCP { 
            get { return bq_doagencecp; } set { if (bq_doagencecp != value || IsInitializing) { bq_doagencecp = value; OnPropertyChanged("BQ_DOAgenceCP");};} 
        }
        private short? bq_dotypeident;
        public short? BQ_DOTypeIdent { 
            get { return bq_dotypeident; } set { if (bq_dotypeident != value || IsInitializing) { bq_dotypeident = value; OnPropertyChanged("BQ_DOTypeIdent");};} 
        }
        private short? bq_docle;
        public short? BQ_DOCle { 
            get { return bq_docle; } set { if (bq_docle != value || IsInitializing) { bq_docle = value; OnPropertyChanged("BQ_DOCle");};} 
        }
        /// <summary>
        /// The VT-prefixed group follows the same per-property rule as the DO group.
        /// BQ_VTCodeService and BQ_VTImputation share the prefix but are declared further down, and
        /// BQ_VTCodeService is a string rather than a short?.
        /// </summary>
        private short? bq_vtadresse;
        public short? BQ_VTAdresse { 
            get { return bq_vtadresse; } set { if (bq_vtadresse != value || IsInitializing) { bq_vtadresse = value; OnPropertyChanged("BQ_VTAdresse");};} 
        }
        private short? bq_vtville;
        public short? BQ_VTVille { 
            get { return bq_vtville; } set { if (bq_vtville != value || IsInitializing) { bq_vtville = value; OnPropertyChanged("BQ_VTVille");};} 
        }
        private short? bq_vtcodepostal;
        public short? BQ_VTCodePostal { 
            get { return bq_vtcodepostal; } set { if (bq_vtcodepostal != value || IsInitializing) { bq_vtcodepostal = value; OnPropertyChanged("BQ_VTCodePostal");};} 
        }
        private short? bq_vtsiret;
        public short? BQ_VTSiret { 
            get { return bq_vtsiret; } set { if (bq_vtsiret != value || IsInitializing) { bq_vtsiret = value; OnPropertyChanged("BQ_VTSiret");};} 
        }
        private short? bq_vtpays;
        public short? BQ_VTPays { 
            get { return bq_vtpays; } set { if (bq_vtpays != value || IsInitializing) { bq_vtpays = value; OnPropertyChanged("BQ_VTPays");};} 
        }
        private short? bq_vtcontrat;
        public short? BQ_VTContrat { 
            get { return bq_vtcontrat; } set { if (bq_vtcontrat != value || IsInitializing) { bq_vtcontrat = value; OnPropertyChanged("BQ_VTContrat");};} 
        }
        private short? bq_vtdateachat;
        public short? BQ_VTDateAchat { 
            get { return bq_vtdateachat; } set { if (bq_vtdateachat != value || IsInitializing) { bq_vtdateachat = value; OnPropertyChanged("BQ_VTDateAchat");};} 
        }
        private short? bq_vttauxchange;
        public short? BQ_VTTauxChange { 
            get { return bq_vttauxchange; } set { if (bq_vttauxchange != value || IsInitializing) { bq_vttauxchange = value; OnPropertyChanged("BQ_VTTauxChange");};} 
        }
        private short? bq_vtinstruction;
        public short? BQ_VTInstruction { 
            get { return bq_vtinstruction; } set { if (bq_vtinstruction != value || IsInitializing) { bq_vtinstruction = value; OnPropertyChanged("BQ_VTInstruction");};} 
        }
        /// <summary>
        /// The BB- and BI-prefixed groups are parallel sets of short? values with mostly matching
        /// suffixes. They are stored in separate fields, so changing one group never changes the
        /// other.
        /// </summary>
        private short? bq_bbintitule;
        public short? BQ_BBIntitule { 
            get { return bq_bbintitule; } set { if (bq_bbintitule != value || IsInitializing) { bq_bbintitule = value; OnPropertyChanged("BQ_BBIntitule");};} 
        }
        private short? bq_bbbic;
        public short? BQ_BBBIC { 
            get { return bq_bbbic; } set { if (bq_bbbic != value || IsInitializing) { bq_bbbic = value; OnPropertyChanged("BQ_BBBIC");};} 
        }
        private short? bq_bbadresse;
        public short? BQ_BBAdresse { 
            get { return bq_bbadresse; } set { if (bq_bbadresse != value || IsInitializing) { bq_bbadresse = value; OnPropertyChanged("BQ_BBAdresse");};} 
        }
        private short? bq_bbville;
        public short? BQ_BBVille { 
            get { return bq_bbville; } set { if (bq_bbville != value || IsInitializing) { bq_bbville = value; OnPropertyChanged("BQ_BBVille");};} 
        }
        private short? bq_bbcodepostal;
        public short? BQ_BBCodePostal { 
            get { return bq_bbcodepostal; } set { if (bq_bbcodepostal != value || IsInitializing) { bq_bbcodepostal = value; OnPropertyChanged("BQ_BBCodePostal");};} 
        }
        private short? bq_bbcompte;
        public short? BQ_BBCompte { 
            get { return bq_bbcompte; } set { if (bq_bbcompte != value || IsInitializing) { bq_bbcompte = value; OnPropertyChanged("BQ_BBCompte");};} 
        }
        private short? bq_biintitule;
        public short? BQ_BIIntitule { 
            get { return bq_biintitule; } set { if (bq_biintitule != value || IsInitializing) { bq_biintitule = value; OnPropertyChanged("BQ_BIIntitule");};} 
        }
        private short? bq_bibic;
        public short? BQ_BIBIC { 
            get { return bq_bibic; } set { if (bq_bibic != value || IsInitializing) { bq_bibic = value; OnPropertyChanged("BQ_BIBIC");};} 
        }
        private short? bq_biadresse;
        public short? BQ_BIAdresse { 
            get { return bq_biadresse; } set { if (bq_biadresse != value || IsInitializing) { bq_biadresse = value; OnPropertyChanged("BQ_BIAdresse");};} 
        }
        private short? bq_biville;
        public short? BQ_BIVille { 
            get { return bq_biville; } set { if (bq_biville != value || IsInitializing) { bq_biville = value; OnPropertyChanged("BQ_BIVille");};} 
        }
        private short? bq_bicodepostal;
        public short? BQ_BICodePostal { 
            get { return bq_bicodepostal; } set { if (bq_bicodepostal != value || IsInitializing) { bq_bicodepostal = value; OnPropertyChanged("BQ_BICodePostal");};} 
        }
        private short? bq_bipays;
        public short? BQ_BIPays { 
            get { return bq_bipays; } set { if (bq_bipays != value || IsInitializing) { bq_bipays = value; OnPropertyChanged("BQ_BIPays");};} 
        }
        /// <summary>
        /// The contact strings are reset to null by Initialize. They remain null until assigned, so
        /// readers must expect null as well as empty text.
        /// </summary>
        private string bq_telephone;
        public string BQ_Telephone { 
            get { return bq_telephone; } set { if (bq_telephone != value || IsInitializing) { bq_telephone = value; OnPropertyChanged("BQ_Telephone");};} 
        }
        private string bq_telecopie;
        public string BQ_Telecopie { 
            get { return bq_telecopie; } set { if (bq_telecopie != value || IsInitializing) { bq_telecopie = value; OnPropertyChanged("BQ_Telecopie");};} 
        }
        private string bq_email;
        public string BQ_EMail { 
            get { return bq_email; } set { if (bq_email != value || IsInitializing) { bq_email = value; OnPropertyChanged("BQ_EMail");};} 
        }
        private string bq_site;
        public string BQ_Site { 
            get { return bq_site; } set { if (bq_site != value || IsInitializing) { bq_site = value; OnPropertyChanged("BQ_Site");};} 
        }
        /// <summary>
        /// The CondDecouvert values mix types: two short? codes, one int? number and five decimal?
        /// amounts. Each is compared with its own type's equality, so the rule for what counts as a
        /// change depends on the field's type.
        /// </summary>
        private short? bq_conddecouvertcd_typeplafond;
        public short? BQ_CondDecouvertCD_TypePlafond { 
            get { return bq_conddecouvertcd_typeplafond; } set { if (bq_conddecouvertcd_typeplafond != value || IsInitializing) { bq_conddecouvertcd_typeplafond = value; OnPropertyChanged("BQ_CondDecouvertCD_TypePlafond");};} 
        }
        private short? bq_conddecouvertcd_basecalcul;
        public short? BQ_CondDecouvertCD_BaseCalcul { 
            get { return bq_conddecouvertcd_basecalcul; } set { if (bq_conddecouvertcd_basecalcul != value || IsInitializing) { bq_conddecouvertcd_basecalcul = value; OnPropertyChanged("BQ_CondDecouvertCD_BaseCalcul");};} 
        }
        /// <summary>
        /// BQ_CondDecouvertTR_No is int?, not short?, so values above 32767 fit here. Initialize
        /// sets it to 0, not null.
        /// </summary>
        private int? bq_conddecouverttr_no;
        public int? BQ_CondDecouvertTR_No { 
            get { return bq_conddecouverttr_no; } set { if (bq_conddecouverttr_no != value || IsInitializing) { bq_conddecouverttr_no = value; OnPropertyChanged("BQ_CondDecouvertTR_No");};} 
        }
        /// <summary>
        /// Decimal equality ignores trailing zeros, so 0.0m, 0m and 0.00m are equal. After
        /// Initialize stores 0.0m, assigning 0.00m outside initialization raises nothing and keeps
        /// 0.0m, which means ToString gives "0.0", not "0.00". Assigning 1.50m over 1.5m also
        /// changes nothing.
        /// </summary>
        private decimal? bq_conddecouvertcd_valeurtaux;
        public decimal? BQ_CondDecouvertCD_ValeurTaux { 
            get { return bq_conddecouvertcd_valeurtaux; } set { if (bq_conddecouvertcd_valeurtaux != value || IsInitializing) { bq_conddecouvertcd_valeurtaux = value; OnPropertyChanged("BQ_CondDecouvertCD_ValeurTaux");};} 
        }
        /// <summary>
        /// There are exactly two numbered cap slots, 01 and 02, each a value paired with a margin.
        /// They are plain fields, not a collection, so a third slot needs new properties and new
        /// lines in Initialize.
        /// </summary>
        private decimal? bq_conddecouvertcd_plafond01cd_valeurplafond;
        public decimal? BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond { 
            get { return bq_conddecouvertcd_plafond01cd_valeurplafond; } set { if (bq_conddecouvertcd_plafond01cd_valeurplafond != value || IsInitializing) { bq_conddecouvertcd_plafond01cd_valeurplafond = value; OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond");};} 
        }
        private decimal? bq_conddecouvertcd_plafond01cd_marge;
        public decimal? BQ_CondDecouvertCD_Plafond01CD_Marge { 
            get { return bq_conddecouvertcd_plafond01cd_marge; } set { if (bq_conddecouvertcd_plafond01cd_marge != value || IsInitializing) { bq_conddecouvertcd_plafond01cd_marge = value; OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_Marge");};} 
        }
        private decimal? bq_conddecouvertcd_plafond02cd_valeurplafond;
        public decimal? BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond { 
            get { return bq_conddecouvertcd_plafond02cd_valeurplafond; } set { if (bq_conddecouvertcd_plafond02cd_valeurplafond != value || IsInitializing) { bq_conddecouvertcd_plafond02cd_valeurplafond = value; OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond");};} 
        }
        private decimal? bq_conddecouvertcd_plafond02cd_marge;
        public decimal? BQ_CondDecouvertCD_Plafond02CD_Marge { 
            get { return bq_conddecouvertcd_plafond02cd_marge; } set { if (bq_conddecouvertcd_plafond02cd_marge != value || IsInitializing) { bq_conddecouvertcd_plafond02cd_marge = value; OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_Marge");};} 
        }
        /// <summary>
        /// The CondInteret group repeats the shape of CondDecouvert: short? codes, an int? number
        /// and a decimal? rate. BQ_CondInteretCI_Limite is short? here.
        /// </summary>
        private short? bq_condinteretci_type;
        public short? BQ_CondInteretCI_Type { 
            get { return bq_condinteretci_type; } set { if (bq_condinteretci_type != value || IsInitializing) { bq_condinteretci_type = value; OnPropertyChanged("BQ_CondInteretCI_Type");};} 
        }
        private int? bq_condinterettr_no;
        public int? BQ_CondInteretTR_No { 
            get { return bq_condinterettr_no; } set { if (bq_condinterettr_no != value || IsInitializing) { bq_condinterettr_no = value; OnPropertyChanged("BQ_CondInteretTR_No");};} 
        }
        private decimal? bq_condinteretci_taux;
        public decimal? BQ_CondInteretCI_Taux { 
            get { return bq_condinteretci_taux; } set { if (bq_condinteretci_taux != value || IsInitializing) { bq_condinteretci_taux = value; OnPropertyChanged("BQ_CondInteretCI_Taux");};} 
        }
        private short? bq_condinteretci_assiette;
        public short? BQ_CondInteretCI_Assiette { 
            get { return bq_condinteretci_assiette; } set { if (bq_condinteretci_assiette != value || IsInitializing) { bq_condinteretci_assiette = value; OnPropertyChanged("BQ_CondInteretCI_Assiette");};} 
        }
        private short? bq_condinteretci_limite;
        public short? BQ_CondInteretCI_Limite { 
            get { return bq_condinteretci_limite; } set { if (bq_condinteretci_limite != value || IsInitializing) { bq_condinteretci_limite = value; OnPropertyChanged("BQ_CondInteretCI_Limite");};} 
        }
        private short? bq_condinteretci_basecalcul;
        public short? BQ_CondInteretCI_BaseCalcul { 
            get { return bq_condinteretci_basecalcul; } set { if (bq_condinteretci_basecalcul != value || IsInitializing) { bq_condinteretci_basecalcul = value; OnPropertyChanged("BQ_CondInteretCI_BaseCalcul");};} 
        }
        private short? bq_condcommissioncc_type;
        public short? BQ_CondCommissionCC_Type { 
            get { return bq_condcommissioncc_type; } set { if (bq_condcommissioncc_type != value || IsInitializing) { bq_condcommissioncc_type = value; OnPropertyChanged("BQ_CondCommissionCC_Type");};} 
        }
        /// <summary>
        /// BQ_CondCommissionCC_Limite is int?, while BQ_CondInteretCI_Limite above is short?.
        /// Copying the int into the short needs an explicit cast. In an unchecked context that
        /// wraps: (short)40000 becomes -25536.
        /// </summary>
        private int? bq_condcommissioncc_limite;
        public int? BQ_CondCommissionCC_Limite { 
            get { return bq_condcommissioncc_limite; } set { if (bq_condcommissioncc_limite != value || IsInitializing) { bq_condcommissioncc_limite = value; OnPropertyChanged("BQ_CondCommissionCC_Limite");};} 
        }
        private decimal? bq_condcommissioncc_taux;
        public decimal? BQ_CondCommissionCC_Taux { 
            get { return bq_condcommissioncc_taux; } set { if (bq_condcommissioncc_taux != value || IsInitializing) { bq_condcommissioncc_taux = value; OnPropertyChanged("BQ_CondCommissionCC_Taux");};} 
        }
        /// <summary>
        /// The CondFrais amounts are independent decimal? values. No setter compares
        /// BQ_CondFraisCF_MinimumPercu with BQ_CondFraisCF_MaximumPercu, or a threshold with an
        /// amount, so a minimum above the maximum is stored as given.
        /// </summary>
        private decimal? bq_condfraiscf_commission;
        public decimal? BQ_CondFraisCF_Commission { 
            get { return bq_condfraiscf_commission; } set { if (bq_condfraiscf_commission != value || IsInitializing) { bq_condfraiscf_commission = value; OnPropertyChanged("BQ_CondFraisCF_Commission");};} 
        }
        private decimal? bq_condfraiscf_compte;
        public decimal? BQ_CondFraisCF_Compte { 
            get { return bq_condfraiscf_compte; } set { if (bq_condfraiscf_compte != value || IsInitializing) { bq_condfraiscf_compte = value; OnPropertyChanged("BQ_CondFraisCF_Compte");};} 
        }
        private short? bq_condfraiscf_periodicite;
        public short? BQ_CondFraisCF_Periodicite { 
            get { return bq_condfraiscf_periodicite; } set { if (bq_condfraiscf_periodicite != value || IsInitializing) { bq_condfraiscf_periodicite = value; OnPropertyChanged("BQ_CondFraisCF_Periodicite");};} 
        }
        private decimal? bq_condfraiscf_seuilexoneration;
        public decimal? BQ_CondFraisCF_SeuilExoneration { 
            get { return bq_condfraiscf_seuilexoneration; } set { if (bq_condfraiscf_seuilexoneration != value || IsInitializing) { bq_condfraiscf_seuilexoneration = value; OnPropertyChanged("BQ_CondFraisCF_SeuilExoneration");};} 
        }
        private short? bq_condfraiscf_typeexoneration;
        public short? BQ_CondFraisCF_TypeExoneration { 
            get { return bq_condfraiscf_typeexoneration; } set { if (bq_condfraiscf_typeexoneration != value || IsInitializing) { bq_condfraiscf_typeexoneration = value; OnPropertyChanged("BQ_CondFraisCF_TypeExoneration");};} 
        }
        private decimal? bq_condfraiscf_seuilcrediteur;
        public decimal? BQ_CondFraisCF_SeuilCrediteur { 
            get { return bq_condfraiscf_seuilcrediteur; } set { if (bq_condfraiscf_seuilcrediteur != value || IsInitializing) { bq_condfraiscf_seuilcrediteur = value; OnPropertyChanged("BQ_CondFraisCF_SeuilCrediteur");};} 
        }
        private short? bq_condfraiscf_modeperception;
        public short? BQ_CondFraisCF_ModePerception { 
            get { return bq_condfraiscf_modeperception; } set { if (bq_condfraiscf_modeperception != value || IsInitializing) { bq_condfraiscf_modeperception = value; OnPropertyChanged("BQ_CondFraisCF_ModePerception");};} 
        }
        private decimal? bq_condfraiscf_montantvariableht;
        public decimal? BQ_CondFraisCF_MontantVariableHT { 
            get { return bq_condfraiscf_montantvariableht; } set { if (bq_condfraiscf_montantvariableht != value || IsInitializing) { bq_condfraiscf_montantvariableht = value; OnPropertyChanged("BQ_CondFraisCF_MontantVariableHT");};} 
        }
        private decimal? bq_condfraiscf_minimumpercu;
        public decimal? BQ_CondFraisCF_MinimumPercu { 
            get { return bq_condfraiscf_minimumpercu; } set { if (bq_condfraiscf_minimumpercu != value || IsInitializing) { bq_condfraiscf_minimumpercu = value; OnPropertyChanged("BQ_CondFraisCF_MinimumPercu");};} 
        }
        private decimal? bq_condfraiscf_maximumpercu;
        public decimal? BQ_CondFraisCF_MaximumPercu { 
            get { return bq_condfraiscf_maximumpercu; } set { if (bq_condfraiscf_maximumpercu != value || IsInitializing) { bq_condfraiscf_maximumpercu = value; OnPropertyChanged("BQ_CondFraisCF_MaximumPercu");};} 
        }
        /// <summary>
        /// These two short? values are separate from the decimal amounts above. Setting one never
        /// changes or notifies the other.
        /// </summary>
        private short? bq_condfraiscf_assujettvacommission;
        public short? BQ_CondFraisCF_AssujetTVACommission { 
            get { return bq_condfraiscf_assujettvacommission; } set { if (bq_condfraiscf_assujettvacommission != value || IsInitializing) { bq_condfraiscf_assujettvacommission = value; OnPropertyChanged("BQ_CondFraisCF_AssujetTVACommission");};} 
        }
        private short? bq_condfraiscf_assujettvafrais;
        public short? BQ_CondFraisCF_AssujetTVAFrais { 
            get { return bq_condfraiscf_assujettvafrais; } set { if (bq_condfraiscf_assujettvafrais != value || IsInitializing) { bq_condfraiscf_assujettvafrais = value; OnPropertyChanged("BQ_CondFraisCF_AssujetTVAFrais");};} 
        }
        /// <summary>
        /// The Trans-prefixed strings are stored as given, and Initialize resets both to null.
        /// </summary>
        private string bq_transemailenvoi;
        public string BQ_TransEMailEnvoi { 
            get { return bq_transemailenvoi; } set { if (bq_transemailenvoi != value || IsInitializing) { bq_transemailenvoi = value; OnPropertyChanged("BQ_TransEMailEnvoi");};} 
        }
        private string bq_transsite;
        public string BQ_TransSite { 
            get { return bq_transsite; } set { if (bq_transsite != value || IsInitializing) { bq_transsite = value; OnPropertyChanged("BQ_TransSite");};} 
        }
        /// <summary>
        /// BQ_FormatVir and BQ_FormatVirInter are short? codes. Their version counterparts,
        /// BQ_FormatVirVersion and BQ_FormatPrelVersion, are separate properties further down, so
        /// changing a format does not reset its version.
        /// </summary>
        private short? bq_formatvir;
        public short? BQ_FormatVir { 
            get { return bq_formatvir; } set { if (bq_formatvir != value || IsInitializing) { bq_formatvir = value; OnPropertyChanged("BQ_FormatVir");};} 
        }
        private short? bq_formatvirinter;
        public short? BQ_FormatVirInter { 
            get { return bq_formatvirinter; } set { if (bq_formatvirinter != value || IsInitializing) { bq_formatvirinter = value; OnPropertyChanged("BQ_FormatVirInter");};} 
        }
        /// <summary>
        /// The DelaiHeure values come in twelve numbered slots, 01 to 12. Each slot has four
        /// properties: two short? day counts and two string times. Slots are fixed fields rather
        /// than an array, so code that walks them must name each slot or build the property name,
        /// such as "BQ_DelaiHeure05DH_JourFichier", from the number.
        /// </summary>
        private short? bq_delaiheure01dh_jourteletrans;
        public short? BQ_DelaiHeure01DH_JourTeletrans { 
            get { return bq_delaiheure01dh_jourteletrans; } set { if (bq_delaiheure01dh_jourteletrans != value || IsInitializing) { bq_delaiheure01dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure01DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure01dh_jourfichier;
        public short? BQ_DelaiHeure01DH_JourFichier { 
            get { return bq_delaiheure01dh_jourfichier; } set { if (bq_delaiheure01dh_jourfichier != value || IsInitializing) { bq_delaiheure01dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure01DH_JourFichier");};} 
        }
        /// <summary>
        /// The times are kept as strings and are never parsed. Any text, including a malformed
        /// time, is stored, and null and "" count as different values.
        /// </summary>
        private string bq_delaiheure01dh_heureteletrans;
        public string BQ_DelaiHeure01DH_HeureTeletrans { 
            get { return bq_delaiheure01dh_heureteletrans; } set { if (bq_delaiheure01dh_heureteletrans != value || IsInitializing) { bq_delaiheure01dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure01DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure01dh_heurefichier;
        public string BQ_DelaiHeure01DH_HeureFichier { 
            get { return bq_delaiheure01dh_heurefichier; } set { if (bq_delaiheure01dh_heurefichier != value || IsInitializing) { bq_delaiheure01dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure01DH_HeureFichier");};} 
        }
        /// <summary>
        /// Slot 02 mirrors slot 01 exactly. The slots never read each other, so values may differ
        /// freely between slots.
        /// </summary>
        private short? bq_delaiheure02dh_jourteletrans;
        public short? BQ_DelaiHeure02DH_JourTeletrans { 
            get { return bq_delaiheure02dh_jourteletrans; } set { if (bq_delaiheure02dh_jourteletrans != value || IsInitializing) { bq_delaiheure02dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure02DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure02dh_jourfichier;
        public short? BQ_DelaiHeure02DH_JourFichier { 
            get { return bq_delaiheure02dh_jourfichier; } set { if (bq_delaiheure02dh_jourfichier != value || IsInitializing) { bq_delaiheure02dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure02DH_JourFichier");};} 
        }
        private string bq_delaiheure02dh_heureteletrans;
        public string BQ_DelaiHeure02DH_HeureTeletrans { 
            get { return bq_delaiheure02dh_heureteletrans; } set { if (bq_delaiheure02dh_heureteletrans != value || IsInitializing) { bq_delaiheure02dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure02DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure02dh_heurefichier;
        public string BQ_DelaiHeure02DH_HeureFichier { 
            get { return bq_delaiheure02dh_heurefichier; } set { if (bq_delaiheure02dh_heurefichier != value || IsInitializing) { bq_delaiheure02dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure02DH_HeureFichier");};} 
        }
        private short? bq_delaiheure03dh_jourteletrans;
        public short? BQ_DelaiHeure03DH_JourTeletrans { 
            get { return bq_delaiheure03dh_jourteletrans; } set { if (bq_delaiheure03dh_jourteletrans != value || IsInitializing) { bq_delaiheure03dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure03DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure03dh_jourfichier;
        public short? BQ_DelaiHeure03DH_JourFichier { 
            get { return bq_delaiheure03dh_jourfichier; } set { if (bq_delaiheure03dh_jourfichier != value || IsInitializing) { bq_delaiheure03dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure03DH_JourFichier");};} 
        }
        private string bq_delaiheure03dh_heureteletrans;
        public string BQ_DelaiHeure03DH_HeureTeletrans { 
            get { return bq_delaiheure03dh_heureteletrans; } set { if (bq_delaiheure03dh_heureteletrans != value || IsInitializing) { bq_delaiheure03dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure03DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure03dh_heurefichier;
        public string BQ_DelaiHeure03DH_HeureFichier { 
            get { return bq_delaiheure03dh_heurefichier; } set { if (bq_delaiheure03dh_heurefichier != value || IsInitializing) { bq_delaiheure03dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure03DH_HeureFichier");};} 
        }
        private short? bq_delaiheure04dh_jourteletrans;
        public short? BQ_DelaiHeure04DH_JourTeletrans { 
            get { return bq_delaiheure04dh_jourteletrans; } set { if (bq_delaiheure04dh_jourteletrans != value || IsInitializing) { bq_delaiheure04dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure04DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure04dh_jourfichier;
        public short? BQ_DelaiHeure04DH_JourFichier { 
            get { return bq_delaiheure04dh_jourfichier; } set { if (bq_delaiheure04dh_jourfichier != value || IsInitializing) { bq_delaiheure04dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure04DH_JourFichier");};} 
        }
        private string bq_delaiheure04dh_heureteletrans;
        public string BQ_DelaiHeure04DH_HeureTeletrans { 
            get { return bq_delaiheure04dh_heureteletrans; } set { if (bq_delaiheure04dh_heureteletrans != value || IsInitializing) { bq_delaiheure04dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure04DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure04dh_heurefichier;
        public string BQ_DelaiHeure04DH_HeureFichier { 
            get { return bq_delaiheure04dh_heurefichier; } set { if (bq_delaiheure04dh_heurefichier != value || IsInitializing) { bq_delaiheure04dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure04DH_HeureFichier");};} 
        }
        private short? bq_delaiheure05dh_jourteletrans;
        public short? BQ_DelaiHeure05DH_JourTeletrans { 
            get { return bq_delaiheure05dh_jourteletrans; } set { if (bq_delaiheure05dh_jourteletrans != value || IsInitializing) { bq_delaiheure05dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure05DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure05dh_jourfichier;
        public short? BQ_DelaiHeure05DH_JourFichier { 
            get { return bq_delaiheure05dh_jourfichier; } set { if (bq_delaiheure05dh_jourfichier != value || IsInitializing) { bq_delaiheure05dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure05DH_JourFichier");};} 
        }
        private string bq_delaiheure05dh_heureteletrans;
        public string BQ_DelaiHeure05DH_HeureTeletrans { 
            get { return bq_delaiheure05dh_heureteletrans; } set { if (bq_delaiheure05dh_heureteletrans != value || IsInitializing) { bq_delaiheure05dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure05DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure05dh_heurefichier;
        public string BQ_DelaiHeure05DH_HeureFichier { 
            get { return bq_delaiheure05dh_heurefichier; } set { if (bq_delaiheure05dh_heurefichier != value || IsInitializing) { bq_delaiheure05dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure05DH_HeureFichier");};} 
        }
        private short? bq_delaiheure06dh_jourteletrans;
        public short? BQ_DelaiHeure06DH_JourTeletrans { 
            get { return bq_delaiheure06dh_jourteletrans; } set { if (bq_delaiheure06dh_jourteletrans != value || IsInitializing) { bq_delaiheure06dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure06DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure06dh_jourfichier;
        public short? BQ_DelaiHeure06DH_JourFichier { 
            get { return bq_delaiheure06dh_jourfichier; } set { if (bq_delaiheure06dh_jourfichier != value || IsInitializing) { bq_delaiheure06dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure06DH_JourFichier");};} 
        }
        private string bq_delaiheure06dh_heureteletrans;
        public string BQ_DelaiHeure06DH_HeureTeletrans { 
            get { return bq_delaiheure06dh_heureteletrans; } set { if (bq_delaiheure06dh_heureteletrans != value || IsInitializing) { bq_delaiheure06dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure06DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure06dh_heurefichier;
        public string BQ_DelaiHeure06DH_HeureFichier { 
            get { return bq_delaiheure06dh_heurefichier; } set { if (bq_delaiheure06dh_heurefichier != value || IsInitializing) { bq_delaiheure06dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure06DH_HeureFichier");};} 
        }
        /// <summary>
        /// Slot 07 follows the same four-property shape as slot 01, with two short? days and two
        /// string times.
        /// </summary>
        private short? bq_delaiheure07dh_jourteletrans;
        public short? BQ_DelaiHeure07DH_JourTeletrans { 
            get { return bq_delaiheure07dh_jourteletrans; } set { if (bq_delaiheure07dh_jourteletrans != value || IsInitializing) { bq_delaiheure07dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure07DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure07dh_jourfichier;
        public short? BQ_DelaiHeure07DH_JourFichier { 
            get { return bq_delaiheure07dh_jourfichier; } set { if (bq_delaiheure07dh_jourfichier != value || IsInitializing) { bq_delaiheure07dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure07DH_JourFichier");};} 
        }
        private string bq_delaiheure07dh_heureteletrans;
        public string BQ_DelaiHeure07DH_HeureTeletrans { 
            get { return bq_delaiheure07dh_heureteletrans; } set { if (bq_delaiheure07dh_heureteletrans != value || IsInitializing) { bq_delaiheure07dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure07DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure07dh_heurefichier;
        public string BQ_DelaiHeure07DH_HeureFichier { 
            get { return bq_delaiheure07dh_heurefichier; } set { if (bq_delaiheure07dh_heurefichier != value || IsInitializing) { bq_delaiheure07dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure07DH_HeureFichier");};} 
        }
        private short? bq_delaiheure08dh_jourteletrans;
        public short? BQ_DelaiHeure08DH_JourTeletrans { 
            get { return bq_delaiheure08dh_jourteletrans; } set { if (bq_delaiheure08dh_jourteletrans != value || IsInitializing) { bq_delaiheure08dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure08DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure08dh_jourfichier;
        public short? BQ_DelaiHeure08DH_JourFichier { 
            get { return bq_delaiheure08dh_jourfichier; } set { if (bq_delaiheure08dh_jourfichier != value || IsInitializing) { bq_delaiheure08dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure08DH_JourFichier");};} 
        }
        private string bq_delaiheure08dh_heureteletrans;
        public string BQ_DelaiHeure08DH_HeureTeletrans { 
            get { return bq_delaiheure08dh_heureteletrans; } set { if (bq_delaiheure08dh_heureteletrans != value || IsInitializing) { bq_delaiheure08dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure08DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure08dh_heurefichier;
        public string BQ_DelaiHeure08DH_HeureFichier { 
            get { return bq_delaiheure08dh_heurefichier; } set { if (bq_delaiheure08dh_heurefichier != value || IsInitializing) { bq_delaiheure08dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure08DH_HeureFichier");};} 
        }
        private short? bq_delaiheure09dh_jourteletrans;
        public short? BQ_DelaiHeure09DH_JourTeletrans { 
            get { return bq_delaiheure09dh_jourteletrans; } set { if (bq_delaiheure09dh_jourteletrans != value || IsInitializing) { bq_delaiheure09dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure09DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure09dh_jourfichier;
        public short? BQ_DelaiHeure09DH_JourFichier { 
            get { return bq_delaiheure09dh_jourfichier; } set { if (bq_delaiheure09dh_jourfichier != value || IsInitializing) { bq_delaiheure09dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure09DH_JourFichier");};} 
        }
        private string bq_delaiheure09dh_heureteletrans;
        public string BQ_DelaiHeure09DH_HeureTeletrans { 
            get { return bq_delaiheure09dh_heureteletrans; } set { if (bq_delaiheure09dh_heureteletrans != value || IsInitializing) { bq_delaiheure09dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure09DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure09dh_heurefichier;
        public string BQ_DelaiHeure09DH_HeureFichier { 
            get { return bq_delaiheure09dh_heurefichier; } set { if (bq_delaiheure09dh_heurefichier != value || IsInitializing) { bq_delaiheure09dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure09DH_HeureFichier");};} 
        }
        private short? bq_delaiheure10dh_jourteletrans;
        public short? BQ_DelaiHeure10DH_JourTeletrans { 
            get { return bq_delaiheure10dh_jourteletrans; } set { if (bq_delaiheure10dh_jourteletrans != value || IsInitializing) { bq_delaiheure10dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure10DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure10dh_jourfichier;
        public short? BQ_DelaiHeure10DH_JourFichier { 
            get { return bq_delaiheure10dh_jourfichier; } set { if (bq_delaiheure10dh_jourfichier != value || IsInitializing) { bq_delaiheure10dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure10DH_JourFichier");};} 
        }
        private string bq_delaiheure10dh_heureteletrans;
        public string BQ_DelaiHeure10DH_HeureTeletrans { 
            get { return bq_delaiheure10dh_heureteletrans; } set { if (bq_delaiheure10dh_heureteletrans != value || IsInitializing) { bq_delaiheure10dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure10DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure10dh_heurefichier;
        public string BQ_DelaiHeure10DH_HeureFichier { 
            get { return bq_delaiheure10dh_heurefichier; } set { if (bq_delaiheure10dh_heurefichier != value || IsInitializing) { bq_delaiheure10dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure10DH_HeureFichier");};} 
        }
        private short? bq_delaiheure11dh_jourteletrans;
        public short? BQ_DelaiHeure11DH_JourTeletrans { 
            get { return bq_delaiheure11dh_jourteletrans; } set { if (bq_delaiheure11dh_jourteletrans != value || IsInitializing) { bq_delaiheure11dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure11DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure11dh_jourfichier;
        public short? BQ_DelaiHeure11DH_JourFichier { 
            get { return bq_delaiheure11dh_jourfichier; } set { if (bq_delaiheure11dh_jourfichier != value || IsInitializing) { bq_delaiheure11dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure11DH_JourFichier");};} 
        }
        private string bq_delaiheure11dh_heureteletrans;
        public string BQ_DelaiHeure11DH_HeureTeletrans { 
            get { return bq_delaiheure11dh_heureteletrans; } set { if (bq_delaiheure11dh_heureteletrans != value || IsInitializing) { bq_delaiheure11dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure11DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure11dh_heurefichier;
        public string BQ_DelaiHeure11DH_HeureFichier { 
            get { return bq_delaiheure11dh_heurefichier; } set { if (bq_delaiheure11dh_heurefichier != value || IsInitializing) { bq_delaiheure11dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure11DH_HeureFichier");};} 
        }
        /// <summary>
        /// Slot 12 is the last DelaiHeure slot. Initialize clears all twelve slots the same way,
        /// setting the days to 0 and the times to null.
        /// </summary>
        private short? bq_delaiheure12dh_jourteletrans;
        public short? BQ_DelaiHeure12DH_JourTeletrans { 
            get { return bq_delaiheure12dh_jourteletrans; } set { if (bq_delaiheure12dh_jourteletrans != value || IsInitializing) { bq_delaiheure12dh_jourteletrans = value; OnPropertyChanged("BQ_DelaiHeure12DH_JourTeletrans");};} 
        }
        private short? bq_delaiheure12dh_jourfichier;
        public short? BQ_DelaiHeure12DH_JourFichier { 
            get { return bq_delaiheure12dh_jourfichier; } set { if (bq_delaiheure12dh_jourfichier != value || IsInitializing) { bq_delaiheure12dh_jourfichier = value; OnPropertyChanged("BQ_DelaiHeure12DH_JourFichier");};} 
        }
        private string bq_delaiheure12dh_heureteletrans;
        public string BQ_DelaiHeure12DH_HeureTeletrans { 
            get { return bq_delaiheure12dh_heureteletrans; } set { if (bq_delaiheure12dh_heureteletrans != value || IsInitializing) { bq_delaiheure12dh_heureteletrans = value; OnPropertyChanged("BQ_DelaiHeure12DH_HeureTeletrans");};} 
        }
        private string bq_delaiheure12dh_heurefichier;
        public string BQ_DelaiHeure12DH_HeureFichier { 
            get { return bq_delaiheure12dh_heurefichier; } set { if (bq_delaiheure12dh_heurefichier != value || IsInitializing) { bq_delaiheure12dh_heurefichier = value; OnPropertyChanged("BQ_DelaiHeure12DH_HeureFichier");};} 
        }
        /// <summary>
        /// BQ_VTCodeService is a string, unlike the short? VT-prefixed values above, so its changes
        /// are judged by text equality.
        /// </summary>
        private string bq_vtcodeservice;
        public string BQ_VTCodeService { 
            get { return bq_vtcodeservice; } set { if (bq_vtcodeservice != value || IsInitializing) { bq_vtcodeservice = value; OnPropertyChanged("BQ_VTCodeService");};} 
        }
        /// <summary>
        /// BQ_FormatPrel and its version are stored separately from the BQ_FormatVir pair, and
        /// Initialize sets all four to 0.
        /// </summary>
        private short? bq_formatprel;
        public short? BQ_FormatPrel { 
            get { return bq_formatprel; } set { if (bq_formatprel != value || IsInitializing) { bq_formatprel = value; OnPropertyChanged("BQ_FormatPrel");};} 
        }
        private short? bq_formatprelversion;
        public short? BQ_FormatPrelVersion { 
            get { return bq_formatprelversion; } set { if (bq_formatprelversion != value || IsInitializing) { bq_formatprelversion = value; OnPropertyChanged("BQ_FormatPrelVersion");};} 
        }
        private short? bq_formatvirversion;
        public short? BQ_FormatVirVersion { 
            get { return bq_formatvirversion; } set { if (bq_formatvirversion != value || IsInitializing) { bq_formatvirversion = value; OnPropertyChanged("BQ_FormatVirVersion");};} 
        }
        /// <summary>
        /// The CG-prefixed properties use another prefix but the same compare, store and notify
        /// shape. The string passed to OnPropertyChanged starts with "CG_".
        /// </summary>
        private string cg_numfraisopcvm;
        public string CG_NumFraisOPCVM { 
            get { return cg_numfraisopcvm; } set { if (cg_numfraisopcvm != value || IsInitializing) { cg_numfraisopcvm = value; OnPropertyChanged("CG_NumFraisOPCVM");};} 
        }
        private string cg_numtvaopcvm;
        public string CG_NumTVAOPCVM { 
            get { return cg_numtvaopcvm; } set { if (cg_numtvaopcvm != value || IsInitializing) { cg_numtvaopcvm = value; OnPropertyChanged("CG_NumTVAOPCVM");};} 
        }
        private string cg_nummoinsvalueopcvm;
        public string CG_NumMoinsValueOPCVM { 
            get { return cg_nummoinsvalueopcvm; } set { if (cg_nummoinsvalueopcvm != value || IsInitializing) { cg_nummoinsvalueopcvm = value; OnPropertyChanged("CG_NumMoinsValueOPCVM");};} 
        }
        private string cg_numplusvalueopcvm;
        public string CG_NumPlusValueOPCVM { 
            get { return cg_numplusvalueopcvm; } set { if (cg_numplusvalueopcvm != value || IsInitializing) { cg_numplusvalueopcvm = value; OnPropertyChanged("CG_NumPlusValueOPCVM");};} 
        }
        /// <summary>
        /// BQ_VTImputation is short?, like most VT-prefixed values, and is set to 0 by Initialize.
        /// </summary>
        private short? bq_vtimputation;
        public short? BQ_VTImputation { 
            get { return bq_vtimputation; } set { if (bq_vtimputation != value || IsInitializing) { bq_vtimputation = value; OnPropertyChanged("BQ_VTImputation");};} 
        }
        private string bq_modeleparam;
        public string BQ_ModeleParam { 
            get { return bq_modeleparam; } set { if (bq_modeleparam != value || IsInitializing) { bq_modeleparam = value; OnPropertyChanged("BQ_ModeleParam");};} 
        }
        /// <summary>
        /// These property names start with lower-case "cb". Their notification strings keep that
        /// exact casing, "cbCreateur" and "cbModification", so any name matching has to respect it.
        /// </summary>
        private string cbcreateur;
        public string cbCreateur { 
            get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur");};} 
        }
        /// <summary>
        /// cbModification is the second DateTime? value. It compares by ticks only, like
        /// BQ_DaillyDateConv, and Initialize gives it the same SqlSmallDateTime.MinValue.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification { 
            get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification");};} 
        }
        /// <summary>
        /// Resets every property by assigning through its public setter, not its field, so each
        /// assignment goes through the compare and notify logic. If IsInitializing is true, every
        /// line calls OnPropertyChanged even when the value is already the default. If it is false,
        /// only properties that actually change notify. The assignments follow declaration order,
        /// so notifications arrive in that order too.
        /// </summary>
        public override void Initialize() {
      // BQ_No already defaults to 0. Outside initialization this line changes nothing and notifies
      // nothing, unless an earlier assignment left a different number.
      BQ_No = 0;
      BQ_Intitule = null;
      BQ_Adresse = null;
      BQ_Complement = null;
      BQ_CodePostal = null;
      BQ_Ville = null;
      BQ_CodeRegion = null;
      BQ_Pays = null;
      BQ_Contact = null;
      BQ_Abrege = null;
      // Nullable shorts are reset to 0, not null, so after Initialize every short? reports
      // HasValue true. Code that treats null as "never set" cannot tell an initialized record from
      // one that was explicitly set to 0.
      BQ_ModeRemise = (short)0;
      BQ_BordRemise = (short)0;
      // The date receives SqlSmallDateTime.MinValue rather than null, so
      // BQ_DaillyDateConv.HasValue is true after Initialize. Because equality ignores Kind, a
      // later assignment of the same instant with another Kind is treated as unchanged.
      BQ_DaillyDateConv = SqlSmallDateTime.MinValue;
      BQ_DaillyNatJur = null;
      BQ_DaillyAdresse = null;
      BQ_DaillyComplement = null;
      BQ_DaillyCodePostal = null;
      BQ_DaillyVille = null;
      BQ_DaillyRCS = null;
      BQ_BIC = null;
      BQ_CodeIdent = null;
      BQ_Achat = (short)0;
      BQ_Remise = (short)0;
      BQ_DOAdresse = (short)0;
      BQ_DOVille = (short)0;
      BQ_DOCodePostal = (short)0;
      BQ_DOSiret = (short)0;
      BQ_DOCodeIdent = (short)0;
      BQ_DOAgenceVille = (short)0;
      BQ_DOAgenceCP = (short)0;
      BQ_DOTypeIdent = (short)0;
      BQ_DOCle = (short)0;
      BQ_VTAdresse = (short)0;
      BQ_VTVille = (short)0;
      BQ_VTCodePostal = (short)0;
      BQ_VTSiret = (short)0;
      BQ_VTPays = (short)0;
      BQ_VTContrat = (short)0;
      BQ_VTDateAchat = (short)0;
      BQ_VTTauxChange = (short)0;
      BQ_VTInstruction = (short)0;
      BQ_BBIntitule = (short)0;
      BQ_BBBIC = (short)0;
      BQ_BBAdresse = (short)0;
      BQ_BBVille = (short)0;
      BQ_BBCodePostal = (short)0;
      BQ_BBCompte = (short)0;
      BQ_BIIntitule = (short)0;
      BQ_BIBIC = (short)0;
      BQ_BIAdresse = (short)0;
      BQ_BIVille = (short)0;
      BQ_BICodePostal = (short)0;
      BQ_BIPays = (short)0;
      // Strings are reset to null, not "". The first assignment of "" afterwards therefore counts
      // as a change and notifies.
      BQ_Telephone = null;
      BQ_Telecopie = null;
      BQ_EMail = null;
      BQ_Site = null;
      BQ_CondDecouvertCD_TypePlafond = (short)0;
      BQ_CondDecouvertCD_BaseCalcul = (short)0;
      // Both int? values get 0, matching the short? fields, so no numeric nullable is left null
      // after Initialize.
      BQ_CondDecouvertTR_No = 0;
      // 0.0m carries one decimal place. It compares equal to 0m, so a later assignment of 0m or
      // 0.00m is not treated as a change and the stored value keeps this scale.
      BQ_CondDecouvertCD_ValeurTaux = 0.0m;
      BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0.0m;
      BQ_CondDecouvertCD_Plafond01CD_Marge = 0.0m;
      BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0.0m;
      BQ_CondDecouvertCD_Plafond02CD_Marge = 0.0m;
      BQ_CondInteretCI_Type = (short)0;
      BQ_CondInteretTR_No = 0;
      BQ_CondInteretCI_Taux = 0.0m;
      BQ_CondInteretCI_Assiette = (short)0;
      BQ_CondInteretCI_Limite = (short)0;
      BQ_CondInteretCI_BaseCalcul = (short)0;
      BQ_CondCommissionCC_Type = (short)0;
      // BQ_CondCommissionCC_Limite is int?, so this 0 needs no short cast, unlike
      // BQ_CondInteretCI_Limite above.
      BQ_CondCommissionCC_Limite = 0;
      BQ_CondCommissionCC_Taux = 0.0m;
      BQ_CondFraisCF_Commission = 0.0m;
      BQ_CondFraisCF_Compte = 0.0m;
      BQ_CondFraisCF_Periodicite = (short)0;
      BQ_CondFraisCF_SeuilExoneration = 0.0m;
      BQ_CondFraisCF_TypeExoneration = (short)0;
      BQ_CondFraisCF_SeuilCrediteur = 0.0m;
      BQ_CondFraisCF_ModePerception = (short)0;
      BQ_CondFraisCF_MontantVariableHT = 0.0m;
      BQ_CondFraisCF_MinimumPercu = 0.0m;
      BQ_CondFraisCF_MaximumPercu = 0.0m;
      BQ_CondFraisCF_AssujetTVACommission = (short)0;
      BQ_CondFraisCF_AssujetTVAFrais = (short)0;
      // Both Trans strings return to null, the same reset as the contact strings.
      BQ_TransEMailEnvoi = null;
      BQ_TransSite = null;
      BQ_FormatVir = (short)0;
      BQ_FormatVirInter = (short)0;
      // Each DelaiHeure slot is reset by four assignments, two days to 0 and two times to null,
      // repeated for slots 01 through 12 in order.
      BQ_DelaiHeure01DH_JourTeletrans = (short)0;
      BQ_DelaiHeure01DH_JourFichier = (short)0;
      BQ_DelaiHeure01DH_HeureTeletrans = null;
      BQ_DelaiHeure01DH_HeureFichier = null;
      BQ_DelaiHeure02DH_JourTeletrans = (short)0;
      BQ_DelaiHeure02DH_JourFichier = (short)0;
      BQ_DelaiHeure02DH_HeureTeletrans = null;
      BQ_DelaiHeure02DH_HeureFichier = null;
      BQ_DelaiHeure03DH_JourTeletrans = (short)0;
      BQ_DelaiHeure03DH_JourFichier = (short)0;
      BQ_DelaiHeure03DH_HeureTeletrans = null;
      BQ_DelaiHeure03DH_HeureFichier = null;
      BQ_DelaiHeure04DH_JourTeletrans = (short)0;
      BQ_DelaiHeure04DH_JourFichier = (short)0;
      BQ_DelaiHeure04DH_HeureTeletrans = null;
      BQ_DelaiHeure04DH_HeureFichier = null;
      BQ_DelaiHeure05DH_JourTeletrans = (short)0;
      BQ_DelaiHeure05DH_JourFichier = (short)0;
      BQ_DelaiHeure05DH_HeureTeletrans = null;
      BQ_DelaiHeure05DH_HeureFichier = null;
      BQ_DelaiHeure06DH_JourTeletrans = (short)0;
      BQ_DelaiHeure06DH_JourFichier = (short)0;
      BQ_DelaiHeure06DH_HeureTeletrans = null;
      BQ_DelaiHeure06DH_HeureFichier = null;
      BQ_DelaiHeure07DH_JourTeletrans = (short)0;
      BQ_DelaiHeure07DH_JourFichier = (short)0;
      BQ_DelaiHeure07DH_HeureTeletrans = null;
      BQ_DelaiHeure07DH_HeureFichier = null;
      BQ_DelaiHeure08DH_JourTeletrans = (short)0;
      BQ_DelaiHeure08DH_JourFichier = (short)0;
      BQ_DelaiHeure08DH_HeureTeletrans = null;
      BQ_DelaiHeure08DH_HeureFichier = null;
      BQ_DelaiHeure09DH_JourTeletrans = (short)0;
      BQ_DelaiHeure09DH_JourFichier = (short)0;
      BQ_DelaiHeure09DH_HeureTeletrans = null;
      BQ_DelaiHeure09DH_HeureFichier = null;
      BQ_DelaiHeure10DH_JourTeletrans = (short)0;
      BQ_DelaiHeure10DH_JourFichier = (short)0;
      BQ_DelaiHeure10DH_HeureTeletrans = null;
      BQ_DelaiHeure10DH_HeureFichier = null;
      BQ_DelaiHeure11DH_JourTeletrans = (short)0;
      BQ_DelaiHeure11DH_JourFichier = (short)0;
      BQ_DelaiHeure11DH_HeureTeletrans = null;
      BQ_DelaiHeure11DH_HeureFichier = null;
      BQ_DelaiHeure12DH_JourTeletrans = (short)0;
      BQ_DelaiHeure12DH_JourFichier = (short)0;
      BQ_DelaiHeure12DH_HeureTeletrans = null;
      BQ_DelaiHeure12DH_HeureFichier = null;
      // BQ_VTCodeService is reset to null like the other strings, even though its neighbouring VT
      // values are short? and are set to 0.
      BQ_VTCodeService = null;
      BQ_FormatPrel = (short)0;
      BQ_FormatPrelVersion = (short)0;
      BQ_FormatVirVersion = (short)0;
      // The CG-prefixed strings are cleared to null, matching the other string properties.
      CG_NumFraisOPCVM = null;
      CG_NumTVAOPCVM = null;
      CG_NumMoinsValueOPCVM = null;
      CG_NumPlusValueOPCVM = null;
      BQ_VTImputation = (short)0;
      BQ_ModeleParam = null;
      cbCreateur = null;
      // This is the last reset in Initialize, and it mirrors the BQ_DaillyDateConv line. A
      // property added to the class without its own line here keeps its previous value through
      // Initialize, and with IsInitializing true it gets no notification during the reset.
      cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
