/*
 * Holds one record as a long list of nullable fields, each exposed through a property. Each setter
 * writes its backing field and then calls the inherited OnPropertyChanged with the property's own
 * name. The write and the notification are both skipped when the new value equals the stored one,
 * unless the inherited IsInitializing flag is set, in which case every assignment is stored and
 * reported. Initialize overrides a base-class hook and assigns a default to every property, in
 * declaration order, through these same setters. Strings default to null, whole numbers and
 * decimals to zero, dates to SqlSmallDateTime.MinValue and the Guid to null.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    //GENERATED
    internal class P_DOSSIER : SageObjectV1
    {
        /// <summary>
        /// Backing store for D_RaisonSoc. Only that property reads or writes it; writing the field
        /// directly would skip both the equality check and the change notification.
        /// </summary>
        private string d_raisonsoc;
        /// <summary>
        /// Every property in this class repeats this get/set shape. The getter returns the field as
        /// stored, with no conversion, default substitution or lazy load.
        /// </summary>
        public string D_RaisonSoc
        {
            get => this.d_raisonsoc;
            set
            {
                // Casting both arguments to object binds this call to the object overload of
                // Equals. Two nulls compare equal, null and an empty string compare unequal, and
                // two non-null strings compare by their characters under ordinal, case-sensitive
                // rules. For example, assigning "abc" over "ABC" counts as a change, while
                // assigning null over null does nothing unless IsInitializing is true.
                if (!String.Equals((object)this.d_raisonsoc, (object)value) || this.IsInitializing)
                {
                    // The field is written before the notification, so a handler that reads
                    // D_RaisonSoc during OnPropertyChanged already sees the new value.
                    this.d_raisonsoc = value;
                    // The name literal is the only thing handed to OnPropertyChanged. It must stay
                    // identical to the property name, or listeners will see a change reported
                    // under a name that does not exist.
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }
        /// <summary>
        /// Uses the same string setter as D_RaisonSoc. Initialize resets it to null, so when the
        /// field already holds null and IsInitializing is false, that reset raises no notification
        /// for it.
        /// </summary>
        private string d_profession;
        public string D_Profession
        {
            get => this.d_profession;
            set
            {
                if (!String.Equals((object)this.d_profession, (object)value) || this.IsInitializing)
                {
                    this.d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }
        /// <summary>
        /// Like every string property here, it does no trimming, length check or null-to-empty
        /// conversion. Any string that differs from the current one, whitespace included, is stored
        /// exactly as passed.
        /// </summary>
        private string d_adresse;
        public string D_Adresse
        {
            get => this.d_adresse;
            set
            {
                if (!String.Equals((object)this.d_adresse, (object)value) || this.IsInitializing)
                {
                    this.d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }
        /// <summary>
        /// Null and the empty string are distinct states here. After Initialize leaves null,
        /// assigning "" raises a notification, and assigning null back raises a second one.
        /// </summary>
        private string d_complement;
        public string D_Complement
        {
            get => this.d_complement;
            set
            {
                if (!String.Equals((object)this.d_complement, (object)value) || this.IsInitializing)
                {
                    this.d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
            }
        }
        /// <summary>
        /// Held as text, so leading characters are kept as given. "01000" and "1000" compare
        /// unequal, and switching between them counts as a change.
        /// </summary>
        private string d_codepostal;
        public string D_CodePostal
        {
            get => this.d_codepostal;
            set
            {
                if (!String.Equals((object)this.d_codepostal, (object)value) || this.IsInitializing)
                {
                    this.d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }
        /// <summary>
        /// The comparison is case-sensitive. With "x" stored, assigning "X" stores the new value
        /// and notifies, even though the two differ only in case.
        /// </summary>
        private string d_ville;
        public string D_Ville
        {
            get => this.d_ville;
            set
            {
                if (!String.Equals((object)this.d_ville, (object)value) || this.IsInitializing)
                {
                    this.d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }
        /// <summary>
        /// The test compares content, not reference. A different string instance holding the same
        /// characters is treated as no change, and the field keeps the instance it already had.
        /// </summary>
        private string d_coderegion;
        public string D_CodeRegion
        {
            get => this.d_coderegion;
            set
            {
                if (!String.Equals((object)this.d_coderegion, (object)value) || this.IsInitializing)
                {
                    this.d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }
        /// <summary>
        /// While IsInitializing is true the condition is true for any value, so even an identical
        /// string is written and reported. During such a pass, every assignment to this property
        /// produces an event.
        /// </summary>
        private string d_pays;
        public string D_Pays
        {
            get => this.d_pays;
            set
            {
                if (!String.Equals((object)this.d_pays, (object)value) || this.IsInitializing)
                {
                    this.d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }
        /// <summary>
        /// No maximum length is applied. The string is held in memory as passed, whatever its size.
        /// </summary>
        private string d_commentaire;
        public string D_Commentaire
        {
            get => this.d_commentaire;
            set
            {
                if (!String.Equals((object)this.d_commentaire, (object)value) || this.IsInitializing)
                {
                    this.d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
            }
        }
        /// <summary>
        /// Stored as a string rather than a number, so this setter accepts any characters and
        /// performs no digit or format validation.
        /// </summary>
        private string d_siret;
        public string D_Siret
        {
            get => this.d_siret;
            set
            {
                if (!String.Equals((object)this.d_siret, (object)value) || this.IsInitializing)
                {
                    this.d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }
        /// <summary>
        /// Each assignment raises at most one notification, and only after the field already holds
        /// the new value.
        /// </summary>
        private string d_ape;
        public string D_Ape
        {
            get => this.d_ape;
            set
            {
                if (!String.Equals((object)this.d_ape, (object)value) || this.IsInitializing)
                {
                    this.d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
            }
        }
        /// <summary>
        /// Writing the current value back with IsInitializing false leaves the object untouched and
        /// silent. Repeated writes of an unchanged string therefore produce no events.
        /// </summary>
        private string d_identifiant;
        public string D_Identifiant
        {
            get => this.d_identifiant;
            set
            {
                if (!String.Equals((object)this.d_identifiant, (object)value) || this.IsInitializing)
                {
                    this.d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
            }
        }
        /// <summary>
        /// First of five numbered date slots, 01 through 05, that share this shape. Initialize
        /// gives each one SqlSmallDateTime.MinValue rather than null, so after a reset none of them
        /// reads as null.
        /// </summary>
        private DateTime? d_debutexo01;
        public DateTime? D_DebutExo01
        {
            get => this.d_debutexo01;
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and null against any date
                // as unequal. Between two dates it compares only ticks, so two values with equal
                // ticks but different DateTimeKind count as equal, and the incoming Kind is not
                // stored.
                if (this.d_debutexo01 != value || this.IsInitializing)
                {
                    this.d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
            }
        }
        /// <summary>
        /// Uses the same comparison as D_DebutExo01. A date one tick later than the stored one is a
        /// change; the same instant carrying a different Kind is not.
        /// </summary>
        private DateTime? d_debutexo02;
        public DateTime? D_DebutExo02
        {
            get => this.d_debutexo02;
            set
            {
                if (this.d_debutexo02 != value || this.IsInitializing)
                {
                    this.d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
            }
        }
        /// <summary>
        /// Independent of its neighbouring slots. Setting it raises exactly one notification, under
        /// its own name, and never touches the other numbered dates.
        /// </summary>
        private DateTime? d_debutexo03;
        public DateTime? D_DebutExo03
        {
            get => this.d_debutexo03;
            set
            {
                if (this.d_debutexo03 != value || this.IsInitializing)
                {
                    this.d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
            }
        }
        /// <summary>
        /// Assigning null over the reset minimum date counts as a change and is notified. A second
        /// null assignment is then equal and ignored.
        /// </summary>
        private DateTime? d_debutexo04;
        public DateTime? D_DebutExo04
        {
            get => this.d_debutexo04;
            set
            {
                if (this.d_debutexo04 != value || this.IsInitializing)
                {
                    this.d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
            }
        }
        /// <summary>
        /// Last of the numbered start slots. Initialize resets it after D_DebutExo04 and before the
        /// D_FinExo slots, following the declaration order.
        /// </summary>
        private DateTime? d_debutexo05;
        public DateTime? D_DebutExo05
        {
            get => this.d_debutexo05;
            set
            {
                if (this.d_debutexo05 != value || this.IsInitializing)
                {
                    this.d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
            }
        }
        /// <summary>
        /// First of five D_FinExo slots, numbered 01 to 05 like the D_DebutExo slots. No setter
        /// compares one slot with another, so any combination of dates is stored as given.
        /// </summary>
        private DateTime? d_finexo01;
        public DateTime? D_FinExo01
        {
            get => this.d_finexo01;
            set
            {
                if (this.d_finexo01 != value || this.IsInitializing)
                {
                    this.d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
            }
        }
        /// <summary>
        /// Time-of-day parts are kept. Two values on the same calendar day with different times
        /// compare unequal, and the new one is stored and reported.
        /// </summary>
        private DateTime? d_finexo02;
        public DateTime? D_FinExo02
        {
            get => this.d_finexo02;
            set
            {
                if (this.d_finexo02 != value || this.IsInitializing)
                {
                    this.d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
            }
        }
        /// <summary>
        /// Kind is not compared. Assigning the same ticks tagged Utc over a value tagged Local
        /// leaves the Local value in place and raises nothing.
        /// </summary>
        private DateTime? d_finexo03;
        public DateTime? D_FinExo03
        {
            get => this.d_finexo03;
            set
            {
                if (this.d_finexo03 != value || this.IsInitializing)
                {
                    this.d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
            }
        }
        /// <summary>
        /// Shares the D_FinExo pattern. Its reset value is the same SqlSmallDateTime.MinValue that
        /// every other date property in this class receives.
        /// </summary>
        private DateTime? d_finexo04;
        public DateTime? D_FinExo04
        {
            get => this.d_finexo04;
            set
            {
                if (this.d_finexo04 != value || this.IsInitializing)
                {
                    this.d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
            }
        }
        /// <summary>
        /// Last of the D_FinExo slots and the last numbered date group that Initialize resets
        /// before moving on to the Int16? properties.
        /// </summary>
        private DateTime? d_finexo05;
        public DateTime? D_FinExo05
        {
            get => this.d_finexo05;
            set
            {
                if (this.d_finexo05 != value || this.IsInitializing)
                {
                    this.d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
            }
        }
        /// <summary>
        /// First of the Int16? properties. Both sides are widened to Int32? before comparing. Every
        /// Int16 fits in Int32, so the widening is exact: the test gives the same result as
        /// comparing the Int16 values directly, with null equal only to null.
        /// </summary>
        private Int16? d_lgcg;
        public Int16? D_LgCg
        {
            get => this.d_lgcg;
            set
            {
                // With 0 stored after Initialize, assigning null makes (Int32?)0 != null true, so
                // null is stored and notified. Assigning 0 again makes the test false, and nothing
                // happens.
                if ((Int32?)this.d_lgcg != (Int32?)value || this.IsInitializing)
                {
                    this.d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }
        /// <summary>
        /// Uses the same Int16? pattern as D_LgCg. After Initialize it holds 0, so reading .Value
        /// does not throw until a caller assigns null.
        /// </summary>
        private Int16? d_lgan;
        public Int16? D_LgAn
        {
            get => this.d_lgan;
            set
            {
                if ((Int32?)this.d_lgan != (Int32?)value || this.IsInitializing)
                {
                    this.d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
            }
        }
        /// <summary>
        /// A string property among the Int16? ones. It uses the ordinal string comparison and
        /// resets to null, not 0.
        /// </summary>
        private string d_formatqtes;
        public string D_FormatQtes
        {
            get => this.d_formatqtes;
            set
            {
                if (!String.Equals((object)this.d_formatqtes, (object)value) || this.IsInitializing)
                {
                    this.d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }
        /// <summary>
        /// Its range is that of Int16, -32768 to 32767. A caller holding a larger int must cast,
        /// and an unchecked cast wraps before this setter sees the value: 40000 arrives as -25536.
        /// </summary>
        private Int16? d_codetrait;
        public Int16? D_CodeTrait
        {
            get => this.d_codetrait;
            set
            {
                if ((Int32?)this.d_codetrait != (Int32?)value || this.IsInitializing)
                {
                    this.d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }
        /// <summary>
        /// No bounds or allowed-value check is made. Any Int16, or null, that differs from the
        /// current value is stored and reported.
        /// </summary>
        private Int16? d_confsupp;
        public Int16? D_ConfSupp
        {
            get => this.d_confsupp;
            set
            {
                if ((Int32?)this.d_confsupp != (Int32?)value || this.IsInitializing)
                {
                    this.d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
            }
        }
        /// <summary>
        /// First of three numbered slots, 01 to 03, with identical setters. Initialize resets each
        /// one independently, and each notifies under its own name.
        /// </summary>
        private Int16? d_analysegl01;
        public Int16? D_AnalyseGL01
        {
            get => this.d_analysegl01;
            set
            {
                if ((Int32?)this.d_analysegl01 != (Int32?)value || this.IsInitializing)
                {
                    this.d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }
        /// <summary>
        /// Middle slot of the three. Changing it leaves D_AnalyseGL01 and D_AnalyseGL03 untouched.
        /// </summary>
        private Int16? d_analysegl02;
        public Int16? D_AnalyseGL02
        {
            get => this.d_analysegl02;
            set
            {
                if ((Int32?)this.d_analysegl02 != (Int32?)value || this.IsInitializing)
                {
                    this.d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }
        private Int16? d_analysegl03;
        public Int16? D_AnalyseGL03
        {
            get => this.d_analysegl03;
            set
            {
                if ((Int32?)this.d_analysegl03 != (Int32?)value || this.IsInitializing)
                {
                    this.d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }
        /// <summary>
        /// Negative values such as -1 are stored like any other Int16; the setter applies no sign
        /// or range rule.
        /// </summary>
        private Int16? d_delai;
        public Int16? D_Delai
        {
            get => this.d_delai;
            set
            {
                if ((Int32?)this.d_delai != (Int32?)value || this.IsInitializing)
                {
                    this.d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }
        /// <summary>
        /// Reset to 0, not null, by Initialize. Code that distinguishes "unset" by null sees a
        /// value here after a reset.
        /// </summary>
        private Int16? d_ouvcompte;
        public Int16? D_OuvCompte
        {
            get => this.d_ouvcompte;
            set
            {
                if ((Int32?)this.d_ouvcompte != (Int32?)value || this.IsInitializing)
                {
                    this.d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }
        /// <summary>
        /// Uses the same widening comparison. Assigning (Int16?)5 over 5 is a no-op unless
        /// IsInitializing is true.
        /// </summary>
        private Int16? d_budget;
        public Int16? D_Budget
        {
            get => this.d_budget;
            set
            {
                if ((Int32?)this.d_budget != (Int32?)value || this.IsInitializing)
                {
                    this.d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }
        /// <summary>
        /// Follows the Int16? pattern. The notification name passed below is the exact property
        /// name, as every setter requires.
        /// </summary>
        private Int16? d_suppec;
        public Int16? D_SuppEc
        {
            get => this.d_suppec;
            set
            {
                if ((Int32?)this.d_suppec != (Int32?)value || this.IsInitializing)
                {
                    this.d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }
        /// <summary>
        /// Reset to 0 by Initialize. Assigning 0 afterwards with IsInitializing false raises
        /// nothing.
        /// </summary>
        private Int16? d_regtaxe;
        public Int16? D_RegTaxe
        {
            get => this.d_regtaxe;
            set
            {
                if ((Int32?)this.d_regtaxe != (Int32?)value || this.IsInitializing)
                {
                    this.d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }
        /// <summary>
        /// Null and 0 are different states here, as for every Int16? property. Moving between them
        /// raises a notification each time.
        /// </summary>
        private Int16? d_ventil;
        public Int16? D_Ventil
        {
            get => this.d_ventil;
            set
            {
                if ((Int32?)this.d_ventil != (Int32?)value || this.IsInitializing)
                {
                    this.d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }
        private Int16? d_edi;
        public Int16? D_Edi
        {
            get => this.d_edi;
            set
            {
                if ((Int32?)this.d_edi != (Int32?)value || this.IsInitializing)
                {
                    this.d_edi = value;
                    OnPropertyChanged("D_Edi");
                }
            }
        }
        /// <summary>
        /// First of five numbered slots, 01 to 05, with the Int16? setter. Each is reset to 0 and
        /// notifies under its own name.
        /// </summary>
        private Int16? d_archivage01;
        public Int16? D_Archivage01
        {
            get => this.d_archivage01;
            set
            {
                if ((Int32?)this.d_archivage01 != (Int32?)value || this.IsInitializing)
                {
                    this.d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }
        private Int16? d_archivage02;
        public Int16? D_Archivage02
        {
            get => this.d_archivage02;
            set
            {
                if ((Int32?)this.d_archivage02 != (Int32?)value || this.IsInitializing)
                {
                    this.d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }
        private Int16? d_archivage03;
        public Int16? D_Archivage03
        {
            get => this.d_archivage03;
            set
            {
                if ((Int32?)this.d_archivage03 != (Int32?)value || this.IsInitializing)
                {
                    this.d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }
        private Int16? d_archivage04;
        public Int16? D_Archivage04
        {
            get => this.d_archivage04;
            set
            {
                if ((Int32?)this.d_archivage04 != (Int32?)value || this.IsInitializing)
                {
                    this.d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }
        /// <summary>
        /// Last of the numbered slots in this group. Initialize resets it immediately after
        /// D_Archivage04.
        /// </summary>
        private Int16? d_archivage05;
        public Int16? D_Archivage05
        {
            get => this.d_archivage05;
            set
            {
                if ((Int32?)this.d_archivage05 != (Int32?)value || this.IsInitializing)
                {
                    this.d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }
        /// <summary>
        /// Uses the standard Int16? setter; a change from 0 to 1 stores 1 and raises one
        /// notification.
        /// </summary>
        private Int16? d_rbsupp;
        public Int16? D_RBSupp
        {
            get => this.d_rbsupp;
            set
            {
                if ((Int32?)this.d_rbsupp != (Int32?)value || this.IsInitializing)
                {
                    this.d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }
        /// <summary>
        /// Like the other Int16? properties, values are not clamped. -32768 and 32767 are both
        /// accepted.
        /// </summary>
        private Int16? d_majimport;
        public Int16? D_MajImport
        {
            get => this.d_majimport;
            set
            {
                if ((Int32?)this.d_majimport != (Int32?)value || this.IsInitializing)
                {
                    this.d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }
        private Int16? d_saiscab;
        public Int16? D_SaisCab
        {
            get => this.d_saiscab;
            set
            {
                if ((Int32?)this.d_saiscab != (Int32?)value || this.IsInitializing)
                {
                    this.d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }
        /// <summary>
        /// Reset to 0. A handler that listens only for changes will not hear about a reset that
        /// finds 0 already stored, unless IsInitializing is set.
        /// </summary>
        private Int16? d_typevalid;
        public Int16? D_TypeValid
        {
            get => this.d_typevalid;
            set
            {
                if ((Int32?)this.d_typevalid != (Int32?)value || this.IsInitializing)
                {
                    this.d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }
        /// <summary>
        /// Uses the same widening comparison as D_LgCg. Null compared with null is equal, so
        /// assigning null twice notifies once.
        /// </summary>
        private Int16? d_impresszero;
        public Int16? D_ImpressZero
        {
            get => this.d_impresszero;
            set
            {
                if ((Int32?)this.d_impresszero != (Int32?)value || this.IsInitializing)
                {
                    this.d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
            }
        }
        /// <summary>
        /// The N_ prefix does not change anything here. The property is compared, stored and
        /// reported exactly like the D_ Int16? properties.
        /// </summary>
        private Int16? n_devisecompte;
        public Int16? N_DeviseCompte
        {
            get => this.n_devisecompte;
            set
            {
                if ((Int32?)this.n_devisecompte != (Int32?)value || this.IsInitializing)
                {
                    this.n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }
        /// <summary>
        /// Same N_ shape as N_DeviseCompte, with its own backing field and notification name.
        /// </summary>
        private Int16? n_deviseequival;
        public Int16? N_DeviseEquival
        {
            get => this.n_deviseequival;
            set
            {
                if ((Int32?)this.n_deviseequival != (Int32?)value || this.IsInitializing)
                {
                    this.n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }
        /// <summary>
        /// Uses the standard Int16? setter. Initialize gives it 0 before moving on to the string
        /// group that starts with JO_NumAN.
        /// </summary>
        private Int16? d_ansais;
        public Int16? D_ANSais
        {
            get => this.d_ansais;
            set
            {
                if ((Int32?)this.d_ansais != (Int32?)value || this.IsInitializing)
                {
                    this.d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
            }
        }
        /// <summary>
        /// String property using the ordinal comparison. Initialize resets it to null, so a first
        /// assignment of any non-null string is always reported.
        /// </summary>
        private string jo_numan;
        public string JO_NumAN
        {
            get => this.jo_numan;
            set
            {
                if (!String.Equals((object)this.jo_numan, (object)value) || this.IsInitializing)
                {
                    this.jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }
        /// <summary>
        /// Same string pattern. Values differing only in trailing spaces, such as "a" and "a ",
        /// compare unequal and both get stored.
        /// </summary>
        private string cg_numanouv;
        public string CG_NumANOuv
        {
            get => this.cg_numanouv;
            set
            {
                if (!String.Equals((object)this.cg_numanouv, (object)value) || this.IsInitializing)
                {
                    this.cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }
        /// <summary>
        /// Same string setter. Setting it does not touch CG_NumANOuv or CG_NumANPerte; each is
        /// stored and reported separately.
        /// </summary>
        private string cg_numanbenef;
        public string CG_NumANBenef
        {
            get => this.cg_numanbenef;
            set
            {
                if (!String.Equals((object)this.cg_numanbenef, (object)value) || this.IsInitializing)
                {
                    this.cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }
        private string cg_numanperte;
        public string CG_NumANPerte
        {
            get => this.cg_numanperte;
            set
            {
                if (!String.Equals((object)this.cg_numanperte, (object)value) || this.IsInitializing)
                {
                    this.cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }
        /// <summary>
        /// Uses the Int16? setter. Reset to 0 by Initialize, alongside the other Int16? properties
        /// that follow it.
        /// </summary>
        private Int16? d_tvaencreg;
        public Int16? D_TVAEncReg
        {
            get => this.d_tvaencreg;
            set
            {
                if ((Int32?)this.d_tvaencreg != (Int32?)value || this.IsInitializing)
                {
                    this.d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }
        private Int16? d_tvaencaffect;
        public Int16? D_TVAEncAffect
        {
            get => this.d_tvaencaffect;
            set
            {
                if ((Int32?)this.d_tvaencaffect != (Int32?)value || this.IsInitializing)
                {
                    this.d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }
        /// <summary>
        /// Uses the standard Int16? shape. With 2 stored, assigning 2 again returns without writing
        /// or notifying.
        /// </summary>
        private Int16? d_deviseeq;
        public Int16? D_DeviseEq
        {
            get => this.d_deviseeq;
            set
            {
                if ((Int32?)this.d_deviseeq != (Int32?)value || this.IsInitializing)
                {
                    this.d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }
        private Int16? d_anaffect;
        public Int16? D_AnAffect
        {
            get => this.d_anaffect;
            set
            {
                if ((Int32?)this.d_anaffect != (Int32?)value || this.IsInitializing)
                {
                    this.d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }
        private Int16? d_reglpiece;
        public Int16? D_ReglPiece
        {
            get => this.d_reglpiece;
            set
            {
                if ((Int32?)this.d_reglpiece != (Int32?)value || this.IsInitializing)
                {
                    this.d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }
        /// <summary>
        /// No validation that the value is one of a known set. Any Int16 is accepted.
        /// </summary>
        private Int16? d_extneg;
        public Int16? D_ExtNeg
        {
            get => this.d_extneg;
            set
            {
                if ((Int32?)this.d_extneg != (Int32?)value || this.IsInitializing)
                {
                    this.d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }
        private Int16? d_rapprodevise;
        public Int16? D_RapproDevise
        {
            get => this.d_rapprodevise;
            set
            {
                if ((Int32?)this.d_rapprodevise != (Int32?)value || this.IsInitializing)
                {
                    this.d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }
        /// <summary>
        /// Reset to 0. Its setter and D_ImportEqAn's are independent, so changing one never raises
        /// the other's notification.
        /// </summary>
        private Int16? d_importeqjo;
        public Int16? D_ImportEqJo
        {
            get => this.d_importeqjo;
            set
            {
                if ((Int32?)this.d_importeqjo != (Int32?)value || this.IsInitializing)
                {
                    this.d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }
        private Int16? d_importeqan;
        public Int16? D_ImportEqAn
        {
            get => this.d_importeqan;
            set
            {
                if ((Int32?)this.d_importeqan != (Int32?)value || this.IsInitializing)
                {
                    this.d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }
        /// <summary>
        /// String property reset to null. No format check is applied to the text.
        /// </summary>
        private string cg_numimportdebit;
        public string CG_NumImportDebit
        {
            get => this.cg_numimportdebit;
            set
            {
                if (!String.Equals((object)this.cg_numimportdebit, (object)value) || this.IsInitializing)
                {
                    this.cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }
        /// <summary>
        /// Same string setter as CG_NumImportDebit, with its own field and notification name.
        /// </summary>
        private string cg_numimportcredit;
        public string CG_NumImportCredit
        {
            get => this.cg_numimportcredit;
            set
            {
                if (!String.Equals((object)this.cg_numimportcredit, (object)value) || this.IsInitializing)
                {
                    this.cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }
        /// <summary>
        /// N_-prefixed Int16? handled exactly like the D_ ones, and reset to 0.
        /// </summary>
        private Int16? n_analytique;
        public Int16? N_Analytique
        {
            get => this.n_analytique;
            set
            {
                if ((Int32?)this.n_analytique != (Int32?)value || this.IsInitializing)
                {
                    this.n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }
        /// <summary>
        /// Reset to null by Initialize. Case and surrounding spaces matter in the change test.
        /// </summary>
        private string d_numdoss;
        public string D_NumDoss
        {
            get => this.d_numdoss;
            set
            {
                if (!String.Equals((object)this.d_numdoss, (object)value) || this.IsInitializing)
                {
                    this.d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
            }
        }
        /// <summary>
        /// No format validation is done. Any string is stored, including one that is empty or lacks
        /// any particular separator.
        /// </summary>
        private string d_email;
        public string D_EMail
        {
            get => this.d_email;
            set
            {
                if (!String.Equals((object)this.d_email, (object)value) || this.IsInitializing)
                {
                    this.d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }
        /// <summary>
        /// Same ordinal string comparison; "A" over "a" counts as a change and notifies.
        /// </summary>
        private string d_emailexpert;
        public string D_EMailExpert
        {
            get => this.d_emailexpert;
            set
            {
                if (!String.Equals((object)this.d_emailexpert, (object)value) || this.IsInitializing)
                {
                    this.d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }
        private string d_expert;
        public string D_Expert
        {
            get => this.d_expert;
            set
            {
                if (!String.Equals((object)this.d_expert, (object)value) || this.IsInitializing)
                {
                    this.d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }
        /// <summary>
        /// Stored as text with no normalisation, so "01 02" and "0102" are different values and
        /// switching between them notifies.
        /// </summary>
        private string d_telephone;
        public string D_Telephone
        {
            get => this.d_telephone;
            set
            {
                if (!String.Equals((object)this.d_telephone, (object)value) || this.IsInitializing)
                {
                    this.d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }
        private string d_telecopie;
        public string D_Telecopie
        {
            get => this.d_telecopie;
            set
            {
                if (!String.Equals((object)this.d_telecopie, (object)value) || this.IsInitializing)
                {
                    this.d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }
        /// <summary>
        /// Same string pattern. Reset to null, so reading it after Initialize returns null rather
        /// than an empty string.
        /// </summary>
        private string d_emailsoc;
        public string D_EMailSoc
        {
            get => this.d_emailsoc;
            set
            {
                if (!String.Equals((object)this.d_emailsoc, (object)value) || this.IsInitializing)
                {
                    this.d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }
        /// <summary>
        /// The last string in this contiguous group. Initialize resets it to null just before the
        /// Int16? slots that follow.
        /// </summary>
        private string d_site;
        public string D_Site
        {
            get => this.d_site;
            set
            {
                if (!String.Equals((object)this.d_site, (object)value) || this.IsInitializing)
                {
                    this.d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }
        /// <summary>
        /// Uses the Int16? setter. Initialize puts 0 here; a later null assignment is reported as a
        /// change.
        /// </summary>
        private Int16? d_appeltiers;
        public Int16? D_AppelTiers
        {
            get => this.d_appeltiers;
            set
            {
                if ((Int32?)this.d_appeltiers != (Int32?)value || this.IsInitializing)
                {
                    this.d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }
        private Int16? d_appelsection;
        public Int16? D_AppelSection
        {
            get => this.d_appelsection;
            set
            {
                if ((Int32?)this.d_appelsection != (Int32?)value || this.IsInitializing)
                {
                    this.d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }
        private Int16? d_protpiece;
        public Int16? D_ProtPiece
        {
            get => this.d_protpiece;
            set
            {
                if ((Int32?)this.d_protpiece != (Int32?)value || this.IsInitializing)
                {
                    this.d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }
        /// <summary>
        /// Int16? with no range rule. 0 after a reset, and any Int16 is accepted afterwards.
        /// </summary>
        private Int16? d_numcont;
        public Int16? D_NumCont
        {
            get => this.d_numcont;
            set
            {
                if ((Int32?)this.d_numcont != (Int32?)value || this.IsInitializing)
                {
                    this.d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
            }
        }
        /// <summary>
        /// A single date outside the numbered slots. It is reset to the same
        /// SqlSmallDateTime.MinValue and compared by ticks only, ignoring Kind.
        /// </summary>
        private DateTime? d_dateclot;
        public DateTime? D_DateClot
        {
            get => this.d_dateclot;
            set
            {
                if (this.d_dateclot != value || this.IsInitializing)
                {
                    this.d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }
        private Int16? d_comptegtotal;
        public Int16? D_CompteGTotal
        {
            get => this.d_comptegtotal;
            set
            {
                if ((Int32?)this.d_comptegtotal != (Int32?)value || this.IsInitializing)
                {
                    this.d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }
        /// <summary>
        /// Follows the Int16? pattern and is reset to 0 by Initialize.
        /// </summary>
        private Int16? d_rapprorecherche;
        public Int16? D_RapproRecherche
        {
            get => this.d_rapprorecherche;
            set
            {
                if ((Int32?)this.d_rapprorecherche != (Int32?)value || this.IsInitializing)
                {
                    this.d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
            }
        }
        /// <summary>
        /// First Decimal? property. Decimal equality is by numeric value, ignoring scale: with 1.0M
        /// stored, assigning 1.00M compares equal, so the field keeps 1.0M and nothing is raised.
        /// </summary>
        private Decimal? d_rapproecart;
        public Decimal? D_RapproEcart
        {
            get => this.d_rapproecart;
            set
            {
                // The casts to Decimal? match the field and value types and do not change
                // anything. The comparison is the lifted decimal one, where null equals only null.
                if ((Decimal?)this.d_rapproecart != (Decimal?)value || this.IsInitializing)
                {
                    this.d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }
        /// <summary>
        /// String property reset to null by Initialize, compared ordinally like the others.
        /// </summary>
        private string cg_numrappro;
        public string CG_NumRappro
        {
            get => this.cg_numrappro;
            set
            {
                if (!String.Equals((object)this.cg_numrappro, (object)value) || this.IsInitializing)
                {
                    this.cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }
        private Int16? d_rapprocontrepartie;
        public Int16? D_RapproContrepartie
        {
            get => this.d_rapprocontrepartie;
            set
            {
                if ((Int32?)this.d_rapprocontrepartie != (Int32?)value || this.IsInitializing)
                {
                    this.d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }
        /// <summary>
        /// First of four D_Com Int16? properties with identical setters. Each one is reset to 0 and
        /// notifies only under its own name.
        /// </summary>
        private Int16? d_comsens;
        public Int16? D_ComSens
        {
            get => this.d_comsens;
            set
            {
                if ((Int32?)this.d_comsens != (Int32?)value || this.IsInitializing)
                {
                    this.d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }
        private Int16? d_comtype;
        public Int16? D_ComType
        {
            get => this.d_comtype;
            set
            {
                if ((Int32?)this.d_comtype != (Int32?)value || this.IsInitializing)
                {
                    this.d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }
        private Int16? d_commoyen;
        public Int16? D_ComMoyen
        {
            get => this.d_commoyen;
            set
            {
                if ((Int32?)this.d_commoyen != (Int32?)value || this.IsInitializing)
                {
                    this.d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }
        private Int16? d_comsoft;
        public Int16? D_ComSoft
        {
            get => this.d_comsoft;
            set
            {
                if ((Int32?)this.d_comsoft != (Int32?)value || this.IsInitializing)
                {
                    this.d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }
        /// <summary>
        /// String property among the D_Com group. Reset to null rather than 0.
        /// </summary>
        private string d_comcodeexpert;
        public string D_ComCodeExpert
        {
            get => this.d_comcodeexpert;
            set
            {
                if (!String.Equals((object)this.d_comcodeexpert, (object)value) || this.IsInitializing)
                {
                    this.d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }
        /// <summary>
        /// Date property reset to SqlSmallDateTime.MinValue. Ticks are compared, so a value
        /// differing by one second is a change.
        /// </summary>
        private DateTime? d_comdatesynchro;
        public DateTime? D_ComDateSynchro
        {
            get => this.d_comdatesynchro;
            set
            {
                if (this.d_comdatesynchro != value || this.IsInitializing)
                {
                    this.d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }
        /// <summary>
        /// Initialize sets this to null through new Guid?(), not to Guid.Empty. After a reset,
        /// assigning Guid.Empty is therefore a change and is notified.
        /// </summary>
        private Guid? d_comguid;
        public Guid? D_ComGUID
        {
            get => this.d_comguid;
            set
            {
                // Lifted Guid comparison: null equals only null, and two Guids are equal only when
                // all their bytes match.
                if (this.d_comguid != value || this.IsInitializing)
                {
                    this.d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }
        /// <summary>
        /// Uses the Int16? setter and is reset to 0. Its notification name is distinct from the
        /// other D_Rappro properties.
        /// </summary>
        private Int16? d_rapprotypeecart;
        public Int16? D_RapproTypeEcart
        {
            get => this.d_rapprotypeecart;
            set
            {
                if ((Int32?)this.d_rapprotypeecart != (Int32?)value || this.IsInitializing)
                {
                    this.d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }
        private Int16? d_rapproreport;
        public Int16? D_RapproReport
        {
            get => this.d_rapproreport;
            set
            {
                if ((Int32?)this.d_rapproreport != (Int32?)value || this.IsInitializing)
                {
                    this.d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
            }
        }
        /// <summary>
        /// String property reset to null. It is set separately from PI_NoRapproEscCl; no setter
        /// keeps the two consistent.
        /// </summary>
        private string jo_numrapproesccl;
        public string JO_NumRapproEscCl
        {
            get => this.jo_numrapproesccl;
            set
            {
                if (!String.Equals((object)this.jo_numrapproesccl, (object)value) || this.IsInitializing)
                {
                    this.jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }
        /// <summary>
        /// Already Int32?, so the cast in the setter is an identity conversion. Initialize assigns
        /// the plain literal 0, which converts implicitly to Int32?.
        /// </summary>
        private Int32? pi_norapproesccl;
        public Int32? PI_NoRapproEscCl
        {
            get => this.pi_norapproesccl;
            set
            {
                if ((Int32?)this.pi_norapproesccl != (Int32?)value || this.IsInitializing)
                {
                    this.pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }
        /// <summary>
        /// Same string setter as JO_NumRapproEscCl, with its own field and name.
        /// </summary>
        private string jo_numrapproescfr;
        public string JO_NumRapproEscFr
        {
            get => this.jo_numrapproescfr;
            set
            {
                if (!String.Equals((object)this.jo_numrapproescfr, (object)value) || this.IsInitializing)
                {
                    this.jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }
        /// <summary>
        /// Int32? counterpart of PI_NoRapproEscCl. Its range is that of Int32, and no bounds are
        /// checked.
        /// </summary>
        private Int32? pi_norapproescfr;
        public Int32? PI_NoRapproEscFr
        {
            get => this.pi_norapproescfr;
            set
            {
                if ((Int32?)this.pi_norapproescfr != (Int32?)value || this.IsInitializing)
                {
                    this.pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }
        /// <summary>
        /// Int16? reset to 0. Setting it does not affect D_SaisieIFRS or N_AnalytiqueIFRS.
        /// </summary>
        private Int16? d_gestionifrs;
        public Int16? D_GestionIFRS
        {
            get => this.d_gestionifrs;
            set
            {
                if ((Int32?)this.d_gestionifrs != (Int32?)value || this.IsInitializing)
                {
                    this.d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }
        private Int16? d_saisieifrs;
        public Int16? D_SaisieIFRS
        {
            get => this.d_saisieifrs;
            set
            {
                if ((Int32?)this.d_saisieifrs != (Int32?)value || this.IsInitializing)
                {
                    this.d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }
        private Int16? n_analytiqueifrs;
        public Int16? N_AnalytiqueIFRS
        {
            get => this.n_analytiqueifrs;
            set
            {
                if ((Int32?)this.n_analytiqueifrs != (Int32?)value || this.IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        /// <summary>
        /// String property reset to null. It is compared by content, so an equal copy assigned
        /// again is not reported.
        /// </summary>
        private string ja_numan;
        public string JA_NumAN
        {
            get => this.ja_numan;
            set
            {
                if (!String.Equals((object)this.ja_numan, (object)value) || this.IsInitializing)
                {
                    this.ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }
        private string jo_numanifrs;
        public string JO_NumANIFRS
        {
            get => this.jo_numanifrs;
            set
            {
                if (!String.Equals((object)this.jo_numanifrs, (object)value) || this.IsInitializing)
                {
                    this.jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }
        private string ja_numanifrs;
        public string JA_NumANIFRS
        {
            get => this.ja_numanifrs;
            set
            {
                if (!String.Equals((object)this.ja_numanifrs, (object)value) || this.IsInitializing)
                {
                    this.ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }
        /// <summary>
        /// Decimal? with no sign check; a negative amount such as -10.5M is stored as given.
        /// </summary>
        private Decimal? d_rappelsoldemin;
        public Decimal? D_RappelSoldeMin
        {
            get => this.d_rappelsoldemin;
            set
            {
                if ((Decimal?)this.d_rappelsoldemin != (Decimal?)value || this.IsInitializing)
                {
                    this.d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }
        private Int16? d_importventil;
        public Int16? D_ImportVentil
        {
            get => this.d_importventil;
            set
            {
                if ((Int32?)this.d_importventil != (Int32?)value || this.IsInitializing)
                {
                    this.d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
            }
        }
        /// <summary>
        /// Decimal? reset to 0M. Because equality ignores scale, assigning 0.00M after a reset
        /// raises nothing and the stored value keeps scale 0.
        /// </summary>
        private Decimal? d_penaltaux;
        public Decimal? D_PenalTaux
        {
            get => this.d_penaltaux;
            set
            {
                if ((Decimal?)this.d_penaltaux != (Decimal?)value || this.IsInitializing)
                {
                    this.d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }
        private Int16? d_penalimputation;
        public Int16? D_PenalImputation
        {
            get => this.d_penalimputation;
            set
            {
                if ((Int32?)this.d_penalimputation != (Int32?)value || this.IsInitializing)
                {
                    this.d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
            }
        }
        /// <summary>
        /// String property reset to null, set independently of PI_NoPenal.
        /// </summary>
        private string jo_numpenal;
        public string JO_NumPenal
        {
            get => this.jo_numpenal;
            set
            {
                if (!String.Equals((object)this.jo_numpenal, (object)value) || this.IsInitializing)
                {
                    this.jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }
        /// <summary>
        /// Int32? reset to 0 by Initialize. Assigning null afterwards is a change, because 0 and
        /// null compare unequal.
        /// </summary>
        private Int32? pi_nopenal;
        public Int32? PI_NoPenal
        {
            get => this.pi_nopenal;
            set
            {
                if ((Int32?)this.pi_nopenal != (Int32?)value || this.IsInitializing)
                {
                    this.pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }
        private string jo_numimpayes;
        public string JO_NumImpayes
        {
            get => this.jo_numimpayes;
            set
            {
                if (!String.Equals((object)this.jo_numimpayes, (object)value) || this.IsInitializing)
                {
                    this.jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }
        /// <summary>
        /// Int32? reset to 0; uses the same identity-cast comparison as the other PI_ properties.
        /// </summary>
        private Int32? pi_noimpayes;
        public Int32? PI_NoImpayes
        {
            get => this.pi_noimpayes;
            set
            {
                if ((Int32?)this.pi_noimpayes != (Int32?)value || this.IsInitializing)
                {
                    this.pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }
        private Int16? d_impressfactref;
        public Int16? D_ImpressFactRef
        {
            get => this.d_impressfactref;
            set
            {
                if ((Int32?)this.d_impressfactref != (Int32?)value || this.IsInitializing)
                {
                    this.d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }
        /// <summary>
        /// Decimal? compared by numeric value. 1000M and 1000.00M are equal here, so the second
        /// assignment leaves the first stored.
        /// </summary>
        private Decimal? d_seuiltva;
        public Decimal? D_SeuilTVA
        {
            get => this.d_seuiltva;
            set
            {
                if ((Decimal?)this.d_seuiltva != (Decimal?)value || this.IsInitializing)
                {
                    this.d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }
        private Int16? d_notsaisiesommeil;
        public Int16? D_NotSaisieSommeil
        {
            get => this.d_notsaisiesommeil;
            set
            {
                if ((Int32?)this.d_notsaisiesommeil != (Int32?)value || this.IsInitializing)
                {
                    this.d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }
        private Int16? d_normedgi;
        public Int16? D_NormeDGI
        {
            get => this.d_normedgi;
            set
            {
                if ((Int32?)this.d_normedgi != (Int32?)value || this.IsInitializing)
                {
                    this.d_normedgi = value;
                    OnPropertyChanged("D_NormeDGI");
                }
            }
        }
        /// <summary>
        /// Date property reset to SqlSmallDateTime.MinValue, like every date in the class, and
        /// compared by ticks.
        /// </summary>
        private DateTime? d_archiveperiod;
        public DateTime? D_ArchivePeriod
        {
            get => this.d_archiveperiod;
            set
            {
                if (this.d_archiveperiod != value || this.IsInitializing)
                {
                    this.d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }
        /// <summary>
        /// First of five numbered Int32? slots, 01 to 05. Initialize resets each to 0 with an
        /// uncast literal, and each notifies under its own name.
        /// </summary>
        private Int32? d_ecnocloture01;
        public Int32? D_ECNoCloture01
        {
            get => this.d_ecnocloture01;
            set
            {
                if ((Int32?)this.d_ecnocloture01 != (Int32?)value || this.IsInitializing)
                {
                    this.d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }
        private Int32? d_ecnocloture02;
        public Int32? D_ECNoCloture02
        {
            get => this.d_ecnocloture02;
            set
            {
                if ((Int32?)this.d_ecnocloture02 != (Int32?)value || this.IsInitializing)
                {
                    this.d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }
        private Int32? d_ecnocloture03;
        public Int32? D_ECNoCloture03
        {
            get => this.d_ecnocloture03;
            set
            {
                if ((Int32?)this.d_ecnocloture03 != (Int32?)value || this.IsInitializing)
                {
                    this.d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }
        private Int32? d_ecnocloture04;
        public Int32? D_ECNoCloture04
        {
            get => this.d_ecnocloture04;
            set
            {
                if ((Int32?)this.d_ecnocloture04 != (Int32?)value || this.IsInitializing)
                {
                    this.d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }
        /// <summary>
        /// Last of the numbered Int32? slots. It is reset just before D_CloturePeriod.
        /// </summary>
        private Int32? d_ecnocloture05;
        public Int32? D_ECNoCloture05
        {
            get => this.d_ecnocloture05;
            set
            {
                if ((Int32?)this.d_ecnocloture05 != (Int32?)value || this.IsInitializing)
                {
                    this.d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }
        /// <summary>
        /// Last date property in declaration order. Its reset and comparison follow the same rules
        /// as D_ArchivePeriod.
        /// </summary>
        private DateTime? d_clotureperiod;
        public DateTime? D_CloturePeriod
        {
            get => this.d_clotureperiod;
            set
            {
                if (this.d_clotureperiod != value || this.IsInitializing)
                {
                    this.d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }
        private Int16? d_materialpiece;
        public Int16? D_MaterialPiece
        {
            get => this.d_materialpiece;
            set
            {
                if ((Int32?)this.d_materialpiece != (Int32?)value || this.IsInitializing)
                {
                    this.d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }
        private Int16? d_budgetan;
        public Int16? D_BudgetAn
        {
            get => this.d_budgetan;
            set
            {
                if ((Int32?)this.d_budgetan != (Int32?)value || this.IsInitializing)
                {
                    this.d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
            }
        }
        /// <summary>
        /// Decimal? with no range check. Any decimal up to decimal's maximum, about 7.9e28, is
        /// accepted.
        /// </summary>
        private Decimal? d_capital;
        public Decimal? D_Capital
        {
            get => this.d_capital;
            set
            {
                if ((Decimal?)this.d_capital != (Decimal?)value || this.IsInitializing)
                {
                    this.d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
            }
        }
        /// <summary>
        /// String property reset to null and compared ordinally; case differences count as changes.
        /// </summary>
        private string d_formejuridique;
        public string D_FormeJuridique
        {
            get => this.d_formejuridique;
            set
            {
                if (!String.Equals((object)this.d_formejuridique, (object)value) || this.IsInitializing)
                {
                    this.d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
            }
        }
        /// <summary>
        /// Last property declared and the last one Initialize resets. It is a Decimal?, compared by
        /// value regardless of scale.
        /// </summary>
        private Decimal? d_forfaitimpayes;
        public Decimal? D_ForfaitImpayes
        {
            get => this.d_forfaitimpayes;
            set
            {
                if ((Decimal?)this.d_forfaitimpayes != (Decimal?)value || this.IsInitializing)
                {
                    this.d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }
        /// <summary>
        /// Resets the object by assigning a default to every property through its setter, in
        /// declaration order. Each assignment follows the setter rule: it is stored and notified
        /// when it differs from the current value or when IsInitializing is true, and skipped
        /// otherwise. After this runs, only the string properties and D_ComGUID read as null; all
        /// other properties hold zero or the minimum date.
        /// </summary>
        public override void Initialize()
        {
            // With IsInitializing false on an object that already holds these defaults, none of
            // the assignments below notifies. With IsInitializing true, every one of them does, in
            // this order.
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
            // Dates get SqlSmallDateTime.MinValue, not null, so HasValue on these properties
            // returns true after Initialize.
            this.D_DebutExo01 = SqlSmallDateTime.MinValue;
            this.D_DebutExo02 = SqlSmallDateTime.MinValue;
            this.D_DebutExo03 = SqlSmallDateTime.MinValue;
            this.D_DebutExo04 = SqlSmallDateTime.MinValue;
            this.D_DebutExo05 = SqlSmallDateTime.MinValue;
            this.D_FinExo01 = SqlSmallDateTime.MinValue;
            this.D_FinExo02 = SqlSmallDateTime.MinValue;
            this.D_FinExo03 = SqlSmallDateTime.MinValue;
            this.D_FinExo04 = SqlSmallDateTime.MinValue;
            this.D_FinExo05 = SqlSmallDateTime.MinValue;
            // The literal 0 fits Int16, so the explicit cast only names the target type. The
            // setter then compares the values through Int32?.
            this.D_LgCg = (Int16?)0;
            this.D_LgAn = (Int16?)0;
            this.D_FormatQtes = null;
            this.D_CodeTrait = (Int16?)0;
            this.D_ConfSupp = (Int16?)0;
            this.D_AnalyseGL01 = (Int16?)0;
            this.D_AnalyseGL02 = (Int16?)0;
            this.D_AnalyseGL03 = (Int16?)0;
            this.D_Delai = (Int16?)0;
            this.D_OuvCompte = (Int16?)0;
            this.D_Budget = (Int16?)0;
            this.D_SuppEc = (Int16?)0;
            this.D_RegTaxe = (Int16?)0;
            this.D_Ventil = (Int16?)0;
            this.D_Edi = (Int16?)0;
            this.D_Archivage01 = (Int16?)0;
            this.D_Archivage02 = (Int16?)0;
            this.D_Archivage03 = (Int16?)0;
            this.D_Archivage04 = (Int16?)0;
            this.D_Archivage05 = (Int16?)0;
            this.D_RBSupp = (Int16?)0;
            this.D_MajImport = (Int16?)0;
            this.D_SaisCab = (Int16?)0;
            this.D_TypeValid = (Int16?)0;
            this.D_ImpressZero = (Int16?)0;
            this.N_DeviseCompte = (Int16?)0;
            this.N_DeviseEquival = (Int16?)0;
            this.D_ANSais = (Int16?)0;
            // Strings in the middle of the list also reset to null. A field holding "" is
            // therefore reported as changed here.
            this.JO_NumAN = null;
            this.CG_NumANOuv = null;
            this.CG_NumANBenef = null;
            this.CG_NumANPerte = null;
            this.D_TVAEncReg = (Int16?)0;
            this.D_TVAEncAffect = (Int16?)0;
            this.D_DeviseEq = (Int16?)0;
            this.D_AnAffect = (Int16?)0;
            this.D_ReglPiece = (Int16?)0;
            this.D_ExtNeg = (Int16?)0;
            this.D_RapproDevise = (Int16?)0;
            this.D_ImportEqJo = (Int16?)0;
            this.D_ImportEqAn = (Int16?)0;
            this.CG_NumImportDebit = null;
            this.CG_NumImportCredit = null;
            this.N_Analytique = (Int16?)0;
            this.D_NumDoss = null;
            this.D_EMail = null;
            this.D_EMailExpert = null;
            this.D_Expert = null;
            this.D_Telephone = null;
            this.D_Telecopie = null;
            this.D_EMailSoc = null;
            this.D_Site = null;
            this.D_AppelTiers = (Int16?)0;
            this.D_AppelSection = (Int16?)0;
            this.D_ProtPiece = (Int16?)0;
            this.D_NumCont = (Int16?)0;
            this.D_DateClot = SqlSmallDateTime.MinValue;
            this.D_CompteGTotal = (Int16?)0;
            this.D_RapproRecherche = (Int16?)0;
            // 0M has scale 0. A later assignment of 0.00M compares equal and leaves this scale in
            // place.
            this.D_RapproEcart = (Decimal?)0M;
            this.CG_NumRappro = null;
            this.D_RapproContrepartie = (Int16?)0;
            this.D_ComSens = (Int16?)0;
            this.D_ComType = (Int16?)0;
            this.D_ComMoyen = (Int16?)0;
            this.D_ComSoft = (Int16?)0;
            this.D_ComCodeExpert = null;
            this.D_ComDateSynchro = SqlSmallDateTime.MinValue;
            // new Guid?() is the null Guid?, so D_ComGUID.HasValue is false after a reset.
            this.D_ComGUID = new Guid?();
            this.D_RapproTypeEcart = (Int16?)0;
            this.D_RapproReport = (Int16?)0;
            this.JO_NumRapproEscCl = null;
            // The PI_ properties are Int32?; the uncast int 0 converts implicitly.
            this.PI_NoRapproEscCl = 0;
            this.JO_NumRapproEscFr = null;
            this.PI_NoRapproEscFr = 0;
            this.D_GestionIFRS = (Int16?)0;
            this.D_SaisieIFRS = (Int16?)0;
            this.N_AnalytiqueIFRS = (Int16?)0;
            this.JA_NumAN = null;
            this.JO_NumANIFRS = null;
            this.JA_NumANIFRS = null;
            this.D_RappelSoldeMin = (Decimal?)0M;
            this.D_ImportVentil = (Int16?)0;
            this.D_PenalTaux = (Decimal?)0M;
            this.D_PenalImputation = (Int16?)0;
            this.JO_NumPenal = null;
            this.PI_NoPenal = 0;
            this.JO_NumImpayes = null;
            this.PI_NoImpayes = 0;
            this.D_ImpressFactRef = (Int16?)0;
            this.D_SeuilTVA = (Decimal?)0M;
            this.D_NotSaisieSommeil = (Int16?)0;
            this.D_NormeDGI = (Int16?)0;
            this.D_ArchivePeriod = SqlSmallDateTime.MinValue;
            // The five D_ECNoCloture slots reset to 0 one after another, each raising its own
            // notification when it fires.
            this.D_ECNoCloture01 = 0;
            this.D_ECNoCloture02 = 0;
            this.D_ECNoCloture03 = 0;
            this.D_ECNoCloture04 = 0;
            this.D_ECNoCloture05 = 0;
            this.D_CloturePeriod = SqlSmallDateTime.MinValue;
            this.D_MaterialPiece = (Int16?)0;
            this.D_BudgetAn = (Int16?)0;
            this.D_Capital = (Decimal?)0M;
            this.D_FormeJuridique = null;
            // Final reset in the sequence. After this line returns, every property holds its
            // default and each notification has already been raised synchronously by its setter.
            this.D_ForfaitImpayes = (Decimal?)0M;
        }
    }
}
