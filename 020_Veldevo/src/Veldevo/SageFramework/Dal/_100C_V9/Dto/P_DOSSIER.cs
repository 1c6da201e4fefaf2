/*
 * Holds one record of settings as nullable CLR values, with one backing field per public property.
 * Every write goes through a setter that compares the old and new value and raises a
 * property-changed notification named after the property. The base class SageObjectV1 supplies the
 * IsInitializing flag, the OnPropertyChanged call and the cbMarq member that the setters and
 * Initialize rely on. While IsInitializing is true, a setter stores and notifies even when the
 * value is unchanged; otherwise an equal value is ignored. Initialize resets the record through
 * the public setters, so each reset can raise its own notification.
 */
namespace Veldevo.SageFramework.Dal._100C_V9.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;
    /// <summary>
    /// Every property has the same shape. The getter returns its field unchanged. The setter writes
    /// and notifies only when the value differs or while IsInitializing is set. Initialize sends
    /// strings and Guid? values to null, short?, int? and decimal? values to 0, and DateTime?
    /// values to SqlDateTime.MinValue. The string and Guid properties are therefore the ones reset
    /// to null.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {
        // private members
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
        /// Five start dates numbered 01 to 05, matching the five end dates that follow. Nothing in
        /// this class relates a start to an end or puts the periods in order.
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
        /// short? fields hold -32768 to 32767 or null. Initialize stores 0 in each of them, not
        /// null.
        /// </summary>
        private short? d_lgcg;
        private short? d_lgan;
        private string d_formatqtes;
        private short? d_codetrait;
        private short? d_confsupp;
        /// <summary>
        /// This numbered group has only three members, 01 to 03, unlike the five-member date and
        /// archive groups.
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
        /// <summary>
        /// Another numbered group of five. Each member is reset to 0 on its own.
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
        /// The prefix varies from here on (n_, jo_, cg_, ja_, pi_), but storage, comparison and
        /// notification work exactly as for the d_ fields.
        /// </summary>
        private short? n_devisecompte;
        private short? n_deviseequival;
        private short? d_ansais;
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
        private short? n_analytique;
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
        private DateTime? d_dateclot;
        private short? d_comptegtotal;
        private short? d_rapprorecherche;
        /// <summary>
        /// First decimal? field. Decimal equality ignores trailing zeros, which decides whether a
        /// setter raises a notification.
        /// </summary>
        private decimal? d_rapproecart;
        private string cg_numrappro;
        private short? d_rapprocontrepartie;
        private short? d_comsens;
        private short? d_comtype;
        private short? d_commoyen;
        private short? d_comsoft;
        private string d_comcodeexpert;
        private DateTime? d_comdatesynchro;
        /// <summary>
        /// Guid? field. Initialize resets it to default(Guid?), which is null.
        /// </summary>
        private Guid? d_comguid;
        private short? d_rapprotypeecart;
        private short? d_rapproreport;
        private string jo_numrapproesccl;
        /// <summary>
        /// int? field, range -2,147,483,648 to 2,147,483,647. Initialize stores 0, not null.
        /// </summary>
        private int? pi_norapproesccl;
        private string jo_numrapproescfr;
        private int? pi_norapproescfr;
        private short? d_gestionifrs;
        private short? d_saisieifrs;
        private short? n_analytiqueifrs;
        private string ja_numan;
        private string jo_numanifrs;
        private string ja_numanifrs;
        private decimal? d_rappelsoldemin;
        private short? d_importventil;
        private decimal? d_penaltaux;
        private short? d_penalimputation;
        private string jo_numpenal;
        private int? pi_nopenal;
        private string jo_numimpayes;
        private int? pi_noimpayes;
        private short? d_impressfactref;
        private decimal? d_seuiltva;
        private short? d_notsaisiesommeil;
        private DateTime? d_archiveperiod;
        /// <summary>
        /// The only numbered group of int? type, 01 to 05. Each member is reset to 0.
        /// </summary>
        private int? d_ecnocloture01;
        private int? d_ecnocloture02;
        private int? d_ecnocloture03;
        private int? d_ecnocloture04;
        private int? d_ecnocloture05;
        private DateTime? d_clotureperiod;
        private short? d_materialpiece;
        private short? d_budgetan;
        private decimal? d_capital;
        private string d_formejuridique;
        private decimal? d_forfaitimpayes;
        private string d_codeoctave;
        private string d_facebook;
        private string d_linkedin;
        private short? d_updatedevise;
        private short? d_updatedevisesaisie;
        private short? d_laf;
        private decimal? d_pasecriture;
        /// <summary>
        /// Second Guid? field. Like d_comguid, it is reset to null.
        /// </summary>
        private Guid? d_logo;
        private short? d_inserelogo;
        private short? d_createprospect;
        private short? d_reportnoecriture;
        private short? d_regimefec;
        /// <summary>
        /// Last backing field. Its reset is also the last step of Initialize.
        /// </summary>
        private DateTime? d_tvadateacompte;

        /// <summary>
        /// Template for the string properties. != on string compares contents ordinally and
        /// case-sensitively. Setting "NORD" over "Nord" therefore stores and notifies, while an
        /// equal string built elsewhere changes nothing outside initialization.
        /// </summary>
        public string D_RaisonSoc
        {
            get
            {
                return this.d_raisonsoc;
            }
            set
            {
                // The IsInitializing term lets a load or reset push an unchanged value and still
                // raise the notification. Listeners then hear about every property, even one that
                // matches what was already there.
                if (this.d_raisonsoc != value || this.IsInitializing)
                {
                    // The field is written before the notification. A handler that reads
                    // D_RaisonSoc during OnPropertyChanged already sees the new value.
                    this.d_raisonsoc = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, handlers that filter by name keep listening for a
                    // name that no longer exists.
                    this.OnPropertyChanged("D_RaisonSoc");
                }
            }
        }

        /// <summary>
        /// null and the empty string are different values here. Setting "" over null, the state
        /// after Initialize, stores "" and notifies, because null != "" is true.
        /// </summary>
        public string D_Profession
        {
            get
            {
                return this.d_profession;
            }
            set
            {
                if (this.d_profession != value || this.IsInitializing)
                {
                    this.d_profession = value;
                    this.OnPropertyChanged("D_Profession");
                }
            }
        }

        /// <summary>
        /// Whitespace is part of the comparison. "A1" and "A1 " are unequal, so trailing spaces
        /// from a padded source trigger a store and a notification.
        /// </summary>
        public string D_Adresse
        {
            get
            {
                return this.d_adresse;
            }
            set
            {
                if (this.d_adresse != value || this.IsInitializing)
                {
                    this.d_adresse = value;
                    this.OnPropertyChanged("D_Adresse");
                }
            }
        }

        /// <summary>
        /// Setting null over null does nothing unless IsInitializing is true, since string equality
        /// treats two nulls as equal.
        /// </summary>
        public string D_Complement
        {
            get
            {
                return this.d_complement;
            }
            set
            {
                if (this.d_complement != value || this.IsInitializing)
                {
                    this.d_complement = value;
                    this.OnPropertyChanged("D_Complement");
                }
            }
        }

        /// <summary>
        /// The value is kept as text, so a leading zero survives. "01000" and "1000" compare
        /// unequal, and switching between them notifies.
        /// </summary>
        public string D_CodePostal
        {
            get
            {
                return this.d_codepostal;
            }
            set
            {
                if (this.d_codepostal != value || this.IsInitializing)
                {
                    this.d_codepostal = value;
                    this.OnPropertyChanged("D_CodePostal");
                }
            }
        }

        /// <summary>
        /// The comparison is ordinal, so accented and unaccented spellings are different strings.
        /// Replacing "é" with "e" stores and notifies.
        /// </summary>
        public string D_Ville
        {
            get
            {
                return this.d_ville;
            }
            set
            {
                if (this.d_ville != value || this.IsInitializing)
                {
                    this.d_ville = value;
                    this.OnPropertyChanged("D_Ville");
                }
            }
        }

        /// <summary>
        /// No length or format check is made. A string of any length is accepted, stored and
        /// announced.
        /// </summary>
        public string D_CodeRegion
        {
            get
            {
                return this.d_coderegion;
            }
            set
            {
                if (this.d_coderegion != value || this.IsInitializing)
                {
                    this.d_coderegion = value;
                    this.OnPropertyChanged("D_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Initialize resets this to null. That reset notifies only if the field was non-null or
        /// IsInitializing is set.
        /// </summary>
        public string D_Pays
        {
            get
            {
                return this.d_pays;
            }
            set
            {
                if (this.d_pays != value || this.IsInitializing)
                {
                    this.d_pays = value;
                    this.OnPropertyChanged("D_Pays");
                }
            }
        }

        /// <summary>
        /// Line breaks take part in the comparison. "a\r\nb" and "a\nb" differ, so a change of
        /// line-ending style alone counts as a change.
        /// </summary>
        public string D_Commentaire
        {
            get
            {
                return this.d_commentaire;
            }
            set
            {
                if (this.d_commentaire != value || this.IsInitializing)
                {
                    this.d_commentaire = value;
                    this.OnPropertyChanged("D_Commentaire");
                }
            }
        }

        /// <summary>
        /// Digits are held as text, and no count or checksum is verified. "123 456" and "123456"
        /// count as different because of the space.
        /// </summary>
        public string D_Siret
        {
            get
            {
                return this.d_siret;
            }
            set
            {
                if (this.d_siret != value || this.IsInitializing)
                {
                    this.d_siret = value;
                    this.OnPropertyChanged("D_Siret");
                }
            }
        }

        /// <summary>
        /// Case matters. "ab" replacing "AB" stores and raises D_Ape.
        /// </summary>
        public string D_Ape
        {
            get
            {
                return this.d_ape;
            }
            set
            {
                if (this.d_ape != value || this.IsInitializing)
                {
                    this.d_ape = value;
                    this.OnPropertyChanged("D_Ape");
                }
            }
        }

        /// <summary>
        /// The getter hands back the reference that was stored. Strings are immutable, so a caller
        /// cannot alter the held value through it.
        /// </summary>
        public string D_Identifiant
        {
            get
            {
                return this.d_identifiant;
            }
            set
            {
                if (this.d_identifiant != value || this.IsInitializing)
                {
                    this.d_identifiant = value;
                    this.OnPropertyChanged("D_Identifiant");
                }
            }
        }

        /// <summary>
        /// Template for the DateTime? properties. The lifted != is true when exactly one side is
        /// null, or when both hold dates with different Ticks. DateTime equality ignores Kind, so
        /// the same tick count marked Utc over one marked Local counts as equal. The old Kind is
        /// kept and nothing is raised.
        /// </summary>
        public DateTime? D_DebutExo01
        {
            get
            {
                return this.d_debutexo01;
            }
            set
            {
                // Dates are compared at tick precision (100 ns). A value one tick away from the
                // stored one counts as a change.
                if (this.d_debutexo01 != value || this.IsInitializing)
                {
                    this.d_debutexo01 = value;
                    this.OnPropertyChanged("D_DebutExo01");
                }
            }
        }

        /// <summary>
        /// Initialize sets this to SqlDateTime.MinValue, not null. Assigning null afterwards
        /// notifies, since one side is then null.
        /// </summary>
        public DateTime? D_DebutExo02
        {
            get
            {
                return this.d_debutexo02;
            }
            set
            {
                if (this.d_debutexo02 != value || this.IsInitializing)
                {
                    this.d_debutexo02 = value;
                    this.OnPropertyChanged("D_DebutExo02");
                }
            }
        }

        /// <summary>
        /// The full instant is compared. A date carrying a time of day differs from the same date
        /// at midnight and is notified.
        /// </summary>
        public DateTime? D_DebutExo03
        {
            get
            {
                return this.d_debutexo03;
            }
            set
            {
                if (this.d_debutexo03 != value || this.IsInitializing)
                {
                    this.d_debutexo03 = value;
                    this.OnPropertyChanged("D_DebutExo03");
                }
            }
        }

        /// <summary>
        /// Each of the five start dates is independent. Changing one raises only its own name,
        /// never another in the group.
        /// </summary>
        public DateTime? D_DebutExo04
        {
            get
            {
                return this.d_debutexo04;
            }
            set
            {
                if (this.d_debutexo04 != value || this.IsInitializing)
                {
                    this.d_debutexo04 = value;
                    this.OnPropertyChanged("D_DebutExo04");
                }
            }
        }

        /// <summary>
        /// D_FinExo05 carries the same suffix in the end-date group. No code here links the two.
        /// </summary>
        public DateTime? D_DebutExo05
        {
            get
            {
                return this.d_debutexo05;
            }
            set
            {
                if (this.d_debutexo05 != value || this.IsInitializing)
                {
                    this.d_debutexo05 = value;
                    this.OnPropertyChanged("D_DebutExo05");
                }
            }
        }

        /// <summary>
        /// No ordering rule is enforced. An end date earlier than D_DebutExo01 is stored and
        /// notified like any other value.
        /// </summary>
        public DateTime? D_FinExo01
        {
            get
            {
                return this.d_finexo01;
            }
            set
            {
                if (this.d_finexo01 != value || this.IsInitializing)
                {
                    this.d_finexo01 = value;
                    this.OnPropertyChanged("D_FinExo01");
                }
            }
        }

        /// <summary>
        /// null and SqlDateTime.MinValue compare unequal. Replacing the Initialize default with
        /// null therefore counts as a change.
        /// </summary>
        public DateTime? D_FinExo02
        {
            get
            {
                return this.d_finexo02;
            }
            set
            {
                if (this.d_finexo02 != value || this.IsInitializing)
                {
                    this.d_finexo02 = value;
                    this.OnPropertyChanged("D_FinExo02");
                }
            }
        }

        /// <summary>
        /// A handler raised for D_FinExo03 finds the new value already in place, because the
        /// assignment comes before the OnPropertyChanged call.
        /// </summary>
        public DateTime? D_FinExo03
        {
            get
            {
                return this.d_finexo03;
            }
            set
            {
                if (this.d_finexo03 != value || this.IsInitializing)
                {
                    this.d_finexo03 = value;
                    this.OnPropertyChanged("D_FinExo03");
                }
            }
        }

        /// <summary>
        /// Outside initialization, setting the same date twice notifies once. The second call finds
        /// equal Ticks and returns without side effect.
        /// </summary>
        public DateTime? D_FinExo04
        {
            get
            {
                return this.d_finexo04;
            }
            set
            {
                if (this.d_finexo04 != value || this.IsInitializing)
                {
                    this.d_finexo04 = value;
                    this.OnPropertyChanged("D_FinExo04");
                }
            }
        }

        /// <summary>
        /// Closes the block of ten numbered date properties. All ten get the same
        /// SqlDateTime.MinValue reset.
        /// </summary>
        public DateTime? D_FinExo05
        {
            get
            {
                return this.d_finexo05;
            }
            set
            {
                if (this.d_finexo05 != value || this.IsInitializing)
                {
                    this.d_finexo05 = value;
                    this.OnPropertyChanged("D_FinExo05");
                }
            }
        }

        /// <summary>
        /// Template for the short? properties. The lifted != compares values, and null differs from
        /// 0. Storing null over the 0 that Initialize leaves therefore raises a notification.
        /// </summary>
        public short? D_LgCg
        {
            get
            {
                return this.d_lgcg;
            }
            set
            {
                // An int such as 40000 reaches this setter only through an explicit cast. In an
                // unchecked context (short)40000 wraps to -25536, and that wrapped value is what
                // gets compared and stored.
                if (this.d_lgcg != value || this.IsInitializing)
                {
                    this.d_lgcg = value;
                    this.OnPropertyChanged("D_LgCg");
                }
            }
        }

        /// <summary>
        /// Initialize stores 0 here. 0 is a real value, distinct from null.
        /// </summary>
        public short? D_LgAn
        {
            get
            {
                return this.d_lgan;
            }
            set
            {
                if (this.d_lgan != value || this.IsInitializing)
                {
                    this.d_lgan = value;
                    this.OnPropertyChanged("D_LgAn");
                }
            }
        }

        /// <summary>
        /// This string sits among numeric neighbours but is reset to null, not 0.
        /// </summary>
        public string D_FormatQtes
        {
            get
            {
                return this.d_formatqtes;
            }
            set
            {
                if (this.d_formatqtes != value || this.IsInitializing)
                {
                    this.d_formatqtes = value;
                    this.OnPropertyChanged("D_FormatQtes");
                }
            }
        }

        /// <summary>
        /// Any short is accepted, since there is no list of allowed codes. A value such as -1 is
        /// stored and notified like any other.
        /// </summary>
        public short? D_CodeTrait
        {
            get
            {
                return this.d_codetrait;
            }
            set
            {
                if (this.d_codetrait != value || this.IsInitializing)
                {
                    this.d_codetrait = value;
                    this.OnPropertyChanged("D_CodeTrait");
                }
            }
        }

        /// <summary>
        /// After Initialize, setting 0 raises nothing unless IsInitializing is set, because 0 == 0
        /// under the lifted comparison.
        /// </summary>
        public short? D_ConfSupp
        {
            get
            {
                return this.d_confsupp;
            }
            set
            {
                if (this.d_confsupp != value || this.IsInitializing)
                {
                    this.d_confsupp = value;
                    this.OnPropertyChanged("D_ConfSupp");
                }
            }
        }

        /// <summary>
        /// First of three numbered values, 01 to 03. Each has its own field and notification name.
        /// </summary>
        public short? D_AnalyseGL01
        {
            get
            {
                return this.d_analysegl01;
            }
            set
            {
                if (this.d_analysegl01 != value || this.IsInitializing)
                {
                    this.d_analysegl01 = value;
                    this.OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }

        /// <summary>
        /// Independent of 01 and 03. Nothing here keeps the three in step.
        /// </summary>
        public short? D_AnalyseGL02
        {
            get
            {
                return this.d_analysegl02;
            }
            set
            {
                if (this.d_analysegl02 != value || this.IsInitializing)
                {
                    this.d_analysegl02 = value;
                    this.OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }

        /// <summary>
        /// The group stops at 03. There is no 04 or 05 counterpart as there is for the date groups.
        /// </summary>
        public short? D_AnalyseGL03
        {
            get
            {
                return this.d_analysegl03;
            }
            set
            {
                if (this.d_analysegl03 != value || this.IsInitializing)
                {
                    this.d_analysegl03 = value;
                    this.OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }

        /// <summary>
        /// Negative values are accepted. Only a difference is checked, so -5 over 0 stores and
        /// notifies.
        /// </summary>
        public short? D_Delai
        {
            get
            {
                return this.d_delai;
            }
            set
            {
                if (this.d_delai != value || this.IsInitializing)
                {
                    this.d_delai = value;
                    this.OnPropertyChanged("D_Delai");
                }
            }
        }

        /// <summary>
        /// Comparison is by value. Assigning a new short? holding 1 over a stored 1 does nothing
        /// outside initialization.
        /// </summary>
        public short? D_OuvCompte
        {
            get
            {
                return this.d_ouvcompte;
            }
            set
            {
                if (this.d_ouvcompte != value || this.IsInitializing)
                {
                    this.d_ouvcompte = value;
                    this.OnPropertyChanged("D_OuvCompte");
                }
            }
        }

        /// <summary>
        /// Separate from D_BudgetAn further down. Each has its own field and notification.
        /// </summary>
        public short? D_Budget
        {
            get
            {
                return this.d_budget;
            }
            set
            {
                if (this.d_budget != value || this.IsInitializing)
                {
                    this.d_budget = value;
                    this.OnPropertyChanged("D_Budget");
                }
            }
        }

        /// <summary>
        /// Stores whatever short it is given. Initialize resets it to 0 through this setter.
        /// </summary>
        public short? D_SuppEc
        {
            get
            {
                return this.d_suppec;
            }
            set
            {
                if (this.d_suppec != value || this.IsInitializing)
                {
                    this.d_suppec = value;
                    this.OnPropertyChanged("D_SuppEc");
                }
            }
        }

        /// <summary>
        /// null differs from every number, including 0. Setting null twice in a row notifies only
        /// on the first call unless IsInitializing is set.
        /// </summary>
        public short? D_RegTaxe
        {
            get
            {
                return this.d_regtaxe;
            }
            set
            {
                if (this.d_regtaxe != value || this.IsInitializing)
                {
                    this.d_regtaxe = value;
                    this.OnPropertyChanged("D_RegTaxe");
                }
            }
        }

        /// <summary>
        /// Separate from D_ImportVentil below, which has its own field and notification string.
        /// </summary>
        public short? D_Ventil
        {
            get
            {
                return this.d_ventil;
            }
            set
            {
                if (this.d_ventil != value || this.IsInitializing)
                {
                    this.d_ventil = value;
                    this.OnPropertyChanged("D_Ventil");
                }
            }
        }

        /// <summary>
        /// First of five numbered short? values, using the same 01 to 05 suffixes as the date
        /// groups.
        /// </summary>
        public short? D_Archivage01
        {
            get
            {
                return this.d_archivage01;
            }
            set
            {
                if (this.d_archivage01 != value || this.IsInitializing)
                {
                    this.d_archivage01 = value;
                    this.OnPropertyChanged("D_Archivage01");
                }
            }
        }

        public short? D_Archivage02
        {
            get
            {
                return this.d_archivage02;
            }
            set
            {
                if (this.d_archivage02 != value || this.IsInitializing)
                {
                    this.d_archivage02 = value;
                    this.OnPropertyChanged("D_Archivage02");
                }
            }
        }

        /// <summary>
        /// A change here raises "D_Archivage03" only. A listener that wants the whole group must
        /// handle each of the five names.
        /// </summary>
        public short? D_Archivage03
        {
            get
            {
                return this.d_archivage03;
            }
            set
            {
                if (this.d_archivage03 != value || this.IsInitializing)
                {
                    this.d_archivage03 = value;
                    this.OnPropertyChanged("D_Archivage03");
                }
            }
        }

        /// <summary>
        /// Same range as its siblings, -32768 to 32767, and the same reset to 0.
        /// </summary>
        public short? D_Archivage04
        {
            get
            {
                return this.d_archivage04;
            }
            set
            {
                if (this.d_archivage04 != value || this.IsInitializing)
                {
                    this.d_archivage04 = value;
                    this.OnPropertyChanged("D_Archivage04");
                }
            }
        }

        /// <summary>
        /// Last of the five archive values. In Initialize its reset runs just before D_RBSupp's.
        /// </summary>
        public short? D_Archivage05
        {
            get
            {
                return this.d_archivage05;
            }
            set
            {
                if (this.d_archivage05 != value || this.IsInitializing)
                {
                    this.d_archivage05 = value;
                    this.OnPropertyChanged("D_Archivage05");
                }
            }
        }

        /// <summary>
        /// The literal keeps the capital B exactly as the property name does. Handlers that match
        /// names case-sensitively depend on that.
        /// </summary>
        public short? D_RBSupp
        {
            get
            {
                return this.d_rbsupp;
            }
            set
            {
                if (this.d_rbsupp != value || this.IsInitializing)
                {
                    this.d_rbsupp = value;
                    this.OnPropertyChanged("D_RBSupp");
                }
            }
        }

        /// <summary>
        /// A plain short with no allowed set. Any meaning of particular values lies outside this
        /// class.
        /// </summary>
        public short? D_MajImport
        {
            get
            {
                return this.d_majimport;
            }
            set
            {
                if (this.d_majimport != value || this.IsInitializing)
                {
                    this.d_majimport = value;
                    this.OnPropertyChanged("D_MajImport");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Assigning 0 again afterwards is silent unless initializing.
        /// </summary>
        public short? D_SaisCab
        {
            get
            {
                return this.d_saiscab;
            }
            set
            {
                if (this.d_saiscab != value || this.IsInitializing)
                {
                    this.d_saiscab = value;
                    this.OnPropertyChanged("D_SaisCab");
                }
            }
        }

        /// <summary>
        /// Read and written as a plain number. The setter checks neither range nor allowed values.
        /// </summary>
        public short? D_TypeValid
        {
            get
            {
                return this.d_typevalid;
            }
            set
            {
                if (this.d_typevalid != value || this.IsInitializing)
                {
                    this.d_typevalid = value;
                    this.OnPropertyChanged("D_TypeValid");
                }
            }
        }

        /// <summary>
        /// null, 0 and 1 are three distinct states to the comparison. Moving between any two of
        /// them notifies.
        /// </summary>
        public short? D_ImpressZero
        {
            get
            {
                return this.d_impresszero;
            }
            set
            {
                if (this.d_impresszero != value || this.IsInitializing)
                {
                    this.d_impresszero = value;
                    this.OnPropertyChanged("D_ImpressZero");
                }
            }
        }

        /// <summary>
        /// The N_ prefix changes nothing. Comparison and notification work exactly as for the D_
        /// properties.
        /// </summary>
        public short? N_DeviseCompte
        {
            get
            {
                return this.n_devisecompte;
            }
            set
            {
                if (this.n_devisecompte != value || this.IsInitializing)
                {
                    this.n_devisecompte = value;
                    this.OnPropertyChanged("N_DeviseCompte");
                }
            }
        }

        /// <summary>
        /// No code here ties this to N_DeviseCompte or D_DeviseEq. Each is set and reset on its
        /// own.
        /// </summary>
        public short? N_DeviseEquival
        {
            get
            {
                return this.n_deviseequival;
            }
            set
            {
                if (this.n_deviseequival != value || this.IsInitializing)
                {
                    this.n_deviseequival = value;
                    this.OnPropertyChanged("N_DeviseEquival");
                }
            }
        }

        /// <summary>
        /// Capitals in the name are reproduced exactly in the notification literal.
        /// </summary>
        public short? D_ANSais
        {
            get
            {
                return this.d_ansais;
            }
            set
            {
                if (this.d_ansais != value || this.IsInitializing)
                {
                    this.d_ansais = value;
                    this.OnPropertyChanged("D_ANSais");
                }
            }
        }

        /// <summary>
        /// String reset to null by Initialize. An empty string is a distinct value and counts as a
        /// change from null.
        /// </summary>
        public string JO_NumAN
        {
            get
            {
                return this.jo_numan;
            }
            set
            {
                if (this.jo_numan != value || this.IsInitializing)
                {
                    this.jo_numan = value;
                    this.OnPropertyChanged("JO_NumAN");
                }
            }
        }

        /// <summary>
        /// The four strings from JO_NumAN onward all reset to null. Each notifies under its own
        /// name.
        /// </summary>
        public string CG_NumANOuv
        {
            get
            {
                return this.cg_numanouv;
            }
            set
            {
                if (this.cg_numanouv != value || this.IsInitializing)
                {
                    this.cg_numanouv = value;
                    this.OnPropertyChanged("CG_NumANOuv");
                }
            }
        }

        /// <summary>
        /// Setting this to the same text as CG_NumANPerte is allowed. The two are never compared
        /// with each other.
        /// </summary>
        public string CG_NumANBenef
        {
            get
            {
                return this.cg_numanbenef;
            }
            set
            {
                if (this.cg_numanbenef != value || this.IsInitializing)
                {
                    this.cg_numanbenef = value;
                    this.OnPropertyChanged("CG_NumANBenef");
                }
            }
        }

        /// <summary>
        /// Last of the four reset-to-null strings in this run.
        /// </summary>
        public string CG_NumANPerte
        {
            get
            {
                return this.cg_numanperte;
            }
            set
            {
                if (this.cg_numanperte != value || this.IsInitializing)
                {
                    this.cg_numanperte = value;
                    this.OnPropertyChanged("CG_NumANPerte");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Any short, positive or negative, is stored when it differs.
        /// </summary>
        public short? D_TVAEncReg
        {
            get
            {
                return this.d_tvaencreg;
            }
            set
            {
                if (this.d_tvaencreg != value || this.IsInitializing)
                {
                    this.d_tvaencreg = value;
                    this.OnPropertyChanged("D_TVAEncReg");
                }
            }
        }

        /// <summary>
        /// Independent of D_TVAEncReg. Setting one never raises the other's name.
        /// </summary>
        public short? D_TVAEncAffect
        {
            get
            {
                return this.d_tvaencaffect;
            }
            set
            {
                if (this.d_tvaencaffect != value || this.IsInitializing)
                {
                    this.d_tvaencaffect = value;
                    this.OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }

        /// <summary>
        /// Differs from N_DeviseEquival only in name. Neither setter reads the other.
        /// </summary>
        public short? D_DeviseEq
        {
            get
            {
                return this.d_deviseeq;
            }
            set
            {
                if (this.d_deviseeq != value || this.IsInitializing)
                {
                    this.d_deviseeq = value;
                    this.OnPropertyChanged("D_DeviseEq");
                }
            }
        }

        /// <summary>
        /// 0 after a reset, and null only before Initialize on a fresh instance.
        /// </summary>
        public short? D_AnAffect
        {
            get
            {
                return this.d_anaffect;
            }
            set
            {
                if (this.d_anaffect != value || this.IsInitializing)
                {
                    this.d_anaffect = value;
                    this.OnPropertyChanged("D_AnAffect");
                }
            }
        }

        /// <summary>
        /// A change from 0 to null notifies, since lifted != treats null as unequal to any value.
        /// </summary>
        public short? D_ReglPiece
        {
            get
            {
                return this.d_reglpiece;
            }
            set
            {
                if (this.d_reglpiece != value || this.IsInitializing)
                {
                    this.d_reglpiece = value;
                    this.OnPropertyChanged("D_ReglPiece");
                }
            }
        }

        /// <summary>
        /// The setter places no sign constraint on the value. Positive and negative shorts are
        /// stored alike.
        /// </summary>
        public short? D_ExtNeg
        {
            get
            {
                return this.d_extneg;
            }
            set
            {
                if (this.d_extneg != value || this.IsInitializing)
                {
                    this.d_extneg = value;
                    this.OnPropertyChanged("D_ExtNeg");
                }
            }
        }

        /// <summary>
        /// Reset to 0 alongside the other numeric settings near it.
        /// </summary>
        public short? D_RapproDevise
        {
            get
            {
                return this.d_rapprodevise;
            }
            set
            {
                if (this.d_rapprodevise != value || this.IsInitializing)
                {
                    this.d_rapprodevise = value;
                    this.OnPropertyChanged("D_RapproDevise");
                }
            }
        }

        /// <summary>
        /// Separate from D_ImportEqAn. The two share a prefix, not a field.
        /// </summary>
        public short? D_ImportEqJo
        {
            get
            {
                return this.d_importeqjo;
            }
            set
            {
                if (this.d_importeqjo != value || this.IsInitializing)
                {
                    this.d_importeqjo = value;
                    this.OnPropertyChanged("D_ImportEqJo");
                }
            }
        }

        /// <summary>
        /// Stored and announced on its own. Initialize resets it right after D_ImportEqJo.
        /// </summary>
        public short? D_ImportEqAn
        {
            get
            {
                return this.d_importeqan;
            }
            set
            {
                if (this.d_importeqan != value || this.IsInitializing)
                {
                    this.d_importeqan = value;
                    this.OnPropertyChanged("D_ImportEqAn");
                }
            }
        }

        /// <summary>
        /// Independent of CG_NumImportCredit. Setting both to the same string is allowed and raises
        /// two notifications.
        /// </summary>
        public string CG_NumImportDebit
        {
            get
            {
                return this.cg_numimportdebit;
            }
            set
            {
                if (this.cg_numimportdebit != value || this.IsInitializing)
                {
                    this.cg_numimportdebit = value;
                    this.OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }

        /// <summary>
        /// Reset to null. A later "" assignment counts as a change from that null.
        /// </summary>
        public string CG_NumImportCredit
        {
            get
            {
                return this.cg_numimportcredit;
            }
            set
            {
                if (this.cg_numimportcredit != value || this.IsInitializing)
                {
                    this.cg_numimportcredit = value;
                    this.OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }

        /// <summary>
        /// Related in name to N_AnalytiqueIFRS further down, but the two fields are separate and
        /// reset separately.
        /// </summary>
        public short? N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
                if (this.n_analytique != value || this.IsInitializing)
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary>
        /// The identifier is kept as text. "007" and "7" are different values to the comparison.
        /// </summary>
        public string D_NumDoss
        {
            get
            {
                return this.d_numdoss;
            }
            set
            {
                if (this.d_numdoss != value || this.IsInitializing)
                {
                    this.d_numdoss = value;
                    this.OnPropertyChanged("D_NumDoss");
                }
            }
        }

        /// <summary>
        /// No format check is made. Any string, including one without an @, is stored and notified.
        /// </summary>
        public string D_EMail
        {
            get
            {
                return this.d_email;
            }
            set
            {
                if (this.d_email != value || this.IsInitializing)
                {
                    this.d_email = value;
                    this.OnPropertyChanged("D_EMail");
                }
            }
        }

        /// <summary>
        /// D_EMail, D_EMailExpert and D_EMailSoc each keep their own field. Setting one never
        /// touches the others.
        /// </summary>
        public string D_EMailExpert
        {
            get
            {
                return this.d_emailexpert;
            }
            set
            {
                if (this.d_emailexpert != value || this.IsInitializing)
                {
                    this.d_emailexpert = value;
                    this.OnPropertyChanged("D_EMailExpert");
                }
            }
        }

        /// <summary>
        /// Free text, reset to null. Its neighbour D_ComCodeExpert is a different field.
        /// </summary>
        public string D_Expert
        {
            get
            {
                return this.d_expert;
            }
            set
            {
                if (this.d_expert != value || this.IsInitializing)
                {
                    this.d_expert = value;
                    this.OnPropertyChanged("D_Expert");
                }
            }
        }

        /// <summary>
        /// Held as entered. "01 23" and "0123" compare unequal because of the space.
        /// </summary>
        public string D_Telephone
        {
            get
            {
                return this.d_telephone;
            }
            set
            {
                if (this.d_telephone != value || this.IsInitializing)
                {
                    this.d_telephone = value;
                    this.OnPropertyChanged("D_Telephone");
                }
            }
        }

        /// <summary>
        /// Formatting is not normalised, so any change in spacing or punctuation counts as a
        /// change.
        /// </summary>
        public string D_Telecopie
        {
            get
            {
                return this.d_telecopie;
            }
            set
            {
                if (this.d_telecopie != value || this.IsInitializing)
                {
                    this.d_telecopie = value;
                    this.OnPropertyChanged("D_Telecopie");
                }
            }
        }

        /// <summary>
        /// Third e-mail string. Initialize resets it to null.
        /// </summary>
        public string D_EMailSoc
        {
            get
            {
                return this.d_emailsoc;
            }
            set
            {
                if (this.d_emailsoc != value || this.IsInitializing)
                {
                    this.d_emailsoc = value;
                    this.OnPropertyChanged("D_EMailSoc");
                }
            }
        }

        /// <summary>
        /// Text only. No URL parsing takes place, so any string is accepted.
        /// </summary>
        public string D_Site
        {
            get
            {
                return this.d_site;
            }
            set
            {
                if (this.d_site != value || this.IsInitializing)
                {
                    this.d_site = value;
                    this.OnPropertyChanged("D_Site");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Independent of D_AppelSection.
        /// </summary>
        public short? D_AppelTiers
        {
            get
            {
                return this.d_appeltiers;
            }
            set
            {
                if (this.d_appeltiers != value || this.IsInitializing)
                {
                    this.d_appeltiers = value;
                    this.OnPropertyChanged("D_AppelTiers");
                }
            }
        }

        /// <summary>
        /// A short flag or code that the setter stores without interpreting.
        /// </summary>
        public short? D_AppelSection
        {
            get
            {
                return this.d_appelsection;
            }
            set
            {
                if (this.d_appelsection != value || this.IsInitializing)
                {
                    this.d_appelsection = value;
                    this.OnPropertyChanged("D_AppelSection");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Repeating the same value is silent outside initialization.
        /// </summary>
        public short? D_ProtPiece
        {
            get
            {
                return this.d_protpiece;
            }
            set
            {
                if (this.d_protpiece != value || this.IsInitializing)
                {
                    this.d_protpiece = value;
                    this.OnPropertyChanged("D_ProtPiece");
                }
            }
        }

        /// <summary>
        /// Any short value is kept. The class performs no numbering of its own.
        /// </summary>
        public short? D_NumCont
        {
            get
            {
                return this.d_numcont;
            }
            set
            {
                if (this.d_numcont != value || this.IsInitializing)
                {
                    this.d_numcont = value;
                    this.OnPropertyChanged("D_NumCont");
                }
            }
        }

        /// <summary>
        /// A DateTime? outside the numbered groups. It is reset to SqlDateTime.MinValue and changes
        /// independently.
        /// </summary>
        public DateTime? D_DateClot
        {
            get
            {
                return this.d_dateclot;
            }
            set
            {
                if (this.d_dateclot != value || this.IsInitializing)
                {
                    this.d_dateclot = value;
                    this.OnPropertyChanged("D_DateClot");
                }
            }
        }

        /// <summary>
        /// Reset to 0 by Initialize, like the numeric settings around it.
        /// </summary>
        public short? D_CompteGTotal
        {
            get
            {
                return this.d_comptegtotal;
            }
            set
            {
                if (this.d_comptegtotal != value || this.IsInitializing)
                {
                    this.d_comptegtotal = value;
                    this.OnPropertyChanged("D_CompteGTotal");
                }
            }
        }

        /// <summary>
        /// Separate from D_RapproEcart, which is a decimal with different equality rules.
        /// </summary>
        public short? D_RapproRecherche
        {
            get
            {
                return this.d_rapprorecherche;
            }
            set
            {
                if (this.d_rapprorecherche != value || this.IsInitializing)
                {
                    this.d_rapprorecherche = value;
                    this.OnPropertyChanged("D_RapproRecherche");
                }
            }
        }

        /// <summary>
        /// Template for the decimal? properties. Decimal equality ignores scale, so 1.50 set over
        /// 1.5 compares equal. No notification is raised, and the stored value keeps its single
        /// decimal digit.
        /// </summary>
        public decimal? D_RapproEcart
        {
            get
            {
                return this.d_rapproecart;
            }
            set
            {
                // Only while IsInitializing is true does a value equal by number but different in
                // scale replace the stored one.
                if (this.d_rapproecart != value || this.IsInitializing)
                {
                    this.d_rapproecart = value;
                    this.OnPropertyChanged("D_RapproEcart");
                }
            }
        }

        /// <summary>
        /// Reset to null. No code checks that it names anything that exists elsewhere.
        /// </summary>
        public string CG_NumRappro
        {
            get
            {
                return this.cg_numrappro;
            }
            set
            {
                if (this.cg_numrappro != value || this.IsInitializing)
                {
                    this.cg_numrappro = value;
                    this.OnPropertyChanged("CG_NumRappro");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Independent of CG_NumRappro.
        /// </summary>
        public short? D_RapproContrepartie
        {
            get
            {
                return this.d_rapprocontrepartie;
            }
            set
            {
                if (this.d_rapprocontrepartie != value || this.IsInitializing)
                {
                    this.d_rapprocontrepartie = value;
                    this.OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }

        /// <summary>
        /// First of a run of D_Com properties that mixes short?, string, DateTime? and Guid? types.
        /// Each follows the setter rule of its own type.
        /// </summary>
        public short? D_ComSens
        {
            get
            {
                return this.d_comsens;
            }
            set
            {
                if (this.d_comsens != value || this.IsInitializing)
                {
                    this.d_comsens = value;
                    this.OnPropertyChanged("D_ComSens");
                }
            }
        }

        /// <summary>
        /// Reset to 0. A change notifies only under "D_ComType".
        /// </summary>
        public short? D_ComType
        {
            get
            {
                return this.d_comtype;
            }
            set
            {
                if (this.d_comtype != value || this.IsInitializing)
                {
                    this.d_comtype = value;
                    this.OnPropertyChanged("D_ComType");
                }
            }
        }

        /// <summary>
        /// Any short is accepted and compared by value.
        /// </summary>
        public short? D_ComMoyen
        {
            get
            {
                return this.d_commoyen;
            }
            set
            {
                if (this.d_commoyen != value || this.IsInitializing)
                {
                    this.d_commoyen = value;
                    this.OnPropertyChanged("D_ComMoyen");
                }
            }
        }

        /// <summary>
        /// Last short? in the D_Com run. It is reset to 0.
        /// </summary>
        public short? D_ComSoft
        {
            get
            {
                return this.d_comsoft;
            }
            set
            {
                if (this.d_comsoft != value || this.IsInitializing)
                {
                    this.d_comsoft = value;
                    this.OnPropertyChanged("D_ComSoft");
                }
            }
        }

        /// <summary>
        /// The one string in the D_Com run. It is reset to null rather than 0.
        /// </summary>
        public string D_ComCodeExpert
        {
            get
            {
                return this.d_comcodeexpert;
            }
            set
            {
                if (this.d_comcodeexpert != value || this.IsInitializing)
                {
                    this.d_comcodeexpert = value;
                    this.OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }

        /// <summary>
        /// Reset to SqlDateTime.MinValue like the other dates, while the neighbouring D_ComGUID
        /// resets to null.
        /// </summary>
        public DateTime? D_ComDateSynchro
        {
            get
            {
                return this.d_comdatesynchro;
            }
            set
            {
                if (this.d_comdatesynchro != value || this.IsInitializing)
                {
                    this.d_comdatesynchro = value;
                    this.OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }

        /// <summary>
        /// Template for the Guid? properties. The lifted != is true when exactly one side is null
        /// or the two values differ, so any Guid set over null counts as a change.
        /// </summary>
        public Guid? D_ComGUID
        {
            get
            {
                return this.d_comguid;
            }
            set
            {
                // default(Guid?) is null. Right after Initialize this property therefore has no
                // value.
                if (this.d_comguid != value || this.IsInitializing)
                {
                    this.d_comguid = value;
                    this.OnPropertyChanged("D_ComGUID");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Independent of the decimal D_RapproEcart.
        /// </summary>
        public short? D_RapproTypeEcart
        {
            get
            {
                return this.d_rapprotypeecart;
            }
            set
            {
                if (this.d_rapprotypeecart != value || this.IsInitializing)
                {
                    this.d_rapprotypeecart = value;
                    this.OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }

        /// <summary>
        /// Any short is stored when it differs from the current one.
        /// </summary>
        public short? D_RapproReport
        {
            get
            {
                return this.d_rapproreport;
            }
            set
            {
                if (this.d_rapproreport != value || this.IsInitializing)
                {
                    this.d_rapproreport = value;
                    this.OnPropertyChanged("D_RapproReport");
                }
            }
        }

        /// <summary>
        /// String half of a name pair with PI_NoRapproEscCl. The two are stored and notified
        /// separately, and nothing keeps them consistent.
        /// </summary>
        public string JO_NumRapproEscCl
        {
            get
            {
                return this.jo_numrapproesccl;
            }
            set
            {
                if (this.jo_numrapproesccl != value || this.IsInitializing)
                {
                    this.jo_numrapproesccl = value;
                    this.OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }

        /// <summary>
        /// Template for the int? properties. null differs from 0, and Initialize stores 0.
        /// </summary>
        public int? PI_NoRapproEscCl
        {
            get
            {
                return this.pi_norapproesccl;
            }
            set
            {
                // A long passed in needs an explicit cast first. In an unchecked context
                // (int)3000000000 becomes -1294967296 before this comparison sees it.
                if (this.pi_norapproesccl != value || this.IsInitializing)
                {
                    this.pi_norapproesccl = value;
                    this.OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }

        /// <summary>
        /// Mirrors JO_NumRapproEscCl in shape. Neither setter reads the other.
        /// </summary>
        public string JO_NumRapproEscFr
        {
            get
            {
                return this.jo_numrapproescfr;
            }
            set
            {
                if (this.jo_numrapproescfr != value || this.IsInitializing)
                {
                    this.jo_numrapproescfr = value;
                    this.OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }

        /// <summary>
        /// int? paired by name with JO_NumRapproEscFr. It is reset to 0, while the string is reset
        /// to null.
        /// </summary>
        public int? PI_NoRapproEscFr
        {
            get
            {
                return this.pi_norapproescfr;
            }
            set
            {
                if (this.pi_norapproescfr != value || this.IsInitializing)
                {
                    this.pi_norapproescfr = value;
                    this.OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }

        /// <summary>
        /// First of three short? values with IFRS in their names. No code here makes one depend on
        /// another.
        /// </summary>
        public short? D_GestionIFRS
        {
            get
            {
                return this.d_gestionifrs;
            }
            set
            {
                if (this.d_gestionifrs != value || this.IsInitializing)
                {
                    this.d_gestionifrs = value;
                    this.OnPropertyChanged("D_GestionIFRS");
                }
            }
        }

        /// <summary>
        /// Reset to 0. It can be set without regard to D_GestionIFRS.
        /// </summary>
        public short? D_SaisieIFRS
        {
            get
            {
                return this.d_saisieifrs;
            }
            set
            {
                if (this.d_saisieifrs != value || this.IsInitializing)
                {
                    this.d_saisieifrs = value;
                    this.OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }

        /// <summary>
        /// Reset to 0 separately from N_Analytique.
        /// </summary>
        public short? N_AnalytiqueIFRS
        {
            get
            {
                return this.n_analytiqueifrs;
            }
            set
            {
                if (this.n_analytiqueifrs != value || this.IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    this.OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        /// <summary>
        /// Shares a suffix with JO_NumAN but is a separate string. Changing one never raises the
        /// other's name.
        /// </summary>
        public string JA_NumAN
        {
            get
            {
                return this.ja_numan;
            }
            set
            {
                if (this.ja_numan != value || this.IsInitializing)
                {
                    this.ja_numan = value;
                    this.OnPropertyChanged("JA_NumAN");
                }
            }
        }

        /// <summary>
        /// Reset to null, and independent of JO_NumAN.
        /// </summary>
        public string JO_NumANIFRS
        {
            get
            {
                return this.jo_numanifrs;
            }
            set
            {
                if (this.jo_numanifrs != value || this.IsInitializing)
                {
                    this.jo_numanifrs = value;
                    this.OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }

        /// <summary>
        /// Last of the strings with IFRS in their names. It is reset to null.
        /// </summary>
        public string JA_NumANIFRS
        {
            get
            {
                return this.ja_numanifrs;
            }
            set
            {
                if (this.ja_numanifrs != value || this.IsInitializing)
                {
                    this.ja_numanifrs = value;
                    this.OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }

        /// <summary>
        /// Negative amounts are accepted. -0.00 compares equal to the 0 left by Initialize, so
        /// setting it raises nothing.
        /// </summary>
        public decimal? D_RappelSoldeMin
        {
            get
            {
                return this.d_rappelsoldemin;
            }
            set
            {
                if (this.d_rappelsoldemin != value || this.IsInitializing)
                {
                    this.d_rappelsoldemin = value;
                    this.OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }

        /// <summary>
        /// Independent of D_Ventil. It is reset to 0.
        /// </summary>
        public short? D_ImportVentil
        {
            get
            {
                return this.d_importventil;
            }
            set
            {
                if (this.d_importventil != value || this.IsInitializing)
                {
                    this.d_importventil = value;
                    this.OnPropertyChanged("D_ImportVentil");
                }
            }
        }

        /// <summary>
        /// Any decimal is stored. Decimal arithmetic is exact here: 0.1 + 0.2 gives 0.3, so a
        /// computed rate equal to a stored 0.3 raises nothing.
        /// </summary>
        public decimal? D_PenalTaux
        {
            get
            {
                return this.d_penaltaux;
            }
            set
            {
                if (this.d_penaltaux != value || this.IsInitializing)
                {
                    this.d_penaltaux = value;
                    this.OnPropertyChanged("D_PenalTaux");
                }
            }
        }

        /// <summary>
        /// A short reset to 0, unrelated in code to D_PenalTaux.
        /// </summary>
        public short? D_PenalImputation
        {
            get
            {
                return this.d_penalimputation;
            }
            set
            {
                if (this.d_penalimputation != value || this.IsInitializing)
                {
                    this.d_penalimputation = value;
                    this.OnPropertyChanged("D_PenalImputation");
                }
            }
        }

        /// <summary>
        /// String paired by name with PI_NoPenal. Each is reset and announced on its own.
        /// </summary>
        public string JO_NumPenal
        {
            get
            {
                return this.jo_numpenal;
            }
            set
            {
                if (this.jo_numpenal != value || this.IsInitializing)
                {
                    this.jo_numpenal = value;
                    this.OnPropertyChanged("JO_NumPenal");
                }
            }
        }

        /// <summary>
        /// int? reset to 0. It is not checked against JO_NumPenal.
        /// </summary>
        public int? PI_NoPenal
        {
            get
            {
                return this.pi_nopenal;
            }
            set
            {
                if (this.pi_nopenal != value || this.IsInitializing)
                {
                    this.pi_nopenal = value;
                    this.OnPropertyChanged("PI_NoPenal");
                }
            }
        }

        /// <summary>
        /// Reset to null. Independent of JO_NumPenal.
        /// </summary>
        public string JO_NumImpayes
        {
            get
            {
                return this.jo_numimpayes;
            }
            set
            {
                if (this.jo_numimpayes != value || this.IsInitializing)
                {
                    this.jo_numimpayes = value;
                    this.OnPropertyChanged("JO_NumImpayes");
                }
            }
        }

        /// <summary>
        /// int? reset to 0, paired only by name with JO_NumImpayes.
        /// </summary>
        public int? PI_NoImpayes
        {
            get
            {
                return this.pi_noimpayes;
            }
            set
            {
                if (this.pi_noimpayes != value || this.IsInitializing)
                {
                    this.pi_noimpayes = value;
                    this.OnPropertyChanged("PI_NoImpayes");
                }
            }
        }

        /// <summary>
        /// Reset to 0 like the other short settings.
        /// </summary>
        public short? D_ImpressFactRef
        {
            get
            {
                return this.d_impressfactref;
            }
            set
            {
                if (this.d_impressfactref != value || this.IsInitializing)
                {
                    this.d_impressfactref = value;
                    this.OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }

        /// <summary>
        /// Setting 1000 over a stored 1000.00 does nothing outside initialization. The stored value
        /// keeps two decimal places.
        /// </summary>
        public decimal? D_SeuilTVA
        {
            get
            {
                return this.d_seuiltva;
            }
            set
            {
                if (this.d_seuiltva != value || this.IsInitializing)
                {
                    this.d_seuiltva = value;
                    this.OnPropertyChanged("D_SeuilTVA");
                }
            }
        }

        /// <summary>
        /// A change between 0 and any other short notifies under this name.
        /// </summary>
        public short? D_NotSaisieSommeil
        {
            get
            {
                return this.d_notsaisiesommeil;
            }
            set
            {
                if (this.d_notsaisiesommeil != value || this.IsInitializing)
                {
                    this.d_notsaisiesommeil = value;
                    this.OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }

        /// <summary>
        /// A single DateTime? outside the numbered groups. It is reset to SqlDateTime.MinValue.
        /// </summary>
        public DateTime? D_ArchivePeriod
        {
            get
            {
                return this.d_archiveperiod;
            }
            set
            {
                if (this.d_archiveperiod != value || this.IsInitializing)
                {
                    this.d_archiveperiod = value;
                    this.OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }

        /// <summary>
        /// First of five numbered int? values. Each is reset to 0 on its own.
        /// </summary>
        public int? D_ECNoCloture01
        {
            get
            {
                return this.d_ecnocloture01;
            }
            set
            {
                if (this.d_ecnocloture01 != value || this.IsInitializing)
                {
                    this.d_ecnocloture01 = value;
                    this.OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }

        /// <summary>
        /// Changing this raises "D_ECNoCloture02" only.
        /// </summary>
        public int? D_ECNoCloture02
        {
            get
            {
                return this.d_ecnocloture02;
            }
            set
            {
                if (this.d_ecnocloture02 != value || this.IsInitializing)
                {
                    this.d_ecnocloture02 = value;
                    this.OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }

        /// <summary>
        /// Same range and reset as its siblings.
        /// </summary>
        public int? D_ECNoCloture03
        {
            get
            {
                return this.d_ecnocloture03;
            }
            set
            {
                if (this.d_ecnocloture03 != value || this.IsInitializing)
                {
                    this.d_ecnocloture03 = value;
                    this.OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }

        /// <summary>
        /// Stored without reference to 03 or 05.
        /// </summary>
        public int? D_ECNoCloture04
        {
            get
            {
                return this.d_ecnocloture04;
            }
            set
            {
                if (this.d_ecnocloture04 != value || this.IsInitializing)
                {
                    this.d_ecnocloture04 = value;
                    this.OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }

        /// <summary>
        /// Last of the five. Its reset in Initialize precedes D_CloturePeriod's.
        /// </summary>
        public int? D_ECNoCloture05
        {
            get
            {
                return this.d_ecnocloture05;
            }
            set
            {
                if (this.d_ecnocloture05 != value || this.IsInitializing)
                {
                    this.d_ecnocloture05 = value;
                    this.OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }

        /// <summary>
        /// DateTime? reset to SqlDateTime.MinValue. Nothing ties it to D_ArchivePeriod.
        /// </summary>
        public DateTime? D_CloturePeriod
        {
            get
            {
                return this.d_clotureperiod;
            }
            set
            {
                if (this.d_clotureperiod != value || this.IsInitializing)
                {
                    this.d_clotureperiod = value;
                    this.OnPropertyChanged("D_CloturePeriod");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Any short value is stored when it differs.
        /// </summary>
        public short? D_MaterialPiece
        {
            get
            {
                return this.d_materialpiece;
            }
            set
            {
                if (this.d_materialpiece != value || this.IsInitializing)
                {
                    this.d_materialpiece = value;
                    this.OnPropertyChanged("D_MaterialPiece");
                }
            }
        }

        /// <summary>
        /// Separate from D_Budget, with its own field and notification.
        /// </summary>
        public short? D_BudgetAn
        {
            get
            {
                return this.d_budgetan;
            }
            set
            {
                if (this.d_budgetan != value || this.IsInitializing)
                {
                    this.d_budgetan = value;
                    this.OnPropertyChanged("D_BudgetAn");
                }
            }
        }

        /// <summary>
        /// A decimal with no range check. 0, negative values and values up to about 7.9e28 are all
        /// stored.
        /// </summary>
        public decimal? D_Capital
        {
            get
            {
                return this.d_capital;
            }
            set
            {
                if (this.d_capital != value || this.IsInitializing)
                {
                    this.d_capital = value;
                    this.OnPropertyChanged("D_Capital");
                }
            }
        }

        /// <summary>
        /// Free text, reset to null. No list of allowed values is enforced.
        /// </summary>
        public string D_FormeJuridique
        {
            get
            {
                return this.d_formejuridique;
            }
            set
            {
                if (this.d_formejuridique != value || this.IsInitializing)
                {
                    this.d_formejuridique = value;
                    this.OnPropertyChanged("D_FormeJuridique");
                }
            }
        }

        /// <summary>
        /// Decimal reset to 0. Trailing zeros do not count as a change.
        /// </summary>
        public decimal? D_ForfaitImpayes
        {
            get
            {
                return this.d_forfaitimpayes;
            }
            set
            {
                if (this.d_forfaitimpayes != value || this.IsInitializing)
                {
                    this.d_forfaitimpayes = value;
                    this.OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }

        /// <summary>
        /// String reset to null. Case and spacing matter in the comparison.
        /// </summary>
        public string D_CodeOctave
        {
            get
            {
                return this.d_codeoctave;
            }
            set
            {
                if (this.d_codeoctave != value || this.IsInitializing)
                {
                    this.d_codeoctave = value;
                    this.OnPropertyChanged("D_CodeOctave");
                }
            }
        }

        /// <summary>
        /// Stored as text. The class neither parses nor normalises it.
        /// </summary>
        public string D_Facebook
        {
            get
            {
                return this.d_facebook;
            }
            set
            {
                if (this.d_facebook != value || this.IsInitializing)
                {
                    this.d_facebook = value;
                    this.OnPropertyChanged("D_Facebook");
                }
            }
        }

        /// <summary>
        /// Same rules as D_Facebook, with its own field and notification.
        /// </summary>
        public string D_LinkedIn
        {
            get
            {
                return this.d_linkedin;
            }
            set
            {
                if (this.d_linkedin != value || this.IsInitializing)
                {
                    this.d_linkedin = value;
                    this.OnPropertyChanged("D_LinkedIn");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Independent of D_UpdateDeviseSaisie.
        /// </summary>
        public short? D_UpdateDevise
        {
            get
            {
                return this.d_updatedevise;
            }
            set
            {
                if (this.d_updatedevise != value || this.IsInitializing)
                {
                    this.d_updatedevise = value;
                    this.OnPropertyChanged("D_UpdateDevise");
                }
            }
        }

        /// <summary>
        /// Reset to 0 just before cbMarq in Initialize.
        /// </summary>
        public short? D_UpdateDeviseSaisie
        {
            get
            {
                return this.d_updatedevisesaisie;
            }
            set
            {
                if (this.d_updatedevisesaisie != value || this.IsInitializing)
                {
                    this.d_updatedevisesaisie = value;
                    this.OnPropertyChanged("D_UpdateDeviseSaisie");
                }
            }
        }

        /// <summary>
        /// Reset to 0 right after cbMarq. The order of those two assignments does not affect either
        /// value.
        /// </summary>
        public short? D_Laf
        {
            get
            {
                return this.d_laf;
            }
            set
            {
                if (this.d_laf != value || this.IsInitializing)
                {
                    this.d_laf = value;
                    this.OnPropertyChanged("D_Laf");
                }
            }
        }

        /// <summary>
        /// A decimal among short settings. 0 is a stored value, not null, and moving between 0 and
        /// null notifies.
        /// </summary>
        public decimal? D_PasEcriture
        {
            get
            {
                return this.d_pasecriture;
            }
            set
            {
                if (this.d_pasecriture != value || this.IsInitializing)
                {
                    this.d_pasecriture = value;
                    this.OnPropertyChanged("D_PasEcriture");
                }
            }
        }

        /// <summary>
        /// Second Guid? property. It resets to null like D_ComGUID and is separate from the short
        /// D_InsereLogo.
        /// </summary>
        public Guid? D_Logo
        {
            get
            {
                return this.d_logo;
            }
            set
            {
                if (this.d_logo != value || this.IsInitializing)
                {
                    this.d_logo = value;
                    this.OnPropertyChanged("D_Logo");
                }
            }
        }

        /// <summary>
        /// A short reset to 0. Nothing here ties it to D_Logo having a value.
        /// </summary>
        public short? D_InsereLogo
        {
            get
            {
                return this.d_inserelogo;
            }
            set
            {
                if (this.d_inserelogo != value || this.IsInitializing)
                {
                    this.d_inserelogo = value;
                    this.OnPropertyChanged("D_InsereLogo");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Any short value is accepted.
        /// </summary>
        public short? D_CreateProspect
        {
            get
            {
                return this.d_createprospect;
            }
            set
            {
                if (this.d_createprospect != value || this.IsInitializing)
                {
                    this.d_createprospect = value;
                    this.OnPropertyChanged("D_CreateProspect");
                }
            }
        }

        /// <summary>
        /// Reset to 0 like its neighbours.
        /// </summary>
        public short? D_ReportNoEcriture
        {
            get
            {
                return this.d_reportnoecriture;
            }
            set
            {
                if (this.d_reportnoecriture != value || this.IsInitializing)
                {
                    this.d_reportnoecriture = value;
                    this.OnPropertyChanged("D_ReportNoEcriture");
                }
            }
        }

        /// <summary>
        /// Reset to 0. Stored without interpretation.
        /// </summary>
        public short? D_RegimeFEC
        {
            get
            {
                return this.d_regimefec;
            }
            set
            {
                if (this.d_regimefec != value || this.IsInitializing)
                {
                    this.d_regimefec = value;
                    this.OnPropertyChanged("D_RegimeFEC");
                }
            }
        }

        /// <summary>
        /// Last property. Its reset is the final step of Initialize.
        /// </summary>
        public DateTime? D_TVADateAcompte
        {
            get
            {
                return this.d_tvadateacompte;
            }
            set
            {
                if (this.d_tvadateacompte != value || this.IsInitializing)
                {
                    this.d_tvadateacompte = value;
                    this.OnPropertyChanged("D_TVADateAcompte");
                }
            }
        }

        /// <summary>
        /// Resets every property declared here, plus the inherited cbMarq, to a fixed default. It
        /// assigns through the setters rather than the fields, so each assignment that changes a
        /// value, or any assignment while IsInitializing is true, raises a notification. A reset of
        /// a populated record can therefore raise one notification per property.
        /// </summary>
        public override void Initialize()
        {
            // Strings come first. On a fresh instance these assignments put null over null and
            // stay silent unless IsInitializing is set.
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
            // Dates take SqlDateTime.MinValue rather than null. After a reset, these properties
            // cannot be told apart from dates explicitly set to that same value.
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
            // The literal 0 is a constant int that fits in short, so C# converts it to short?
            // implicitly. On a fresh instance each of these lines replaces null with 0 and
            // notifies.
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
            this.D_DateClot = SqlDateTime.MinValue;
            this.D_CompteGTotal = 0;
            this.D_RapproRecherche = 0;
            // The 0 converts to decimal? with scale 0. A later 0.00 compares equal and leaves this
            // scale in place.
            this.D_RapproEcart = 0;
            this.CG_NumRappro = null;
            this.D_RapproContrepartie = 0;
            this.D_ComSens = 0;
            this.D_ComType = 0;
            this.D_ComMoyen = 0;
            this.D_ComSoft = 0;
            this.D_ComCodeExpert = null;
            this.D_ComDateSynchro = SqlDateTime.MinValue;
            // default(Guid?) is null, the value a fresh instance already holds. On a fresh
            // instance this line raises nothing unless IsInitializing is true.
            this.D_ComGUID = default(Guid?);
            this.D_RapproTypeEcart = 0;
            this.D_RapproReport = 0;
            this.JO_NumRapproEscCl = null;
            // int? properties also take 0 here through implicit constant conversion.
            this.PI_NoRapproEscCl = 0;
            this.JO_NumRapproEscFr = null;
            this.PI_NoRapproEscFr = 0;
            this.D_GestionIFRS = 0;
            this.D_SaisieIFRS = 0;
            this.N_AnalytiqueIFRS = 0;
            this.JA_NumAN = null;
            this.JO_NumANIFRS = null;
            this.JA_NumANIFRS = null;
            this.D_RappelSoldeMin = 0;
            this.D_ImportVentil = 0;
            this.D_PenalTaux = 0;
            this.D_PenalImputation = 0;
            this.JO_NumPenal = null;
            this.PI_NoPenal = 0;
            this.JO_NumImpayes = null;
            this.PI_NoImpayes = 0;
            this.D_ImpressFactRef = 0;
            this.D_SeuilTVA = 0;
            this.D_NotSaisieSommeil = 0;
            this.D_ArchivePeriod = SqlDateTime.MinValue;
            this.D_ECNoCloture01 = 0;
            this.D_ECNoCloture02 = 0;
            this.D_ECNoCloture03 = 0;
            this.D_ECNoCloture04 = 0;
            this.D_ECNoCloture05 = 0;
            this.D_CloturePeriod = SqlDateTime.MinValue;
            this.D_MaterialPiece = 0;
            this.D_BudgetAn = 0;
            this.D_Capital = 0;
            this.D_FormeJuridique = null;
            this.D_ForfaitImpayes = 0;
            this.D_CodeOctave = null;
            this.D_Facebook = null;
            this.D_LinkedIn = null;
            this.D_UpdateDevise = 0;
            this.D_UpdateDeviseSaisie = 0;
            // cbMarq is inherited from SageObjectV1 and is the only reset here not declared in
            // this class. Whether it notifies depends on the base class.
            this.cbMarq = 0;
            this.D_Laf = 0;
            this.D_PasEcriture = 0;
            // Null again, so a reset record shows no logo Guid.
            this.D_Logo = default(Guid?);
            this.D_InsereLogo = 0;
            this.D_CreateProspect = 0;
            this.D_ReportNoEcriture = 0;
            this.D_RegimeFEC = 0;
            // The final reset assigns SqlDateTime.MinValue, matching the other DateTime?
            // properties.
            this.D_TVADateAcompte = SqlDateTime.MinValue;
        }
    }
}
