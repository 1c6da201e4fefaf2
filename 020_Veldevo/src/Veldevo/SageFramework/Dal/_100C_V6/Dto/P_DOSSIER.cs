/*
 * Holds one record of settings and identity data as a flat set of nullable fields. Each field has
 * a property whose setter writes the field and calls the inherited OnPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one or the inherited
 * IsInitializing flag is true. Initialize overrides a SageObjectV1 member and resets every
 * property through its setter: strings and the two Guid properties to null, DateTime properties to
 * SqlDateTime.MinValue, and the short, int and decimal properties to zero. Because the reset goes
 * through the setters, whether it raises notifications for values already equal to those defaults
 * depends on IsInitializing at the time of the call. Adding a value means adding a field, a
 * property with a matching name string, and a line in Initialize.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can use it; IsInitializing, OnPropertyChanged
    /// and the overridable Initialize come from SageObjectV1. No constructor is declared here, so a
    /// new instance starts with every field at its CLR default, which is null for each string and
    /// each Nullable. That is not the state Initialize produces: D_LgCg reads null on a fresh
    /// object but 0 after Initialize.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {
        #region the fields
        /// <summary>
        /// String fields keep whatever the setter was given; nothing in this class trims, checks
        /// length or turns null into an empty string, and Initialize puts each of them back to
        /// null.
        /// </summary>
        private string d_raisonsoc;
        private string d_profession;
        private string d_adresse;
        private string d_complement;
        private string d_codepostal;
        private string d_ville;
        private string d_coderegion;
        private string d_pays;
        private string d_commentaire;
        private string d_siret;
        private string d_ape;
        private string d_identifiant;
        /// <summary>
        /// The five DebutExo and five FinExo fields are separate scalars rather than an array,
        /// matched only by their numeric suffix, so code that walks them must name each one;
        /// Initialize gives all ten the same SqlDateTime.MinValue.
        /// </summary>
        private System.Nullable<DateTime> d_debutexo01;
        private System.Nullable<DateTime> d_debutexo02;
        private System.Nullable<DateTime> d_debutexo03;
        private System.Nullable<DateTime> d_debutexo04;
        private System.Nullable<DateTime> d_debutexo05;
        private System.Nullable<DateTime> d_finexo01;
        private System.Nullable<DateTime> d_finexo02;
        private System.Nullable<DateTime> d_finexo03;
        private System.Nullable<DateTime> d_finexo04;
        private System.Nullable<DateTime> d_finexo05;
        /// <summary>
        /// Short-typed fields; Initialize sets each to 0, so after a reset they hold 0 rather than
        /// null until a caller assigns null.
        /// </summary>
        private System.Nullable<short> d_lgcg;
        private System.Nullable<short> d_lgan;
        private string d_formatqtes;
        private System.Nullable<short> d_codetrait;
        private System.Nullable<short> d_confsupp;
        private System.Nullable<short> d_analysegl01;
        private System.Nullable<short> d_analysegl02;
        private System.Nullable<short> d_analysegl03;
        private System.Nullable<short> d_delai;
        private System.Nullable<short> d_ouvcompte;
        private System.Nullable<short> d_budget;
        private System.Nullable<short> d_suppec;
        private System.Nullable<short> d_regtaxe;
        private System.Nullable<short> d_ventil;
        private System.Nullable<short> d_edi;
        /// <summary>
        /// Five numbered short fields with no shared storage; each has its own property,
        /// notification name and Initialize line.
        /// </summary>
        private System.Nullable<short> d_archivage01;
        private System.Nullable<short> d_archivage02;
        private System.Nullable<short> d_archivage03;
        private System.Nullable<short> d_archivage04;
        private System.Nullable<short> d_archivage05;
        private System.Nullable<short> d_rbsupp;
        private System.Nullable<short> d_majimport;
        private System.Nullable<short> d_saiscab;
        private System.Nullable<short> d_typevalid;
        private System.Nullable<short> d_impresszero;
        private System.Nullable<short> n_devisecompte;
        private System.Nullable<short> n_deviseequival;
        private System.Nullable<short> d_ansais;
        private string jo_numan;
        private string cg_numanouv;
        private string cg_numanbenef;
        private string cg_numanperte;
        private System.Nullable<short> d_tvaencreg;
        private System.Nullable<short> d_tvaencaffect;
        private System.Nullable<short> d_deviseeq;
        private System.Nullable<short> d_anaffect;
        private System.Nullable<short> d_reglpiece;
        private System.Nullable<short> d_extneg;
        private System.Nullable<short> d_rapprodevise;
        private System.Nullable<short> d_importeqjo;
        private System.Nullable<short> d_importeqan;
        private string cg_numimportdebit;
        private string cg_numimportcredit;
        private System.Nullable<short> n_analytique;
        private string d_numdoss;
        private string d_email;
        private string d_emailexpert;
        private string d_expert;
        private string d_telephone;
        private string d_telecopie;
        private string d_emailsoc;
        private string d_site;
        private System.Nullable<short> d_appeltiers;
        private System.Nullable<short> d_appelsection;
        private System.Nullable<short> d_protpiece;
        private System.Nullable<short> d_numcont;
        private System.Nullable<DateTime> d_dateclot;
        private System.Nullable<short> d_comptegtotal;
        private System.Nullable<short> d_rapprorecherche;
        /// <summary>
        /// decimal? fields are compared by numeric value in their setters, so 1.50M and 1.5M count
        /// as equal and a scale-only change is not stored.
        /// </summary>
        private System.Nullable<decimal> d_rapproecart;
        private string cg_numrappro;
        private System.Nullable<short> d_rapprocontrepartie;
        private System.Nullable<short> d_comsens;
        private System.Nullable<short> d_comtype;
        private System.Nullable<short> d_commoyen;
        private System.Nullable<short> d_comsoft;
        private string d_comcodeexpert;
        private System.Nullable<DateTime> d_comdatesynchro;
        /// <summary>
        /// Unlike the DateTime and numeric fields, d_comguid and d_logo are returned to null by
        /// Initialize, not to a zero-like value such as Guid.Empty.
        /// </summary>
        private System.Nullable<Guid> d_comguid;
        private System.Nullable<short> d_rapprotypeecart;
        private System.Nullable<short> d_rapproreport;
        private string jo_numrapproesccl;
        /// <summary>
        /// int? fields, reset to 0 by Initialize and compared with the lifted == in their setters.
        /// </summary>
        private System.Nullable<int> pi_norapproesccl;
        private string jo_numrapproescfr;
        private System.Nullable<int> pi_norapproescfr;
        private System.Nullable<short> d_gestionifrs;
        private System.Nullable<short> d_saisieifrs;
        private System.Nullable<short> n_analytiqueifrs;
        private string ja_numan;
        private string jo_numanifrs;
        private string ja_numanifrs;
        private System.Nullable<decimal> d_rappelsoldemin;
        private System.Nullable<short> d_importventil;
        private System.Nullable<decimal> d_penaltaux;
        private System.Nullable<short> d_penalimputation;
        private string jo_numpenal;
        private System.Nullable<int> pi_nopenal;
        private string jo_numimpayes;
        private System.Nullable<int> pi_noimpayes;
        private System.Nullable<short> d_impressfactref;
        private System.Nullable<decimal> d_seuiltva;
        private System.Nullable<short> d_notsaisiesommeil;
        private System.Nullable<DateTime> d_archiveperiod;
        /// <summary>
        /// Five numbered int fields, each independent; Initialize gives all five the same 0.
        /// </summary>
        private System.Nullable<int> d_ecnocloture01;
        private System.Nullable<int> d_ecnocloture02;
        private System.Nullable<int> d_ecnocloture03;
        private System.Nullable<int> d_ecnocloture04;
        private System.Nullable<int> d_ecnocloture05;
        private System.Nullable<DateTime> d_clotureperiod;
        private System.Nullable<short> d_materialpiece;
        private System.Nullable<short> d_budgetan;
        private System.Nullable<decimal> d_capital;
        private string d_formejuridique;
        private System.Nullable<decimal> d_forfaitimpayes;
        private string d_codeoctave;
        private string d_facebook;
        private string d_linkedin;
        private System.Nullable<short> d_updatedevise;
        private System.Nullable<short> d_updatedevisesaisie;
        private System.Nullable<short> d_laf;
        private System.Nullable<decimal> d_pasecriture;
        private System.Nullable<Guid> d_logo;
        private System.Nullable<short> d_inserelogo;
        #endregion

        #region the properties
        /// <summary>
        /// First of the string properties; like each of them it keeps the value it is given and
        /// reports a change under the literal name "D_RaisonSoc", which must stay identical to the
        /// property name for listeners that match by name.
        /// </summary>
        public string D_RaisonSoc
        {
            get {
                return this.d_raisonsoc;
            }
            // The guard means: assign and notify when the stored value differs from value, or when
            // IsInitializing is true. Traced: stored "A", value "A", IsInitializing false gives
            // (true == false) || false, so nothing happens; with IsInitializing true the same call
            // rewrites the field and raises the notification anyway.
            set {
                if (((this.d_raisonsoc == value) 
                            == false) 
                            || this.IsInitializing) {
                    // The field is written before OnPropertyChanged is called, so a handler that
                    // reads D_RaisonSoc back during the notification sees the new value.
                    this.d_raisonsoc = value;
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so changing "x" to "X" counts as a
        /// change and raises a notification for "D_Profession".
        /// </summary>
        public string D_Profession
        {
            get {
                return this.d_profession;
            }
            set {
                if (((this.d_profession == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }

        /// <summary>
        /// Setting an empty string on a null field counts as a change, because null == "" is false;
        /// Initialize puts the field back to null.
        /// </summary>
        public string D_Adresse
        {
            get {
                return this.d_adresse;
            }
            set {
                if (((this.d_adresse == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }

        /// <summary>
        /// Assigning the value already stored raises nothing unless IsInitializing is set, so
        /// repeated identical assignments do not notify.
        /// </summary>
        public string D_Complement
        {
            get {
                return this.d_complement;
            }
            set {
                if (((this.d_complement == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
            }
        }

        /// <summary>
        /// Held as text, so no numeric parsing or format rule is applied; a value with surrounding
        /// spaces is kept and compared as is.
        /// </summary>
        public string D_CodePostal
        {
            get {
                return this.d_codepostal;
            }
            set {
                if (((this.d_codepostal == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }

        /// <summary>
        /// Writes d_ville and announces "D_Ville" only on an actual change or during
        /// initialization; Initialize resets it to null.
        /// </summary>
        public string D_Ville
        {
            get {
                return this.d_ville;
            }
            set {
                if (((this.d_ville == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }

        /// <summary>
        /// Plain string with no validation; whatever the caller supplies, null included, is stored
        /// once it differs from the current value.
        /// </summary>
        public string D_CodeRegion
        {
            get {
                return this.d_coderegion;
            }
            set {
                if (((this.d_coderegion == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }

        /// <summary>
        /// The notification name "D_Pays" is a literal, so renaming this property without editing
        /// the string would report changes under a stale name.
        /// </summary>
        public string D_Pays
        {
            get {
                return this.d_pays;
            }
            set {
                if (((this.d_pays == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }

        /// <summary>
        /// Free text is compared against the stored value on each set before anything is written;
        /// no length limit is applied here.
        /// </summary>
        public string D_Commentaire
        {
            get {
                return this.d_commentaire;
            }
            set {
                if (((this.d_commentaire == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
            }
        }

        /// <summary>
        /// Stored as a string, so leading zeros survive; no length or check-digit rule is enforced
        /// in this class.
        /// </summary>
        public string D_Siret
        {
            get {
                return this.d_siret;
            }
            set {
                if (((this.d_siret == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }

        /// <summary>
        /// Case matters for change detection: replacing a value with the same text in another
        /// letter case is stored and notified.
        /// </summary>
        public string D_Ape
        {
            get {
                return this.d_ape;
            }
            set {
                if (((this.d_ape == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
            }
        }

        /// <summary>
        /// Last string of the leading text block; Initialize returns it to null along with the
        /// eleven string properties above it.
        /// </summary>
        public string D_Identifiant
        {
            get {
                return this.d_identifiant;
            }
            set {
                if (((this.d_identifiant == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks only, so a value with the same instant but a different
        /// DateTimeKind is treated as unchanged and is not stored.
        /// </summary>
        public System.Nullable<DateTime> D_DebutExo01
        {
            get {
                return this.d_debutexo01;
            }
            set {
                if (((this.d_debutexo01 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
            }
        }

        /// <summary>
        /// No code links this to D_FinExo02, so nothing here checks that the start comes before the
        /// end.
        /// </summary>
        public System.Nullable<DateTime> D_DebutExo02
        {
            get {
                return this.d_debutexo02;
            }
            set {
                if (((this.d_debutexo02 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
            }
        }

        /// <summary>
        /// Initialize sets this to SqlDateTime.MinValue rather than null, so code testing HasValue
        /// after a reset gets true.
        /// </summary>
        public System.Nullable<DateTime> D_DebutExo03
        {
            get {
                return this.d_debutexo03;
            }
            set {
                if (((this.d_debutexo03 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
            }
        }

        /// <summary>
        /// Assigning null to a field that holds a date counts as a change, because the lifted ==
        /// returns false when exactly one side is null.
        /// </summary>
        public System.Nullable<DateTime> D_DebutExo04
        {
            get {
                return this.d_debutexo04;
            }
            set {
                if (((this.d_debutexo04 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
            }
        }

        /// <summary>
        /// Last of the start dates; going beyond 05 takes a new field, property, notification name
        /// and Initialize line, since nothing loops over them.
        /// </summary>
        public System.Nullable<DateTime> D_DebutExo05
        {
            get {
                return this.d_debutexo05;
            }
            set {
                if (((this.d_debutexo05 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
            }
        }

        /// <summary>
        /// End date for suffix 01; like every date here it keeps any time-of-day part, as no
        /// truncation is done.
        /// </summary>
        public System.Nullable<DateTime> D_FinExo01
        {
            get {
                return this.d_finexo01;
            }
            set {
                if (((this.d_finexo01 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
            }
        }

        /// <summary>
        /// Setting the same instant twice raises at most one notification, unless IsInitializing
        /// forces the second write.
        /// </summary>
        public System.Nullable<DateTime> D_FinExo02
        {
            get {
                return this.d_finexo02;
            }
            set {
                if (((this.d_finexo02 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
            }
        }

        /// <summary>
        /// Null compared with null is equal under the lifted ==, so clearing an already null value
        /// raises nothing outside initialization.
        /// </summary>
        public System.Nullable<DateTime> D_FinExo03
        {
            get {
                return this.d_finexo03;
            }
            set {
                if (((this.d_finexo03 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
            }
        }

        /// <summary>
        /// Initialize resets it to the same SqlDateTime.MinValue used for every start and end date,
        /// so after a reset all ten hold one shared value.
        /// </summary>
        public System.Nullable<DateTime> D_FinExo04
        {
            get {
                return this.d_finexo04;
            }
            set {
                if (((this.d_finexo04 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
            }
        }

        /// <summary>
        /// No range check against D_DebutExo05 is made; an end earlier than the start is stored as
        /// given.
        /// </summary>
        public System.Nullable<DateTime> D_FinExo05
        {
            get {
                return this.d_finexo05;
            }
            set {
                if (((this.d_finexo05 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
            }
        }

        /// <summary>
        /// The literal 0 used by Initialize converts implicitly to short and then to short?; since
        /// 0 and null compare unequal, going from null to 0 is a change.
        /// </summary>
        public System.Nullable<short> D_LgCg
        {
            get {
                return this.d_lgcg;
            }
            set {
                if (((this.d_lgcg == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }

        /// <summary>
        /// Any short is accepted, negative values included, because the setter does no range check.
        /// </summary>
        public System.Nullable<short> D_LgAn
        {
            get {
                return this.d_lgan;
            }
            set {
                if (((this.d_lgan == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
            }
        }

        /// <summary>
        /// The only string among the short-typed settings around it; Initialize resets it to null,
        /// not to an empty string.
        /// </summary>
        public string D_FormatQtes
        {
            get {
                return this.d_formatqtes;
            }
            set {
                if (((this.d_formatqtes == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }

        /// <summary>
        /// Stored as a bare short? with no mapping to named values in this class.
        /// </summary>
        public System.Nullable<short> D_CodeTrait
        {
            get {
                return this.d_codetrait;
            }
            set {
                if (((this.d_codetrait == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }

        /// <summary>
        /// 0 after Initialize; setting 0 on a fresh object that was never initialized still
        /// notifies, because the field starts as null.
        /// </summary>
        public System.Nullable<short> D_ConfSupp
        {
            get {
                return this.d_confsupp;
            }
            set {
                if (((this.d_confsupp == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
            }
        }

        /// <summary>
        /// First of three numbered short settings sharing one prefix; each has its own field and
        /// notification name.
        /// </summary>
        public System.Nullable<short> D_AnalyseGL01
        {
            get {
                return this.d_analysegl01;
            }
            set {
                if (((this.d_analysegl01 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }

        /// <summary>
        /// Independent of the 01 and 03 settings; setting this one notifies only under
        /// "D_AnalyseGL02".
        /// </summary>
        public System.Nullable<short> D_AnalyseGL02
        {
            get {
                return this.d_analysegl02;
            }
            set {
                if (((this.d_analysegl02 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }

        /// <summary>
        /// Replacing 0 with 0 raises no event outside initialization.
        /// </summary>
        public System.Nullable<short> D_AnalyseGL03
        {
            get {
                return this.d_analysegl03;
            }
            set {
                if (((this.d_analysegl03 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }

        /// <summary>
        /// No bounds are applied here beyond the short range of -32768 to 32767; a larger int must
        /// be cast by the caller before assignment.
        /// </summary>
        public System.Nullable<short> D_Delai
        {
            get {
                return this.d_delai;
            }
            set {
                if (((this.d_delai == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }

        /// <summary>
        /// Writes d_ouvcompte and reports "D_OuvCompte" on change; Initialize resets it to 0.
        /// </summary>
        public System.Nullable<short> D_OuvCompte
        {
            get {
                return this.d_ouvcompte;
            }
            set {
                if (((this.d_ouvcompte == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }

        /// <summary>
        /// Distinct from D_BudgetAn further down; each has its own field and is reset to 0
        /// separately in Initialize.
        /// </summary>
        public System.Nullable<short> D_Budget
        {
            get {
                return this.d_budget;
            }
            set {
                if (((this.d_budget == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }

        /// <summary>
        /// Nullable short, so a caller may clear it to null even though Initialize leaves it at 0.
        /// </summary>
        public System.Nullable<short> D_SuppEc
        {
            get {
                return this.d_suppec;
            }
            set {
                if (((this.d_suppec == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }

        /// <summary>
        /// Change detection uses the lifted == on short?: stored 1 and value 1 skip the write,
        /// while stored 1 and value 2 write and notify.
        /// </summary>
        public System.Nullable<short> D_RegTaxe
        {
            get {
                return this.d_regtaxe;
            }
            set {
                if (((this.d_regtaxe == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }

        /// <summary>
        /// Separate from D_ImportVentil; both are short? values reset to 0 by Initialize.
        /// </summary>
        public System.Nullable<short> D_Ventil
        {
            get {
                return this.d_ventil;
            }
            set {
                if (((this.d_ventil == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }

        /// <summary>
        /// While IsInitializing is true this setter rewrites the field and notifies even when the
        /// value is unchanged.
        /// </summary>
        public System.Nullable<short> D_Edi
        {
            get {
                return this.d_edi;
            }
            set {
                if (((this.d_edi == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_edi = value;
                    OnPropertyChanged("D_Edi");
                }
            }
        }

        /// <summary>
        /// First of five numbered short settings; no code here ties them to the numbered date pairs
        /// beyond the shared suffixes.
        /// </summary>
        public System.Nullable<short> D_Archivage01
        {
            get {
                return this.d_archivage01;
            }
            set {
                if (((this.d_archivage01 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }

        /// <summary>
        /// Holds only its own value; changing D_Archivage01 does not touch this field.
        /// </summary>
        public System.Nullable<short> D_Archivage02
        {
            get {
                return this.d_archivage02;
            }
            set {
                if (((this.d_archivage02 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }

        /// <summary>
        /// 0 after Initialize, but null on a fresh object until Initialize or this setter runs.
        /// </summary>
        public System.Nullable<short> D_Archivage03
        {
            get {
                return this.d_archivage03;
            }
            set {
                if (((this.d_archivage03 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }

        /// <summary>
        /// Assigning the stored value again raises nothing outside initialization.
        /// </summary>
        public System.Nullable<short> D_Archivage04
        {
            get {
                return this.d_archivage04;
            }
            set {
                if (((this.d_archivage04 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }

        /// <summary>
        /// Last numbered Archivage setting; each additional one would need its own field, property
        /// and Initialize line.
        /// </summary>
        public System.Nullable<short> D_Archivage05
        {
            get {
                return this.d_archivage05;
            }
            set {
                if (((this.d_archivage05 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }

        /// <summary>
        /// Nullable short with no checks; the notification name "D_RBSupp" keeps the property's
        /// exact casing.
        /// </summary>
        public System.Nullable<short> D_RBSupp
        {
            get {
                return this.d_rbsupp;
            }
            set {
                if (((this.d_rbsupp == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }

        /// <summary>
        /// Stored and notified only on change; Initialize sets it to 0.
        /// </summary>
        public System.Nullable<short> D_MajImport
        {
            get {
                return this.d_majimport;
            }
            set {
                if (((this.d_majimport == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }

        /// <summary>
        /// Any short is accepted and stored unchanged, whatever range readers of this value may
        /// expect.
        /// </summary>
        public System.Nullable<short> D_SaisCab
        {
            get {
                return this.d_saiscab;
            }
            set {
                if (((this.d_saiscab == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }

        /// <summary>
        /// The setter only compares, writes and notifies; it does no validation.
        /// </summary>
        public System.Nullable<short> D_TypeValid
        {
            get {
                return this.d_typevalid;
            }
            set {
                if (((this.d_typevalid == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }

        /// <summary>
        /// Reset to 0; a null assigned later is kept as null rather than turned back into 0.
        /// </summary>
        public System.Nullable<short> D_ImpressZero
        {
            get {
                return this.d_impresszero;
            }
            set {
                if (((this.d_impresszero == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
            }
        }

        /// <summary>
        /// The N_ prefix has no effect on behaviour; the setter works like every other short?
        /// setter here.
        /// </summary>
        public System.Nullable<short> N_DeviseCompte
        {
            get {
                return this.n_devisecompte;
            }
            set {
                if (((this.n_devisecompte == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }

        /// <summary>
        /// Separate from D_DeviseEq; the two are not kept in step by this class.
        /// </summary>
        public System.Nullable<short> N_DeviseEquival
        {
            get {
                return this.n_deviseequival;
            }
            set {
                if (((this.n_deviseequival == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }

        /// <summary>
        /// The notification uses the exact casing "D_ANSais", so a listener comparing names must
        /// match it.
        /// </summary>
        public System.Nullable<short> D_ANSais
        {
            get {
                return this.d_ansais;
            }
            set {
                if (((this.d_ansais == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
            }
        }

        /// <summary>
        /// String value with no lookup or existence check on assignment; Initialize resets it to
        /// null.
        /// </summary>
        public string JO_NumAN
        {
            get {
                return this.jo_numan;
            }
            set {
                if (((this.jo_numan == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }

        /// <summary>
        /// First of three CG_NumAN strings; each is stored independently and reset to null by
        /// Initialize.
        /// </summary>
        public string CG_NumANOuv
        {
            get {
                return this.cg_numanouv;
            }
            set {
                if (((this.cg_numanouv == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }

        /// <summary>
        /// Compared ordinally, so trailing spaces make two values differ: "1 " replacing "1" is a
        /// change.
        /// </summary>
        public string CG_NumANBenef
        {
            get {
                return this.cg_numanbenef;
            }
            set {
                if (((this.cg_numanbenef == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }

        /// <summary>
        /// Independent of CG_NumANBenef; nothing here prevents both from holding the same text.
        /// </summary>
        public string CG_NumANPerte
        {
            get {
                return this.cg_numanperte;
            }
            set {
                if (((this.cg_numanperte == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }

        /// <summary>
        /// short? setting reset to 0 and guarded like the other short properties.
        /// </summary>
        public System.Nullable<short> D_TVAEncReg
        {
            get {
                return this.d_tvaencreg;
            }
            set {
                if (((this.d_tvaencreg == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }

        /// <summary>
        /// Equal short values skip both the write and the notification unless IsInitializing is
        /// true.
        /// </summary>
        public System.Nullable<short> D_TVAEncAffect
        {
            get {
                return this.d_tvaencaffect;
            }
            set {
                if (((this.d_tvaencaffect == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }

        /// <summary>
        /// Not linked to N_DeviseEquival; setting one leaves the other as it was.
        /// </summary>
        public System.Nullable<short> D_DeviseEq
        {
            get {
                return this.d_deviseeq;
            }
            set {
                if (((this.d_deviseeq == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }

        /// <summary>
        /// Nullable short, 0 after Initialize, written only on change.
        /// </summary>
        public System.Nullable<short> D_AnAffect
        {
            get {
                return this.d_anaffect;
            }
            set {
                if (((this.d_anaffect == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }

        /// <summary>
        /// Stores the given short with no range check and notifies under "D_ReglPiece".
        /// </summary>
        public System.Nullable<short> D_ReglPiece
        {
            get {
                return this.d_reglpiece;
            }
            set {
                if (((this.d_reglpiece == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }

        /// <summary>
        /// Reads null before Initialize and 0 after it, so HasValue alone does not show whether a
        /// caller ever set it.
        /// </summary>
        public System.Nullable<short> D_ExtNeg
        {
            get {
                return this.d_extneg;
            }
            set {
                if (((this.d_extneg == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }

        /// <summary>
        /// First of the short settings with the Rappro prefix; each has its own field and its own
        /// notification.
        /// </summary>
        public System.Nullable<short> D_RapproDevise
        {
            get {
                return this.d_rapprodevise;
            }
            set {
                if (((this.d_rapprodevise == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }

        /// <summary>
        /// Related to D_ImportEqAn by name only; the two are set and reset independently.
        /// </summary>
        public System.Nullable<short> D_ImportEqJo
        {
            get {
                return this.d_importeqjo;
            }
            set {
                if (((this.d_importeqjo == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }

        /// <summary>
        /// 0 after Initialize; setting 0 again then raises nothing unless IsInitializing is true.
        /// </summary>
        public System.Nullable<short> D_ImportEqAn
        {
            get {
                return this.d_importeqan;
            }
            set {
                if (((this.d_importeqan == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }

        /// <summary>
        /// String compared ordinally; Initialize resets it to null together with
        /// CG_NumImportCredit.
        /// </summary>
        public string CG_NumImportDebit
        {
            get {
                return this.cg_numimportdebit;
            }
            set {
                if (((this.cg_numimportdebit == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }

        /// <summary>
        /// Separate from the debit string; nothing here stops the two from holding the same text.
        /// </summary>
        public string CG_NumImportCredit
        {
            get {
                return this.cg_numimportcredit;
            }
            set {
                if (((this.cg_numimportcredit == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0; distinct from N_AnalytiqueIFRS, which has its own field.
        /// </summary>
        public System.Nullable<short> N_Analytique
        {
            get {
                return this.n_analytique;
            }
            set {
                if (((this.n_analytique == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros are kept and values compare as text: "007" and "7"
        /// differ.
        /// </summary>
        public string D_NumDoss
        {
            get {
                return this.d_numdoss;
            }
            set {
                if (((this.d_numdoss == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
            }
        }

        /// <summary>
        /// No address format check; any string, empty or null included, is accepted once it differs
        /// from the stored one.
        /// </summary>
        public string D_EMail
        {
            get {
                return this.d_email;
            }
            set {
                if (((this.d_email == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }

        /// <summary>
        /// Independent of D_EMail and D_EMailSoc; each of the three has its own field and
        /// notification name.
        /// </summary>
        public string D_EMailExpert
        {
            get {
                return this.d_emailexpert;
            }
            set {
                if (((this.d_emailexpert == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }

        /// <summary>
        /// Plain text reset to null; the setter does not trim or normalize case.
        /// </summary>
        public string D_Expert
        {
            get {
                return this.d_expert;
            }
            set {
                if (((this.d_expert == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }

        /// <summary>
        /// Kept as text, so separators such as spaces or dots are preserved and take part in change
        /// detection.
        /// </summary>
        public string D_Telephone
        {
            get {
                return this.d_telephone;
            }
            set {
                if (((this.d_telephone == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }

        /// <summary>
        /// Handles text the same way as D_Telephone, but the two fields are unrelated.
        /// </summary>
        public string D_Telecopie
        {
            get {
                return this.d_telecopie;
            }
            set {
                if (((this.d_telecopie == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }

        /// <summary>
        /// Third e-mail string; a value that differs only in letter case is treated as new and
        /// notified.
        /// </summary>
        public string D_EMailSoc
        {
            get {
                return this.d_emailsoc;
            }
            set {
                if (((this.d_emailsoc == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }

        /// <summary>
        /// Stored as a string with no URI parsing, so malformed text is kept as given.
        /// </summary>
        public string D_Site
        {
            get {
                return this.d_site;
            }
            set {
                if (((this.d_site == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }

        /// <summary>
        /// short? reset to 0 and written only when the value changes.
        /// </summary>
        public System.Nullable<short> D_AppelTiers
        {
            get {
                return this.d_appeltiers;
            }
            set {
                if (((this.d_appeltiers == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }

        /// <summary>
        /// Changing this setting does not notify for D_AppelTiers; each property reports only its
        /// own name.
        /// </summary>
        public System.Nullable<short> D_AppelSection
        {
            get {
                return this.d_appelsection;
            }
            set {
                if (((this.d_appelsection == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }

        /// <summary>
        /// No checks beyond change detection; null is allowed.
        /// </summary>
        public System.Nullable<short> D_ProtPiece
        {
            get {
                return this.d_protpiece;
            }
            set {
                if (((this.d_protpiece == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }

        /// <summary>
        /// A short, so values are limited to the short range and compare numerically.
        /// </summary>
        public System.Nullable<short> D_NumCont
        {
            get {
                return this.d_numcont;
            }
            set {
                if (((this.d_numcont == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
            }
        }

        /// <summary>
        /// A single date outside the numbered sets; Initialize gives it SqlDateTime.MinValue like
        /// every other DateTime property here.
        /// </summary>
        public System.Nullable<DateTime> D_DateClot
        {
            get {
                return this.d_dateclot;
            }
            set {
                if (((this.d_dateclot == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }

        /// <summary>
        /// Nullable short, 0 after a reset.
        /// </summary>
        public System.Nullable<short> D_CompteGTotal
        {
            get {
                return this.d_comptegtotal;
            }
            set {
                if (((this.d_comptegtotal == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }

        /// <summary>
        /// Nullable short whose write is skipped when the value is unchanged.
        /// </summary>
        public System.Nullable<short> D_RapproRecherche
        {
            get {
                return this.d_rapprorecherche;
            }
            set {
                if (((this.d_rapprorecherche == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
            }
        }

        /// <summary>
        /// decimal? equality ignores scale, so replacing 0.50M with 0.5M is seen as no change and
        /// the stored 0.50M keeps its scale.
        /// </summary>
        public System.Nullable<decimal> D_RapproEcart
        {
            get {
                return this.d_rapproecart;
            }
            set {
                if (((this.d_rapproecart == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }

        /// <summary>
        /// String reset to null; it is not checked against any other field.
        /// </summary>
        public string CG_NumRappro
        {
            get {
                return this.cg_numrappro;
            }
            set {
                if (((this.cg_numrappro == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }

        /// <summary>
        /// short? setting, 0 after Initialize.
        /// </summary>
        public System.Nullable<short> D_RapproContrepartie
        {
            get {
                return this.d_rapprocontrepartie;
            }
            set {
                if (((this.d_rapprocontrepartie == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }

        /// <summary>
        /// First of four short Com settings; each notifies only under its own name.
        /// </summary>
        public System.Nullable<short> D_ComSens
        {
            get {
                return this.d_comsens;
            }
            set {
                if (((this.d_comsens == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }

        /// <summary>
        /// Any short is stored, with no mapping to named values.
        /// </summary>
        public System.Nullable<short> D_ComType
        {
            get {
                return this.d_comtype;
            }
            set {
                if (((this.d_comtype == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }

        /// <summary>
        /// Reset to 0; null may be assigned afterwards and is kept.
        /// </summary>
        public System.Nullable<short> D_ComMoyen
        {
            get {
                return this.d_commoyen;
            }
            set {
                if (((this.d_commoyen == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }

        /// <summary>
        /// Same guarded write and notification as the other short settings.
        /// </summary>
        public System.Nullable<short> D_ComSoft
        {
            get {
                return this.d_comsoft;
            }
            set {
                if (((this.d_comsoft == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }

        /// <summary>
        /// String among the Com settings; Initialize resets it to null, not to an empty string.
        /// </summary>
        public string D_ComCodeExpert
        {
            get {
                return this.d_comcodeexpert;
            }
            set {
                if (((this.d_comcodeexpert == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }

        /// <summary>
        /// Reset to SqlDateTime.MinValue rather than null; equality ignores DateTimeKind, as for
        /// the other dates.
        /// </summary>
        public System.Nullable<DateTime> D_ComDateSynchro
        {
            get {
                return this.d_comdatesynchro;
            }
            set {
                if (((this.d_comdatesynchro == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }

        /// <summary>
        /// Guid? compared by value, so a new Guid with the same bytes is no change; Guid.Empty and
        /// null compare unequal, and Initialize resets this to null.
        /// </summary>
        public System.Nullable<Guid> D_ComGUID
        {
            get {
                return this.d_comguid;
            }
            set {
                if (((this.d_comguid == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }

        /// <summary>
        /// Short setting in the Rappro group; it is not related in code to the decimal
        /// D_RapproEcart.
        /// </summary>
        public System.Nullable<short> D_RapproTypeEcart
        {
            get {
                return this.d_rapprotypeecart;
            }
            set {
                if (((this.d_rapprotypeecart == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }

        /// <summary>
        /// 0 after Initialize, written only on change.
        /// </summary>
        public System.Nullable<short> D_RapproReport
        {
            get {
                return this.d_rapproreport;
            }
            set {
                if (((this.d_rapproreport == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
            }
        }

        /// <summary>
        /// String value reset to null; it is not paired in code with PI_NoRapproEscCl, though the
        /// names match.
        /// </summary>
        public string JO_NumRapproEscCl
        {
            get {
                return this.jo_numrapproesccl;
            }
            set {
                if (((this.jo_numrapproesccl == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }

        /// <summary>
        /// int?, so the range is wider than the short settings; reset to 0, and null to 0 counts as
        /// a change.
        /// </summary>
        public System.Nullable<int> PI_NoRapproEscCl
        {
            get {
                return this.pi_norapproesccl;
            }
            set {
                if (((this.pi_norapproesccl == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }

        /// <summary>
        /// String reset to null, handled like JO_NumRapproEscCl but stored separately.
        /// </summary>
        public string JO_NumRapproEscFr
        {
            get {
                return this.jo_numrapproescfr;
            }
            set {
                if (((this.jo_numrapproescfr == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }

        /// <summary>
        /// int? reset to 0; compares numerically with the lifted ==.
        /// </summary>
        public System.Nullable<int> PI_NoRapproEscFr
        {
            get {
                return this.pi_norapproescfr;
            }
            set {
                if (((this.pi_norapproescfr == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0; it does not gate D_SaisieIFRS or any other property in this
        /// class.
        /// </summary>
        public System.Nullable<short> D_GestionIFRS
        {
            get {
                return this.d_gestionifrs;
            }
            set {
                if (((this.d_gestionifrs == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }

        /// <summary>
        /// Independent short setting; nothing here makes it depend on D_GestionIFRS.
        /// </summary>
        public System.Nullable<short> D_SaisieIFRS
        {
            get {
                return this.d_saisieifrs;
            }
            set {
                if (((this.d_saisieifrs == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }

        /// <summary>
        /// Separate from N_Analytique; each is reset to 0 on its own line in Initialize.
        /// </summary>
        public System.Nullable<short> N_AnalytiqueIFRS
        {
            get {
                return this.n_analytiqueifrs;
            }
            set {
                if (((this.n_analytiqueifrs == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        /// <summary>
        /// String reset to null; compared ordinally and case-sensitively.
        /// </summary>
        public string JA_NumAN
        {
            get {
                return this.ja_numan;
            }
            set {
                if (((this.ja_numan == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }

        /// <summary>
        /// Separate from JO_NumAN, with its own field and notification name.
        /// </summary>
        public string JO_NumANIFRS
        {
            get {
                return this.jo_numanifrs;
            }
            set {
                if (((this.jo_numanifrs == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }

        /// <summary>
        /// Separate from JA_NumAN; both are plain strings reset to null.
        /// </summary>
        public string JA_NumANIFRS
        {
            get {
                return this.ja_numanifrs;
            }
            set {
                if (((this.ja_numanifrs == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }

        /// <summary>
        /// decimal? with no sign or range check; a negative amount is stored as given, and 0M after
        /// a reset.
        /// </summary>
        public System.Nullable<decimal> D_RappelSoldeMin
        {
            get {
                return this.d_rappelsoldemin;
            }
            set {
                if (((this.d_rappelsoldemin == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }

        /// <summary>
        /// short? setting distinct from D_Ventil, reset to 0.
        /// </summary>
        public System.Nullable<short> D_ImportVentil
        {
            get {
                return this.d_importventil;
            }
            set {
                if (((this.d_importventil == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
            }
        }

        /// <summary>
        /// decimal? stored as given with no percentage or range rule; 2.0M replacing 2M is no
        /// change, since scale is ignored.
        /// </summary>
        public System.Nullable<decimal> D_PenalTaux
        {
            get {
                return this.d_penaltaux;
            }
            set {
                if (((this.d_penaltaux == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0.
        /// </summary>
        public System.Nullable<short> D_PenalImputation
        {
            get {
                return this.d_penalimputation;
            }
            set {
                if (((this.d_penalimputation == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
            }
        }

        /// <summary>
        /// String reset to null; not checked against PI_NoPenal.
        /// </summary>
        public string JO_NumPenal
        {
            get {
                return this.jo_numpenal;
            }
            set {
                if (((this.jo_numpenal == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }

        /// <summary>
        /// int? reset to 0; any int, negative included, is accepted.
        /// </summary>
        public System.Nullable<int> PI_NoPenal
        {
            get {
                return this.pi_nopenal;
            }
            set {
                if (((this.pi_nopenal == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }

        /// <summary>
        /// String reset to null, independent of PI_NoImpayes.
        /// </summary>
        public string JO_NumImpayes
        {
            get {
                return this.jo_numimpayes;
            }
            set {
                if (((this.jo_numimpayes == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }

        /// <summary>
        /// int? reset to 0; null and 0 compare unequal in the guard.
        /// </summary>
        public System.Nullable<int> PI_NoImpayes
        {
            get {
                return this.pi_noimpayes;
            }
            set {
                if (((this.pi_noimpayes == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }

        /// <summary>
        /// Short setting reset to 0, written only on change.
        /// </summary>
        public System.Nullable<short> D_ImpressFactRef
        {
            get {
                return this.d_impressfactref;
            }
            set {
                if (((this.d_impressfactref == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0M; numeric comparison means 0M and 0.00M are equal.
        /// </summary>
        public System.Nullable<decimal> D_SeuilTVA
        {
            get {
                return this.d_seuiltva;
            }
            set {
                if (((this.d_seuiltva == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0.
        /// </summary>
        public System.Nullable<short> D_NotSaisieSommeil
        {
            get {
                return this.d_notsaisiesommeil;
            }
            set {
                if (((this.d_notsaisiesommeil == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }

        /// <summary>
        /// Date reset to SqlDateTime.MinValue; unrelated in code to D_CloturePeriod.
        /// </summary>
        public System.Nullable<DateTime> D_ArchivePeriod
        {
            get {
                return this.d_archiveperiod;
            }
            set {
                if (((this.d_archiveperiod == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }

        /// <summary>
        /// First of five numbered int values, each with its own field and notification; Initialize
        /// sets all five to 0.
        /// </summary>
        public System.Nullable<int> D_ECNoCloture01
        {
            get {
                return this.d_ecnocloture01;
            }
            set {
                if (((this.d_ecnocloture01 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }

        /// <summary>
        /// Independent of the other numbered values; setting it notifies only "D_ECNoCloture02".
        /// </summary>
        public System.Nullable<int> D_ECNoCloture02
        {
            get {
                return this.d_ecnocloture02;
            }
            set {
                if (((this.d_ecnocloture02 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }

        /// <summary>
        /// int? accepting any int; 0 after a reset.
        /// </summary>
        public System.Nullable<int> D_ECNoCloture03
        {
            get {
                return this.d_ecnocloture03;
            }
            set {
                if (((this.d_ecnocloture03 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }

        /// <summary>
        /// Assigning the stored number again raises nothing outside initialization.
        /// </summary>
        public System.Nullable<int> D_ECNoCloture04
        {
            get {
                return this.d_ecnocloture04;
            }
            set {
                if (((this.d_ecnocloture04 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }

        /// <summary>
        /// Last of the numbered int values; extending the set needs a new field, property and
        /// Initialize line.
        /// </summary>
        public System.Nullable<int> D_ECNoCloture05
        {
            get {
                return this.d_ecnocloture05;
            }
            set {
                if (((this.d_ecnocloture05 == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }

        /// <summary>
        /// Date reset to SqlDateTime.MinValue, like every other DateTime property here.
        /// </summary>
        public System.Nullable<DateTime> D_CloturePeriod
        {
            get {
                return this.d_clotureperiod;
            }
            set {
                if (((this.d_clotureperiod == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0.
        /// </summary>
        public System.Nullable<short> D_MaterialPiece
        {
            get {
                return this.d_materialpiece;
            }
            set {
                if (((this.d_materialpiece == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }

        /// <summary>
        /// Distinct from D_Budget; each has its own field and reset line.
        /// </summary>
        public System.Nullable<short> D_BudgetAn
        {
            get {
                return this.d_budgetan;
            }
            set {
                if (((this.d_budgetan == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
            }
        }

        /// <summary>
        /// decimal? with no sign or range check; 0M after a reset.
        /// </summary>
        public System.Nullable<decimal> D_Capital
        {
            get {
                return this.d_capital;
            }
            set {
                if (((this.d_capital == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
            }
        }

        /// <summary>
        /// String reset to null, with no check against a list of allowed values.
        /// </summary>
        public string D_FormeJuridique
        {
            get {
                return this.d_formejuridique;
            }
            set {
                if (((this.d_formejuridique == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0M; 15M and 15.00M count as equal, so that change is not stored.
        /// </summary>
        public System.Nullable<decimal> D_ForfaitImpayes
        {
            get {
                return this.d_forfaitimpayes;
            }
            set {
                if (((this.d_forfaitimpayes == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }

        /// <summary>
        /// String reset to null; compared ordinally.
        /// </summary>
        public string D_CodeOctave
        {
            get {
                return this.d_codeoctave;
            }
            set {
                if (((this.d_codeoctave == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_codeoctave = value;
                    OnPropertyChanged("D_CodeOctave");
                }
            }
        }

        /// <summary>
        /// Stored as plain text with no URI parsing.
        /// </summary>
        public string D_Facebook
        {
            get {
                return this.d_facebook;
            }
            set {
                if (((this.d_facebook == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_facebook = value;
                    OnPropertyChanged("D_Facebook");
                }
            }
        }

        /// <summary>
        /// Stored as plain text, independent of D_Facebook.
        /// </summary>
        public string D_LinkedIn
        {
            get {
                return this.d_linkedin;
            }
            set {
                if (((this.d_linkedin == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_linkedin = value;
                    OnPropertyChanged("D_LinkedIn");
                }
            }
        }

        /// <summary>
        /// Short setting reset to 0; not linked to D_UpdateDeviseSaisie in code.
        /// </summary>
        public System.Nullable<short> D_UpdateDevise
        {
            get {
                return this.d_updatedevise;
            }
            set {
                if (((this.d_updatedevise == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_updatedevise = value;
                    OnPropertyChanged("D_UpdateDevise");
                }
            }
        }

        /// <summary>
        /// Independent short setting reset to 0.
        /// </summary>
        public System.Nullable<short> D_UpdateDeviseSaisie
        {
            get {
                return this.d_updatedevisesaisie;
            }
            set {
                if (((this.d_updatedevisesaisie == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_updatedevisesaisie = value;
                    OnPropertyChanged("D_UpdateDeviseSaisie");
                }
            }
        }

        /// <summary>
        /// Nullable short reset to 0.
        /// </summary>
        public System.Nullable<short> D_Laf
        {
            get {
                return this.d_laf;
            }
            set {
                if (((this.d_laf == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_laf = value;
                    OnPropertyChanged("D_Laf");
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0M, stored with no range check.
        /// </summary>
        public System.Nullable<decimal> D_PasEcriture
        {
            get {
                return this.d_pasecriture;
            }
            set {
                if (((this.d_pasecriture == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_pasecriture = value;
                    OnPropertyChanged("D_PasEcriture");
                }
            }
        }

        /// <summary>
        /// Guid? reset to null by Initialize, like D_ComGUID; no image or file is loaded here, only
        /// the Guid is stored.
        /// </summary>
        public System.Nullable<Guid> D_Logo
        {
            get {
                return this.d_logo;
            }
            set {
                if (((this.d_logo == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_logo = value;
                    OnPropertyChanged("D_Logo");
                }
            }
        }

        /// <summary>
        /// Short setting reset to 0; nothing here makes it depend on D_Logo having a value.
        /// </summary>
        public System.Nullable<short> D_InsereLogo
        {
            get {
                return this.d_inserelogo;
            }
            set {
                if (((this.d_inserelogo == value) 
                            == false) 
                            || this.IsInitializing) {
                    this.d_inserelogo = value;
                    OnPropertyChanged("D_InsereLogo");
                }
            }
        }
        #endregion

        #region the methods

        /// <summary>
        /// Resets every property through its setter rather than by writing fields, so each
        /// assignment passes the change check: with IsInitializing false, a property already
        /// holding its reset value raises no notification, while with it true every setter writes
        /// and notifies. The reset values are not the CLR defaults, since short, int and decimal
        /// properties become 0, not null.
        /// </summary>
        public override void Initialize()
        {
            // Strings go back to null, not to empty strings.
            this.D_RaisonSoc = null;
            this.D_Profession = null;
            this.D_Adresse = null;
            this.D_Complement = null;
            this.D_CodePostal = null;
            this.D_Ville = null;
            this.D_CodeRegion = null;
            this.D_Pays = null;
            this.D_Commentaire = null;
            this.D_Siret = null;
            this.D_Ape = null;
            this.D_Identifiant = null;
            // Dates take SqlDateTime.MinValue, so after a reset they report HasValue true and code
            // that looks for null will not find it here.
            this.D_DebutExo01 = SqlDateTime.MinValue;
            this.D_DebutExo02 = SqlDateTime.MinValue;
            this.D_DebutExo03 = SqlDateTime.MinValue;
            this.D_DebutExo04 = SqlDateTime.MinValue;
            this.D_DebutExo05 = SqlDateTime.MinValue;
            this.D_FinExo01 = SqlDateTime.MinValue;
            this.D_FinExo02 = SqlDateTime.MinValue;
            this.D_FinExo03 = SqlDateTime.MinValue;
            this.D_FinExo04 = SqlDateTime.MinValue;
            this.D_FinExo05 = SqlDateTime.MinValue;
            // The literal 0 converts implicitly to short?, so each short property ends at 0 rather
            // than null.
            this.D_LgCg = 0;
            this.D_LgAn = 0;
            this.D_FormatQtes = null;
            this.D_CodeTrait = 0;
            this.D_ConfSupp = 0;
            this.D_AnalyseGL01 = 0;
            this.D_AnalyseGL02 = 0;
            this.D_AnalyseGL03 = 0;
            this.D_Delai = 0;
            this.D_OuvCompte = 0;
            this.D_Budget = 0;
            this.D_SuppEc = 0;
            this.D_RegTaxe = 0;
            this.D_Ventil = 0;
            this.D_Edi = 0;
            this.D_Archivage01 = 0;
            this.D_Archivage02 = 0;
            this.D_Archivage03 = 0;
            this.D_Archivage04 = 0;
            this.D_Archivage05 = 0;
            this.D_RBSupp = 0;
            this.D_MajImport = 0;
            this.D_SaisCab = 0;
            this.D_TypeValid = 0;
            this.D_ImpressZero = 0;
            this.N_DeviseCompte = 0;
            this.N_DeviseEquival = 0;
            this.D_ANSais = 0;
            this.JO_NumAN = null;
            this.CG_NumANOuv = null;
            this.CG_NumANBenef = null;
            this.CG_NumANPerte = null;
            this.D_TVAEncReg = 0;
            this.D_TVAEncAffect = 0;
            this.D_DeviseEq = 0;
            this.D_AnAffect = 0;
            this.D_ReglPiece = 0;
            this.D_ExtNeg = 0;
            this.D_RapproDevise = 0;
            this.D_ImportEqJo = 0;
            this.D_ImportEqAn = 0;
            this.CG_NumImportDebit = null;
            this.CG_NumImportCredit = null;
            this.N_Analytique = 0;
            this.D_NumDoss = null;
            this.D_EMail = null;
            this.D_EMailExpert = null;
            this.D_Expert = null;
            this.D_Telephone = null;
            this.D_Telecopie = null;
            this.D_EMailSoc = null;
            this.D_Site = null;
            this.D_AppelTiers = 0;
            this.D_AppelSection = 0;
            this.D_ProtPiece = 0;
            this.D_NumCont = 0;
            // The single closing date gets the same SqlDateTime.MinValue as the numbered dates.
            this.D_DateClot = SqlDateTime.MinValue;
            this.D_CompteGTotal = 0;
            this.D_RapproRecherche = 0;
            // 0M is numerically equal to a later 0.00M, so such a set is skipped outside
            // initialization.
            this.D_RapproEcart = 0M;
            this.CG_NumRappro = null;
            this.D_RapproContrepartie = 0;
            this.D_ComSens = 0;
            this.D_ComType = 0;
            this.D_ComMoyen = 0;
            this.D_ComSoft = 0;
            this.D_ComCodeExpert = null;
            this.D_ComDateSynchro = SqlDateTime.MinValue;
            // default(Nullable<Guid>) is null, not Guid.Empty, which makes the two Guid properties
            // the only non-string ones left without a value after a reset.
            this.D_ComGUID = default(System.Nullable<Guid>);
            this.D_RapproTypeEcart = 0;
            this.D_RapproReport = 0;
            this.JO_NumRapproEscCl = null;
            // int? properties are reset to 0 as well.
            this.PI_NoRapproEscCl = 0;
            this.JO_NumRapproEscFr = null;
            this.PI_NoRapproEscFr = 0;
            this.D_GestionIFRS = 0;
            this.D_SaisieIFRS = 0;
            this.N_AnalytiqueIFRS = 0;
            this.JA_NumAN = null;
            this.JO_NumANIFRS = null;
            this.JA_NumANIFRS = null;
            this.D_RappelSoldeMin = 0M;
            this.D_ImportVentil = 0;
            this.D_PenalTaux = 0M;
            this.D_PenalImputation = 0;
            this.JO_NumPenal = null;
            this.PI_NoPenal = 0;
            this.JO_NumImpayes = null;
            this.PI_NoImpayes = 0;
            this.D_ImpressFactRef = 0;
            this.D_SeuilTVA = 0M;
            this.D_NotSaisieSommeil = 0;
            this.D_ArchivePeriod = SqlDateTime.MinValue;
            // All five numbered int values get the same 0.
            this.D_ECNoCloture01 = 0;
            this.D_ECNoCloture02 = 0;
            this.D_ECNoCloture03 = 0;
            this.D_ECNoCloture04 = 0;
            this.D_ECNoCloture05 = 0;
            this.D_CloturePeriod = SqlDateTime.MinValue;
            this.D_MaterialPiece = 0;
            this.D_BudgetAn = 0;
            this.D_Capital = 0M;
            this.D_FormeJuridique = null;
            this.D_ForfaitImpayes = 0M;
            this.D_CodeOctave = null;
            this.D_Facebook = null;
            this.D_LinkedIn = null;
            this.D_UpdateDevise = 0;
            this.D_UpdateDeviseSaisie = 0;
            this.D_Laf = 0;
            this.D_PasEcriture = 0M;
            // D_Logo is reset to null the same way as D_ComGUID.
            this.D_Logo = default(System.Nullable<Guid>);
            this.D_InsereLogo = 0;
        }
        #endregion
    }
}
