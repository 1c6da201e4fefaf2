/*
 * Carries one flat set of values as nullable properties, each backed by a private field and each
 * reporting its own changes. Every setter follows one pattern: it stores the incoming value and
 * calls the inherited OnPropertyChanged with the property's name only when the value differs from
 * the stored one or the inherited IsInitializing flag is true. The getters return the backing
 * fields as stored, so the fields are the only state. Initialize, an override of the base member,
 * resets every property through those same setters: text and the one Guid become null, every
 * number becomes zero, and every date becomes the single value taken from SqlDateTime.MinValue.
 * Because resetting runs through the setters, a reset can raise a notification for each property
 * it changes, in declaration order.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// overridable Initialize used here; every public property follows the same get/set shape, so
    /// adding a value means adding a field, a property that copies the pattern with its own name
    /// literal, and a default line in Initialize, or the new value is skipped on reset.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing fields: each one is read only by its matching getter and written only by its
        /// matching setter, so writing a field directly from inside the class would skip both the
        /// change check and the OnPropertyChanged call.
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
        /// <summary>
        /// Like every string field here, this starts out null and Initialize sets it back to null,
        /// so after a reset none of the text values holds an empty string.
        /// </summary>
        private string d_siret;
        private string d_ape;
        private string d_identifiant;
        /// <summary>
        /// DebutExo and FinExo come as two sets numbered 01 to 05; all ten start out null and
        /// Initialize gives every one of them the same shared date held in its local dt.
        /// </summary>
        private DateTime? d_debutexo01;
        private DateTime? d_debutexo02;
        private DateTime? d_debutexo03;
        private DateTime? d_debutexo04;
        private DateTime? d_debutexo05;
        /// <summary>
        /// Setters accept any date on their own, so nothing here keeps a FinExo value after the
        /// DebutExo value with the same number; any such rule has to be enforced by whoever fills
        /// the object.
        /// </summary>
        private DateTime? d_finexo01;
        private DateTime? d_finexo02;
        private DateTime? d_finexo03;
        private DateTime? d_finexo04;
        private DateTime? d_finexo05;
        /// <summary>
        /// short? fields begin as null, the nullable default, and Initialize gives each of them 0;
        /// because null compares unequal to 0, the first reset of a fresh object changes, and
        /// therefore notifies, every one of these values whatever IsInitializing says.
        /// </summary>
        private short? d_lgcg;
        private short? d_lgan;
        /// <summary>
        /// Unlike the short? fields around it, this holds text, so Initialize resets it to null
        /// instead of 0.
        /// </summary>
        private string d_formatqtes;
        private short? d_codetrait;
        private short? d_confsupp;
        /// <summary>
        /// Three numbered AnalyseGL values, 01 to 03, all reset to 0 together by Initialize.
        /// </summary>
        private short? d_analysegl01;
        private short? d_analysegl02;
        private short? d_analysegl03;
        private short? d_delai;
        private short? d_ouvcompte;
        private short? d_budget;
        private short? d_suppec;
        private short? d_regtaxe;
        private short? d_ventil;
        private short? d_edi;
        /// <summary>
        /// Five numbered Archivage values, 01 to 05, matching the numbering of the DebutExo and
        /// FinExo dates; Initialize resets all five to 0.
        /// </summary>
        private short? d_archivage01;
        private short? d_archivage02;
        private short? d_archivage03;
        private short? d_archivage04;
        private short? d_archivage05;
        private short? d_rbsupp;
        private short? d_majimport;
        private short? d_saiscab;
        private short? d_typevalid;
        private short? d_impresszero;
        /// <summary>
        /// The n_ prefix does not change the handling: these are short? like the d_ flags and are
        /// reset to 0.
        /// </summary>
        private short? n_devisecompte;
        private short? n_deviseequival;
        private short? d_ansais;
        /// <summary>
        /// Text references stored as strings; Initialize sets all four of this run to null rather
        /// than to any empty string.
        /// </summary>
        private string jo_numan;
        private string cg_numanouv;
        private string cg_numanbenef;
        private string cg_numanperte;
        private short? d_tvaencreg;
        private short? d_tvaencaffect;
        private short? d_deviseeq;
        private short? d_anaffect;
        private short? d_reglpiece;
        private short? d_extneg;
        private short? d_rapprodevise;
        private short? d_importeqjo;
        private short? d_importeqan;
        private string cg_numimportdebit;
        private string cg_numimportcredit;
        /// <summary>
        /// Another short? despite sitting between string fields; reset to 0 like the other numeric
        /// fields.
        /// </summary>
        private short? n_analytique;
        /// <summary>
        /// Contact-style text values kept as plain strings; no setter here checks or trims their
        /// format, so they hold exactly what callers assign.
        /// </summary>
        private string d_numdoss;
        private string d_email;
        private string d_emailexpert;
        private string d_expert;
        private string d_telephone;
        private string d_telecopie;
        private string d_emailsoc;
        private string d_site;
        private short? d_appeltiers;
        private short? d_appelsection;
        private short? d_protpiece;
        private short? d_numcont;
        /// <summary>
        /// The only date between the contact fields and the Com fields; it gets the same dt value
        /// as the other dates on reset.
        /// </summary>
        private DateTime? d_dateclot;
        private short? d_comptegtotal;
        private short? d_rapprorecherche;
        /// <summary>
        /// First of the decimal? fields; decimal equality ignores scale, which matters in the
        /// setter comparison below.
        /// </summary>
        private decimal? d_rapproecart;
        private string cg_numrappro;
        private short? d_rapprocontrepartie;
        private short? d_comsens;
        private short? d_comtype;
        private short? d_commoyen;
        private short? d_comsoft;
        private string d_comcodeexpert;
        /// <summary>
        /// Date field reset to the shared dt value like the DebutExo and FinExo dates.
        /// </summary>
        private DateTime? d_comdatesynchro;
        /// <summary>
        /// The only Guid-typed field; Initialize resets it to null rather than to Guid.Empty, so
        /// after a reset HasValue is false.
        /// </summary>
        private Guid? d_comguid;
        private short? d_rapprotypeecart;
        private short? d_rapproreport;
        /// <summary>
        /// From here string and int? values come in pairs, a JO_ text with a PI_ number, and
        /// Initialize resets each pair to null and 0 respectively.
        /// </summary>
        private string jo_numrapproesccl;
        private int? pi_norapproesccl;
        private string jo_numrapproescfr;
        private int? pi_norapproescfr;
        /// <summary>
        /// IFRS-named flags, short? like the rest, all reset to 0.
        /// </summary>
        private short? d_gestionifrs;
        private short? d_saisieifrs;
        private short? n_analytiqueifrs;
        private string ja_numan;
        private string jo_numanifrs;
        private string ja_numanifrs;
        /// <summary>
        /// Decimal value reset by Initialize to zero through new decimal(0.0).
        /// </summary>
        private decimal? d_rappelsoldemin;
        private short? d_importventil;
        /// <summary>
        /// Decimal followed by a short? and then a JO_/PI_ pair; the pair is reset to null and 0.
        /// </summary>
        private decimal? d_penaltaux;
        private short? d_penalimputation;
        private string jo_numpenal;
        private int? pi_nopenal;
        /// <summary>
        /// Another JO_ string and PI_ int? pair, reset to null and 0.
        /// </summary>
        private string jo_numimpayes;
        private int? pi_noimpayes;
        private short? d_impressfactref;
        /// <summary>
        /// Decimal reset to zero on Initialize.
        /// </summary>
        private decimal? d_seuiltva;
        private short? d_notsaisiesommeil;
        private short? d_normedgi;
        /// <summary>
        /// Date reset to the shared dt value.
        /// </summary>
        private DateTime? d_archiveperiod;
        /// <summary>
        /// Five numbered int? values, 01 to 05, like the other numbered sets; Initialize sets all
        /// five to 0.
        /// </summary>
        private int? d_ecnocloture01;
        private int? d_ecnocloture02;
        private int? d_ecnocloture03;
        private int? d_ecnocloture04;
        private int? d_ecnocloture05;
        /// <summary>
        /// Last date field; Initialize gives it the same dt value as every other date here.
        /// </summary>
        private DateTime? d_clotureperiod;
        private short? d_materialpiece;
        private short? d_budgetan;
        /// <summary>
        /// Decimal reset to zero.
        /// </summary>
        private decimal? d_capital;
        private string d_formejuridique;
        /// <summary>
        /// Decimal reset to zero.
        /// </summary>
        private decimal? d_forfaitimpayes;
        private string d_codeoctave;
        /// <summary>
        /// A short? flag followed by one more JO_ string and PI_ int? pair; reset to 0, null and 0.
        /// </summary>
        private short? d_finexkap;
        private string jo_numfinexkap;
        private int? pi_nofinexkap;
        #endregion

        #region Properties

        /// <summary>
        /// Every property from here on has this shape: the getter returns the backing field, and
        /// the setter writes and notifies only under the condition below.
        /// </summary>
        public string D_RaisonSoc
        {
            get { return d_raisonsoc; }
            
            set
            {
                // For strings, != compares contents, so assigning "ABC" over a stored "ABC" is
                // skipped even if it is a different string instance; null over null is skipped
                // too, while null over "" counts as a change. The IsInitializing clause lets the
                // assignment and the notification go through even when the value is equal.
                if (d_raisonsoc != value || IsInitializing)
                {
                    // The field is assigned before OnPropertyChanged runs, so a handler that reads
                    // D_RaisonSoc during the call already sees the new value.
                    d_raisonsoc = value;
                    // The name is passed as a literal equal to the property name; renaming the
                    // property without changing this literal leaves the two out of step.
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }

        /// <summary>
        /// Same pattern as D_RaisonSoc; Initialize resets it to null.
        /// </summary>
        public string D_Profession
        {
            get { return d_profession; }
            
            set
            {
                if (d_profession != value || IsInitializing)
                {
                    d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }

        public string D_Adresse
        {
            get { return d_adresse; }
            
            set
            {
                if (d_adresse != value || IsInitializing)
                {
                    d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }

        public string D_Complement
        {
            get { return d_complement; }
            
            set
            {
                if (d_complement != value || IsInitializing)
                {
                    d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros or spaces in the assigned text are stored unchanged;
        /// no setter here parses it.
        /// </summary>
        public string D_CodePostal
        {
            get { return d_codepostal; }
            
            set
            {
                if (d_codepostal != value || IsInitializing)
                {
                    d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }

        public string D_Ville
        {
            get { return d_ville; }
            
            set
            {
                if (d_ville != value || IsInitializing)
                {
                    d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }

        public string D_CodeRegion
        {
            get { return d_coderegion; }
            
            set
            {
                if (d_coderegion != value || IsInitializing)
                {
                    d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }

        public string D_Pays
        {
            get { return d_pays; }
            
            set
            {
                if (d_pays != value || IsInitializing)
                {
                    d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }

        public string D_Commentaire
        {
            get { return d_commentaire; }
            
            set
            {
                if (d_commentaire != value || IsInitializing)
                {
                    d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
            }
        }

        /// <summary>
        /// Stored as text exactly as assigned; the setter does no length or format check.
        /// </summary>
        public string D_Siret
        {
            get { return d_siret; }
            
            set
            {
                if (d_siret != value || IsInitializing)
                {
                    d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }

        public string D_Ape
        {
            get { return d_ape; }
            
            set
            {
                if (d_ape != value || IsInitializing)
                {
                    d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
            }
        }

        /// <summary>
        /// Last of the first run of string properties; Initialize resets it to null.
        /// </summary>
        public string D_Identifiant
        {
            get { return d_identifiant; }
            
            set
            {
                if (d_identifiant != value || IsInitializing)
                {
                    d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
            }
        }

        /// <summary>
        /// For DateTime? the lifted != is false when both sides are null and true when only one is;
        /// between two dates it compares ticks only, so a value that differs from the stored one
        /// only in Kind is skipped and the old Kind stays stored.
        /// </summary>
        public DateTime? D_DebutExo01
        {
            get { return d_debutexo01; }
            
            set
            {
                // Example: stored null, assigned dt, condition true, so the field takes dt and
                // D_DebutExo01 is notified; assigning dt again is skipped unless IsInitializing is
                // set.
                if (d_debutexo01 != value || IsInitializing)
                {
                    d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
            }
        }

        public DateTime? D_DebutExo02
        {
            get { return d_debutexo02; }
            
            set
            {
                if (d_debutexo02 != value || IsInitializing)
                {
                    d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
            }
        }

        public DateTime? D_DebutExo03
        {
            get { return d_debutexo03; }
            
            set
            {
                if (d_debutexo03 != value || IsInitializing)
                {
                    d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
            }
        }

        public DateTime? D_DebutExo04
        {
            get { return d_debutexo04; }
            
            set
            {
                if (d_debutexo04 != value || IsInitializing)
                {
                    d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
            }
        }

        public DateTime? D_DebutExo05
        {
            get { return d_debutexo05; }
            
            set
            {
                if (d_debutexo05 != value || IsInitializing)
                {
                    d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
            }
        }

        /// <summary>
        /// FinExo properties mirror the DebutExo ones exactly; each set has its own field and name
        /// literal, so copying one to make another means changing both.
        /// </summary>
        public DateTime? D_FinExo01
        {
            get { return d_finexo01; }
            
            set
            {
                if (d_finexo01 != value || IsInitializing)
                {
                    d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
            }
        }

        public DateTime? D_FinExo02
        {
            get { return d_finexo02; }
            
            set
            {
                if (d_finexo02 != value || IsInitializing)
                {
                    d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
            }
        }

        public DateTime? D_FinExo03
        {
            get { return d_finexo03; }
            
            set
            {
                if (d_finexo03 != value || IsInitializing)
                {
                    d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
            }
        }

        public DateTime? D_FinExo04
        {
            get { return d_finexo04; }
            
            set
            {
                if (d_finexo04 != value || IsInitializing)
                {
                    d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
            }
        }

        public DateTime? D_FinExo05
        {
            get { return d_finexo05; }
            
            set
            {
                if (d_finexo05 != value || IsInitializing)
                {
                    d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
            }
        }

        /// <summary>
        /// For short? the lifted comparison treats null and 0 as different: stored null, assigned
        /// 0, condition true, field becomes 0 and D_LgCg is notified.
        /// </summary>
        public short? D_LgCg
        {
            get { return d_lgcg; }
            
            set
            {
                if (d_lgcg != value || IsInitializing)
                {
                    d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }

        public short? D_LgAn
        {
            get { return d_lgan; }
            
            set
            {
                if (d_lgan != value || IsInitializing)
                {
                    d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
            }
        }

        /// <summary>
        /// A string among short? properties; it follows the string comparison rules described for
        /// D_RaisonSoc.
        /// </summary>
        public string D_FormatQtes
        {
            get { return d_formatqtes; }
            
            set
            {
                if (d_formatqtes != value || IsInitializing)
                {
                    d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }

        public short? D_CodeTrait
        {
            get { return d_codetrait; }
            
            set
            {
                if (d_codetrait != value || IsInitializing)
                {
                    d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }

        public short? D_ConfSupp
        {
            get { return d_confsupp; }
            
            set
            {
                if (d_confsupp != value || IsInitializing)
                {
                    d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
            }
        }

        /// <summary>
        /// First of the three numbered AnalyseGL properties; each has its own literal, 01 to 03,
        /// which must match its property name.
        /// </summary>
        public short? D_AnalyseGL01
        {
            get { return d_analysegl01; }
            
            set
            {
                if (d_analysegl01 != value || IsInitializing)
                {
                    d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }

        public short? D_AnalyseGL02
        {
            get { return d_analysegl02; }
            
            set
            {
                if (d_analysegl02 != value || IsInitializing)
                {
                    d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }

        public short? D_AnalyseGL03
        {
            get { return d_analysegl03; }
            
            set
            {
                if (d_analysegl03 != value || IsInitializing)
                {
                    d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }

        public short? D_Delai
        {
            get { return d_delai; }
            
            set
            {
                if (d_delai != value || IsInitializing)
                {
                    d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }

        public short? D_OuvCompte
        {
            get { return d_ouvcompte; }
            
            set
            {
                if (d_ouvcompte != value || IsInitializing)
                {
                    d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }

        public short? D_Budget
        {
            get { return d_budget; }
            
            set
            {
                if (d_budget != value || IsInitializing)
                {
                    d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }

        public short? D_SuppEc
        {
            get { return d_suppec; }
            
            set
            {
                if (d_suppec != value || IsInitializing)
                {
                    d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }

        public short? D_RegTaxe
        {
            get { return d_regtaxe; }
            
            set
            {
                if (d_regtaxe != value || IsInitializing)
                {
                    d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }

        public short? D_Ventil
        {
            get { return d_ventil; }
            
            set
            {
                if (d_ventil != value || IsInitializing)
                {
                    d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }

        public short? D_Edi
        {
            get { return d_edi; }
            
            set
            {
                if (d_edi != value || IsInitializing)
                {
                    d_edi = value;
                    OnPropertyChanged("D_Edi");
                }
            }
        }

        /// <summary>
        /// First of the five numbered Archivage properties, 01 to 05; Initialize resets each to 0
        /// independently.
        /// </summary>
        public short? D_Archivage01
        {
            get { return d_archivage01; }
            
            set
            {
                if (d_archivage01 != value || IsInitializing)
                {
                    d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }

        public short? D_Archivage02
        {
            get { return d_archivage02; }
            
            set
            {
                if (d_archivage02 != value || IsInitializing)
                {
                    d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }

        public short? D_Archivage03
        {
            get { return d_archivage03; }
            
            set
            {
                if (d_archivage03 != value || IsInitializing)
                {
                    d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }

        public short? D_Archivage04
        {
            get { return d_archivage04; }
            
            set
            {
                if (d_archivage04 != value || IsInitializing)
                {
                    d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }

        public short? D_Archivage05
        {
            get { return d_archivage05; }
            
            set
            {
                if (d_archivage05 != value || IsInitializing)
                {
                    d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }

        public short? D_RBSupp
        {
            get { return d_rbsupp; }
            
            set
            {
                if (d_rbsupp != value || IsInitializing)
                {
                    d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }

        public short? D_MajImport
        {
            get { return d_majimport; }
            
            set
            {
                if (d_majimport != value || IsInitializing)
                {
                    d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }

        public short? D_SaisCab
        {
            get { return d_saiscab; }
            
            set
            {
                if (d_saiscab != value || IsInitializing)
                {
                    d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }

        public short? D_TypeValid
        {
            get { return d_typevalid; }
            
            set
            {
                if (d_typevalid != value || IsInitializing)
                {
                    d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }

        public short? D_ImpressZero
        {
            get { return d_impresszero; }
            
            set
            {
                if (d_impresszero != value || IsInitializing)
                {
                    d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
            }
        }

        /// <summary>
        /// The N_ prefix changes nothing in the setter; it is the same short? comparison and
        /// notification.
        /// </summary>
        public short? N_DeviseCompte
        {
            get { return n_devisecompte; }
            
            set
            {
                if (n_devisecompte != value || IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }

        public short? N_DeviseEquival
        {
            get { return n_deviseequival; }
            
            set
            {
                if (n_deviseequival != value || IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }

        public short? D_ANSais
        {
            get { return d_ansais; }
            
            set
            {
                if (d_ansais != value || IsInitializing)
                {
                    d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
            }
        }

        /// <summary>
        /// String property using the content comparison described for D_RaisonSoc; Initialize
        /// resets it to null.
        /// </summary>
        public string JO_NumAN
        {
            get { return jo_numan; }
            
            set
            {
                if (jo_numan != value || IsInitializing)
                {
                    jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }

        public string CG_NumANOuv
        {
            get { return cg_numanouv; }
            
            set
            {
                if (cg_numanouv != value || IsInitializing)
                {
                    cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }

        public string CG_NumANBenef
        {
            get { return cg_numanbenef; }
            
            set
            {
                if (cg_numanbenef != value || IsInitializing)
                {
                    cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }

        public string CG_NumANPerte
        {
            get { return cg_numanperte; }
            
            set
            {
                if (cg_numanperte != value || IsInitializing)
                {
                    cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }

        public short? D_TVAEncReg
        {
            get { return d_tvaencreg; }
            
            set
            {
                if (d_tvaencreg != value || IsInitializing)
                {
                    d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }

        public short? D_TVAEncAffect
        {
            get { return d_tvaencaffect; }
            
            set
            {
                if (d_tvaencaffect != value || IsInitializing)
                {
                    d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }

        public short? D_DeviseEq
        {
            get { return d_deviseeq; }
            
            set
            {
                if (d_deviseeq != value || IsInitializing)
                {
                    d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }

        public short? D_AnAffect
        {
            get { return d_anaffect; }
            
            set
            {
                if (d_anaffect != value || IsInitializing)
                {
                    d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }

        public short? D_ReglPiece
        {
            get { return d_reglpiece; }
            
            set
            {
                if (d_reglpiece != value || IsInitializing)
                {
                    d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }

        public short? D_ExtNeg
        {
            get { return d_extneg; }
            
            set
            {
                if (d_extneg != value || IsInitializing)
                {
                    d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }

        public short? D_RapproDevise
        {
            get { return d_rapprodevise; }
            
            set
            {
                if (d_rapprodevise != value || IsInitializing)
                {
                    d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }

        public short? D_ImportEqJo
        {
            get { return d_importeqjo; }
            
            set
            {
                if (d_importeqjo != value || IsInitializing)
                {
                    d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }

        public short? D_ImportEqAn
        {
            get { return d_importeqan; }
            
            set
            {
                if (d_importeqan != value || IsInitializing)
                {
                    d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }

        public string CG_NumImportDebit
        {
            get { return cg_numimportdebit; }
            
            set
            {
                if (cg_numimportdebit != value || IsInitializing)
                {
                    cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }

        public string CG_NumImportCredit
        {
            get { return cg_numimportcredit; }
            
            set
            {
                if (cg_numimportcredit != value || IsInitializing)
                {
                    cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }

        /// <summary>
        /// short? property reset to 0, placed between string properties.
        /// </summary>
        public short? N_Analytique
        {
            get { return n_analytique; }
            
            set
            {
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        public string D_NumDoss
        {
            get { return d_numdoss; }
            
            set
            {
                if (d_numdoss != value || IsInitializing)
                {
                    d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
            }
        }

        /// <summary>
        /// Stored as assigned; no check of the address format is done in the setter.
        /// </summary>
        public string D_EMail
        {
            get { return d_email; }
            
            set
            {
                if (d_email != value || IsInitializing)
                {
                    d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }

        public string D_EMailExpert
        {
            get { return d_emailexpert; }
            
            set
            {
                if (d_emailexpert != value || IsInitializing)
                {
                    d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }

        public string D_Expert
        {
            get { return d_expert; }
            
            set
            {
                if (d_expert != value || IsInitializing)
                {
                    d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }

        public string D_Telephone
        {
            get { return d_telephone; }
            
            set
            {
                if (d_telephone != value || IsInitializing)
                {
                    d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }

        public string D_Telecopie
        {
            get { return d_telecopie; }
            
            set
            {
                if (d_telecopie != value || IsInitializing)
                {
                    d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }

        public string D_EMailSoc
        {
            get { return d_emailsoc; }
            
            set
            {
                if (d_emailsoc != value || IsInitializing)
                {
                    d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }

        public string D_Site
        {
            get { return d_site; }
            
            set
            {
                if (d_site != value || IsInitializing)
                {
                    d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }

        public short? D_AppelTiers
        {
            get { return d_appeltiers; }
            
            set
            {
                if (d_appeltiers != value || IsInitializing)
                {
                    d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }

        public short? D_AppelSection
        {
            get { return d_appelsection; }
            
            set
            {
                if (d_appelsection != value || IsInitializing)
                {
                    d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }

        public short? D_ProtPiece
        {
            get { return d_protpiece; }
            
            set
            {
                if (d_protpiece != value || IsInitializing)
                {
                    d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }

        public short? D_NumCont
        {
            get { return d_numcont; }
            
            set
            {
                if (d_numcont != value || IsInitializing)
                {
                    d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
            }
        }

        /// <summary>
        /// Date property reset to the shared dt value like the DebutExo and FinExo dates.
        /// </summary>
        public DateTime? D_DateClot
        {
            get { return d_dateclot; }
            
            set
            {
                if (d_dateclot != value || IsInitializing)
                {
                    d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }

        public short? D_CompteGTotal
        {
            get { return d_comptegtotal; }
            
            set
            {
                if (d_comptegtotal != value || IsInitializing)
                {
                    d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }

        public short? D_RapproRecherche
        {
            get { return d_rapprorecherche; }
            
            set
            {
                if (d_rapprorecherche != value || IsInitializing)
                {
                    d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
            }
        }

        /// <summary>
        /// For decimal? equality ignores scale: stored 1.5, assigned 1.50, condition false, so the
        /// field keeps 1.5 and nothing is notified unless IsInitializing is set.
        /// </summary>
        public decimal? D_RapproEcart
        {
            get { return d_rapproecart; }
            
            set
            {
                // Both-null compares equal here too, so assigning null to a field that already
                // holds null is skipped outside initialization.
                if (d_rapproecart != value || IsInitializing)
                {
                    d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }

        public string CG_NumRappro
        {
            get { return cg_numrappro; }
            
            set
            {
                if (cg_numrappro != value || IsInitializing)
                {
                    cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }

        public short? D_RapproContrepartie
        {
            get { return d_rapprocontrepartie; }
            
            set
            {
                if (d_rapprocontrepartie != value || IsInitializing)
                {
                    d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }

        public short? D_ComSens
        {
            get { return d_comsens; }
            
            set
            {
                if (d_comsens != value || IsInitializing)
                {
                    d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }

        public short? D_ComType
        {
            get { return d_comtype; }
            
            set
            {
                if (d_comtype != value || IsInitializing)
                {
                    d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }

        public short? D_ComMoyen
        {
            get { return d_commoyen; }
            
            set
            {
                if (d_commoyen != value || IsInitializing)
                {
                    d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }

        public short? D_ComSoft
        {
            get { return d_comsoft; }
            
            set
            {
                if (d_comsoft != value || IsInitializing)
                {
                    d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }

        public string D_ComCodeExpert
        {
            get { return d_comcodeexpert; }
            
            set
            {
                if (d_comcodeexpert != value || IsInitializing)
                {
                    d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }

        /// <summary>
        /// Date property reset to the shared dt value.
        /// </summary>
        public DateTime? D_ComDateSynchro
        {
            get { return d_comdatesynchro; }
            
            set
            {
                if (d_comdatesynchro != value || IsInitializing)
                {
                    d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }

        /// <summary>
        /// For Guid? the comparison is by value, so assigning an equal Guid built separately is
        /// skipped.
        /// </summary>
        public Guid? D_ComGUID
        {
            get { return d_comguid; }
            
            set
            {
                if (d_comguid != value || IsInitializing)
                {
                    d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }

        public short? D_RapproTypeEcart
        {
            get { return d_rapprotypeecart; }
            
            set
            {
                if (d_rapprotypeecart != value || IsInitializing)
                {
                    d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }

        public short? D_RapproReport
        {
            get { return d_rapproreport; }
            
            set
            {
                if (d_rapproreport != value || IsInitializing)
                {
                    d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
            }
        }

        /// <summary>
        /// From here JO_ strings and PI_ numbers come in pairs; each member of a pair is set and
        /// notified on its own, so a caller changing both gets two separate notifications.
        /// </summary>
        public string JO_NumRapproEscCl
        {
            get { return jo_numrapproesccl; }
            
            set
            {
                if (jo_numrapproesccl != value || IsInitializing)
                {
                    jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }

        /// <summary>
        /// For int? the lifted comparison treats null and 0 as different, so the first reset of a
        /// fresh object notifies this property.
        /// </summary>
        public int? PI_NoRapproEscCl
        {
            get { return pi_norapproesccl; }
            
            set
            {
                if (pi_norapproesccl != value || IsInitializing)
                {
                    pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }

        public string JO_NumRapproEscFr
        {
            get { return jo_numrapproescfr; }
            
            set
            {
                if (jo_numrapproescfr != value || IsInitializing)
                {
                    jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }

        public int? PI_NoRapproEscFr
        {
            get { return pi_norapproescfr; }
            
            set
            {
                if (pi_norapproescfr != value || IsInitializing)
                {
                    pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }

        /// <summary>
        /// IFRS-named short? properties follow the same pattern and reset to 0.
        /// </summary>
        public short? D_GestionIFRS
        {
            get { return d_gestionifrs; }
            
            set
            {
                if (d_gestionifrs != value || IsInitializing)
                {
                    d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }

        public short? D_SaisieIFRS
        {
            get { return d_saisieifrs; }
            
            set
            {
                if (d_saisieifrs != value || IsInitializing)
                {
                    d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }

        public short? N_AnalytiqueIFRS
        {
            get { return n_analytiqueifrs; }
            
            set
            {
                if (n_analytiqueifrs != value || IsInitializing)
                {
                    n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        public string JA_NumAN
        {
            get { return ja_numan; }
            
            set
            {
                if (ja_numan != value || IsInitializing)
                {
                    ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }

        public string JO_NumANIFRS
        {
            get { return jo_numanifrs; }
            
            set
            {
                if (jo_numanifrs != value || IsInitializing)
                {
                    jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }

        public string JA_NumANIFRS
        {
            get { return ja_numanifrs; }
            
            set
            {
                if (ja_numanifrs != value || IsInitializing)
                {
                    ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }

        /// <summary>
        /// Decimal property, compared by value regardless of scale as described for D_RapproEcart.
        /// </summary>
        public decimal? D_RappelSoldeMin
        {
            get { return d_rappelsoldemin; }
            
            set
            {
                if (d_rappelsoldemin != value || IsInitializing)
                {
                    d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }

        public short? D_ImportVentil
        {
            get { return d_importventil; }
            
            set
            {
                if (d_importventil != value || IsInitializing)
                {
                    d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
            }
        }

        /// <summary>
        /// Decimal reset to zero on Initialize; the setter does not restrict its range.
        /// </summary>
        public decimal? D_PenalTaux
        {
            get { return d_penaltaux; }
            
            set
            {
                if (d_penaltaux != value || IsInitializing)
                {
                    d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }

        public short? D_PenalImputation
        {
            get { return d_penalimputation; }
            
            set
            {
                if (d_penalimputation != value || IsInitializing)
                {
                    d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
            }
        }

        /// <summary>
        /// First member of a JO_/PI_ pair; its PI_ partner follows.
        /// </summary>
        public string JO_NumPenal
        {
            get { return jo_numpenal; }
            
            set
            {
                if (jo_numpenal != value || IsInitializing)
                {
                    jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }

        public int? PI_NoPenal
        {
            get { return pi_nopenal; }
            
            set
            {
                if (pi_nopenal != value || IsInitializing)
                {
                    pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }

        public string JO_NumImpayes
        {
            get { return jo_numimpayes; }
            
            set
            {
                if (jo_numimpayes != value || IsInitializing)
                {
                    jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }

        public int? PI_NoImpayes
        {
            get { return pi_noimpayes; }
            
            set
            {
                if (pi_noimpayes != value || IsInitializing)
                {
                    pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }

        public short? D_ImpressFactRef
        {
            get { return d_impressfactref; }
            
            set
            {
                if (d_impressfactref != value || IsInitializing)
                {
                    d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }

        /// <summary>
        /// Decimal compared by value regardless of scale; reset to zero.
        /// </summary>
        public decimal? D_SeuilTVA
        {
            get { return d_seuiltva; }
            
            set
            {
                if (d_seuiltva != value || IsInitializing)
                {
                    d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }

        public short? D_NotSaisieSommeil
        {
            get { return d_notsaisiesommeil; }
            
            set
            {
                if (d_notsaisiesommeil != value || IsInitializing)
                {
                    d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }

        public short? D_NormeDGI
        {
            get { return d_normedgi; }
            
            set
            {
                if (d_normedgi != value || IsInitializing)
                {
                    d_normedgi = value;
                    OnPropertyChanged("D_NormeDGI");
                }
            }
        }

        /// <summary>
        /// Date property reset to the shared dt value.
        /// </summary>
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            
            set
            {
                if (d_archiveperiod != value || IsInitializing)
                {
                    d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }

        /// <summary>
        /// First of five numbered int? properties, 01 to 05, each reset to 0 by Initialize.
        /// </summary>
        public int? D_ECNoCloture01
        {
            get { return d_ecnocloture01; }
            
            set
            {
                if (d_ecnocloture01 != value || IsInitializing)
                {
                    d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }

        public int? D_ECNoCloture02
        {
            get { return d_ecnocloture02; }
            
            set
            {
                if (d_ecnocloture02 != value || IsInitializing)
                {
                    d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }

        public int? D_ECNoCloture03
        {
            get { return d_ecnocloture03; }
            
            set
            {
                if (d_ecnocloture03 != value || IsInitializing)
                {
                    d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }

        public int? D_ECNoCloture04
        {
            get { return d_ecnocloture04; }
            
            set
            {
                if (d_ecnocloture04 != value || IsInitializing)
                {
                    d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }

        public int? D_ECNoCloture05
        {
            get { return d_ecnocloture05; }
            
            set
            {
                if (d_ecnocloture05 != value || IsInitializing)
                {
                    d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }

        /// <summary>
        /// Last date property; Initialize sets it to dt, the same value used for all ten DebutExo
        /// and FinExo dates.
        /// </summary>
        public DateTime? D_CloturePeriod
        {
            get { return d_clotureperiod; }
            
            set
            {
                if (d_clotureperiod != value || IsInitializing)
                {
                    d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }

        public short? D_MaterialPiece
        {
            get { return d_materialpiece; }
            
            set
            {
                if (d_materialpiece != value || IsInitializing)
                {
                    d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }

        public short? D_BudgetAn
        {
            get { return d_budgetan; }
            
            set
            {
                if (d_budgetan != value || IsInitializing)
                {
                    d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
            }
        }

        /// <summary>
        /// Decimal reset to zero; the setter accepts negative values as readily as positive ones.
        /// </summary>
        public decimal? D_Capital
        {
            get { return d_capital; }
            
            set
            {
                if (d_capital != value || IsInitializing)
                {
                    d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
            }
        }

        /// <summary>
        /// String property reset to null.
        /// </summary>
        public string D_FormeJuridique
        {
            get { return d_formejuridique; }
            
            set
            {
                if (d_formejuridique != value || IsInitializing)
                {
                    d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
            }
        }

        /// <summary>
        /// Decimal reset to zero; compared by value regardless of scale.
        /// </summary>
        public decimal? D_ForfaitImpayes
        {
            get { return d_forfaitimpayes; }
            
            set
            {
                if (d_forfaitimpayes != value || IsInitializing)
                {
                    d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }

        public string D_CodeOctave
        {
            get { return d_codeoctave; }
            
            set
            {
                if (d_codeoctave != value || IsInitializing)
                {
                    d_codeoctave = value;
                    OnPropertyChanged("D_CodeOctave");
                }
            }
        }

        /// <summary>
        /// short? flag reset to 0, followed by its JO_/PI_ pair.
        /// </summary>
        public short? D_FinexKap
        {
            get { return d_finexkap; }
            
            set
            {
                if (d_finexkap != value || IsInitializing)
                {
                    d_finexkap = value;
                    OnPropertyChanged("D_FinexKap");
                }
            }
        }

        public string JO_NumFinexKap
        {
            get { return jo_numfinexkap; }
            
            set
            {
                if (jo_numfinexkap != value || IsInitializing)
                {
                    jo_numfinexkap = value;
                    OnPropertyChanged("JO_NumFinexKap");
                }
            }
        }

        /// <summary>
        /// Last property; Initialize ends with its reset to 0.
        /// </summary>
        public int? PI_NoFinexKap
        {
            get { return pi_nofinexkap; }
            
            set
            {
                if (pi_nofinexkap != value || IsInitializing)
                {
                    pi_nofinexkap = value;
                    OnPropertyChanged("PI_NoFinexKap");
                }
            }
        }
        #endregion
        #region Override

        /// <summary>
        /// Resets every property through its public setter, in declaration order, instead of
        /// writing the backing fields, so each reset goes through the change check and may call
        /// OnPropertyChanged; if IsInitializing is true while this runs, every one of the
        /// assignments notifies, otherwise only the ones that actually change a value. A property
        /// added to the class and left out of this list keeps its old value after a reset.
        /// </summary>
        public override void Initialize()
        {
            // One date value is taken once and reused, so every date property ends the reset
            // holding exactly the same dt.
            DateTime dt = SqlDateTime.MinValue;

            // Strings reset to null: on a fresh object these fields are already null, so outside
            // initialization these assignments raise nothing.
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
            // The DebutExo and FinExo dates all get dt; on a fresh object each field is null, so
            // each assignment counts as a change and notifies.
            D_DebutExo01 = dt;
            D_DebutExo02 = dt;
            D_DebutExo03 = dt;
            D_DebutExo04 = dt;
            D_DebutExo05 = dt;
            D_FinExo01 = dt;
            D_FinExo02 = dt;
            D_FinExo03 = dt;
            D_FinExo04 = dt;
            D_FinExo05 = dt;
            // Numbers get 0 rather than null, so after a reset every short? and int? property has
            // HasValue true.
            D_LgCg = 0;
            D_LgAn = 0;
            // D_FormatQtes is text, so it gets null while its numeric neighbours get 0.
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
            // N_ values are reset to 0 like the D_ flags.
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            D_ANSais = 0;
            // These four text references go back to null together.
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
            // The closing date gets the same shared dt as the DebutExo and FinExo dates.
            D_DateClot = dt;
            D_CompteGTotal = 0;
            D_RapproRecherche = 0;
            // new decimal(0.0) yields zero; because decimal equality ignores scale, a stored zero
            // of any scale makes this assignment a no-op outside initialization.
            D_RapproEcart = new decimal(0.0);
            CG_NumRappro = null;
            D_RapproContrepartie = 0;
            D_ComSens = 0;
            D_ComType = 0;
            D_ComMoyen = 0;
            D_ComSoft = 0;
            D_ComCodeExpert = null;
            // Date reset to the shared dt.
            D_ComDateSynchro = dt;
            // The Guid goes to null, not Guid.Empty, so callers testing HasValue see no Guid after
            // a reset.
            D_ComGUID = null;
            D_RapproTypeEcart = 0;
            D_RapproReport = 0;
            // Each JO_/PI_ pair is reset as null text and a 0 number, one setter call each.
            JO_NumRapproEscCl = null;
            PI_NoRapproEscCl = 0;
            JO_NumRapproEscFr = null;
            PI_NoRapproEscFr = 0;
            D_GestionIFRS = 0;
            D_SaisieIFRS = 0;
            N_AnalytiqueIFRS = 0;
            JA_NumAN = null;
            JO_NumANIFRS = null;
            JA_NumANIFRS = null;
            // Decimals reset to zero the same way as D_RapproEcart.
            D_RappelSoldeMin = new decimal(0.0);
            D_ImportVentil = 0;
            D_PenalTaux = new decimal(0.0);
            D_PenalImputation = 0;
            JO_NumPenal = null;
            PI_NoPenal = 0;
            JO_NumImpayes = null;
            PI_NoImpayes = 0;
            D_ImpressFactRef = 0;
            // Decimal reset to zero; like the other decimals it notifies only if the stored value
            // was null or non-zero, or IsInitializing is set.
            D_SeuilTVA = new decimal(0.0);
            D_NotSaisieSommeil = 0;
            D_NormeDGI = 0;
            // Date reset to the shared dt.
            D_ArchivePeriod = dt;
            // The five numbered int? values are reset to 0 one by one, each with its own possible
            // notification.
            D_ECNoCloture01 = 0;
            D_ECNoCloture02 = 0;
            D_ECNoCloture03 = 0;
            D_ECNoCloture04 = 0;
            D_ECNoCloture05 = 0;
            // Last date reset to dt.
            D_CloturePeriod = dt;
            D_MaterialPiece = 0;
            D_BudgetAn = 0;
            // Both remaining decimals are reset to zero.
            D_Capital = new decimal(0.0);
            D_FormeJuridique = null;
            D_ForfaitImpayes = new decimal(0.0);
            D_CodeOctave = null;
            // Final reset: the flag and its JO_/PI_ pair go to 0, null and 0, matching how every
            // other pair is reset.
            D_FinexKap = 0;
            JO_NumFinexKap = null;
            PI_NoFinexKap = 0;
        }
        #endregion
    }
}
