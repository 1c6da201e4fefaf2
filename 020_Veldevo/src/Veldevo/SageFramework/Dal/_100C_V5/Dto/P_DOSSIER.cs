/*
 * Holds one dossier record as a set of nullable fields, each exposed through a property whose
 * setter stores a new value and passes the property name to OnPropertyChanged from the
 * SageObjectV1 base class. A setter stores and reports only when the incoming value differs from
 * the stored one, or when the base class's IsInitializing flag is set, in which case it does both
 * even for an equal value. Every field starts out null, and Initialize then pushes a fixed default
 * through each property setter: strings and the two Guid? properties end up null, numbers end up
 * zero and dates end up SqlDateTime.MinValue. Getters compute nothing and hand back their field
 * unchanged.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;


namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Internal to this assembly and derived from SageObjectV1, which supplies IsInitializing,
    /// OnPropertyChanged and the Initialize method overridden at the bottom. The class declares no
    /// constructor, so a new instance keeps every field null until Initialize or a setter runs.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {
        #region Protected fields

        /// <summary>
        /// Each backing field is given default of its own type, which for string and for every
        /// nullable type is null. A property read before Initialize therefore returns null, not
        /// zero, not an empty string and not a minimum date.
        /// </summary>
        private string			d_raisonsoc = default(string);
        private string			d_profession = default(string);
        private string			d_adresse = default(string);
        private string			d_complement = default(string);
        private string			d_codepostal = default(string);
        private string			d_ville = default(string);
        private string			d_coderegion = default(string);
        private string			d_pays = default(string);
        private string			d_commentaire = default(string);
        private string			d_siret = default(string);
        private string			d_ape = default(string);
        private string			d_identifiant = default(string);
        /// <summary>
        /// Five separate start-date slots, numbered 01 to 05, matched by number with d_finexo01 to
        /// d_finexo05 below. Nothing in this class links a start to its end or checks their order,
        /// so a start later than its end is stored as given.
        /// </summary>
        private DateTime?		d_debutexo01 = default(DateTime?);
        private DateTime?		d_debutexo02 = default(DateTime?);
        private DateTime?		d_debutexo03 = default(DateTime?);
        private DateTime?		d_debutexo04 = default(DateTime?);
        private DateTime?		d_debutexo05 = default(DateTime?);
        /// <summary>
        /// End-date slots are DateTime? like the start dates, so they can hold null. Initialize
        /// replaces that null with SqlDateTime.MinValue.
        /// </summary>
        private DateTime?		d_finexo01 = default(DateTime?);
        private DateTime?		d_finexo02 = default(DateTime?);
        private DateTime?		d_finexo03 = default(DateTime?);
        private DateTime?		d_finexo04 = default(DateTime?);
        private DateTime?		d_finexo05 = default(DateTime?);
        /// <summary>
        /// The many short? fields hold small integer settings. Initialize sets each of them through
        /// an int constant 0 that the compiler narrows to short, so after Initialize none of them
        /// is null.
        /// </summary>
        private short?			d_lgcg = default(short?);
        private short?			d_lgan = default(short?);
        private string			d_formatqtes = default(string);
        private short?			d_codetrait = default(short?);
        private short?			d_confsupp = default(short?);
        /// <summary>
        /// Three numbered slots, 01 to 03, kept as independent fields rather than an array. Code
        /// that walks over them has to name each property separately.
        /// </summary>
        private short?			d_analysegl01 = default(short?);
        private short?			d_analysegl02 = default(short?);
        private short?			d_analysegl03 = default(short?);
        private short?			d_delai = default(short?);
        private short?			d_ouvcompte = default(short?);
        private short?			d_budget = default(short?);
        private short?			d_suppec = default(short?);
        private short?			d_regtaxe = default(short?);
        private short?			d_ventil = default(short?);
        private short?			d_edi = default(short?);
        /// <summary>
        /// Five numbered slots that use the same 01 to 05 suffix scheme as the start and end date
        /// groups. Each one is set, reset and reported on its own.
        /// </summary>
        private short?			d_archivage01 = default(short?);
        private short?			d_archivage02 = default(short?);
        private short?			d_archivage03 = default(short?);
        private short?			d_archivage04 = default(short?);
        private short?			d_archivage05 = default(short?);
        private short?			d_rbsupp = default(short?);
        private short?			d_majimport = default(short?);
        private short?			d_saiscab = default(short?);
        private short?			d_typevalid = default(short?);
        private short?			d_impresszero = default(short?);
        /// <summary>
        /// The n_ fields are short? like most d_ fields and behave the same way in their setters
        /// and in Initialize.
        /// </summary>
        private short?			n_devisecompte = default(short?);
        private short?			n_deviseequival = default(short?);
        private short?			d_ansais = default(short?);
        /// <summary>
        /// The jo_, cg_ and ja_ prefixed strings hold codes as free text. This class puts no
        /// length, case or format limit on them.
        /// </summary>
        private string			jo_numan = default(string);
        private string			cg_numanouv = default(string);
        private string			cg_numanbenef = default(string);
        private string			cg_numanperte = default(string);
        private short?			d_tvaencreg = default(short?);
        private short?			d_tvaencaffect = default(short?);
        private short?			d_deviseeq = default(short?);
        private short?			d_anaffect = default(short?);
        private short?			d_reglpiece = default(short?);
        private short?			d_extneg = default(short?);
        private short?			d_rapprodevise = default(short?);
        private short?			d_importeqjo = default(short?);
        private short?			d_importeqan = default(short?);
        private string			cg_numimportdebit = default(string);
        private string			cg_numimportcredit = default(string);
        private short?			n_analytique = default(short?);
        private string			d_numdoss = default(string);
        private string			d_email = default(string);
        private string			d_emailexpert = default(string);
        private string			d_expert = default(string);
        private string			d_telephone = default(string);
        private string			d_telecopie = default(string);
        private string			d_emailsoc = default(string);
        private string			d_site = default(string);
        private short?			d_appeltiers = default(short?);
        private short?			d_appelsection = default(short?);
        private short?			d_protpiece = default(short?);
        private short?			d_numcont = default(short?);
        private DateTime?		d_dateclot = default(DateTime?);
        private short?			d_comptegtotal = default(short?);
        private short?			d_rapprorecherche = default(short?);
        /// <summary>
        /// decimal? fields compare by numeric value in their setters. A change only in scale, such
        /// as 1.0 replaced by 1.00, does not count as a change.
        /// </summary>
        private decimal?		d_rapproecart = default(decimal?);
        private string			cg_numrappro = default(string);
        private short?			d_rapprocontrepartie = default(short?);
        private short?			d_comsens = default(short?);
        private short?			d_comtype = default(short?);
        private short?			d_commoyen = default(short?);
        private short?			d_comsoft = default(short?);
        private string			d_comcodeexpert = default(string);
        private DateTime?		d_comdatesynchro = default(DateTime?);
        /// <summary>
        /// The Guid? fields, this one and d_logo, are the only non-string fields that Initialize
        /// leaves null.
        /// </summary>
        private Guid?			d_comguid = default(Guid?);
        private short?			d_rapprotypeecart = default(short?);
        private short?			d_rapproreport = default(short?);
        private string			jo_numrapproesccl = default(string);
        /// <summary>
        /// These are int? rather than short?, so they hold the full 32-bit range. Initialize sets
        /// them to 0.
        /// </summary>
        private int?			pi_norapproesccl = default(int?);
        private string			jo_numrapproescfr = default(string);
        private int?			pi_norapproescfr = default(int?);
        private short?			d_gestionifrs = default(short?);
        private short?			d_saisieifrs = default(short?);
        private short?			n_analytiqueifrs = default(short?);
        private string			ja_numan = default(string);
        private string			jo_numanifrs = default(string);
        private string			ja_numanifrs = default(string);
        private decimal?		d_rappelsoldemin = default(decimal?);
        private short?			d_importventil = default(short?);
        private decimal?		d_penaltaux = default(decimal?);
        private short?			d_penalimputation = default(short?);
        private string			jo_numpenal = default(string);
        private int?			pi_nopenal = default(int?);
        private string			jo_numimpayes = default(string);
        private int?			pi_noimpayes = default(int?);
        private short?			d_impressfactref = default(short?);
        private decimal?		d_seuiltva = default(decimal?);
        private short?			d_notsaisiesommeil = default(short?);
        private DateTime?		d_archiveperiod = default(DateTime?);
        /// <summary>
        /// Five numbered int? slots, 01 to 05, each independent of the others.
        /// </summary>
        private int?			d_ecnocloture01 = default(int?);
        private int?			d_ecnocloture02 = default(int?);
        private int?			d_ecnocloture03 = default(int?);
        private int?			d_ecnocloture04 = default(int?);
        private int?			d_ecnocloture05 = default(int?);
        private DateTime?		d_clotureperiod = default(DateTime?);
        private short?			d_materialpiece = default(short?);
        private short?			d_budgetan = default(short?);
        private decimal?		d_capital = default(decimal?);
        private string			d_formejuridique = default(string);
        private decimal?		d_forfaitimpayes = default(decimal?);
        private string			d_codeoctave = default(string);
        private string			d_facebook = default(string);
        private string			d_linkedin = default(string);
        private short?			d_updatedevise = default(short?);
        private short?			d_updatedevisesaisie = default(short?);
        private short?			d_laf = default(short?);
        private decimal?		d_pasecriture = default(decimal?);
        /// <summary>
        /// This is the last field. Its property is also the last assignment in Initialize, which
        /// follows the field declaration order throughout.
        /// </summary>
        private Guid?			d_logo = default(Guid?);

        #endregion Protected fields
        #region Public properties

        		
        /// <summary>
        /// Every property in this region has the same shape: a getter that returns its backing
        /// field and a setter guarded by an inequality test with an IsInitializing override. The
        /// string passed to OnPropertyChanged is a literal that matches the property name exactly,
        /// so renaming a property means renaming the literal too.
        /// </summary>
        public string D_RaisonSoc
        {
            get
            {
                // The getter returns null until something assigns this property, because the field
                // starts null and Initialize also resets it to null.
                return d_raisonsoc;
            }

            set
            {
                // String inequality here is ordinal and case-sensitive. Replacing "abc" with "ABC"
                // stores and reports. Assigning an equal string held in a different instance does
                // neither, unless IsInitializing is true.
                if (d_raisonsoc != value || IsInitializing)
                {
                    // The field is written before the notification call. Anything reacting to
                    // OnPropertyChanged that reads D_RaisonSoc therefore sees the new value.
                    d_raisonsoc = value;
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }

        		
        /// <summary>
        /// Null and the empty string are different to this guard. Setting "" over a null field
        /// passes the test, stores and reports D_Profession.
        /// </summary>
        public string D_Profession
        {
            get
            {
                return d_profession;
            }

            set
            {
                if (d_profession != value || IsInitializing)
                {
                    d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }

        		
        /// <summary>
        /// The setter does no trimming or normalising. Leading or trailing spaces are stored and
        /// count in the inequality test, so "x" and "x " differ.
        /// </summary>
        public string D_Adresse
        {
            get
            {
                return d_adresse;
            }

            set
            {
                if (d_adresse != value || IsInitializing)
                {
                    d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }

        		
        /// <summary>
        /// Assigning null over a non-null value passes the guard and stores null. No string
        /// property in this class rejects null.
        /// </summary>
        public string D_Complement
        {
            get
            {
                return d_complement;
            }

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
        /// Because this is a string, leading zeros survive, and "01000" and "1000" are different
        /// values to the guard.
        /// </summary>
        public string D_CodePostal
        {
            get
            {
                return d_codepostal;
            }

            set
            {
                if (d_codepostal != value || IsInitializing)
                {
                    d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }

        		
        /// <summary>
        /// While IsInitializing is true, assigning the current value again still rewrites the field
        /// and reports D_Ville. Each assignment made while that flag is set produces one report,
        /// whether or not the value changed.
        /// </summary>
        public string D_Ville
        {
            get
            {
                return d_ville;
            }

            set
            {
                if (d_ville != value || IsInitializing)
                {
                    d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }

        		
        /// <summary>
        /// A plain text setter with no lookup or validation. Whatever string arrives is what the
        /// getter returns.
        /// </summary>
        public string D_CodeRegion
        {
            get
            {
                return d_coderegion;
            }

            set
            {
                if (d_coderegion != value || IsInitializing)
                {
                    d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded pattern. The reported name is "D_Pays", taken from the literal on the
        /// notification line.
        /// </summary>
        public string D_Pays
        {
            get
            {
                return d_pays;
            }

            set
            {
                if (d_pays != value || IsInitializing)
                {
                    d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }

        		
        /// <summary>
        /// Length is not limited here, so any string, however long, is stored as given.
        /// </summary>
        public string D_Commentaire
        {
            get
            {
                return d_commentaire;
            }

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
        /// No check digit, length or digits-only rule is applied. The setter accepts any string,
        /// including null.
        /// </summary>
        public string D_Siret
        {
            get
            {
                return d_siret;
            }

            set
            {
                if (d_siret != value || IsInitializing)
                {
                    d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }

        		
        /// <summary>
        /// An unconditional store happens only under IsInitializing. Otherwise an equal value
        /// leaves both the field and listeners untouched.
        /// </summary>
        public string D_Ape
        {
            get
            {
                return d_ape;
            }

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
        /// The getter returns the last stored reference itself, with no copy step, because strings
        /// are immutable.
        /// </summary>
        public string D_Identifiant
        {
            get
            {
                return d_identifiant;
            }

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
        /// DateTime? inequality is lifted to nullables: null against null is equal, and null
        /// against a date differs. Two dates differ only when their ticks differ, and Kind is
        /// ignored, so the same ticks with Utc instead of Local neither store nor report.
        /// </summary>
        public DateTime? D_DebutExo01
        {
            get
            {
                return d_debutexo01;
            }

            set
            {
                // Example: the field holds null and value is a date, so the test is true, the
                // field takes the date and D_DebutExo01 is reported. Assigning the same date again
                // makes the test false and nothing happens.
                if (d_debutexo01 != value || IsInitializing)
                {
                    d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
            }
        }

        		
        /// <summary>
        /// Independent of D_DebutExo01 and the other numbered slots. Setting one never touches
        /// another.
        /// </summary>
        public DateTime? D_DebutExo02
        {
            get
            {
                return d_debutexo02;
            }

            set
            {
                if (d_debutexo02 != value || IsInitializing)
                {
                    d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
            }
        }

        		
        /// <summary>
        /// The third start-date slot. A null value is accepted and stored, clearing a date that was
        /// set before.
        /// </summary>
        public DateTime? D_DebutExo03
        {
            get
            {
                return d_debutexo03;
            }

            set
            {
                if (d_debutexo03 != value || IsInitializing)
                {
                    d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
            }
        }

        		
        /// <summary>
        /// The fourth start-date slot follows the same lifted comparison, so only a tick difference
        /// or a null change triggers a store.
        /// </summary>
        public DateTime? D_DebutExo04
        {
            get
            {
                return d_debutexo04;
            }

            set
            {
                if (d_debutexo04 != value || IsInitializing)
                {
                    d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
            }
        }

        		
        /// <summary>
        /// The fifth and last start-date slot. There is no sixth property, so any extra period
        /// would need a new field, property and Initialize line.
        /// </summary>
        public DateTime? D_DebutExo05
        {
            get
            {
                return d_debutexo05;
            }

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
        /// No comparison against D_DebutExo01 is made here. The end date is stored whatever start
        /// date is present, including one after it.
        /// </summary>
        public DateTime? D_FinExo01
        {
            get
            {
                return d_finexo01;
            }

            set
            {
                if (d_finexo01 != value || IsInitializing)
                {
                    d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
            }
        }

        		
        /// <summary>
        /// End-date slot 02, matched by number with D_DebutExo02, with no cross-check in this
        /// class.
        /// </summary>
        public DateTime? D_FinExo02
        {
            get
            {
                return d_finexo02;
            }

            set
            {
                if (d_finexo02 != value || IsInitializing)
                {
                    d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
            }
        }

        		
        /// <summary>
        /// End-date slot 03. After Initialize it holds SqlDateTime.MinValue, so HasValue is true
        /// even though no real date was supplied.
        /// </summary>
        public DateTime? D_FinExo03
        {
            get
            {
                return d_finexo03;
            }

            set
            {
                if (d_finexo03 != value || IsInitializing)
                {
                    d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
            }
        }

        		
        /// <summary>
        /// End-date slot 04, set and reported independently of its neighbours.
        /// </summary>
        public DateTime? D_FinExo04
        {
            get
            {
                return d_finexo04;
            }

            set
            {
                if (d_finexo04 != value || IsInitializing)
                {
                    d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
            }
        }

        		
        /// <summary>
        /// The last end-date slot. Its notification name "D_FinExo05" is the only link between this
        /// property and listeners keyed by name.
        /// </summary>
        public DateTime? D_FinExo05
        {
            get
            {
                return d_finexo05;
            }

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
        /// A short? setter. The nullable comparison treats 0 and null as different, so moving from
        /// null to 0 reports a change.
        /// </summary>
        public short? D_LgCg
        {
            get
            {
                return d_lgcg;
            }

            set
            {
                if (d_lgcg != value || IsInitializing)
                {
                    d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }

        		
        /// <summary>
        /// Any short value, negative ones included, passes this setter. The class applies no range
        /// check to its short? properties.
        /// </summary>
        public short? D_LgAn
        {
            get
            {
                return d_lgan;
            }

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
        /// A format held as text. Nothing here parses or validates it, so an unusable pattern is
        /// stored like any other string.
        /// </summary>
        public string D_FormatQtes
        {
            get
            {
                return d_formatqtes;
            }

            set
            {
                if (d_formatqtes != value || IsInitializing)
                {
                    d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }

        		
        /// <summary>
        /// Example: the field is 0 after Initialize and 3 is assigned, so 0 != 3 is true, the field
        /// becomes 3 and D_CodeTrait is reported.
        /// </summary>
        public short? D_CodeTrait
        {
            get
            {
                return d_codetrait;
            }

            set
            {
                if (d_codetrait != value || IsInitializing)
                {
                    d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }

        		
        /// <summary>
        /// Assigning null here clears the value and reports a change, since null differs from any
        /// number under the lifted comparison.
        /// </summary>
        public short? D_ConfSupp
        {
            get
            {
                return d_confsupp;
            }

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
        /// Numbered 01 to 03. Each of the three properties reports only its own name, never the
        /// group.
        /// </summary>
        public short? D_AnalyseGL01
        {
            get
            {
                return d_analysegl01;
            }

            set
            {
                if (d_analysegl01 != value || IsInitializing)
                {
                    d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }

        		
        /// <summary>
        /// The second slot of that group, with its own field and its own notification literal.
        /// </summary>
        public short? D_AnalyseGL02
        {
            get
            {
                return d_analysegl02;
            }

            set
            {
                if (d_analysegl02 != value || IsInitializing)
                {
                    d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }

        		
        /// <summary>
        /// The third and last slot of that group.
        /// </summary>
        public short? D_AnalyseGL03
        {
            get
            {
                return d_analysegl03;
            }

            set
            {
                if (d_analysegl03 != value || IsInitializing)
                {
                    d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }

        		
        /// <summary>
        /// The setter stores the number as given. Interpreting it as a count, a code or a flag is
        /// left to the readers of this object.
        /// </summary>
        public short? D_Delai
        {
            get
            {
                return d_delai;
            }

            set
            {
                if (d_delai != value || IsInitializing)
                {
                    d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }

        		
        /// <summary>
        /// Same pattern, with no link to other properties. Setting it never changes any other
        /// field.
        /// </summary>
        public short? D_OuvCompte
        {
            get
            {
                return d_ouvcompte;
            }

            set
            {
                if (d_ouvcompte != value || IsInitializing)
                {
                    d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }

        		
        /// <summary>
        /// A change from 1 to 0 is a real change and reports, while 0 to 0 does not unless
        /// IsInitializing is set.
        /// </summary>
        public short? D_Budget
        {
            get
            {
                return d_budget;
            }

            set
            {
                if (d_budget != value || IsInitializing)
                {
                    d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }

        		
        /// <summary>
        /// After Initialize this reads 0, not null. Callers that use null to mean "not loaded"
        /// cannot tell the two apart once Initialize has run.
        /// </summary>
        public short? D_SuppEc
        {
            get
            {
                return d_suppec;
            }

            set
            {
                if (d_suppec != value || IsInitializing)
                {
                    d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }

        		
        /// <summary>
        /// A plain short? setting that is compared and stored like the others in this group.
        /// </summary>
        public short? D_RegTaxe
        {
            get
            {
                return d_regtaxe;
            }

            set
            {
                if (d_regtaxe != value || IsInitializing)
                {
                    d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter. The notification literal "D_Ventil" must stay in step with the
        /// property name.
        /// </summary>
        public short? D_Ventil
        {
            get
            {
                return d_ventil;
            }

            set
            {
                if (d_ventil != value || IsInitializing)
                {
                    d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter, reported under "D_Edi".
        /// </summary>
        public short? D_Edi
        {
            get
            {
                return d_edi;
            }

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
        /// Archive slot 01 of five. The slots are separate properties, so setting one leaves the
        /// other four unchanged.
        /// </summary>
        public short? D_Archivage01
        {
            get
            {
                return d_archivage01;
            }

            set
            {
                if (d_archivage01 != value || IsInitializing)
                {
                    d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }

        		
        /// <summary>
        /// Archive slot 02.
        /// </summary>
        public short? D_Archivage02
        {
            get
            {
                return d_archivage02;
            }

            set
            {
                if (d_archivage02 != value || IsInitializing)
                {
                    d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }

        		
        /// <summary>
        /// Archive slot 03.
        /// </summary>
        public short? D_Archivage03
        {
            get
            {
                return d_archivage03;
            }

            set
            {
                if (d_archivage03 != value || IsInitializing)
                {
                    d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }

        		
        /// <summary>
        /// Archive slot 04.
        /// </summary>
        public short? D_Archivage04
        {
            get
            {
                return d_archivage04;
            }

            set
            {
                if (d_archivage04 != value || IsInitializing)
                {
                    d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }

        		
        /// <summary>
        /// Archive slot 05, the last of the group that Initialize resets to 0.
        /// </summary>
        public short? D_Archivage05
        {
            get
            {
                return d_archivage05;
            }

            set
            {
                if (d_archivage05 != value || IsInitializing)
                {
                    d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter. Mixed case in the name and in the literal must match exactly
        /// for name-based listeners.
        /// </summary>
        public short? D_RBSupp
        {
            get
            {
                return d_rbsupp;
            }

            set
            {
                if (d_rbsupp != value || IsInitializing)
                {
                    d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }

        		
        /// <summary>
        /// Stored as given. A value such as -1 is not rejected.
        /// </summary>
        public short? D_MajImport
        {
            get
            {
                return d_majimport;
            }

            set
            {
                if (d_majimport != value || IsInitializing)
                {
                    d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter, reported as "D_SaisCab".
        /// </summary>
        public short? D_SaisCab
        {
            get
            {
                return d_saiscab;
            }

            set
            {
                if (d_saiscab != value || IsInitializing)
                {
                    d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }

        		
        /// <summary>
        /// Any short value is accepted, so a value outside whatever set readers expect is stored
        /// without complaint.
        /// </summary>
        public short? D_TypeValid
        {
            get
            {
                return d_typevalid;
            }

            set
            {
                if (d_typevalid != value || IsInitializing)
                {
                    d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }

        		
        /// <summary>
        /// Example: the value goes from null to 1, so the test is true, the field becomes 1 and
        /// "D_ImpressZero" is reported.
        /// </summary>
        public short? D_ImpressZero
        {
            get
            {
                return d_impresszero;
            }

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
        /// Same guarded pattern as the D_ properties. The N_ prefix changes nothing in how this
        /// setter behaves.
        /// </summary>
        public short? N_DeviseCompte
        {
            get
            {
                return n_devisecompte;
            }

            set
            {
                if (n_devisecompte != value || IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }

        		
        /// <summary>
        /// A separate property from N_DeviseCompte. Nothing here keeps the two consistent with each
        /// other.
        /// </summary>
        public short? N_DeviseEquival
        {
            get
            {
                return n_deviseequival;
            }

            set
            {
                if (n_deviseequival != value || IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }

        		
        /// <summary>
        /// The name mixes upper-case AN with lower-case Sais, and the reported literal copies that
        /// casing exactly.
        /// </summary>
        public short? D_ANSais
        {
            get
            {
                return d_ansais;
            }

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
        /// A string code with ordinal comparison. A code differing only in case counts as a new
        /// value.
        /// </summary>
        public string JO_NumAN
        {
            get
            {
                return jo_numan;
            }

            set
            {
                if (jo_numan != value || IsInitializing)
                {
                    jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }

        		
        /// <summary>
        /// One of three CG_NumAN strings, each stored and reported independently.
        /// </summary>
        public string CG_NumANOuv
        {
            get
            {
                return cg_numanouv;
            }

            set
            {
                if (cg_numanouv != value || IsInitializing)
                {
                    cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }

        		
        /// <summary>
        /// A separate string from CG_NumANOuv and CG_NumANPerte, with no check that the three
        /// differ.
        /// </summary>
        public string CG_NumANBenef
        {
            get
            {
                return cg_numanbenef;
            }

            set
            {
                if (cg_numanbenef != value || IsInitializing)
                {
                    cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }

        		
        /// <summary>
        /// The last of that trio. Initialize resets it to null together with the other code
        /// strings.
        /// </summary>
        public string CG_NumANPerte
        {
            get
            {
                return cg_numanperte;
            }

            set
            {
                if (cg_numanperte != value || IsInitializing)
                {
                    cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }

        		
        /// <summary>
        /// A short? setting compared with the lifted operator. After Initialize it holds 0.
        /// </summary>
        public short? D_TVAEncReg
        {
            get
            {
                return d_tvaencreg;
            }

            set
            {
                if (d_tvaencreg != value || IsInitializing)
                {
                    d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }

        		
        /// <summary>
        /// Independent of D_TVAEncReg. Changing one does not recompute or clear the other.
        /// </summary>
        public short? D_TVAEncAffect
        {
            get
            {
                return d_tvaencaffect;
            }

            set
            {
                if (d_tvaencaffect != value || IsInitializing)
                {
                    d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter, reported as "D_DeviseEq".
        /// </summary>
        public short? D_DeviseEq
        {
            get
            {
                return d_deviseeq;
            }

            set
            {
                if (d_deviseeq != value || IsInitializing)
                {
                    d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter. An equal value with IsInitializing false is ignored completely.
        /// </summary>
        public short? D_AnAffect
        {
            get
            {
                return d_anaffect;
            }

            set
            {
                if (d_anaffect != value || IsInitializing)
                {
                    d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ReglPiece".
        /// </summary>
        public short? D_ReglPiece
        {
            get
            {
                return d_reglpiece;
            }

            set
            {
                if (d_reglpiece != value || IsInitializing)
                {
                    d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }

        		
        /// <summary>
        /// Stored as given. The setter does not itself react to the sign of the value.
        /// </summary>
        public short? D_ExtNeg
        {
            get
            {
                return d_extneg;
            }

            set
            {
                if (d_extneg != value || IsInitializing)
                {
                    d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter, reported as "D_RapproDevise".
        /// </summary>
        public short? D_RapproDevise
        {
            get
            {
                return d_rapprodevise;
            }

            set
            {
                if (d_rapprodevise != value || IsInitializing)
                {
                    d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }

        		
        /// <summary>
        /// Paired by name with D_ImportEqAn below, but the two are set and reported separately.
        /// </summary>
        public short? D_ImportEqJo
        {
            get
            {
                return d_importeqjo;
            }

            set
            {
                if (d_importeqjo != value || IsInitializing)
                {
                    d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded setter, reported as "D_ImportEqAn".
        /// </summary>
        public short? D_ImportEqAn
        {
            get
            {
                return d_importeqan;
            }

            set
            {
                if (d_importeqan != value || IsInitializing)
                {
                    d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }

        		
        /// <summary>
        /// Debit and credit codes are separate properties, and nothing checks that they differ or
        /// are both set.
        /// </summary>
        public string CG_NumImportDebit
        {
            get
            {
                return cg_numimportdebit;
            }

            set
            {
                if (cg_numimportdebit != value || IsInitializing)
                {
                    cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }

        		
        /// <summary>
        /// The credit counterpart. Assigning the same string as the debit code is accepted.
        /// </summary>
        public string CG_NumImportCredit
        {
            get
            {
                return cg_numimportcredit;
            }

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
        /// Same short? pattern. The IFRS variant further down is a separate field with its own
        /// reset.
        /// </summary>
        public short? N_Analytique
        {
            get
            {
                return n_analytique;
            }

            set
            {
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        		
        /// <summary>
        /// Held as a string, so a number-like value keeps its exact text, leading zeros included.
        /// </summary>
        public string D_NumDoss
        {
            get
            {
                return d_numdoss;
            }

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
        /// No address format check is made, so any string is stored, including one without an @.
        /// </summary>
        public string D_EMail
        {
            get
            {
                return d_email;
            }

            set
            {
                if (d_email != value || IsInitializing)
                {
                    d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }

        		
        /// <summary>
        /// Stored and reported separately from D_EMail and D_EMailSoc. Setting one of the three
        /// never copies into another.
        /// </summary>
        public string D_EMailExpert
        {
            get
            {
                return d_emailexpert;
            }

            set
            {
                if (d_emailexpert != value || IsInitializing)
                {
                    d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }

        		
        /// <summary>
        /// Same string pattern. A null assignment clears it and reports when the field was
        /// non-null.
        /// </summary>
        public string D_Expert
        {
            get
            {
                return d_expert;
            }

            set
            {
                if (d_expert != value || IsInitializing)
                {
                    d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }

        		
        /// <summary>
        /// Stored as free text. Spaces, dots or a leading plus are kept exactly as given.
        /// </summary>
        public string D_Telephone
        {
            get
            {
                return d_telephone;
            }

            set
            {
                if (d_telephone != value || IsInitializing)
                {
                    d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }

        		
        /// <summary>
        /// Same free-text handling as D_Telephone, with its own notification name.
        /// </summary>
        public string D_Telecopie
        {
            get
            {
                return d_telecopie;
            }

            set
            {
                if (d_telecopie != value || IsInitializing)
                {
                    d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }

        		
        /// <summary>
        /// The third e-mail string, independent of the other two.
        /// </summary>
        public string D_EMailSoc
        {
            get
            {
                return d_emailsoc;
            }

            set
            {
                if (d_emailsoc != value || IsInitializing)
                {
                    d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }

        		
        /// <summary>
        /// Any string is stored. Nothing in this class checks that it is a well-formed address.
        /// </summary>
        public string D_Site
        {
            get
            {
                return d_site;
            }

            set
            {
                if (d_site != value || IsInitializing)
                {
                    d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_AppelTiers".
        /// </summary>
        public short? D_AppelTiers
        {
            get
            {
                return d_appeltiers;
            }

            set
            {
                if (d_appeltiers != value || IsInitializing)
                {
                    d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_AppelSection".
        /// </summary>
        public short? D_AppelSection
        {
            get
            {
                return d_appelsection;
            }

            set
            {
                if (d_appelsection != value || IsInitializing)
                {
                    d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ProtPiece".
        /// </summary>
        public short? D_ProtPiece
        {
            get
            {
                return d_protpiece;
            }

            set
            {
                if (d_protpiece != value || IsInitializing)
                {
                    d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }

        		
        /// <summary>
        /// Held as short? despite "Num" in the name, so its values are limited to the short range.
        /// </summary>
        public short? D_NumCont
        {
            get
            {
                return d_numcont;
            }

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
        /// A single date field outside the numbered groups. Initialize sets it to
        /// SqlDateTime.MinValue rather than null.
        /// </summary>
        public DateTime? D_DateClot
        {
            get
            {
                return d_dateclot;
            }

            set
            {
                if (d_dateclot != value || IsInitializing)
                {
                    d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_CompteGTotal".
        /// </summary>
        public short? D_CompteGTotal
        {
            get
            {
                return d_comptegtotal;
            }

            set
            {
                if (d_comptegtotal != value || IsInitializing)
                {
                    d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }

        		
        /// <summary>
        /// One of several Rappro settings. Each is a separate field with no cross-validation.
        /// </summary>
        public short? D_RapproRecherche
        {
            get
            {
                return d_rapprorecherche;
            }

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
        /// decimal? comparison is by value, so 5m and 5.00m are equal here. Assigning 5.00m over 5m
        /// stores and reports nothing unless IsInitializing is set, so the stored scale stays as it
        /// was.
        /// </summary>
        public decimal? D_RapproEcart
        {
            get
            {
                return d_rapproecart;
            }

            set
            {
                if (d_rapproecart != value || IsInitializing)
                {
                    d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }

        		
        /// <summary>
        /// A code string that follows the same ordinal, case-sensitive change test as the other
        /// codes.
        /// </summary>
        public string CG_NumRappro
        {
            get
            {
                return cg_numrappro;
            }

            set
            {
                if (cg_numrappro != value || IsInitializing)
                {
                    cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_RapproContrepartie".
        /// </summary>
        public short? D_RapproContrepartie
        {
            get
            {
                return d_rapprocontrepartie;
            }

            set
            {
                if (d_rapprocontrepartie != value || IsInitializing)
                {
                    d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }

        		
        /// <summary>
        /// The first of four D_Com short? settings, all reset to 0 by Initialize.
        /// </summary>
        public short? D_ComSens
        {
            get
            {
                return d_comsens;
            }

            set
            {
                if (d_comsens != value || IsInitializing)
                {
                    d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ComType".
        /// </summary>
        public short? D_ComType
        {
            get
            {
                return d_comtype;
            }

            set
            {
                if (d_comtype != value || IsInitializing)
                {
                    d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ComMoyen".
        /// </summary>
        public short? D_ComMoyen
        {
            get
            {
                return d_commoyen;
            }

            set
            {
                if (d_commoyen != value || IsInitializing)
                {
                    d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ComSoft".
        /// </summary>
        public short? D_ComSoft
        {
            get
            {
                return d_comsoft;
            }

            set
            {
                if (d_comsoft != value || IsInitializing)
                {
                    d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }

        		
        /// <summary>
        /// A string member of the D_Com group. Initialize resets it to null, unlike its numeric
        /// neighbours.
        /// </summary>
        public string D_ComCodeExpert
        {
            get
            {
                return d_comcodeexpert;
            }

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
        /// The DateTime? comparison ignores Kind here as well. Initialize gives it
        /// SqlDateTime.MinValue.
        /// </summary>
        public DateTime? D_ComDateSynchro
        {
            get
            {
                return d_comdatesynchro;
            }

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
        /// Guid? equality compares the full value. Guid.Empty and null are distinct, so assigning
        /// Guid.Empty over null stores and reports.
        /// </summary>
        public Guid? D_ComGUID
        {
            get
            {
                return d_comguid;
            }

            set
            {
                if (d_comguid != value || IsInitializing)
                {
                    d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_RapproTypeEcart".
        /// </summary>
        public short? D_RapproTypeEcart
        {
            get
            {
                return d_rapprotypeecart;
            }

            set
            {
                if (d_rapprotypeecart != value || IsInitializing)
                {
                    d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_RapproReport".
        /// </summary>
        public short? D_RapproReport
        {
            get
            {
                return d_rapproreport;
            }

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
        /// A journal-style code string paired by name with PI_NoRapproEscCl, but stored
        /// independently of it.
        /// </summary>
        public string JO_NumRapproEscCl
        {
            get
            {
                return jo_numrapproesccl;
            }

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
        /// An int? setter, so values above short.MaxValue, such as 40000, fit here, unlike in the
        /// short? properties.
        /// </summary>
        public int? PI_NoRapproEscCl
        {
            get
            {
                return pi_norapproesccl;
            }

            set
            {
                if (pi_norapproesccl != value || IsInitializing)
                {
                    pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }

        		
        /// <summary>
        /// The Fr counterpart of JO_NumRapproEscCl, with its own field and notification.
        /// </summary>
        public string JO_NumRapproEscFr
        {
            get
            {
                return jo_numrapproescfr;
            }

            set
            {
                if (jo_numrapproescfr != value || IsInitializing)
                {
                    jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }

        		
        /// <summary>
        /// int? partner of JO_NumRapproEscFr. Initialize resets it to 0.
        /// </summary>
        public int? PI_NoRapproEscFr
        {
            get
            {
                return pi_norapproescfr;
            }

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
        /// Same guarded short? setter, reported as "D_GestionIFRS".
        /// </summary>
        public short? D_GestionIFRS
        {
            get
            {
                return d_gestionifrs;
            }

            set
            {
                if (d_gestionifrs != value || IsInitializing)
                {
                    d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }

        		
        /// <summary>
        /// Separate from D_GestionIFRS. Nothing forces the two into agreement.
        /// </summary>
        public short? D_SaisieIFRS
        {
            get
            {
                return d_saisieifrs;
            }

            set
            {
                if (d_saisieifrs != value || IsInitializing)
                {
                    d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }
        		
        /// <summary>
        /// The IFRS counterpart of N_Analytique, stored and reset independently.
        /// </summary>
        public short? N_AnalytiqueIFRS
        {
            get
            {
                return n_analytiqueifrs;
            }

            set
            {
                if (n_analytiqueifrs != value || IsInitializing)
                {
                    n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        		
        /// <summary>
        /// A string with a JA_ prefix, handled exactly like the JO_ and CG_ codes.
        /// </summary>
        public string JA_NumAN
        {
            get
            {
                return ja_numan;
            }

            set
            {
                if (ja_numan != value || IsInitializing)
                {
                    ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }

        		
        /// <summary>
        /// Differs from JO_NumAN only by its suffix. The two fields never share a value
        /// automatically.
        /// </summary>
        public string JO_NumANIFRS
        {
            get
            {
                return jo_numanifrs;
            }

            set
            {
                if (jo_numanifrs != value || IsInitializing)
                {
                    jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }

        		
        /// <summary>
        /// Same string pattern, reported as "JA_NumANIFRS".
        /// </summary>
        public string JA_NumANIFRS
        {
            get
            {
                return ja_numanifrs;
            }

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
        /// Negative, zero and positive amounts are all accepted. Only a change in numeric value
        /// triggers a store.
        /// </summary>
        public decimal? D_RappelSoldeMin
        {
            get
            {
                return d_rappelsoldemin;
            }

            set
            {
                if (d_rappelsoldemin != value || IsInitializing)
                {
                    d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ImportVentil".
        /// </summary>
        public short? D_ImportVentil
        {
            get
            {
                return d_importventil;
            }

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
        /// Stored as given. The setter does not round or bound the value, so 12.345 keeps all its
        /// decimals.
        /// </summary>
        public decimal? D_PenalTaux
        {
            get
            {
                return d_penaltaux;
            }

            set
            {
                if (d_penaltaux != value || IsInitializing)
                {
                    d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_PenalImputation".
        /// </summary>
        public short? D_PenalImputation
        {
            get
            {
                return d_penalimputation;
            }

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
        /// A code string in the same pattern, paired by name with PI_NoPenal below.
        /// </summary>
        public string JO_NumPenal
        {
            get
            {
                return jo_numpenal;
            }

            set
            {
                if (jo_numpenal != value || IsInitializing)
                {
                    jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }

        		
        /// <summary>
        /// An int? value. After Initialize it reads 0, which cannot be told apart from an explicit
        /// 0.
        /// </summary>
        public int? PI_NoPenal
        {
            get
            {
                return pi_nopenal;
            }

            set
            {
                if (pi_nopenal != value || IsInitializing)
                {
                    pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }

        		
        /// <summary>
        /// The code string paired by name with PI_NoImpayes.
        /// </summary>
        public string JO_NumImpayes
        {
            get
            {
                return jo_numimpayes;
            }

            set
            {
                if (jo_numimpayes != value || IsInitializing)
                {
                    jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }

        		
        /// <summary>
        /// int? partner of JO_NumImpayes, stored independently.
        /// </summary>
        public int? PI_NoImpayes
        {
            get
            {
                return pi_noimpayes;
            }

            set
            {
                if (pi_noimpayes != value || IsInitializing)
                {
                    pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_ImpressFactRef".
        /// </summary>
        public short? D_ImpressFactRef
        {
            get
            {
                return d_impressfactref;
            }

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
        /// A decimal threshold-style value compared by numeric value. 0 after Initialize, not null.
        /// </summary>
        public decimal? D_SeuilTVA
        {
            get
            {
                return d_seuiltva;
            }

            set
            {
                if (d_seuiltva != value || IsInitializing)
                {
                    d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_NotSaisieSommeil".
        /// </summary>
        public short? D_NotSaisieSommeil
        {
            get
            {
                return d_notsaisiesommeil;
            }

            set
            {
                if (d_notsaisiesommeil != value || IsInitializing)
                {
                    d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }

        		
        /// <summary>
        /// Date setter with the lifted DateTime? comparison. Initialize fills it with
        /// SqlDateTime.MinValue.
        /// </summary>
        public DateTime? D_ArchivePeriod
        {
            get
            {
                return d_archiveperiod;
            }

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
        /// First of five int? slots numbered 01 to 05. They mirror the five-slot layout of the date
        /// groups but share no code with them.
        /// </summary>
        public int? D_ECNoCloture01
        {
            get
            {
                return d_ecnocloture01;
            }

            set
            {
                if (d_ecnocloture01 != value || IsInitializing)
                {
                    d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }

        		
        /// <summary>
        /// Slot 02.
        /// </summary>
        public int? D_ECNoCloture02
        {
            get
            {
                return d_ecnocloture02;
            }

            set
            {
                if (d_ecnocloture02 != value || IsInitializing)
                {
                    d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }

        		
        /// <summary>
        /// Slot 03.
        /// </summary>
        public int? D_ECNoCloture03
        {
            get
            {
                return d_ecnocloture03;
            }

            set
            {
                if (d_ecnocloture03 != value || IsInitializing)
                {
                    d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }

        		
        /// <summary>
        /// Slot 04.
        /// </summary>
        public int? D_ECNoCloture04
        {
            get
            {
                return d_ecnocloture04;
            }

            set
            {
                if (d_ecnocloture04 != value || IsInitializing)
                {
                    d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }

        		
        /// <summary>
        /// Slot 05, the last one that Initialize resets to 0.
        /// </summary>
        public int? D_ECNoCloture05
        {
            get
            {
                return d_ecnocloture05;
            }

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
        /// Date setter. Like D_ArchivePeriod, it reads SqlDateTime.MinValue after Initialize.
        /// </summary>
        public DateTime? D_CloturePeriod
        {
            get
            {
                return d_clotureperiod;
            }

            set
            {
                if (d_clotureperiod != value || IsInitializing)
                {
                    d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_MaterialPiece".
        /// </summary>
        public short? D_MaterialPiece
        {
            get
            {
                return d_materialpiece;
            }

            set
            {
                if (d_materialpiece != value || IsInitializing)
                {
                    d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }

        		
        /// <summary>
        /// Separate from D_Budget. Each has its own field and name.
        /// </summary>
        public short? D_BudgetAn
        {
            get
            {
                return d_budgetan;
            }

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
        /// decimal? with value comparison. Large amounts up to decimal's range are stored without
        /// loss.
        /// </summary>
        public decimal? D_Capital
        {
            get
            {
                return d_capital;
            }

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
        /// Free text with the ordinal, case-sensitive change test.
        /// </summary>
        public string D_FormeJuridique
        {
            get
            {
                return d_formejuridique;
            }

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
        /// A decimal amount. Negative values are accepted as they are.
        /// </summary>
        public decimal? D_ForfaitImpayes
        {
            get
            {
                return d_forfaitimpayes;
            }

            set
            {
                if (d_forfaitimpayes != value || IsInitializing)
                {
                    d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }

        		
        /// <summary>
        /// Same string pattern, reported as "D_CodeOctave".
        /// </summary>
        public string D_CodeOctave
        {
            get
            {
                return d_codeoctave;
            }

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
        /// Free text. No check is made that it names a real page.
        /// </summary>
        public string D_Facebook
        {
            get
            {
                return d_facebook;
            }

            set
            {
                if (d_facebook != value || IsInitializing)
                {
                    d_facebook = value;
                    OnPropertyChanged("D_Facebook");
                }
            }
        }

        		
        /// <summary>
        /// Same free-text handling, with its own notification name.
        /// </summary>
        public string D_LinkedIn
        {
            get
            {
                return d_linkedin;
            }

            set
            {
                if (d_linkedin != value || IsInitializing)
                {
                    d_linkedin = value;
                    OnPropertyChanged("D_LinkedIn");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_UpdateDevise".
        /// </summary>
        public short? D_UpdateDevise
        {
            get
            {
                return d_updatedevise;
            }

            set
            {
                if (d_updatedevise != value || IsInitializing)
                {
                    d_updatedevise = value;
                    OnPropertyChanged("D_UpdateDevise");
                }
            }
        }

        		
        /// <summary>
        /// Separate from D_UpdateDevise, with no coupling between the two.
        /// </summary>
        public short? D_UpdateDeviseSaisie
        {
            get
            {
                return d_updatedevisesaisie;
            }

            set
            {
                if (d_updatedevisesaisie != value || IsInitializing)
                {
                    d_updatedevisesaisie = value;
                    OnPropertyChanged("D_UpdateDeviseSaisie");
                }
            }
        }

        		
        /// <summary>
        /// Same guarded short? setter, reported as "D_Laf".
        /// </summary>
        public short? D_Laf
        {
            get
            {
                return d_laf;
            }

            set
            {
                if (d_laf != value || IsInitializing)
                {
                    d_laf = value;
                    OnPropertyChanged("D_Laf");
                }
            }
        }

        		
        /// <summary>
        /// decimal? compared by value. After Initialize it reads 0.
        /// </summary>
        public decimal? D_PasEcriture
        {
            get
            {
                return d_pasecriture;
            }

            set
            {
                if (d_pasecriture != value || IsInitializing)
                {
                    d_pasecriture = value;
                    OnPropertyChanged("D_PasEcriture");
                }
            }
        }

        		
        /// <summary>
        /// The last property. Like D_ComGUID it stays null after Initialize.
        /// </summary>
        public Guid? D_Logo
        {
            get
            {
                return d_logo;
            }

            set
            {
                if (d_logo != value || IsInitializing)
                {
                    d_logo = value;
                    OnPropertyChanged("D_Logo");
                }
            }
        }

        #endregion Public properties
        #region Public methods

        /// <summary>
        /// Resets every property to a fixed default by assigning through the setters rather than
        /// the fields, so each assignment runs the inequality test and may call OnPropertyChanged.
        /// On a fresh instance most properties go from null to a non-null default and report. The
        /// strings and the two Guid? properties stay null and report only if IsInitializing is set.
        /// A second call in a row reports nothing unless that flag is set.
        /// </summary>
        public override void Initialize()
        {

            // Strings reset to null, not to the empty string. On a fresh instance null equals
            // null, so these lines report only under IsInitializing.
            D_RaisonSoc = default(string);
            D_Profession = default(string);
            D_Adresse = default(string);
            D_Complement = default(string);
            D_CodePostal = default(string);
            D_Ville = default(string);
            D_CodeRegion = default(string);
            D_Pays = default(string);
            D_Commentaire = default(string);
            D_Siret = default(string);
            D_Ape = default(string);
            D_Identifiant = default(string);
            // Dates take SqlDateTime.MinValue, converted to DateTime?, instead of null. Code
            // testing HasValue after Initialize sees true for every date property.
            D_DebutExo01 = SqlDateTime.MinValue;
            D_DebutExo02 = SqlDateTime.MinValue;
            D_DebutExo03 = SqlDateTime.MinValue;
            D_DebutExo04 = SqlDateTime.MinValue;
            D_DebutExo05 = SqlDateTime.MinValue;
            D_FinExo01 = SqlDateTime.MinValue;
            D_FinExo02 = SqlDateTime.MinValue;
            D_FinExo03 = SqlDateTime.MinValue;
            D_FinExo04 = SqlDateTime.MinValue;
            D_FinExo05 = SqlDateTime.MinValue;
            // default(int) is the constant 0, and as a constant within short range it converts
            // implicitly to short?. D_LgCg therefore ends up 0, not null, and on a fresh instance
            // the change from null is reported.
            D_LgCg = default(int);
            D_LgAn = default(int);
            // A string among the numeric settings, so it resets to null like the other strings.
            D_FormatQtes = default(string);
            D_CodeTrait = default(int);
            D_ConfSupp = default(int);
            D_AnalyseGL01 = default(int);
            D_AnalyseGL02 = default(int);
            D_AnalyseGL03 = default(int);
            D_Delai = default(int);
            D_OuvCompte = default(int);
            D_Budget = default(int);
            D_SuppEc = default(int);
            D_RegTaxe = default(int);
            D_Ventil = default(int);
            D_Edi = default(int);
            D_Archivage01 = default(int);
            D_Archivage02 = default(int);
            D_Archivage03 = default(int);
            D_Archivage04 = default(int);
            D_Archivage05 = default(int);
            D_RBSupp = default(int);
            D_MajImport = default(int);
            D_SaisCab = default(int);
            D_TypeValid = default(int);
            D_ImpressZero = default(int);
            // The N_ properties reset to 0 the same way.
            N_DeviseCompte = default(int);
            N_DeviseEquival = default(int);
            D_ANSais = default(int);
            // The code strings reset to null, which on a fresh instance causes no report.
            JO_NumAN = default(string);
            CG_NumANOuv = default(string);
            CG_NumANBenef = default(string);
            CG_NumANPerte = default(string);
            D_TVAEncReg = default(int);
            D_TVAEncAffect = default(int);
            D_DeviseEq = default(int);
            D_AnAffect = default(int);
            D_ReglPiece = default(int);
            D_ExtNeg = default(int);
            D_RapproDevise = default(int);
            D_ImportEqJo = default(int);
            D_ImportEqAn = default(int);
            CG_NumImportDebit = default(string);
            CG_NumImportCredit = default(string);
            // Reset to 0 through the same int-to-short constant conversion.
            N_Analytique = default(int);
            D_NumDoss = default(string);
            D_EMail = default(string);
            D_EMailExpert = default(string);
            D_Expert = default(string);
            D_Telephone = default(string);
            D_Telecopie = default(string);
            D_EMailSoc = default(string);
            D_Site = default(string);
            D_AppelTiers = default(int);
            D_AppelSection = default(int);
            D_ProtPiece = default(int);
            D_NumCont = default(int);
            // The standalone closing date also takes SqlDateTime.MinValue.
            D_DateClot = SqlDateTime.MinValue;
            D_CompteGTotal = default(int);
            D_RapproRecherche = default(int);
            // default(decimal) is 0m, so decimal amounts read back as 0 rather than null after
            // Initialize.
            D_RapproEcart = default(decimal);
            CG_NumRappro = default(string);
            D_RapproContrepartie = default(int);
            D_ComSens = default(int);
            D_ComType = default(int);
            D_ComMoyen = default(int);
            D_ComSoft = default(int);
            D_ComCodeExpert = default(string);
            // Another date reset to SqlDateTime.MinValue rather than null.
            D_ComDateSynchro = SqlDateTime.MinValue;
            // Guid? resets to null, unlike the other nullable value types, so HasValue is false
            // here after Initialize.
            D_ComGUID = default(System.Guid?);
            D_RapproTypeEcart = default(int);
            D_RapproReport = default(int);
            JO_NumRapproEscCl = default(string);
            // The int? properties reset to 0. Going from null, this counts as a change and
            // reports.
            PI_NoRapproEscCl = default(int);
            JO_NumRapproEscFr = default(string);
            PI_NoRapproEscFr = default(int);
            D_GestionIFRS = default(int);
            D_SaisieIFRS = default(int);
            N_AnalytiqueIFRS = default(int);
            JA_NumAN = default(string);
            JO_NumANIFRS = default(string);
            JA_NumANIFRS = default(string);
            // Another decimal set to 0m. A later 0.00m assignment will not count as a change,
            // because decimals compare by value.
            D_RappelSoldeMin = default(decimal);
            D_ImportVentil = default(int);
            D_PenalTaux = default(decimal);
            D_PenalImputation = default(int);
            JO_NumPenal = default(string);
            PI_NoPenal = default(int);
            JO_NumImpayes = default(string);
            PI_NoImpayes = default(int);
            D_ImpressFactRef = default(int);
            D_SeuilTVA = default(decimal);
            D_NotSaisieSommeil = default(int);
            // The archive and closing period dates also get SqlDateTime.MinValue.
            D_ArchivePeriod = SqlDateTime.MinValue;
            // The five numbered int? slots all reset to 0 in order.
            D_ECNoCloture01 = default(int);
            D_ECNoCloture02 = default(int);
            D_ECNoCloture03 = default(int);
            D_ECNoCloture04 = default(int);
            D_ECNoCloture05 = default(int);
            D_CloturePeriod = SqlDateTime.MinValue;
            D_MaterialPiece = default(int);
            D_BudgetAn = default(int);
            D_Capital = default(decimal);
            D_FormeJuridique = default(string);
            D_ForfaitImpayes = default(decimal);
            D_CodeOctave = default(string);
            D_Facebook = default(string);
            D_LinkedIn = default(string);
            D_UpdateDevise = default(int);
            D_UpdateDeviseSaisie = default(int);
            D_Laf = default(int);
            D_PasEcriture = default(decimal);
            // The last assignment. The reset order follows the field declaration order, so
            // OnPropertyChanged is called in that order for the properties that change.
            D_Logo = default(System.Guid?);
            


}

        #endregion Public methods
    } // End of class
}
