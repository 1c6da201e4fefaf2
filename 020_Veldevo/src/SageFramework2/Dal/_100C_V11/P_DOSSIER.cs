/*
 * Holds a flat set of values (text, nullable dates, 16- and 32-bit integers, decimals and GUIDs)
 * in private fields, each exposed through a property that raises a change notification. A caller
 * assigns a property; its setter compares the new value with the stored one, stores it, and passes
 * the property's own name to the inherited OnPropertyChanged. The inherited IsInitializing flag is
 * shared by every setter and, while true, forces the store and the notification even for an
 * unchanged value. Initialize puts every property back to a fixed default by going through these
 * same setters, so resets are announced under the same rule as ordinary assignments.
 */
using System;
using Veldevo.SageFramework.Common;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;


namespace SageFramework2.Dal._100C_V11
{
    /// <summary>
    /// Visible only inside its own assembly. It inherits from SageObject, which supplies the
    /// IsInitializing flag, the OnPropertyChanged method and the Initialize member overridden at
    /// the end of this class; the properties here rely on all three and add no other logic. Every
    /// property follows one pattern: a getter that returns its private field unchanged, and a
    /// setter guarded by an inequality check. A new property added by hand should copy that
    /// pattern, including the exact name string, or listeners will miss or misread its changes.
    /// </summary>
    internal class P_DOSSIER:SageObject
    {
        /// <summary>
        /// The getter returns the stored reference as is, and a null result is possible and normal,
        /// since Initialize sets this property to null. The setter does no trimming, no length
        /// check and no format check, so any string is stored, including an empty one or one made
        /// only of spaces. The same holds for every String property in this class.
        /// </summary>
        public String D_RaisonSoc
        {
            get { return d_raisonsoc; }
            set
            {
                // For strings, != compares content, ordinal and case-sensitive, not references.
                // Worked cases: stored "Abc", new "Abc" built separately: equal, so nothing
                // happens unless IsInitializing is true. Stored "Abc", new "ABC": different, so it
                // is stored and notified. Stored null, new "": different, so it is stored and
                // notified. Stored null, new null: equal, so nothing happens. When IsInitializing
                // is true, the right side of the || makes the branch run in all four cases.
                if (d_raisonsoc != value || IsInitializing )
                {
                    // The field is written before the notification on the next line, so a handler
                    // that reads D_RaisonSoc back from this object already sees the new value and
                    // not the old one. Swapping these two lines would hand listeners stale data.
                    d_raisonsoc = value;
                    // The string passed here must match the property name exactly, including case.
                    // The compiler does not check it, so renaming the property without editing
                    // this literal makes listeners receive a name that no longer exists. Every
                    // setter in the class uses this form of literal, so the rule applies to each
                    // one.
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }
        public String D_Profession
        {
            get { return d_profession; }
            set
            {
                if (d_profession != value || IsInitializing )
                {
                    d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }
        public String D_Adresse
        {
            get { return d_adresse; }
            set
            {
                if (d_adresse != value || IsInitializing )
                {
                    d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }
        public String D_Complement
        {
            get { return d_complement; }
            set
            {
                if (d_complement != value || IsInitializing )
                {
                    d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
            }
        }
        /// <summary>
        /// Stored as text, not as a number, so leading zeros and letters survive unchanged. The
        /// inequality in the setter is case-sensitive, so "ab1" replacing "AB1" counts as a change
        /// and raises a notification.
        /// </summary>
        public String D_CodePostal
        {
            get { return d_codepostal; }
            set
            {
                if (d_codepostal != value || IsInitializing )
                {
                    d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }
        public String D_Ville
        {
            get { return d_ville; }
            set
            {
                if (d_ville != value || IsInitializing )
                {
                    d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }
        public String D_CodeRegion
        {
            get { return d_coderegion; }
            set
            {
                if (d_coderegion != value || IsInitializing )
                {
                    d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }
        public String D_Pays
        {
            get { return d_pays; }
            set
            {
                if (d_pays != value || IsInitializing )
                {
                    d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }
        public String D_Commentaire
        {
            get { return d_commentaire; }
            set
            {
                if (d_commentaire != value || IsInitializing )
                {
                    d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
            }
        }
        public String D_Siret
        {
            get { return d_siret; }
            set
            {
                if (d_siret != value || IsInitializing )
                {
                    d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }
        public String D_Ape
        {
            get { return d_ape; }
            set
            {
                if (d_ape != value || IsInitializing )
                {
                    d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
            }
        }
        public String D_Identifiant
        {
            get { return d_identifiant; }
            set
            {
                if (d_identifiant != value || IsInitializing )
                {
                    d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
            }
        }
        /// <summary>
        /// This is the first of five numbered start-date properties, 01 to 05, each with a matching
        /// end-date property D_FinExo01 to 05 below. The != in the setter is the lifted nullable
        /// operator: null against null is equal, null against a date is unequal, and two dates are
        /// compared by their value. Initialize does not leave these at null. It sets them to
        /// SqlDateTime.MinValue, so HasValue is true right after a reset.
        /// </summary>
        public DateTime? D_DebutExo01
        {
            get { return d_debutexo01; }
            set
            {
                // DateTime equality compares only the tick count and ignores Kind. So if the
                // stored value is a local time and a UTC time with the same ticks is assigned, the
                // two count as equal. Unless IsInitializing is true, the field keeps its old Kind
                // and no notification is raised.
                if (d_debutexo01 != value || IsInitializing )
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
                if (d_debutexo02 != value || IsInitializing )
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
                if (d_debutexo03 != value || IsInitializing )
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
                if (d_debutexo04 != value || IsInitializing )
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
                if (d_debutexo05 != value || IsInitializing )
                {
                    d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
            }
        }
        /// <summary>
        /// These end-date setters accept any value independently of the start dates above. Nothing
        /// here compares D_FinExo01 with D_DebutExo01, so an end set before its start is stored and
        /// notified like any other change. A rule linking the two would have to be enforced by the
        /// caller.
        /// </summary>
        public DateTime? D_FinExo01
        {
            get { return d_finexo01; }
            set
            {
                if (d_finexo01 != value || IsInitializing )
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
                if (d_finexo02 != value || IsInitializing )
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
                if (d_finexo03 != value || IsInitializing )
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
                if (d_finexo04 != value || IsInitializing )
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
                if (d_finexo05 != value || IsInitializing )
                {
                    d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
            }
        }
        /// <summary>
        /// This is the first of the Int16? properties, covering the range -32768 to 32767 plus
        /// null. A caller holding an int must cast it before assigning. An unchecked cast of 40000
        /// wraps to -25536, and that wrapped value is what gets compared and stored. The literal 0
        /// used in Initialize converts implicitly because it is a constant within range.
        /// </summary>
        public Int16? D_LgCg
        {
            get { return d_lgcg; }
            set
            {
                // Worked case for nullable shorts: stored 0, new 0 gives equal, so nothing happens
                // unless IsInitializing is true. Stored 0, new null gives unequal, so null is
                // stored and a notification is raised. Stored null, new null gives equal, so
                // nothing happens. After Initialize this property holds 0, not null, so the first
                // assignment of null is reported as a change.
                if (d_lgcg != value || IsInitializing )
                {
                    d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }
        public Int16? D_LgAn
        {
            get { return d_lgan; }
            set
            {
                if (d_lgan != value || IsInitializing )
                {
                    d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
            }
        }
        /// <summary>
        /// Unlike its Int16? neighbours, this one is a String, so Initialize resets it to null
        /// rather than 0. Code that reads it right after a reset must handle null.
        /// </summary>
        public String D_FormatQtes
        {
            get { return d_formatqtes; }
            set
            {
                if (d_formatqtes != value || IsInitializing )
                {
                    d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }
        public Int16? D_CodeTrait
        {
            get { return d_codetrait; }
            set
            {
                if (d_codetrait != value || IsInitializing )
                {
                    d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }
        public Int16? D_ConfSupp
        {
            get { return d_confsupp; }
            set
            {
                if (d_confsupp != value || IsInitializing )
                {
                    d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
            }
        }
        /// <summary>
        /// This is the first of three numbered properties, 01 to 03, sharing one type and pattern.
        /// Each has its own field and its own name string, so a change to one raises only that
        /// property's name. Assigning all three raises up to three separate notifications, one per
        /// setter call.
        /// </summary>
        public Int16? D_AnalyseGL01
        {
            get { return d_analysegl01; }
            set
            {
                if (d_analysegl01 != value || IsInitializing )
                {
                    d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }
        public Int16? D_AnalyseGL02
        {
            get { return d_analysegl02; }
            set
            {
                if (d_analysegl02 != value || IsInitializing )
                {
                    d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }
        public Int16? D_AnalyseGL03
        {
            get { return d_analysegl03; }
            set
            {
                if (d_analysegl03 != value || IsInitializing )
                {
                    d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }
        public Int16? D_Delai
        {
            get { return d_delai; }
            set
            {
                if (d_delai != value || IsInitializing )
                {
                    d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }
        public Int16? D_OuvCompte
        {
            get { return d_ouvcompte; }
            set
            {
                if (d_ouvcompte != value || IsInitializing )
                {
                    d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }
        public Int16? D_Budget
        {
            get { return d_budget; }
            set
            {
                if (d_budget != value || IsInitializing )
                {
                    d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }
        public Int16? D_SuppEc
        {
            get { return d_suppec; }
            set
            {
                if (d_suppec != value || IsInitializing )
                {
                    d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }
        public Int16? D_RegTaxe
        {
            get { return d_regtaxe; }
            set
            {
                if (d_regtaxe != value || IsInitializing )
                {
                    d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }
        public Int16? D_Ventil
        {
            get { return d_ventil; }
            set
            {
                if (d_ventil != value || IsInitializing )
                {
                    d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }
        /// <summary>
        /// This is the first of five numbered properties, 01 to 05. As with the other numbered
        /// groups, the suffix is only part of the name: the code treats each one as an independent
        /// value with no shared storage or indexing.
        /// </summary>
        public Int16? D_Archivage01
        {
            get { return d_archivage01; }
            set
            {
                if (d_archivage01 != value || IsInitializing )
                {
                    d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }
        public Int16? D_Archivage02
        {
            get { return d_archivage02; }
            set
            {
                if (d_archivage02 != value || IsInitializing )
                {
                    d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }
        public Int16? D_Archivage03
        {
            get { return d_archivage03; }
            set
            {
                if (d_archivage03 != value || IsInitializing )
                {
                    d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }
        public Int16? D_Archivage04
        {
            get { return d_archivage04; }
            set
            {
                if (d_archivage04 != value || IsInitializing )
                {
                    d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }
        public Int16? D_Archivage05
        {
            get { return d_archivage05; }
            set
            {
                if (d_archivage05 != value || IsInitializing )
                {
                    d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }
        public Int16? D_RBSupp
        {
            get { return d_rbsupp; }
            set
            {
                if (d_rbsupp != value || IsInitializing )
                {
                    d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }
        public Int16? D_MajImport
        {
            get { return d_majimport; }
            set
            {
                if (d_majimport != value || IsInitializing )
                {
                    d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }
        public Int16? D_SaisCab
        {
            get { return d_saiscab; }
            set
            {
                if (d_saiscab != value || IsInitializing )
                {
                    d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }
        public Int16? D_TypeValid
        {
            get { return d_typevalid; }
            set
            {
                if (d_typevalid != value || IsInitializing )
                {
                    d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }
        public Int16? D_ImpressZero
        {
            get { return d_impresszero; }
            set
            {
                if (d_impresszero != value || IsInitializing )
                {
                    d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
            }
        }
        /// <summary>
        /// Its backing field keeps the N_ prefix in lower case, as n_devisecompte, like the other
        /// N_ properties. A search for the field by the D_ naming pattern will miss it.
        /// </summary>
        public Int16? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set
            {
                if (n_devisecompte != value || IsInitializing )
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }
        public Int16? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set
            {
                if (n_deviseequival != value || IsInitializing )
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }
        public Int16? D_ANSais
        {
            get { return d_ansais; }
            set
            {
                if (d_ansais != value || IsInitializing )
                {
                    d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
            }
        }
        /// <summary>
        /// This is the first of the properties prefixed JO_, CG_, JA_, PI_ or BM_ rather than D_.
        /// The code handles them exactly like the D_ ones, and the prefix only carries over into
        /// the lower-case field name and the notification string.
        /// </summary>
        public String JO_NumAN
        {
            get { return jo_numan; }
            set
            {
                if (jo_numan != value || IsInitializing )
                {
                    jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }
        public String CG_NumANOuv
        {
            get { return cg_numanouv; }
            set
            {
                if (cg_numanouv != value || IsInitializing )
                {
                    cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }
        public String CG_NumANBenef
        {
            get { return cg_numanbenef; }
            set
            {
                if (cg_numanbenef != value || IsInitializing )
                {
                    cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }
        public String CG_NumANPerte
        {
            get { return cg_numanperte; }
            set
            {
                if (cg_numanperte != value || IsInitializing )
                {
                    cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }
        public Int16? D_TVAEncReg
        {
            get { return d_tvaencreg; }
            set
            {
                if (d_tvaencreg != value || IsInitializing )
                {
                    d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }
        public Int16? D_TVAEncAffect
        {
            get { return d_tvaencaffect; }
            set
            {
                if (d_tvaencaffect != value || IsInitializing )
                {
                    d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }
        public Int16? D_DeviseEq
        {
            get { return d_deviseeq; }
            set
            {
                if (d_deviseeq != value || IsInitializing )
                {
                    d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }
        public Int16? D_AnAffect
        {
            get { return d_anaffect; }
            set
            {
                if (d_anaffect != value || IsInitializing )
                {
                    d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }
        public Int16? D_ReglPiece
        {
            get { return d_reglpiece; }
            set
            {
                if (d_reglpiece != value || IsInitializing )
                {
                    d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }
        public Int16? D_ExtNeg
        {
            get { return d_extneg; }
            set
            {
                if (d_extneg != value || IsInitializing )
                {
                    d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }
        public Int16? D_RapproDevise
        {
            get { return d_rapprodevise; }
            set
            {
                if (d_rapprodevise != value || IsInitializing )
                {
                    d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }
        public Int16? D_ImportEqJo
        {
            get { return d_importeqjo; }
            set
            {
                if (d_importeqjo != value || IsInitializing )
                {
                    d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }
        public Int16? D_ImportEqAn
        {
            get { return d_importeqan; }
            set
            {
                if (d_importeqan != value || IsInitializing )
                {
                    d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }
        /// <summary>
        /// This property and CG_NumImportCredit below are independent strings. Nothing here
        /// requires them to differ or to be set together, so assigning one raises a notification
        /// only for that one.
        /// </summary>
        public String CG_NumImportDebit
        {
            get { return cg_numimportdebit; }
            set
            {
                if (cg_numimportdebit != value || IsInitializing )
                {
                    cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }
        public String CG_NumImportCredit
        {
            get { return cg_numimportcredit; }
            set
            {
                if (cg_numimportcredit != value || IsInitializing )
                {
                    cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }
        public Int16? N_Analytique
        {
            get { return n_analytique; }
            set
            {
                if (n_analytique != value || IsInitializing )
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }
        /// <summary>
        /// This is text, so a value such as "007" is kept with its leading zeros. Since the
        /// comparison is ordinal, "007" and "7" count as different and the second assignment is
        /// notified.
        /// </summary>
        public String D_NumDoss
        {
            get { return d_numdoss; }
            set
            {
                if (d_numdoss != value || IsInitializing )
                {
                    d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
            }
        }
        public String D_EMail
        {
            get { return d_email; }
            set
            {
                if (d_email != value || IsInitializing )
                {
                    d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }
        public String D_EMailExpert
        {
            get { return d_emailexpert; }
            set
            {
                if (d_emailexpert != value || IsInitializing )
                {
                    d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }
        public String D_Expert
        {
            get { return d_expert; }
            set
            {
                if (d_expert != value || IsInitializing )
                {
                    d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }
        public String D_Telephone
        {
            get { return d_telephone; }
            set
            {
                if (d_telephone != value || IsInitializing )
                {
                    d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }
        public String D_Telecopie
        {
            get { return d_telecopie; }
            set
            {
                if (d_telecopie != value || IsInitializing )
                {
                    d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }
        public String D_EMailSoc
        {
            get { return d_emailsoc; }
            set
            {
                if (d_emailsoc != value || IsInitializing )
                {
                    d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }
        public String D_Site
        {
            get { return d_site; }
            set
            {
                if (d_site != value || IsInitializing )
                {
                    d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }
        public Int16? D_AppelTiers
        {
            get { return d_appeltiers; }
            set
            {
                if (d_appeltiers != value || IsInitializing )
                {
                    d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }
        public Int16? D_AppelSection
        {
            get { return d_appelsection; }
            set
            {
                if (d_appelsection != value || IsInitializing )
                {
                    d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }
        public Int16? D_ProtPiece
        {
            get { return d_protpiece; }
            set
            {
                if (d_protpiece != value || IsInitializing )
                {
                    d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }
        public Int16? D_NumCont
        {
            get { return d_numcont; }
            set
            {
                if (d_numcont != value || IsInitializing )
                {
                    d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
            }
        }
        /// <summary>
        /// It is set by Initialize to SqlDateTime.MinValue like the other dates, so it is never
        /// null after a reset. A caller that treats null as "no date" needs to check for that
        /// minimum value too, or it will see a date that looks present.
        /// </summary>
        public DateTime? D_DateClot
        {
            get { return d_dateclot; }
            set
            {
                if (d_dateclot != value || IsInitializing )
                {
                    d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }
        public Int16? D_CompteGTotal
        {
            get { return d_comptegtotal; }
            set
            {
                if (d_comptegtotal != value || IsInitializing )
                {
                    d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }
        public Int16? D_RapproRecherche
        {
            get { return d_rapprorecherche; }
            set
            {
                if (d_rapprorecherche != value || IsInitializing )
                {
                    d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
            }
        }
        /// <summary>
        /// This is the first Decimal? property. Decimal equality ignores scale: 1.0m and 1.00m
        /// compare equal. So with 1.0m stored, assigning 1.00m leaves the field holding 1.0m and
        /// raises nothing unless IsInitializing is true. Any formatting that depends on the scale
        /// keeps the older scale.
        /// </summary>
        public Decimal? D_RapproEcart
        {
            get { return d_rapproecart; }
            set
            {
                // Worked case: stored 0 (the Initialize default), new 0.00m gives equal, so
                // nothing happens. New -0.5m gives unequal, so it is stored and notified. The
                // setter has no sign or range check, so negative values are accepted.
                if (d_rapproecart != value || IsInitializing )
                {
                    d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }
        public String CG_NumRappro
        {
            get { return cg_numrappro; }
            set
            {
                if (cg_numrappro != value || IsInitializing )
                {
                    cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }
        public Int16? D_RapproContrepartie
        {
            get { return d_rapprocontrepartie; }
            set
            {
                if (d_rapprocontrepartie != value || IsInitializing )
                {
                    d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }
        public Int16? D_ComSens
        {
            get { return d_comsens; }
            set
            {
                if (d_comsens != value || IsInitializing )
                {
                    d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }
        public Int16? D_ComType
        {
            get { return d_comtype; }
            set
            {
                if (d_comtype != value || IsInitializing )
                {
                    d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }
        public Int16? D_ComMoyen
        {
            get { return d_commoyen; }
            set
            {
                if (d_commoyen != value || IsInitializing )
                {
                    d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }
        public Int16? D_ComSoft
        {
            get { return d_comsoft; }
            set
            {
                if (d_comsoft != value || IsInitializing )
                {
                    d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }
        public String D_ComCodeExpert
        {
            get { return d_comcodeexpert; }
            set
            {
                if (d_comcodeexpert != value || IsInitializing )
                {
                    d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }
        /// <summary>
        /// This date is also reset to SqlDateTime.MinValue, not null, so comparing it against a
        /// later date after a reset always finds the stored value earlier rather than missing.
        /// </summary>
        public DateTime? D_ComDateSynchro
        {
            get { return d_comdatesynchro; }
            set
            {
                if (d_comdatesynchro != value || IsInitializing )
                {
                    d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }
        /// <summary>
        /// This is the first Guid? property. Initialize sets it to null, not Guid.Empty, and the
        /// lifted != treats these as different. Worked case: after a reset, assigning Guid.Empty
        /// stores it and raises a notification; assigning Guid.Empty a second time compares equal
        /// and raises nothing.
        /// </summary>
        public Guid? D_ComGUID
        {
            get { return d_comguid; }
            set
            {
                // Guid equality compares all 128 bits. Two Guid values parsed from strings that
                // differ only in letter case are equal, so reassigning one in place of the other
                // is not treated as a change.
                if (d_comguid != value || IsInitializing )
                {
                    d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }
        public Int16? D_RapproTypeEcart
        {
            get { return d_rapprotypeecart; }
            set
            {
                if (d_rapprotypeecart != value || IsInitializing )
                {
                    d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }
        public Int16? D_RapproReport
        {
            get { return d_rapproreport; }
            set
            {
                if (d_rapproreport != value || IsInitializing )
                {
                    d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
            }
        }
        /// <summary>
        /// This text property pairs by name with the Int32? PI_NoRapproEscCl below. Each has its
        /// own setter, so setting both raises two notifications, one after the other in the
        /// caller's order. A listener reacting to the first may see the second still holding its
        /// old value.
        /// </summary>
        public String JO_NumRapproEscCl
        {
            get { return jo_numrapproesccl; }
            set
            {
                if (jo_numrapproesccl != value || IsInitializing )
                {
                    jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }
        /// <summary>
        /// This is the first Int32? property, wider than the Int16? ones: -2147483648 to 2147483647
        /// plus null. Since a short converts to an int implicitly, values taken from the Int16?
        /// properties can be assigned here without a cast, while the reverse needs one.
        /// </summary>
        public Int32? PI_NoRapproEscCl
        {
            get { return pi_norapproesccl; }
            set
            {
                if (pi_norapproesccl != value || IsInitializing )
                {
                    pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }
        public String JO_NumRapproEscFr
        {
            get { return jo_numrapproescfr; }
            set
            {
                if (jo_numrapproescfr != value || IsInitializing )
                {
                    jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }
        public Int32? PI_NoRapproEscFr
        {
            get { return pi_norapproescfr; }
            set
            {
                if (pi_norapproescfr != value || IsInitializing )
                {
                    pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }
        /// <summary>
        /// This is a plain Int16? like its neighbours. Nothing in this class restricts it to
        /// particular values, so any short or null is stored when it differs from the current
        /// value.
        /// </summary>
        public Int16? D_GestionIFRS
        {
            get { return d_gestionifrs; }
            set
            {
                if (d_gestionifrs != value || IsInitializing )
                {
                    d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }
        public Int16? D_SaisieIFRS
        {
            get { return d_saisieifrs; }
            set
            {
                if (d_saisieifrs != value || IsInitializing )
                {
                    d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }
        public Int16? N_AnalytiqueIFRS
        {
            get { return n_analytiqueifrs; }
            set
            {
                if (n_analytiqueifrs != value || IsInitializing )
                {
                    n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        public String JA_NumAN
        {
            get { return ja_numan; }
            set
            {
                if (ja_numan != value || IsInitializing )
                {
                    ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }
        public String JO_NumANIFRS
        {
            get { return jo_numanifrs; }
            set
            {
                if (jo_numanifrs != value || IsInitializing )
                {
                    jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }
        public String JA_NumANIFRS
        {
            get { return ja_numanifrs; }
            set
            {
                if (ja_numanifrs != value || IsInitializing )
                {
                    ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }
        /// <summary>
        /// This Decimal? is reset to 0 by Initialize. Because decimal equality ignores scale, a
        /// later assignment of 0.00m right after a reset is not seen as a change.
        /// </summary>
        public Decimal? D_RappelSoldeMin
        {
            get { return d_rappelsoldemin; }
            set
            {
                if (d_rappelsoldemin != value || IsInitializing )
                {
                    d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }
        public Int16? D_ImportVentil
        {
            get { return d_importventil; }
            set
            {
                if (d_importventil != value || IsInitializing )
                {
                    d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
            }
        }
        /// <summary>
        /// The setter accepts any decimal, including negatives and values with many fractional
        /// digits, and stores it without rounding. Any rounding for display or calculation happens
        /// outside this class.
        /// </summary>
        public Decimal? D_PenalTaux
        {
            get { return d_penaltaux; }
            set
            {
                if (d_penaltaux != value || IsInitializing )
                {
                    d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }
        public Int16? D_PenalImputation
        {
            get { return d_penalimputation; }
            set
            {
                if (d_penalimputation != value || IsInitializing )
                {
                    d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
            }
        }
        public String JO_NumPenal
        {
            get { return jo_numpenal; }
            set
            {
                if (jo_numpenal != value || IsInitializing )
                {
                    jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }
        /// <summary>
        /// This Int32? is reset to 0 by Initialize, like its pair PI_NoImpayes and the other PI_
        /// properties. Zero is therefore the value after a reset, not null.
        /// </summary>
        public Int32? PI_NoPenal
        {
            get { return pi_nopenal; }
            set
            {
                if (pi_nopenal != value || IsInitializing )
                {
                    pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }
        public String JO_NumImpayes
        {
            get { return jo_numimpayes; }
            set
            {
                if (jo_numimpayes != value || IsInitializing )
                {
                    jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }
        public Int32? PI_NoImpayes
        {
            get { return pi_noimpayes; }
            set
            {
                if (pi_noimpayes != value || IsInitializing )
                {
                    pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }
        public Int16? D_ImpressFactRef
        {
            get { return d_impressfactref; }
            set
            {
                if (d_impressfactref != value || IsInitializing )
                {
                    d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }
        /// <summary>
        /// Another Decimal? with a default of 0. Worked case: stored 0, new 0.0m gives equal, so no
        /// event. New 12.5m gives unequal, so it is stored and notified. A later 12.50m compares
        /// equal to 12.5m, so the stored value keeps one decimal place.
        /// </summary>
        public Decimal? D_SeuilTVA
        {
            get { return d_seuiltva; }
            set
            {
                if (d_seuiltva != value || IsInitializing )
                {
                    d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }
        public Int16? D_NotSaisieSommeil
        {
            get { return d_notsaisiesommeil; }
            set
            {
                if (d_notsaisiesommeil != value || IsInitializing )
                {
                    d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set
            {
                if (d_archiveperiod != value || IsInitializing )
                {
                    d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }
        /// <summary>
        /// This is the first of five numbered Int32? properties, 01 to 05. Initialize sets each to
        /// 0 one by one. A listener may therefore observe some of them already at 0 while the later
        /// ones still hold their earlier values.
        /// </summary>
        public Int32? D_ECNoCloture01
        {
            get { return d_ecnocloture01; }
            set
            {
                if (d_ecnocloture01 != value || IsInitializing )
                {
                    d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }
        public Int32? D_ECNoCloture02
        {
            get { return d_ecnocloture02; }
            set
            {
                if (d_ecnocloture02 != value || IsInitializing )
                {
                    d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }
        public Int32? D_ECNoCloture03
        {
            get { return d_ecnocloture03; }
            set
            {
                if (d_ecnocloture03 != value || IsInitializing )
                {
                    d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }
        public Int32? D_ECNoCloture04
        {
            get { return d_ecnocloture04; }
            set
            {
                if (d_ecnocloture04 != value || IsInitializing )
                {
                    d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }
        public Int32? D_ECNoCloture05
        {
            get { return d_ecnocloture05; }
            set
            {
                if (d_ecnocloture05 != value || IsInitializing )
                {
                    d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }
        /// <summary>
        /// This date is reset to SqlDateTime.MinValue along with D_ArchivePeriod above. The two are
        /// separate fields with no ordering check between them.
        /// </summary>
        public DateTime? D_CloturePeriod
        {
            get { return d_clotureperiod; }
            set
            {
                if (d_clotureperiod != value || IsInitializing )
                {
                    d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }
        public Int16? D_MaterialPiece
        {
            get { return d_materialpiece; }
            set
            {
                if (d_materialpiece != value || IsInitializing )
                {
                    d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }
        public Int16? D_BudgetAn
        {
            get { return d_budgetan; }
            set
            {
                if (d_budgetan != value || IsInitializing )
                {
                    d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
            }
        }
        /// <summary>
        /// This Decimal? is reset to 0. Very large values are accepted up to the decimal limit, and
        /// nothing stops negatives.
        /// </summary>
        public Decimal? D_Capital
        {
            get { return d_capital; }
            set
            {
                if (d_capital != value || IsInitializing )
                {
                    d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
            }
        }
        public String D_FormeJuridique
        {
            get { return d_formejuridique; }
            set
            {
                if (d_formejuridique != value || IsInitializing )
                {
                    d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
            }
        }
        public Decimal? D_ForfaitImpayes
        {
            get { return d_forfaitimpayes; }
            set
            {
                if (d_forfaitimpayes != value || IsInitializing )
                {
                    d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }
        public String D_CodeOctave
        {
            get { return d_codeoctave; }
            set
            {
                if (d_codeoctave != value || IsInitializing )
                {
                    d_codeoctave = value;
                    OnPropertyChanged("D_CodeOctave");
                }
            }
        }
        public String D_Facebook
        {
            get { return d_facebook; }
            set
            {
                if (d_facebook != value || IsInitializing )
                {
                    d_facebook = value;
                    OnPropertyChanged("D_Facebook");
                }
            }
        }
        public String D_LinkedIn
        {
            get { return d_linkedin; }
            set
            {
                if (d_linkedin != value || IsInitializing )
                {
                    d_linkedin = value;
                    OnPropertyChanged("D_LinkedIn");
                }
            }
        }
        public Int16? D_UpdateDevise
        {
            get { return d_updatedevise; }
            set
            {
                if (d_updatedevise != value || IsInitializing )
                {
                    d_updatedevise = value;
                    OnPropertyChanged("D_UpdateDevise");
                }
            }
        }
        public Int16? D_UpdateDeviseSaisie
        {
            get { return d_updatedevisesaisie; }
            set
            {
                if (d_updatedevisesaisie != value || IsInitializing )
                {
                    d_updatedevisesaisie = value;
                    OnPropertyChanged("D_UpdateDeviseSaisie");
                }
            }
        }
        public Int16? D_Laf
        {
            get { return d_laf; }
            set
            {
                if (d_laf != value || IsInitializing )
                {
                    d_laf = value;
                    OnPropertyChanged("D_Laf");
                }
            }
        }
        public Decimal? D_PasEcriture
        {
            get { return d_pasecriture; }
            set
            {
                if (d_pasecriture != value || IsInitializing )
                {
                    d_pasecriture = value;
                    OnPropertyChanged("D_PasEcriture");
                }
            }
        }
        /// <summary>
        /// This Guid? is reset to null by Initialize, like D_ComGUID. It is independent of the
        /// Int16? D_InsereLogo below: setting one does not touch the other.
        /// </summary>
        public Guid? D_Logo
        {
            get { return d_logo; }
            set
            {
                if (d_logo != value || IsInitializing )
                {
                    d_logo = value;
                    OnPropertyChanged("D_Logo");
                }
            }
        }
        public Int16? D_InsereLogo
        {
            get { return d_inserelogo; }
            set
            {
                if (d_inserelogo != value || IsInitializing )
                {
                    d_inserelogo = value;
                    OnPropertyChanged("D_InsereLogo");
                }
            }
        }
        public Int16? D_CreateProspect
        {
            get { return d_createprospect; }
            set
            {
                if (d_createprospect != value || IsInitializing )
                {
                    d_createprospect = value;
                    OnPropertyChanged("D_CreateProspect");
                }
            }
        }
        public Int16? D_ReportNoEcriture
        {
            get { return d_reportnoecriture; }
            set
            {
                if (d_reportnoecriture != value || IsInitializing )
                {
                    d_reportnoecriture = value;
                    OnPropertyChanged("D_ReportNoEcriture");
                }
            }
        }
        public Int16? D_RegimeFEC
        {
            get { return d_regimefec; }
            set
            {
                if (d_regimefec != value || IsInitializing )
                {
                    d_regimefec = value;
                    OnPropertyChanged("D_RegimeFEC");
                }
            }
        }
        /// <summary>
        /// This is the last DateTime? property, also reset to SqlDateTime.MinValue. A null assigned
        /// afterwards is unequal to that default and is therefore stored and notified.
        /// </summary>
        public DateTime? D_TVADateAcompte
        {
            get { return d_tvadateacompte; }
            set
            {
                if (d_tvadateacompte != value || IsInitializing )
                {
                    d_tvadateacompte = value;
                    OnPropertyChanged("D_TVADateAcompte");
                }
            }
        }
        public String BM_Intitule
        {
            get { return bm_intitule; }
            set
            {
                if (bm_intitule != value || IsInitializing )
                {
                    bm_intitule = value;
                    OnPropertyChanged("BM_Intitule");
                }
            }
        }
        /// <summary>
        /// This is the last property in the class. Like every one before it, it reaches listeners
        /// only through OnPropertyChanged with its literal name. A property added after it needs a
        /// matching field in the region below and a reset line in Initialize, or Initialize will
        /// leave it at its language default.
        /// </summary>
        public Int16? D_ConserveMaj
        {
            get { return d_conservemaj; }
            set
            {
                if (d_conservemaj != value || IsInitializing )
                {
                    d_conservemaj = value;
                    OnPropertyChanged("D_ConserveMaj");
                }
            }
        }

        #region private variables
        /// <summary>
        /// These are the backing fields, one per property, with names that are the property name in
        /// lower case. They start at the language defaults (null for every one, since all are
        /// strings or nullable types) until Initialize runs. Writing to a field directly instead of
        /// through its property skips both the change check and the notification.
        /// </summary>
        private String d_raisonsoc;
        private String d_profession;
        private String d_adresse;
        private String d_complement;
        private String d_codepostal;
        private String d_ville;
        private String d_coderegion;
        private String d_pays;
        private String d_commentaire;
        private String d_siret;
        private String d_ape;
        private String d_identifiant;
        /// <summary>
        /// These nullable date fields stay null until Initialize gives them SqlDateTime.MinValue.
        /// Between construction and the first Initialize call, a getter can therefore return null
        /// even though a reset never produces null for them.
        /// </summary>
        private DateTime? d_debutexo01;
        private DateTime? d_debutexo02;
        private DateTime? d_debutexo03;
        private DateTime? d_debutexo04;
        private DateTime? d_debutexo05;
        private DateTime? d_finexo01;
        private DateTime? d_finexo02;
        private DateTime? d_finexo03;
        private DateTime? d_finexo04;
        private DateTime? d_finexo05;
        /// <summary>
        /// These Int16? fields hold null before Initialize and 0 after it, unless a caller has
        /// assigned something else. Code that runs before Initialize should expect null here.
        /// </summary>
        private Int16? d_lgcg;
        private Int16? d_lgan;
        private String d_formatqtes;
        private Int16? d_codetrait;
        private Int16? d_confsupp;
        private Int16? d_analysegl01;
        private Int16? d_analysegl02;
        private Int16? d_analysegl03;
        private Int16? d_delai;
        private Int16? d_ouvcompte;
        private Int16? d_budget;
        private Int16? d_suppec;
        private Int16? d_regtaxe;
        private Int16? d_ventil;
        private Int16? d_archivage01;
        private Int16? d_archivage02;
        private Int16? d_archivage03;
        private Int16? d_archivage04;
        private Int16? d_archivage05;
        private Int16? d_rbsupp;
        private Int16? d_majimport;
        private Int16? d_saiscab;
        private Int16? d_typevalid;
        private Int16? d_impresszero;
        private Int16? n_devisecompte;
        private Int16? n_deviseequival;
        private Int16? d_ansais;
        private String jo_numan;
        private String cg_numanouv;
        private String cg_numanbenef;
        private String cg_numanperte;
        private Int16? d_tvaencreg;
        private Int16? d_tvaencaffect;
        private Int16? d_deviseeq;
        private Int16? d_anaffect;
        private Int16? d_reglpiece;
        private Int16? d_extneg;
        private Int16? d_rapprodevise;
        private Int16? d_importeqjo;
        private Int16? d_importeqan;
        private String cg_numimportdebit;
        private String cg_numimportcredit;
        private Int16? n_analytique;
        private String d_numdoss;
        private String d_email;
        private String d_emailexpert;
        private String d_expert;
        private String d_telephone;
        private String d_telecopie;
        private String d_emailsoc;
        private String d_site;
        private Int16? d_appeltiers;
        private Int16? d_appelsection;
        private Int16? d_protpiece;
        private Int16? d_numcont;
        private DateTime? d_dateclot;
        private Int16? d_comptegtotal;
        private Int16? d_rapprorecherche;
        private Decimal? d_rapproecart;
        private String cg_numrappro;
        private Int16? d_rapprocontrepartie;
        private Int16? d_comsens;
        private Int16? d_comtype;
        private Int16? d_commoyen;
        private Int16? d_comsoft;
        private String d_comcodeexpert;
        private DateTime? d_comdatesynchro;
        /// <summary>
        /// This Guid? field and d_logo are the only Guid fields, and Initialize leaves both at null
        /// rather than at a value.
        /// </summary>
        private Guid? d_comguid;
        private Int16? d_rapprotypeecart;
        private Int16? d_rapproreport;
        private String jo_numrapproesccl;
        private Int32? pi_norapproesccl;
        private String jo_numrapproescfr;
        private Int32? pi_norapproescfr;
        private Int16? d_gestionifrs;
        private Int16? d_saisieifrs;
        private Int16? n_analytiqueifrs;
        private String ja_numan;
        private String jo_numanifrs;
        private String ja_numanifrs;
        private Decimal? d_rappelsoldemin;
        private Int16? d_importventil;
        private Decimal? d_penaltaux;
        private Int16? d_penalimputation;
        private String jo_numpenal;
        private Int32? pi_nopenal;
        private String jo_numimpayes;
        private Int32? pi_noimpayes;
        private Int16? d_impressfactref;
        private Decimal? d_seuiltva;
        private Int16? d_notsaisiesommeil;
        private DateTime? d_archiveperiod;
        /// <summary>
        /// These Int32? fields, like the other PI_ and numbered Int32? fields, go from null to 0
        /// once Initialize runs.
        /// </summary>
        private Int32? d_ecnocloture01;
        private Int32? d_ecnocloture02;
        private Int32? d_ecnocloture03;
        private Int32? d_ecnocloture04;
        private Int32? d_ecnocloture05;
        private DateTime? d_clotureperiod;
        private Int16? d_materialpiece;
        private Int16? d_budgetan;
        private Decimal? d_capital;
        private String d_formejuridique;
        private Decimal? d_forfaitimpayes;
        private String d_codeoctave;
        private String d_facebook;
        private String d_linkedin;
        private Int16? d_updatedevise;
        private Int16? d_updatedevisesaisie;
        private Int16? d_laf;
        private Decimal? d_pasecriture;
        private Guid? d_logo;
        private Int16? d_inserelogo;
        private Int16? d_createprospect;
        private Int16? d_reportnoecriture;
        private Int16? d_regimefec;
        private DateTime? d_tvadateacompte;
        private String bm_intitule;
        /// <summary>
        /// This is the last backing field. It matches the last property and the last line of
        /// Initialize, and all three lists are kept in the same order.
        /// </summary>
        private Int16? d_conservemaj;

        #endregion

                /// <summary>
                /// Resets every property to a fixed default in declaration order: null for strings
                /// and GUIDs, 0 for Int16?, Int32? and Decimal?, and SqlDateTime.MinValue for
                /// dates. It goes through the setters, not the fields, so each reset follows the
                /// setter rule. If IsInitializing is true while this runs, every assignment raises
                /// a notification even when the value is already the default. If it is false, only
                /// properties that actually change are announced.
                /// </summary>
                public override void Initialize()
        {
            // The strings come first and go to null, not to "". A listener called for one of these
            // already sees it as null, while the dates and numbers further down still hold their
            // previous values until their own lines run.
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
            // The dates are reset to SqlDateTime.MinValue rather than null, so after this runs,
            // HasValue is true for every DateTime? property. Worked case: if D_DebutExo01 was null
            // before and IsInitializing is false, null differs from the minimum, so the new value
            // is stored and D_DebutExo01 is announced.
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
            // The constant 0 converts implicitly to Int16?, Int32? and Decimal?, so one literal
            // serves all numeric types. With IsInitializing false and a stored 0, this line
            // changes nothing and raises nothing.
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
            // This single date sits among the numeric resets and also gets SqlDateTime.MinValue,
            // keeping every DateTime? property on the same default.
            D_DateClot = SqlDateTime.MinValue;
            D_CompteGTotal = 0;
            D_RapproRecherche = 0;
            // The Decimal? properties are reset to 0 with scale zero. Because of the
            // scale-insensitive comparison, a stored 0.00m counts as equal and keeps its scale
            // when IsInitializing is false.
            D_RapproEcart = 0;
            CG_NumRappro = null;
            D_RapproContrepartie = 0;
            D_ComSens = 0;
            D_ComType = 0;
            D_ComMoyen = 0;
            D_ComSoft = 0;
            D_ComCodeExpert = null;
            D_ComDateSynchro = SqlDateTime.MinValue;
            // This Guid? goes to null rather than to Guid.Empty. Any code that tests for "no GUID"
            // after a reset should check for null.
            D_ComGUID = null;
            D_RapproTypeEcart = 0;
            D_RapproReport = 0;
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
            D_ArchivePeriod = SqlDateTime.MinValue;
            // The five numbered Int32? properties are reset in order 01 to 05. A handler on
            // D_ECNoCloture01 runs before 02 to 05 are reset, so it must not assume they are
            // already 0.
            D_ECNoCloture01 = 0;
            D_ECNoCloture02 = 0;
            D_ECNoCloture03 = 0;
            D_ECNoCloture04 = 0;
            D_ECNoCloture05 = 0;
            D_CloturePeriod = SqlDateTime.MinValue;
            D_MaterialPiece = 0;
            D_BudgetAn = 0;
            D_Capital = 0;
            D_FormeJuridique = null;
            D_ForfaitImpayes = 0;
            D_CodeOctave = null;
            D_Facebook = null;
            D_LinkedIn = null;
            D_UpdateDevise = 0;
            D_UpdateDeviseSaisie = 0;
            D_Laf = 0;
            D_PasEcriture = 0;
            // The second Guid? is also set to null. Taken with D_ComGUID above, no Guid property
            // in this class holds a value straight after Initialize.
            D_Logo = null;
            D_InsereLogo = 0;
            D_CreateProspect = 0;
            D_ReportNoEcriture = 0;
            D_RegimeFEC = 0;
            // This is the last date reset. From here on, every DateTime? property holds the same
            // minimum value, unless a listener called during this method has assigned one in the
            // meantime.
            D_TVADateAcompte = SqlDateTime.MinValue;
            BM_Intitule = null;
            // This is the final reset. Once it returns, every property holds its default, and any
            // notification raised during the method has already run.
            D_ConserveMaj = 0;
        }

    }
}
