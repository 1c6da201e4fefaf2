/*
 * Holds one record as typed, nullable properties on a SageObjectV1 subclass, and reports changes
 * to them. Each setter stores the incoming value and calls OnPropertyChanged with the property's
 * name. It does so only when the value differs from the stored one or when the inherited
 * IsInitializing flag is true, so writing an equal value in normal use does nothing. Initialize
 * overrides a base member and pushes a default into every property through these same setters, so
 * the same notification rule applies to the reset. Strings and the single Guid property reset to
 * null, dates to SqlSmallDateTime.MinValue, and every numeric property to zero.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// The class is internal, so only code in the same assembly can use it. Its whole state is the
    /// private backing fields below, and both the setters and Initialize change them only through
    /// the public properties.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {

        /// <summary>
        /// Backing fields stay private so that writes pass through the setter and its change check.
        /// Assigning a field directly from inside the class would change the value without any
        /// OnPropertyChanged call.
        /// </summary>
        private string d_raisonsoc;
        public string D_RaisonSoc
        {
            // The getter only returns the field, so reading a property never raises a notification
            // and never changes state.
            get { return d_raisonsoc; }
            // The test uses string inequality, which is ordinal and case-sensitive. Replacing
            // "Abc" with "ABC" counts as a change and notifies, while writing the same text again
            // is ignored unless IsInitializing is true. Null and the empty string are different
            // values, so going from null to "" also notifies.
            set { if (d_raisonsoc != value || IsInitializing) { d_raisonsoc = value; OnPropertyChanged("D_RaisonSoc"); } }
        }

        private string d_profession;
        public string D_Profession
        {
            get { return d_profession; }
            // When IsInitializing is true, the equality test is bypassed. Assigning the value
            // already held still stores it again and still calls OnPropertyChanged, so listeners
            // hear about every property set during that phase, not only those that changed.
            set { if (d_profession != value || IsInitializing) { d_profession = value; OnPropertyChanged("D_Profession"); } }
        }

        private string d_adresse;
        public string D_Adresse
        {
            get { return d_adresse; }
            // The field is assigned before OnPropertyChanged runs, so any handler that reads the
            // property back during the notification sees the new value, not the old one.
            set { if (d_adresse != value || IsInitializing) { d_adresse = value; OnPropertyChanged("D_Adresse"); } }
        }

        private string d_complement;
        public string D_Complement
        {
            get { return d_complement; }
            set { if (d_complement != value || IsInitializing) { d_complement = value; OnPropertyChanged("D_Complement"); } }
        }

        private string d_codepostal;
        public string D_CodePostal
        {
            get { return d_codepostal; }
            // Nothing here checks format or length. Any string, including null or one of any size,
            // is stored as given, and limits must be enforced wherever the value is written out.
            set { if (d_codepostal != value || IsInitializing) { d_codepostal = value; OnPropertyChanged("D_CodePostal"); } }
        }

        private string d_ville;
        public string D_Ville
        {
            get { return d_ville; }
            set { if (d_ville != value || IsInitializing) { d_ville = value; OnPropertyChanged("D_Ville"); } }
        }

        private string d_coderegion;
        public string D_CodeRegion
        {
            get { return d_coderegion; }
            set { if (d_coderegion != value || IsInitializing) { d_coderegion = value; OnPropertyChanged("D_CodeRegion"); } }
        }

        private string d_pays;
        public string D_Pays
        {
            get { return d_pays; }
            set { if (d_pays != value || IsInitializing) { d_pays = value; OnPropertyChanged("D_Pays"); } }
        }

        private string d_commentaire;
        public string D_Commentaire
        {
            get { return d_commentaire; }
            set { if (d_commentaire != value || IsInitializing) { d_commentaire = value; OnPropertyChanged("D_Commentaire"); } }
        }

        private string d_siret;
        public string D_Siret
        {
            get { return d_siret; }
            set { if (d_siret != value || IsInitializing) { d_siret = value; OnPropertyChanged("D_Siret"); } }
        }

        private string d_ape;
        public string D_Ape
        {
            get { return d_ape; }
            set { if (d_ape != value || IsInitializing) { d_ape = value; OnPropertyChanged("D_Ape"); } }
        }

        private string d_identifiant;
        public string D_Identifiant
        {
            get { return d_identifiant; }
            set { if (d_identifiant != value || IsInitializing) { d_identifiant = value; OnPropertyChanged("D_Identifiant"); } }
        }

        private DateTime? d_debutexo01;
        /// <summary>
        /// D_DebutExo01 to D_DebutExo05 form a numbered run that lines up with D_FinExo01 to
        /// D_FinExo05 further down. This class does not tie a start to its end or compare them, so
        /// a start later than its end is stored without complaint.
        /// </summary>
        public DateTime? D_DebutExo01
        {
            get { return d_debutexo01; }
            // For DateTime? the lifted != treats two nulls as equal and a null against any date as
            // different, so setting a first date or clearing one both notify. Two dates with the
            // same ticks compare equal even if their Kind differs, so changing only Kind does not
            // notify outside initialization.
            set { if (d_debutexo01 != value || IsInitializing) { d_debutexo01 = value; OnPropertyChanged("D_DebutExo01"); } }
        }

        private DateTime? d_debutexo02;
        public DateTime? D_DebutExo02
        {
            get { return d_debutexo02; }
            set { if (d_debutexo02 != value || IsInitializing) { d_debutexo02 = value; OnPropertyChanged("D_DebutExo02"); } }
        }

        private DateTime? d_debutexo03;
        public DateTime? D_DebutExo03
        {
            get { return d_debutexo03; }
            set { if (d_debutexo03 != value || IsInitializing) { d_debutexo03 = value; OnPropertyChanged("D_DebutExo03"); } }
        }

        private DateTime? d_debutexo04;
        public DateTime? D_DebutExo04
        {
            get { return d_debutexo04; }
            set { if (d_debutexo04 != value || IsInitializing) { d_debutexo04 = value; OnPropertyChanged("D_DebutExo04"); } }
        }

        private DateTime? d_debutexo05;
        public DateTime? D_DebutExo05
        {
            get { return d_debutexo05; }
            set { if (d_debutexo05 != value || IsInitializing) { d_debutexo05 = value; OnPropertyChanged("D_DebutExo05"); } }
        }

        private DateTime? d_finexo01;
        /// <summary>
        /// The end dates reset to the same SqlSmallDateTime.MinValue as the start dates. Right
        /// after Initialize, each of the five start and end pairs therefore holds two equal dates.
        /// </summary>
        public DateTime? D_FinExo01
        {
            get { return d_finexo01; }
            set { if (d_finexo01 != value || IsInitializing) { d_finexo01 = value; OnPropertyChanged("D_FinExo01"); } }
        }

        private DateTime? d_finexo02;
        public DateTime? D_FinExo02
        {
            get { return d_finexo02; }
            set { if (d_finexo02 != value || IsInitializing) { d_finexo02 = value; OnPropertyChanged("D_FinExo02"); } }
        }

        private DateTime? d_finexo03;
        public DateTime? D_FinExo03
        {
            get { return d_finexo03; }
            set { if (d_finexo03 != value || IsInitializing) { d_finexo03 = value; OnPropertyChanged("D_FinExo03"); } }
        }

        private DateTime? d_finexo04;
        public DateTime? D_FinExo04
        {
            get { return d_finexo04; }
            set { if (d_finexo04 != value || IsInitializing) { d_finexo04 = value; OnPropertyChanged("D_FinExo04"); } }
        }

        private DateTime? d_finexo05;
        public DateTime? D_FinExo05
        {
            get { return d_finexo05; }
            set { if (d_finexo05 != value || IsInitializing) { d_finexo05 = value; OnPropertyChanged("D_FinExo05"); } }
        }

        /// <summary>
        /// short? covers -32768 to 32767, and literals in that range assign implicitly. An int
        /// variable needs an explicit cast, and in the default unchecked context an out-of-range
        /// cast wraps, so (short)40000 stores -25536 with no error.
        /// </summary>
        private short? d_lgcg;
        public short? D_LgCg
        {
            get { return d_lgcg; }
            set { if (d_lgcg != value || IsInitializing) { d_lgcg = value; OnPropertyChanged("D_LgCg"); } }
        }

        private short? d_lgan;
        public short? D_LgAn
        {
            get { return d_lgan; }
            set { if (d_lgan != value || IsInitializing) { d_lgan = value; OnPropertyChanged("D_LgAn"); } }
        }

        /// <summary>
        /// D_FormatQtes is a string among short? neighbours, so Initialize resets it to null rather
        /// than 0. Code that reads it after a reset must handle null.
        /// </summary>
        private string d_formatqtes;
        public string D_FormatQtes
        {
            get { return d_formatqtes; }
            set { if (d_formatqtes != value || IsInitializing) { d_formatqtes = value; OnPropertyChanged("D_FormatQtes"); } }
        }

        private short? d_codetrait;
        public short? D_CodeTrait
        {
            get { return d_codetrait; }
            set { if (d_codetrait != value || IsInitializing) { d_codetrait = value; OnPropertyChanged("D_CodeTrait"); } }
        }

        private short? d_confsupp;
        public short? D_ConfSupp
        {
            get { return d_confsupp; }
            set { if (d_confsupp != value || IsInitializing) { d_confsupp = value; OnPropertyChanged("D_ConfSupp"); } }
        }

        /// <summary>
        /// D_AnalyseGL01 to D_AnalyseGL03 are three separate properties with separate
        /// notifications. Setting one does not touch the others, and each resets to 0 on its own.
        /// </summary>
        private short? d_analysegl01;
        public short? D_AnalyseGL01
        {
            get { return d_analysegl01; }
            set { if (d_analysegl01 != value || IsInitializing) { d_analysegl01 = value; OnPropertyChanged("D_AnalyseGL01"); } }
        }

        private short? d_analysegl02;
        public short? D_AnalyseGL02
        {
            get { return d_analysegl02; }
            set { if (d_analysegl02 != value || IsInitializing) { d_analysegl02 = value; OnPropertyChanged("D_AnalyseGL02"); } }
        }

        private short? d_analysegl03;
        public short? D_AnalyseGL03
        {
            get { return d_analysegl03; }
            set { if (d_analysegl03 != value || IsInitializing) { d_analysegl03 = value; OnPropertyChanged("D_AnalyseGL03"); } }
        }

        private short? d_delai;
        public short? D_Delai
        {
            get { return d_delai; }
            set { if (d_delai != value || IsInitializing) { d_delai = value; OnPropertyChanged("D_Delai"); } }
        }

        private short? d_ouvcompte;
        public short? D_OuvCompte
        {
            get { return d_ouvcompte; }
            set { if (d_ouvcompte != value || IsInitializing) { d_ouvcompte = value; OnPropertyChanged("D_OuvCompte"); } }
        }

        private short? d_budget;
        public short? D_Budget
        {
            get { return d_budget; }
            set { if (d_budget != value || IsInitializing) { d_budget = value; OnPropertyChanged("D_Budget"); } }
        }

        private short? d_suppec;
        public short? D_SuppEc
        {
            get { return d_suppec; }
            set { if (d_suppec != value || IsInitializing) { d_suppec = value; OnPropertyChanged("D_SuppEc"); } }
        }

        private short? d_regtaxe;
        public short? D_RegTaxe
        {
            get { return d_regtaxe; }
            set { if (d_regtaxe != value || IsInitializing) { d_regtaxe = value; OnPropertyChanged("D_RegTaxe"); } }
        }

        private short? d_ventil;
        public short? D_Ventil
        {
            get { return d_ventil; }
            set { if (d_ventil != value || IsInitializing) { d_ventil = value; OnPropertyChanged("D_Ventil"); } }
        }

        private short? d_edi;
        public short? D_Edi
        {
            get { return d_edi; }
            set { if (d_edi != value || IsInitializing) { d_edi = value; OnPropertyChanged("D_Edi"); } }
        }

        /// <summary>
        /// D_Archivage01 to D_Archivage05 are another numbered run of five short? values. Nothing
        /// links them to the other numbered runs except the suffix, and Initialize sets each to 0.
        /// </summary>
        private short? d_archivage01;
        public short? D_Archivage01
        {
            get { return d_archivage01; }
            set { if (d_archivage01 != value || IsInitializing) { d_archivage01 = value; OnPropertyChanged("D_Archivage01"); } }
        }

        private short? d_archivage02;
        public short? D_Archivage02
        {
            get { return d_archivage02; }
            set { if (d_archivage02 != value || IsInitializing) { d_archivage02 = value; OnPropertyChanged("D_Archivage02"); } }
        }

        private short? d_archivage03;
        public short? D_Archivage03
        {
            get { return d_archivage03; }
            set { if (d_archivage03 != value || IsInitializing) { d_archivage03 = value; OnPropertyChanged("D_Archivage03"); } }
        }

        private short? d_archivage04;
        public short? D_Archivage04
        {
            get { return d_archivage04; }
            set { if (d_archivage04 != value || IsInitializing) { d_archivage04 = value; OnPropertyChanged("D_Archivage04"); } }
        }

        private short? d_archivage05;
        public short? D_Archivage05
        {
            get { return d_archivage05; }
            set { if (d_archivage05 != value || IsInitializing) { d_archivage05 = value; OnPropertyChanged("D_Archivage05"); } }
        }

        private short? d_rbsupp;
        public short? D_RBSupp
        {
            get { return d_rbsupp; }
            set { if (d_rbsupp != value || IsInitializing) { d_rbsupp = value; OnPropertyChanged("D_RBSupp"); } }
        }

        private short? d_majimport;
        public short? D_MajImport
        {
            get { return d_majimport; }
            set { if (d_majimport != value || IsInitializing) { d_majimport = value; OnPropertyChanged("D_MajImport"); } }
        }

        private short? d_saiscab;
        public short? D_SaisCab
        {
            get { return d_saiscab; }
            set { if (d_saiscab != value || IsInitializing) { d_saiscab = value; OnPropertyChanged("D_SaisCab"); } }
        }

        private short? d_typevalid;
        public short? D_TypeValid
        {
            get { return d_typevalid; }
            set { if (d_typevalid != value || IsInitializing) { d_typevalid = value; OnPropertyChanged("D_TypeValid"); } }
        }

        private short? d_impresszero;
        public short? D_ImpressZero
        {
            get { return d_impresszero; }
            set { if (d_impresszero != value || IsInitializing) { d_impresszero = value; OnPropertyChanged("D_ImpressZero"); } }
        }

        /// <summary>
        /// Properties prefixed N_ follow the same pattern. The notification text includes the N_
        /// prefix exactly as written, so listeners filtering by name must use it.
        /// </summary>
        private short? n_devisecompte;
        public short? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set { if (n_devisecompte != value || IsInitializing) { n_devisecompte = value; OnPropertyChanged("N_DeviseCompte"); } }
        }

        private short? n_deviseequival;
        public short? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set { if (n_deviseequival != value || IsInitializing) { n_deviseequival = value; OnPropertyChanged("N_DeviseEquival"); } }
        }

        private short? d_ansais;
        public short? D_ANSais
        {
            get { return d_ansais; }
            set { if (d_ansais != value || IsInitializing) { d_ansais = value; OnPropertyChanged("D_ANSais"); } }
        }

        /// <summary>
        /// The name string passed to OnPropertyChanged is a literal that matches the property name.
        /// Listeners that filter by name depend on that text staying the same as the property.
        /// </summary>
        private string jo_numan;
        public string JO_NumAN
        {
            get { return jo_numan; }
            set { if (jo_numan != value || IsInitializing) { jo_numan = value; OnPropertyChanged("JO_NumAN"); } }
        }

        private string cg_numanouv;
        public string CG_NumANOuv
        {
            get { return cg_numanouv; }
            set { if (cg_numanouv != value || IsInitializing) { cg_numanouv = value; OnPropertyChanged("CG_NumANOuv"); } }
        }

        private string cg_numanbenef;
        public string CG_NumANBenef
        {
            get { return cg_numanbenef; }
            set { if (cg_numanbenef != value || IsInitializing) { cg_numanbenef = value; OnPropertyChanged("CG_NumANBenef"); } }
        }

        private string cg_numanperte;
        public string CG_NumANPerte
        {
            get { return cg_numanperte; }
            set { if (cg_numanperte != value || IsInitializing) { cg_numanperte = value; OnPropertyChanged("CG_NumANPerte"); } }
        }

        private short? d_tvaencreg;
        public short? D_TVAEncReg
        {
            get { return d_tvaencreg; }
            set { if (d_tvaencreg != value || IsInitializing) { d_tvaencreg = value; OnPropertyChanged("D_TVAEncReg"); } }
        }

        private short? d_tvaencaffect;
        public short? D_TVAEncAffect
        {
            get { return d_tvaencaffect; }
            set { if (d_tvaencaffect != value || IsInitializing) { d_tvaencaffect = value; OnPropertyChanged("D_TVAEncAffect"); } }
        }

        private short? d_deviseeq;
        public short? D_DeviseEq
        {
            get { return d_deviseeq; }
            set { if (d_deviseeq != value || IsInitializing) { d_deviseeq = value; OnPropertyChanged("D_DeviseEq"); } }
        }

        private short? d_anaffect;
        public short? D_AnAffect
        {
            get { return d_anaffect; }
            set { if (d_anaffect != value || IsInitializing) { d_anaffect = value; OnPropertyChanged("D_AnAffect"); } }
        }

        private short? d_reglpiece;
        public short? D_ReglPiece
        {
            get { return d_reglpiece; }
            set { if (d_reglpiece != value || IsInitializing) { d_reglpiece = value; OnPropertyChanged("D_ReglPiece"); } }
        }

        private short? d_extneg;
        public short? D_ExtNeg
        {
            get { return d_extneg; }
            set { if (d_extneg != value || IsInitializing) { d_extneg = value; OnPropertyChanged("D_ExtNeg"); } }
        }

        private short? d_rapprodevise;
        public short? D_RapproDevise
        {
            get { return d_rapprodevise; }
            set { if (d_rapprodevise != value || IsInitializing) { d_rapprodevise = value; OnPropertyChanged("D_RapproDevise"); } }
        }

        private short? d_importeqjo;
        public short? D_ImportEqJo
        {
            get { return d_importeqjo; }
            set { if (d_importeqjo != value || IsInitializing) { d_importeqjo = value; OnPropertyChanged("D_ImportEqJo"); } }
        }

        private short? d_importeqan;
        public short? D_ImportEqAn
        {
            get { return d_importeqan; }
            set { if (d_importeqan != value || IsInitializing) { d_importeqan = value; OnPropertyChanged("D_ImportEqAn"); } }
        }

        /// <summary>
        /// CG_NumImportDebit and CG_NumImportCredit are set and reported independently. Nothing
        /// keeps them consistent with each other, and both reset to null.
        /// </summary>
        private string cg_numimportdebit;
        public string CG_NumImportDebit
        {
            get { return cg_numimportdebit; }
            set { if (cg_numimportdebit != value || IsInitializing) { cg_numimportdebit = value; OnPropertyChanged("CG_NumImportDebit"); } }
        }

        private string cg_numimportcredit;
        public string CG_NumImportCredit
        {
            get { return cg_numimportcredit; }
            set { if (cg_numimportcredit != value || IsInitializing) { cg_numimportcredit = value; OnPropertyChanged("CG_NumImportCredit"); } }
        }

        private short? n_analytique;
        public short? N_Analytique
        {
            get { return n_analytique; }
            set { if (n_analytique != value || IsInitializing) { n_analytique = value; OnPropertyChanged("N_Analytique"); } }
        }

        private string d_numdoss;
        public string D_NumDoss
        {
            get { return d_numdoss; }
            set { if (d_numdoss != value || IsInitializing) { d_numdoss = value; OnPropertyChanged("D_NumDoss"); } }
        }

        private string d_email;
        public string D_EMail
        {
            get { return d_email; }
            set { if (d_email != value || IsInitializing) { d_email = value; OnPropertyChanged("D_EMail"); } }
        }

        private string d_emailexpert;
        public string D_EMailExpert
        {
            get { return d_emailexpert; }
            set { if (d_emailexpert != value || IsInitializing) { d_emailexpert = value; OnPropertyChanged("D_EMailExpert"); } }
        }

        private string d_expert;
        public string D_Expert
        {
            get { return d_expert; }
            set { if (d_expert != value || IsInitializing) { d_expert = value; OnPropertyChanged("D_Expert"); } }
        }

        private string d_telephone;
        public string D_Telephone
        {
            get { return d_telephone; }
            set { if (d_telephone != value || IsInitializing) { d_telephone = value; OnPropertyChanged("D_Telephone"); } }
        }

        private string d_telecopie;
        public string D_Telecopie
        {
            get { return d_telecopie; }
            set { if (d_telecopie != value || IsInitializing) { d_telecopie = value; OnPropertyChanged("D_Telecopie"); } }
        }

        private string d_emailsoc;
        public string D_EMailSoc
        {
            get { return d_emailsoc; }
            set { if (d_emailsoc != value || IsInitializing) { d_emailsoc = value; OnPropertyChanged("D_EMailSoc"); } }
        }

        private string d_site;
        public string D_Site
        {
            get { return d_site; }
            set { if (d_site != value || IsInitializing) { d_site = value; OnPropertyChanged("D_Site"); } }
        }

        private short? d_appeltiers;
        public short? D_AppelTiers
        {
            get { return d_appeltiers; }
            set { if (d_appeltiers != value || IsInitializing) { d_appeltiers = value; OnPropertyChanged("D_AppelTiers"); } }
        }

        private short? d_appelsection;
        public short? D_AppelSection
        {
            get { return d_appelsection; }
            set { if (d_appelsection != value || IsInitializing) { d_appelsection = value; OnPropertyChanged("D_AppelSection"); } }
        }

        private short? d_protpiece;
        public short? D_ProtPiece
        {
            get { return d_protpiece; }
            set { if (d_protpiece != value || IsInitializing) { d_protpiece = value; OnPropertyChanged("D_ProtPiece"); } }
        }

        private short? d_numcont;
        public short? D_NumCont
        {
            get { return d_numcont; }
            set { if (d_numcont != value || IsInitializing) { d_numcont = value; OnPropertyChanged("D_NumCont"); } }
        }

        /// <summary>
        /// D_DateClot is a single date outside the numbered runs. It resets to
        /// SqlSmallDateTime.MinValue, not null, so HasValue is true after Initialize.
        /// </summary>
        private DateTime? d_dateclot;
        public DateTime? D_DateClot
        {
            get { return d_dateclot; }
            set { if (d_dateclot != value || IsInitializing) { d_dateclot = value; OnPropertyChanged("D_DateClot"); } }
        }

        private short? d_comptegtotal;
        public short? D_CompteGTotal
        {
            get { return d_comptegtotal; }
            set { if (d_comptegtotal != value || IsInitializing) { d_comptegtotal = value; OnPropertyChanged("D_CompteGTotal"); } }
        }

        private short? d_rapprorecherche;
        public short? D_RapproRecherche
        {
            get { return d_rapprorecherche; }
            set { if (d_rapprorecherche != value || IsInitializing) { d_rapprorecherche = value; OnPropertyChanged("D_RapproRecherche"); } }
        }

        /// <summary>
        /// decimal equality compares numeric value and ignores scale. If 1.0m is stored, writing
        /// 1.00m counts as equal, so the field keeps 1.0m and nothing notifies. Only when
        /// IsInitializing is true is the new scale actually stored.
        /// </summary>
        private decimal? d_rapproecart;
        public decimal? D_RapproEcart
        {
            get { return d_rapproecart; }
            set { if (d_rapproecart != value || IsInitializing) { d_rapproecart = value; OnPropertyChanged("D_RapproEcart"); } }
        }

        private string cg_numrappro;
        public string CG_NumRappro
        {
            get { return cg_numrappro; }
            set { if (cg_numrappro != value || IsInitializing) { cg_numrappro = value; OnPropertyChanged("CG_NumRappro"); } }
        }

        private short? d_rapprocontrepartie;
        public short? D_RapproContrepartie
        {
            get { return d_rapprocontrepartie; }
            set { if (d_rapprocontrepartie != value || IsInitializing) { d_rapprocontrepartie = value; OnPropertyChanged("D_RapproContrepartie"); } }
        }

        private short? d_comsens;
        public short? D_ComSens
        {
            get { return d_comsens; }
            set { if (d_comsens != value || IsInitializing) { d_comsens = value; OnPropertyChanged("D_ComSens"); } }
        }

        private short? d_comtype;
        public short? D_ComType
        {
            get { return d_comtype; }
            set { if (d_comtype != value || IsInitializing) { d_comtype = value; OnPropertyChanged("D_ComType"); } }
        }

        private short? d_commoyen;
        public short? D_ComMoyen
        {
            get { return d_commoyen; }
            set { if (d_commoyen != value || IsInitializing) { d_commoyen = value; OnPropertyChanged("D_ComMoyen"); } }
        }

        private short? d_comsoft;
        public short? D_ComSoft
        {
            get { return d_comsoft; }
            set { if (d_comsoft != value || IsInitializing) { d_comsoft = value; OnPropertyChanged("D_ComSoft"); } }
        }

        private string d_comcodeexpert;
        public string D_ComCodeExpert
        {
            get { return d_comcodeexpert; }
            set { if (d_comcodeexpert != value || IsInitializing) { d_comcodeexpert = value; OnPropertyChanged("D_ComCodeExpert"); } }
        }

        private DateTime? d_comdatesynchro;
        /// <summary>
        /// Like the other dates, D_ComDateSynchro resets to SqlSmallDateTime.MinValue, not null. It
        /// compares by ticks, so writing the same moment again is silent in normal use.
        /// </summary>
        public DateTime? D_ComDateSynchro
        {
            get { return d_comdatesynchro; }
            set { if (d_comdatesynchro != value || IsInitializing) { d_comdatesynchro = value; OnPropertyChanged("D_ComDateSynchro"); } }
        }

        /// <summary>
        /// Guid? compares the whole value. Null and any Guid are always different, so assigning a
        /// Guid after a reset, or clearing one, always notifies.
        /// </summary>
        private Guid? d_comguid;
        public Guid? D_ComGUID
        {
            get { return d_comguid; }
            set { if (d_comguid != value || IsInitializing) { d_comguid = value; OnPropertyChanged("D_ComGUID"); } }
        }

        private short? d_rapprotypeecart;
        public short? D_RapproTypeEcart
        {
            get { return d_rapprotypeecart; }
            set { if (d_rapprotypeecart != value || IsInitializing) { d_rapprotypeecart = value; OnPropertyChanged("D_RapproTypeEcart"); } }
        }

        private short? d_rapproreport;
        public short? D_RapproReport
        {
            get { return d_rapproreport; }
            set { if (d_rapproreport != value || IsInitializing) { d_rapproreport = value; OnPropertyChanged("D_RapproReport"); } }
        }

        /// <summary>
        /// JO_NumRapproEscCl and PI_NoRapproEscCl form a string and int? pair. They are separate
        /// properties, so setting one leaves the other unchanged. After Initialize the pair holds
        /// null and 0.
        /// </summary>
        private string jo_numrapproesccl;
        public string JO_NumRapproEscCl
        {
            get { return jo_numrapproesccl; }
            set { if (jo_numrapproesccl != value || IsInitializing) { jo_numrapproesccl = value; OnPropertyChanged("JO_NumRapproEscCl"); } }
        }

        /// <summary>
        /// int? goes up to 2147483647, so an int variable assigns directly with no cast, unlike the
        /// short? properties.
        /// </summary>
        private int? pi_norapproesccl;
        public int? PI_NoRapproEscCl
        {
            get { return pi_norapproesccl; }
            set { if (pi_norapproesccl != value || IsInitializing) { pi_norapproesccl = value; OnPropertyChanged("PI_NoRapproEscCl"); } }
        }

        private string jo_numrapproescfr;
        public string JO_NumRapproEscFr
        {
            get { return jo_numrapproescfr; }
            set { if (jo_numrapproescfr != value || IsInitializing) { jo_numrapproescfr = value; OnPropertyChanged("JO_NumRapproEscFr"); } }
        }

        private int? pi_norapproescfr;
        public int? PI_NoRapproEscFr
        {
            get { return pi_norapproescfr; }
            set { if (pi_norapproescfr != value || IsInitializing) { pi_norapproescfr = value; OnPropertyChanged("PI_NoRapproEscFr"); } }
        }

        private short? d_gestionifrs;
        public short? D_GestionIFRS
        {
            get { return d_gestionifrs; }
            set { if (d_gestionifrs != value || IsInitializing) { d_gestionifrs = value; OnPropertyChanged("D_GestionIFRS"); } }
        }

        private short? d_saisieifrs;
        public short? D_SaisieIFRS
        {
            get { return d_saisieifrs; }
            set { if (d_saisieifrs != value || IsInitializing) { d_saisieifrs = value; OnPropertyChanged("D_SaisieIFRS"); } }
        }

        private short? n_analytiqueifrs;
        public short? N_AnalytiqueIFRS
        {
            get { return n_analytiqueifrs; }
            set { if (n_analytiqueifrs != value || IsInitializing) { n_analytiqueifrs = value; OnPropertyChanged("N_AnalytiqueIFRS"); } }
        }

        private string ja_numan;
        public string JA_NumAN
        {
            get { return ja_numan; }
            set { if (ja_numan != value || IsInitializing) { ja_numan = value; OnPropertyChanged("JA_NumAN"); } }
        }

        private string jo_numanifrs;
        public string JO_NumANIFRS
        {
            get { return jo_numanifrs; }
            set { if (jo_numanifrs != value || IsInitializing) { jo_numanifrs = value; OnPropertyChanged("JO_NumANIFRS"); } }
        }

        private string ja_numanifrs;
        public string JA_NumANIFRS
        {
            get { return ja_numanifrs; }
            set { if (ja_numanifrs != value || IsInitializing) { ja_numanifrs = value; OnPropertyChanged("JA_NumANIFRS"); } }
        }

        /// <summary>
        /// No range check applies, so negative amounts and zero are stored as given. As with every
        /// decimal? here, a value equal in amount but different in scale does not count as a
        /// change.
        /// </summary>
        private decimal? d_rappelsoldemin;
        public decimal? D_RappelSoldeMin
        {
            get { return d_rappelsoldemin; }
            set { if (d_rappelsoldemin != value || IsInitializing) { d_rappelsoldemin = value; OnPropertyChanged("D_RappelSoldeMin"); } }
        }

        private short? d_importventil;
        public short? D_ImportVentil
        {
            get { return d_importventil; }
            set { if (d_importventil != value || IsInitializing) { d_importventil = value; OnPropertyChanged("D_ImportVentil"); } }
        }

        /// <summary>
        /// decimal keeps base-10 digits exactly, so a rate such as 0.1m + 0.2m is stored as exactly
        /// 0.3m and compares equal to a written 0.3m.
        /// </summary>
        private decimal? d_penaltaux;
        public decimal? D_PenalTaux
        {
            get { return d_penaltaux; }
            set { if (d_penaltaux != value || IsInitializing) { d_penaltaux = value; OnPropertyChanged("D_PenalTaux"); } }
        }

        private short? d_penalimputation;
        public short? D_PenalImputation
        {
            get { return d_penalimputation; }
            set { if (d_penalimputation != value || IsInitializing) { d_penalimputation = value; OnPropertyChanged("D_PenalImputation"); } }
        }

        private string jo_numpenal;
        public string JO_NumPenal
        {
            get { return jo_numpenal; }
            set { if (jo_numpenal != value || IsInitializing) { jo_numpenal = value; OnPropertyChanged("JO_NumPenal"); } }
        }

        private int? pi_nopenal;
        public int? PI_NoPenal
        {
            get { return pi_nopenal; }
            set { if (pi_nopenal != value || IsInitializing) { pi_nopenal = value; OnPropertyChanged("PI_NoPenal"); } }
        }

        private string jo_numimpayes;
        public string JO_NumImpayes
        {
            get { return jo_numimpayes; }
            set { if (jo_numimpayes != value || IsInitializing) { jo_numimpayes = value; OnPropertyChanged("JO_NumImpayes"); } }
        }

        private int? pi_noimpayes;
        public int? PI_NoImpayes
        {
            get { return pi_noimpayes; }
            set { if (pi_noimpayes != value || IsInitializing) { pi_noimpayes = value; OnPropertyChanged("PI_NoImpayes"); } }
        }

        private short? d_impressfactref;
        public short? D_ImpressFactRef
        {
            get { return d_impressfactref; }
            set { if (d_impressfactref != value || IsInitializing) { d_impressfactref = value; OnPropertyChanged("D_ImpressFactRef"); } }
        }

        private decimal? d_seuiltva;
        public decimal? D_SeuilTVA
        {
            get { return d_seuiltva; }
            set { if (d_seuiltva != value || IsInitializing) { d_seuiltva = value; OnPropertyChanged("D_SeuilTVA"); } }
        }

        private short? d_notsaisiesommeil;
        public short? D_NotSaisieSommeil
        {
            get { return d_notsaisiesommeil; }
            set { if (d_notsaisiesommeil != value || IsInitializing) { d_notsaisiesommeil = value; OnPropertyChanged("D_NotSaisieSommeil"); } }
        }

        private short? d_normedgi;
        public short? D_NormeDGI
        {
            get { return d_normedgi; }
            set { if (d_normedgi != value || IsInitializing) { d_normedgi = value; OnPropertyChanged("D_NormeDGI"); } }
        }

        /// <summary>
        /// D_ArchivePeriod is a lone date that resets to SqlSmallDateTime.MinValue like every other
        /// DateTime? property in the class.
        /// </summary>
        private DateTime? d_archiveperiod;
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set { if (d_archiveperiod != value || IsInitializing) { d_archiveperiod = value; OnPropertyChanged("D_ArchivePeriod"); } }
        }

        /// <summary>
        /// D_ECNoCloture01 to D_ECNoCloture05 are a numbered run of five int? values. Each has its
        /// own notification, and each resets to 0.
        /// </summary>
        private int? d_ecnocloture01;
        public int? D_ECNoCloture01
        {
            get { return d_ecnocloture01; }
            set { if (d_ecnocloture01 != value || IsInitializing) { d_ecnocloture01 = value; OnPropertyChanged("D_ECNoCloture01"); } }
        }

        private int? d_ecnocloture02;
        public int? D_ECNoCloture02
        {
            get { return d_ecnocloture02; }
            set { if (d_ecnocloture02 != value || IsInitializing) { d_ecnocloture02 = value; OnPropertyChanged("D_ECNoCloture02"); } }
        }

        private int? d_ecnocloture03;
        public int? D_ECNoCloture03
        {
            get { return d_ecnocloture03; }
            set { if (d_ecnocloture03 != value || IsInitializing) { d_ecnocloture03 = value; OnPropertyChanged("D_ECNoCloture03"); } }
        }

        private int? d_ecnocloture04;
        public int? D_ECNoCloture04
        {
            get { return d_ecnocloture04; }
            set { if (d_ecnocloture04 != value || IsInitializing) { d_ecnocloture04 = value; OnPropertyChanged("D_ECNoCloture04"); } }
        }

        private int? d_ecnocloture05;
        public int? D_ECNoCloture05
        {
            get { return d_ecnocloture05; }
            set { if (d_ecnocloture05 != value || IsInitializing) { d_ecnocloture05 = value; OnPropertyChanged("D_ECNoCloture05"); } }
        }

        /// <summary>
        /// D_CloturePeriod follows the same DateTime? rules: two nulls are equal, comparison is by
        /// ticks only, and it resets to SqlSmallDateTime.MinValue.
        /// </summary>
        private DateTime? d_clotureperiod;
        public DateTime? D_CloturePeriod
        {
            get { return d_clotureperiod; }
            set { if (d_clotureperiod != value || IsInitializing) { d_clotureperiod = value; OnPropertyChanged("D_CloturePeriod"); } }
        }

        private short? d_materialpiece;
        public short? D_MaterialPiece
        {
            get { return d_materialpiece; }
            set { if (d_materialpiece != value || IsInitializing) { d_materialpiece = value; OnPropertyChanged("D_MaterialPiece"); } }
        }

        private short? d_budgetan;
        public short? D_BudgetAn
        {
            get { return d_budgetan; }
            set { if (d_budgetan != value || IsInitializing) { d_budgetan = value; OnPropertyChanged("D_BudgetAn"); } }
        }

        /// <summary>
        /// D_Capital accepts any decimal, negative included, and resets to 0m. Writing 0.00m after
        /// a reset is equal and stays silent outside initialization.
        /// </summary>
        private decimal? d_capital;
        public decimal? D_Capital
        {
            get { return d_capital; }
            set { if (d_capital != value || IsInitializing) { d_capital = value; OnPropertyChanged("D_Capital"); } }
        }

        /// <summary>
        /// D_FormeJuridique is stored as free text with ordinal, case-sensitive comparison. It
        /// resets to null.
        /// </summary>
        private string d_formejuridique;
        public string D_FormeJuridique
        {
            get { return d_formejuridique; }
            set { if (d_formejuridique != value || IsInitializing) { d_formejuridique = value; OnPropertyChanged("D_FormeJuridique"); } }
        }

        private decimal? d_forfaitimpayes;
        public decimal? D_ForfaitImpayes
        {
            get { return d_forfaitimpayes; }
            set { if (d_forfaitimpayes != value || IsInitializing) { d_forfaitimpayes = value; OnPropertyChanged("D_ForfaitImpayes"); } }
        }

        /// <summary>
        /// Resets every property through its setter, in declaration order, so any notifications
        /// fire in that order. The method never sets IsInitializing itself. If that flag is true
        /// during the call, every assignment notifies even when the property already holds its
        /// default. If it is false, only properties whose value actually changes notify, and a
        /// second call in a row raises nothing.
        /// </summary>
        public override void Initialize()
        {
            // Strings reset to null, not "". Code reading them after Initialize must handle null.
            D_RaisonSoc = null;
            D_Profession = null;
            D_Adresse = null;
            D_Complement = null;
            D_CodePostal = null;
            D_Ville = null;
            D_CodeRegion = null;
            D_Pays = null;
            D_Commentaire = null;
            D_Siret = null;
            D_Ape = null;
            D_Identifiant = null;
            // Dates get SqlSmallDateTime.MinValue rather than null, so every DateTime? property
            // holds a value right after the reset.
            D_DebutExo01 = SqlSmallDateTime.MinValue;
            D_DebutExo02 = SqlSmallDateTime.MinValue;
            D_DebutExo03 = SqlSmallDateTime.MinValue;
            D_DebutExo04 = SqlSmallDateTime.MinValue;
            D_DebutExo05 = SqlSmallDateTime.MinValue;
            D_FinExo01 = SqlSmallDateTime.MinValue;
            D_FinExo02 = SqlSmallDateTime.MinValue;
            D_FinExo03 = SqlSmallDateTime.MinValue;
            D_FinExo04 = SqlSmallDateTime.MinValue;
            D_FinExo05 = SqlSmallDateTime.MinValue;
            // The literal 0 is an int constant that fits in short, so it converts to short?
            // implicitly. After this line HasValue is true and the value is 0.
            D_LgCg = 0;
            D_LgAn = 0;
            D_FormatQtes = null;
            D_CodeTrait = 0;
            D_ConfSupp = 0;
            D_AnalyseGL01 = 0;
            D_AnalyseGL02 = 0;
            D_AnalyseGL03 = 0;
            D_Delai = 0;
            D_OuvCompte = 0;
            D_Budget = 0;
            D_SuppEc = 0;
            D_RegTaxe = 0;
            D_Ventil = 0;
            D_Edi = 0;
            D_Archivage01 = 0;
            D_Archivage02 = 0;
            D_Archivage03 = 0;
            D_Archivage04 = 0;
            D_Archivage05 = 0;
            D_RBSupp = 0;
            D_MajImport = 0;
            D_SaisCab = 0;
            D_TypeValid = 0;
            D_ImpressZero = 0;
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            D_ANSais = 0;
            JO_NumAN = null;
            CG_NumANOuv = null;
            CG_NumANBenef = null;
            CG_NumANPerte = null;
            D_TVAEncReg = 0;
            D_TVAEncAffect = 0;
            D_DeviseEq = 0;
            D_AnAffect = 0;
            D_ReglPiece = 0;
            D_ExtNeg = 0;
            D_RapproDevise = 0;
            D_ImportEqJo = 0;
            D_ImportEqAn = 0;
            CG_NumImportDebit = null;
            CG_NumImportCredit = null;
            N_Analytique = 0;
            D_NumDoss = null;
            D_EMail = null;
            D_EMailExpert = null;
            D_Expert = null;
            D_Telephone = null;
            D_Telecopie = null;
            D_EMailSoc = null;
            D_Site = null;
            D_AppelTiers = 0;
            D_AppelSection = 0;
            D_ProtPiece = 0;
            D_NumCont = 0;
            D_DateClot = SqlSmallDateTime.MinValue;
            D_CompteGTotal = 0;
            D_RapproRecherche = 0;
            // 0 becomes 0m with scale zero. A later write of 0.00m is numerically equal, so it
            // does not notify unless IsInitializing is true.
            D_RapproEcart = 0;
            CG_NumRappro = null;
            D_RapproContrepartie = 0;
            D_ComSens = 0;
            D_ComType = 0;
            D_ComMoyen = 0;
            D_ComSoft = 0;
            D_ComCodeExpert = null;
            D_ComDateSynchro = SqlSmallDateTime.MinValue;
            // D_ComGUID is the only non-string property reset to null. Unlike D_ComDateSynchro
            // just above, which gets a date, it has no value after Initialize.
            D_ComGUID = null;
            D_RapproTypeEcart = 0;
            D_RapproReport = 0;
            JO_NumRapproEscCl = null;
            // The PI_ int? properties reset to 0, while their JO_ string partners reset to null,
            // so a reset pair reads as null and 0.
            PI_NoRapproEscCl = 0;
            JO_NumRapproEscFr = null;
            PI_NoRapproEscFr = 0;
            D_GestionIFRS = 0;
            D_SaisieIFRS = 0;
            N_AnalytiqueIFRS = 0;
            JA_NumAN = null;
            JO_NumANIFRS = null;
            JA_NumANIFRS = null;
            D_RappelSoldeMin = 0;
            D_ImportVentil = 0;
            D_PenalTaux = 0;
            D_PenalImputation = 0;
            JO_NumPenal = null;
            PI_NoPenal = 0;
            JO_NumImpayes = null;
            PI_NoImpayes = 0;
            D_ImpressFactRef = 0;
            D_SeuilTVA = 0;
            D_NotSaisieSommeil = 0;
            D_NormeDGI = 0;
            D_ArchivePeriod = SqlSmallDateTime.MinValue;
            // The five D_ECNoCloture values reset one after another, so a listener sees up to five
            // separate notifications here rather than one for the group.
            D_ECNoCloture01 = 0;
            D_ECNoCloture02 = 0;
            D_ECNoCloture03 = 0;
            D_ECNoCloture04 = 0;
            D_ECNoCloture05 = 0;
            D_CloturePeriod = SqlSmallDateTime.MinValue;
            D_MaterialPiece = 0;
            D_BudgetAn = 0;
            D_Capital = 0;
            D_FormeJuridique = null;
            // This is the last assignment. No further call follows, so the reset produces only the
            // per-property notifications and no single summary event.
            D_ForfaitImpayes = 0;
        }
    }
}
