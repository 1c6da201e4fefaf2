/*
 * Holds a flat set of typed values in private fields and exposes each field through a read/write
 * property. Each setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's name. It does so only when the value differs from the stored one, or when the
 * inherited IsInitializing flag is set. The class derives from Commons.SageObject, which supplies
 * both IsInitializing and OnPropertyChanged, and it overrides the base Initialize to give every
 * property a default. Reads go straight to the backing field, while all 108 properties share the
 * same compare, assign and notify sequence. Initialize assigns through the properties rather than
 * the fields, so its resets raise the same notifications as any other caller's writes.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Class F_COMPTET
    /// </summary>
    internal class F_COMPTET : Commons.SageObject
    {
        #region Private variables

        /// <summary>
        /// Backing field for CT_Num. Unlike most string fields here, Initialize resets it to
        /// string.Empty instead of null, so code reading it right after a reset gets a non-null
        /// string.
        /// </summary>
        private string ct_num;
        /// <summary>
        /// Null on a new instance and reset to null by Initialize, so any code that reads
        /// CT_Intitule must handle a missing value.
        /// </summary>
        private string ct_intitule;
        /// <summary>
        /// Nullable short whose reset value is 0, not null. A null here after Initialize can only
        /// come from a later assignment through CT_Type.
        /// </summary>
        private short? ct_type;
        /// <summary>
        /// The only other string field, besides ct_num, that Initialize resets to string.Empty.
        /// Every remaining string field is reset to null.
        /// </summary>
        private string cg_numprinc;
        private string ct_qualite;
        private string ct_classement;
        private string ct_contact;
        private string ct_adresse;
        private string ct_complement;
        private string ct_codepostal;
        private string ct_ville;
        private string ct_coderegion;
        private string ct_pays;
        private string ct_raccourci;
        /// <summary>
        /// Short-typed slot reset to 0. Its setter uses lifted nullable equality, so null and 0 are
        /// distinct values here and switching between them is a change.
        /// </summary>
        private short? bt_num;
        private short? n_devise;
        private string ct_ape;
        private string ct_identifiant;
        private string ct_siret;
        /// <summary>
        /// First of ten string fields, ct_statistique01 to ct_statistique10. Each has its own
        /// property and its own notification name, none is derived from another, and Initialize
        /// sets all ten to null.
        /// </summary>
        private string ct_statistique01;
        private string ct_statistique02;
        private string ct_statistique03;
        private string ct_statistique04;
        private string ct_statistique05;
        private string ct_statistique06;
        private string ct_statistique07;
        private string ct_statistique08;
        private string ct_statistique09;
        private string ct_statistique10;
        private string ct_commentaire;
        /// <summary>
        /// Nullable decimal reset to Decimal.Zero. Its setter compares numeric value, so 0m and
        /// 0.00m are treated as the same value even though their scales differ.
        /// </summary>
        private decimal? ct_encours;
        private decimal? ct_assurance;
        private string ct_numpayeur;
        private short? n_risque;
        /// <summary>
        /// Held as int?, unlike the many short? fields, so values outside the short range of -32768
        /// to 32767 fit here. Initialize resets it to 0.
        /// </summary>
        private int? co_no;
        private short? n_cattarif;
        /// <summary>
        /// First of four decimal fields, ct_taux01 to ct_taux04, each stored and reset on its own.
        /// No code in this class keeps them in any relation to one another.
        /// </summary>
        private decimal? ct_taux01;
        private decimal? ct_taux02;
        private decimal? ct_taux03;
        private decimal? ct_taux04;
        private short? n_catcompta;
        private short? n_period;
        private short? ct_facture;
        private short? ct_blfact;
        private short? ct_langue;
        private short? n_expedition;
        private short? n_condition;
        /// <summary>
        /// Nullable DateTime reset to SqlDateTime.MinValue cast to DateTime. After Initialize it
        /// therefore has a value (HasValue is true) rather than being null.
        /// </summary>
        private DateTime? ct_datecreate;
        private short? ct_saut;
        private short? ct_lettrage;
        private short? ct_validech;
        private short? ct_sommeil;
        /// <summary>
        /// One of five int? fields: co_no, de_no, mr_no, eb_no and pi_noechange. Initialize resets
        /// each of them to 0 through its property.
        /// </summary>
        private int? de_no;
        private short? ct_controlenc;
        private short? ct_notrappel;
        private short? n_analytique;
        private string ca_num;
        private string ct_telephone;
        private string ct_telecopie;
        private string ct_email;
        private string ct_site;
        private string ct_coface;
        private short? ct_surveillance;
        /// <summary>
        /// Start of the ct_sv fields, which mix DateTime?, string, decimal? and short? types. In
        /// Initialize each resets to the default for its type: MinValue, null, Decimal.Zero or 0.
        /// </summary>
        private DateTime? ct_svdatecreate;
        private string ct_svformejuri;
        private string ct_sveffectif;
        private decimal? ct_svca;
        private decimal? ct_svresultat;
        private short? ct_svincident;
        private DateTime? ct_svdateincid;
        private short? ct_svprivil;
        private string ct_svregul;
        private string ct_svcotation;
        private DateTime? ct_svdatemaj;
        private string ct_svobjetmaj;
        private DateTime? ct_svdatebilan;
        private short? ct_svnbmoisbilan;
        private short? n_analytiqueifrs;
        private string ca_numifrs;
        private short? ct_prioritelivr;
        private short? ct_livrpartielle;
        private int? mr_no;
        private short? ct_notpenal;
        private int? eb_no;
        private string ct_numcentrale;
        /// <summary>
        /// ct_datefermedebut and ct_datefermefin are written through separate properties. Nothing
        /// here checks that one comes before the other, and both reset to the same
        /// SqlDateTime.MinValue.
        /// </summary>
        private DateTime? ct_datefermedebut;
        private DateTime? ct_datefermefin;
        private short? ct_factureelec;
        private short? ct_typenif;
        private string ct_representint;
        private string ct_representnif;
        private short? ct_edicodetype;
        private string ct_edicode;
        private string ct_edicodesage;
        private short? ct_profilsoc;
        private short? ct_statutcontrat;
        private DateTime? ct_datemaj;
        private short? ct_echangerappro;
        private short? ct_echangecr;
        private int? pi_noechange;
        private short? ct_bonapayer;
        private short? ct_delaitransport;
        private short? ct_delaiappro;
        private string ct_langueiso2;
        private short? ct_annulationcr;
        private short? ct_cessioncreance;
        /// <summary>
        /// Backing field for the property cbCreateur, which starts with lowercase letters unlike
        /// the CT_ and N_ properties. Its notification string uses that same casing.
        /// </summary>
        private string cbcreateur;
        /// <summary>
        /// The only date field whose reset uses SqlSmallDateTime.MinValue. Every other DateTime?
        /// field in this class is reset with SqlDateTime.MinValue.
        /// </summary>
        private DateTime? cbmodification;

        #endregion Private variables

        #region  Properties

        /// <summary>
        /// Gets or sets the CT_Num
        /// </summary>
        public string CT_Num
        {
            // Getters return the backing field as is, with no default substitution, conversion or
            // notification. Reading never changes state; only the setters do.
            get { return this.ct_num; }
            set
            {
                // Every property uses this setter pattern: store and notify when the new value
                // differs, or when the inherited IsInitializing flag is true. In the second case
                // an identical value is still written and announced.
                if ((this.ct_num != value) || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a listener that reads
                    // CT_Num back during the notification already sees the new value.
                    this.ct_num = value;
                    // The name passed is a string literal, not derived from the property itself.
                    // Renaming CT_Num without changing this text would make notifications carry
                    // the old name.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Intitule
        /// </summary>
        public string CT_Intitule
        {
            get { return this.ct_intitule; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "abc" to
                // "ABC" counts as a change, and so does replacing null with string.Empty or the
                // reverse.
                if ((this.ct_intitule != value) || IsInitializing)
                {
                    this.ct_intitule = value;
                    // Because Initialize sets CT_Intitule to null and a new instance's field is
                    // already null, this call runs for a fresh object only when IsInitializing is
                    // true.
                    OnPropertyChanged("CT_Intitule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Type
        /// </summary>
        public short? CT_Type
        {
            get { return this.ct_type; }
            set
            {
                // For short? the comparison is lifted: null != 0 is true, so going from null to 0
                // notifies. null != null is false, so setting null again notifies only during
                // initialization.
                if ((this.ct_type != value) || IsInitializing)
                {
                    this.ct_type = value;
                    OnPropertyChanged("CT_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CG_NumPrinc
        /// </summary>
        public string CG_NumPrinc
        {
            get { return this.cg_numprinc; }
            set
            {
                // After Initialize this field holds string.Empty. Assigning null is then a change
                // and notifies, while assigning string.Empty again is skipped unless
                // IsInitializing is set.
                if ((this.cg_numprinc != value) || IsInitializing)
                {
                    this.cg_numprinc = value;
                    OnPropertyChanged("CG_NumPrinc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Qualite
        /// </summary>
        public string CT_Qualite
        {
            get { return this.ct_qualite; }
            set
            {
                if ((this.ct_qualite != value) || IsInitializing)
                {
                    // The write sits inside the branch and there is no else path. A call that
                    // fails the test leaves both the field and any listeners untouched.
                    this.ct_qualite = value;
                    OnPropertyChanged("CT_Qualite");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Classement
        /// </summary>
        public string CT_Classement
        {
            get { return this.ct_classement; }
            set
            {
                // The comparison is by value. Assigning a different string instance with the same
                // characters is skipped, so the field keeps referring to the instance it already
                // held.
                if ((this.ct_classement != value) || IsInitializing)
                {
                    this.ct_classement = value;
                    OnPropertyChanged("CT_Classement");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Contact
        /// </summary>
        public string CT_Contact
        {
            get { return this.ct_contact; }
            set
            {
                if ((this.ct_contact != value) || IsInitializing)
                {
                    this.ct_contact = value;
                    OnPropertyChanged("CT_Contact");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Adresse
        /// </summary>
        public string CT_Adresse
        {
            get { return this.ct_adresse; }
            set
            {
                // Each property keeps its own check. Setting several properties in a row raises
                // one notification per property that actually changed, in the order the
                // assignments happen.
                if ((this.ct_adresse != value) || IsInitializing)
                {
                    this.ct_adresse = value;
                    OnPropertyChanged("CT_Adresse");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Complement
        /// </summary>
        public string CT_Complement
        {
            get { return this.ct_complement; }
            set
            {
                if ((this.ct_complement != value) || IsInitializing)
                {
                    this.ct_complement = value;
                    OnPropertyChanged("CT_Complement");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_CodePostal
        /// </summary>
        public string CT_CodePostal
        {
            get { return this.ct_codepostal; }
            set
            {
                // No trimming, formatting or length check is applied. The exact string given,
                // including leading or trailing spaces, is what gets compared and stored.
                if ((this.ct_codepostal != value) || IsInitializing)
                {
                    this.ct_codepostal = value;
                    OnPropertyChanged("CT_CodePostal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Ville
        /// </summary>
        public string CT_Ville
        {
            get { return this.ct_ville; }
            set
            {
                if ((this.ct_ville != value) || IsInitializing)
                {
                    // Setting a property to its current value does nothing outside initialization,
                    // so callers can reassign values freely without causing repeated
                    // notifications.
                    this.ct_ville = value;
                    OnPropertyChanged("CT_Ville");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_CodeRegion
        /// </summary>
        public string CT_CodeRegion
        {
            get { return this.ct_coderegion; }
            set
            {
                if ((this.ct_coderegion != value) || IsInitializing)
                {
                    this.ct_coderegion = value;
                    OnPropertyChanged("CT_CodeRegion");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Pays
        /// </summary>
        public string CT_Pays
        {
            get { return this.ct_pays; }
            set
            {
                if ((this.ct_pays != value) || IsInitializing)
                {
                    // CT_Pays follows the same rule as the other strings: an empty string and null
                    // are different values here, and switching between them notifies.
                    this.ct_pays = value;
                    OnPropertyChanged("CT_Pays");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Raccourci
        /// </summary>
        public string CT_Raccourci
        {
            get { return this.ct_raccourci; }
            set
            {
                if ((this.ct_raccourci != value) || IsInitializing)
                {
                    this.ct_raccourci = value;
                    OnPropertyChanged("CT_Raccourci");
                }
            }
        }

        /// <summary>
        /// Gets or sets the BT_Num
        /// </summary>
        public short? BT_Num
        {
            get { return this.bt_num; }
            set
            {
                // BT_Num is short?, so a caller holding an int must cast it first. An unchecked
                // cast of 40000 wraps to -25536 before it ever reaches this comparison.
                if ((this.bt_num != value) || IsInitializing)
                {
                    this.bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Devise
        /// </summary>
        public short? N_Devise
        {
            get { return this.n_devise; }
            set
            {
                // N_Devise uses the same lifted short? comparison. After Initialize it holds 0, so
                // assigning 0 again is silent outside initialization, while assigning null
                // notifies.
                if ((this.n_devise != value) || IsInitializing)
                {
                    this.n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Ape
        /// </summary>
        public string CT_Ape
        {
            get { return this.ct_ape; }
            set
            {
                if ((this.ct_ape != value) || IsInitializing)
                {
                    this.ct_ape = value;
                    OnPropertyChanged("CT_Ape");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Identifiant
        /// </summary>
        public string CT_Identifiant
        {
            get { return this.ct_identifiant; }
            set
            {
                if ((this.ct_identifiant != value) || IsInitializing)
                {
                    this.ct_identifiant = value;
                    OnPropertyChanged("CT_Identifiant");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Siret
        /// </summary>
        public string CT_Siret
        {
            get { return this.ct_siret; }
            set
            {
                // The value is stored exactly as given, with no check of its length or characters,
                // and compared ordinally against the previous string.
                if ((this.ct_siret != value) || IsInitializing)
                {
                    this.ct_siret = value;
                    OnPropertyChanged("CT_Siret");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique01
        /// </summary>
        public string CT_Statistique01
        {
            get { return this.ct_statistique01; }
            set
            {
                // The ten statistic setters are independent copies of the same pattern. Each
                // notifies only under its own name, so a listener for CT_Statistique01 sees
                // nothing when CT_Statistique02 changes.
                if ((this.ct_statistique01 != value) || IsInitializing)
                {
                    this.ct_statistique01 = value;
                    OnPropertyChanged("CT_Statistique01");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique02
        /// </summary>
        public string CT_Statistique02
        {
            get { return this.ct_statistique02; }
            set
            {
                if ((this.ct_statistique02 != value) || IsInitializing)
                {
                    this.ct_statistique02 = value;
                    OnPropertyChanged("CT_Statistique02");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique03
        /// </summary>
        public string CT_Statistique03
        {
            get { return this.ct_statistique03; }
            set
            {
                if ((this.ct_statistique03 != value) || IsInitializing)
                {
                    this.ct_statistique03 = value;
                    OnPropertyChanged("CT_Statistique03");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique04
        /// </summary>
        public string CT_Statistique04
        {
            get { return this.ct_statistique04; }
            set
            {
                if ((this.ct_statistique04 != value) || IsInitializing)
                {
                    this.ct_statistique04 = value;
                    OnPropertyChanged("CT_Statistique04");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique05
        /// </summary>
        public string CT_Statistique05
        {
            get { return this.ct_statistique05; }
            set
            {
                if ((this.ct_statistique05 != value) || IsInitializing)
                {
                    this.ct_statistique05 = value;
                    OnPropertyChanged("CT_Statistique05");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique06
        /// </summary>
        public string CT_Statistique06
        {
            get { return this.ct_statistique06; }
            set
            {
                if ((this.ct_statistique06 != value) || IsInitializing)
                {
                    this.ct_statistique06 = value;
                    OnPropertyChanged("CT_Statistique06");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique07
        /// </summary>
        public string CT_Statistique07
        {
            get { return this.ct_statistique07; }
            set
            {
                if ((this.ct_statistique07 != value) || IsInitializing)
                {
                    this.ct_statistique07 = value;
                    OnPropertyChanged("CT_Statistique07");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique08
        /// </summary>
        public string CT_Statistique08
        {
            get { return this.ct_statistique08; }
            set
            {
                if ((this.ct_statistique08 != value) || IsInitializing)
                {
                    this.ct_statistique08 = value;
                    OnPropertyChanged("CT_Statistique08");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique09
        /// </summary>
        public string CT_Statistique09
        {
            get { return this.ct_statistique09; }
            set
            {
                if ((this.ct_statistique09 != value) || IsInitializing)
                {
                    this.ct_statistique09 = value;
                    OnPropertyChanged("CT_Statistique09");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Statistique10
        /// </summary>
        public string CT_Statistique10
        {
            get { return this.ct_statistique10; }
            set
            {
                // Last of the ten statistic slots. Like the other nine, Initialize resets it to
                // null, not to string.Empty.
                if ((this.ct_statistique10 != value) || IsInitializing)
                {
                    this.ct_statistique10 = value;
                    OnPropertyChanged("CT_Statistique10");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Commentaire
        /// </summary>
        public string CT_Commentaire
        {
            get { return this.ct_commentaire; }
            set
            {
                if ((this.ct_commentaire != value) || IsInitializing)
                {
                    this.ct_commentaire = value;
                    OnPropertyChanged("CT_Commentaire");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Encours
        /// </summary>
        public decimal? CT_Encours
        {
            get { return this.ct_encours; }
            set
            {
                // Decimal comparison ignores trailing zeros. If ct_encours holds 10.0m, assigning
                // 10.00m compares equal, so outside initialization nothing is stored.
                if ((this.ct_encours != value) || IsInitializing)
                {
                    // The assignment happens only inside the branch. When the comparison finds an
                    // equal decimal, the stored value keeps its original scale, for example 10.0m
                    // rather than the caller's 10.00m.
                    this.ct_encours = value;
                    OnPropertyChanged("CT_Encours");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Assurance
        /// </summary>
        public decimal? CT_Assurance
        {
            get { return this.ct_assurance; }
            set
            {
                // The same decimal rule applies to CT_Assurance. Negative values or values such as
                // 0.0001m are stored as given, because the setter applies no range check and no
                // rounding.
                if ((this.ct_assurance != value) || IsInitializing)
                {
                    this.ct_assurance = value;
                    OnPropertyChanged("CT_Assurance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NumPayeur
        /// </summary>
        public string CT_NumPayeur
        {
            get { return this.ct_numpayeur; }
            set
            {
                // CT_NumPayeur is a separate string from CT_Num. Setting one neither copies into
                // nor notifies the other.
                if ((this.ct_numpayeur != value) || IsInitializing)
                {
                    this.ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Risque
        /// </summary>
        public short? N_Risque
        {
            get { return this.n_risque; }
            set
            {
                if ((this.n_risque != value) || IsInitializing)
                {
                    this.n_risque = value;
                    OnPropertyChanged("N_Risque");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CO_No
        /// </summary>
        public int? CO_No
        {
            get { return this.co_no; }
            set
            {
                // CO_No uses int?, so its lifted comparison works on 32-bit values. Going from
                // null to 0 notifies, while setting 0 over 0 does not outside initialization.
                if ((this.co_no != value) || IsInitializing)
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_CatTarif
        /// </summary>
        public short? N_CatTarif
        {
            get { return this.n_cattarif; }
            set
            {
                if ((this.n_cattarif != value) || IsInitializing)
                {
                    this.n_cattarif = value;
                    OnPropertyChanged("N_CatTarif");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Taux01
        /// </summary>
        public decimal? CT_Taux01
        {
            get { return this.ct_taux01; }
            set
            {
                // The four rate setters each compare only their own field. Changing CT_Taux01 does
                // not touch or notify CT_Taux02, CT_Taux03 or CT_Taux04.
                if ((this.ct_taux01 != value) || IsInitializing)
                {
                    this.ct_taux01 = value;
                    OnPropertyChanged("CT_Taux01");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Taux02
        /// </summary>
        public decimal? CT_Taux02
        {
            get { return this.ct_taux02; }
            set
            {
                if ((this.ct_taux02 != value) || IsInitializing)
                {
                    this.ct_taux02 = value;
                    OnPropertyChanged("CT_Taux02");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Taux03
        /// </summary>
        public decimal? CT_Taux03
        {
            get { return this.ct_taux03; }
            set
            {
                if ((this.ct_taux03 != value) || IsInitializing)
                {
                    this.ct_taux03 = value;
                    OnPropertyChanged("CT_Taux03");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Taux04
        /// </summary>
        public decimal? CT_Taux04
        {
            get { return this.ct_taux04; }
            set
            {
                if ((this.ct_taux04 != value) || IsInitializing)
                {
                    this.ct_taux04 = value;
                    OnPropertyChanged("CT_Taux04");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_CatCompta
        /// </summary>
        public short? N_CatCompta
        {
            get { return this.n_catcompta; }
            set
            {
                // A short? category value with no range check. Any short from -32768 to 32767, or
                // null, is accepted and compared against the current value.
                if ((this.n_catcompta != value) || IsInitializing)
                {
                    this.n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Period
        /// </summary>
        public short? N_Period
        {
            get { return this.n_period; }
            set
            {
                if ((this.n_period != value) || IsInitializing)
                {
                    this.n_period = value;
                    OnPropertyChanged("N_Period");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Facture
        /// </summary>
        public short? CT_Facture
        {
            get { return this.ct_facture; }
            set
            {
                if ((this.ct_facture != value) || IsInitializing)
                {
                    this.ct_facture = value;
                    OnPropertyChanged("CT_Facture");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_BLFact
        /// </summary>
        public short? CT_BLFact
        {
            get { return this.ct_blfact; }
            set
            {
                if ((this.ct_blfact != value) || IsInitializing)
                {
                    this.ct_blfact = value;
                    OnPropertyChanged("CT_BLFact");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Langue
        /// </summary>
        public short? CT_Langue
        {
            get { return this.ct_langue; }
            set
            {
                // CT_Langue is a short?, while CT_LangueISO2 further down is a string. The two are
                // stored separately and nothing in this class keeps them consistent.
                if ((this.ct_langue != value) || IsInitializing)
                {
                    this.ct_langue = value;
                    OnPropertyChanged("CT_Langue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Expedition
        /// </summary>
        public short? N_Expedition
        {
            get { return this.n_expedition; }
            set
            {
                if ((this.n_expedition != value) || IsInitializing)
                {
                    this.n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Condition
        /// </summary>
        public short? N_Condition
        {
            get { return this.n_condition; }
            set
            {
                if ((this.n_condition != value) || IsInitializing)
                {
                    this.n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DateCreate
        /// </summary>
        public DateTime? CT_DateCreate
        {
            get { return this.ct_datecreate; }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind counts as equal, so the old Kind is kept unless
                // IsInitializing is set.
                if ((this.ct_datecreate != value) || IsInitializing)
                {
                    // Time of day is part of the value, so a DateTime on the same calendar day but
                    // at a different time is a change and notifies.
                    this.ct_datecreate = value;
                    OnPropertyChanged("CT_DateCreate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Saut
        /// </summary>
        public short? CT_Saut
        {
            get { return this.ct_saut; }
            set
            {
                if ((this.ct_saut != value) || IsInitializing)
                {
                    this.ct_saut = value;
                    OnPropertyChanged("CT_Saut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Lettrage
        /// </summary>
        public short? CT_Lettrage
        {
            get { return this.ct_lettrage; }
            set
            {
                if ((this.ct_lettrage != value) || IsInitializing)
                {
                    this.ct_lettrage = value;
                    OnPropertyChanged("CT_Lettrage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_ValidEch
        /// </summary>
        public short? CT_ValidEch
        {
            get { return this.ct_validech; }
            set
            {
                if ((this.ct_validech != value) || IsInitializing)
                {
                    this.ct_validech = value;
                    OnPropertyChanged("CT_ValidEch");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Sommeil
        /// </summary>
        public short? CT_Sommeil
        {
            get { return this.ct_sommeil; }
            set
            {
                // A short? flag-like slot with no restriction to 0 or 1 in this setter. Any short
                // value is stored as given if it differs from the current one.
                if ((this.ct_sommeil != value) || IsInitializing)
                {
                    this.ct_sommeil = value;
                    OnPropertyChanged("CT_Sommeil");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DE_No
        /// </summary>
        public int? DE_No
        {
            get { return this.de_no; }
            set
            {
                // The setter does not check this number against any other data. It only compares
                // it with the current value and stores it.
                if ((this.de_no != value) || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_ControlEnc
        /// </summary>
        public short? CT_ControlEnc
        {
            get { return this.ct_controlenc; }
            set
            {
                if ((this.ct_controlenc != value) || IsInitializing)
                {
                    this.ct_controlenc = value;
                    OnPropertyChanged("CT_ControlEnc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NotRappel
        /// </summary>
        public short? CT_NotRappel
        {
            get { return this.ct_notrappel; }
            set
            {
                if ((this.ct_notrappel != value) || IsInitializing)
                {
                    this.ct_notrappel = value;
                    OnPropertyChanged("CT_NotRappel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_Analytique
        /// </summary>
        public short? N_Analytique
        {
            get { return this.n_analytique; }
            set
            {
                // N_Analytique and N_AnalytiqueIFRS are separate short? fields with separate
                // notification names. Changing one leaves the other unchanged.
                if ((this.n_analytique != value) || IsInitializing)
                {
                    this.n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_Num
        /// </summary>
        public string CA_Num
        {
            get { return this.ca_num; }
            set
            {
                if ((this.ca_num != value) || IsInitializing)
                {
                    // CA_Num and CA_NumIFRS are likewise separate strings. Both reset to null, and
                    // each notifies only under its own name.
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Telephone
        /// </summary>
        public string CT_Telephone
        {
            get { return this.ct_telephone; }
            set
            {
                if ((this.ct_telephone != value) || IsInitializing)
                {
                    this.ct_telephone = value;
                    OnPropertyChanged("CT_Telephone");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Telecopie
        /// </summary>
        public string CT_Telecopie
        {
            get { return this.ct_telecopie; }
            set
            {
                if ((this.ct_telecopie != value) || IsInitializing)
                {
                    this.ct_telecopie = value;
                    OnPropertyChanged("CT_Telecopie");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EMail
        /// </summary>
        public string CT_EMail
        {
            get { return this.ct_email; }
            set
            {
                if ((this.ct_email != value) || IsInitializing)
                {
                    this.ct_email = value;
                    // The notification name keeps the capital M of the property, CT_EMail, even
                    // though the backing field is written all in lowercase.
                    OnPropertyChanged("CT_EMail");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Site
        /// </summary>
        public string CT_Site
        {
            get { return this.ct_site; }
            set
            {
                if ((this.ct_site != value) || IsInitializing)
                {
                    this.ct_site = value;
                    OnPropertyChanged("CT_Site");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Coface
        /// </summary>
        public string CT_Coface
        {
            get { return this.ct_coface; }
            set
            {
                if ((this.ct_coface != value) || IsInitializing)
                {
                    this.ct_coface = value;
                    OnPropertyChanged("CT_Coface");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Surveillance
        /// </summary>
        public short? CT_Surveillance
        {
            get { return this.ct_surveillance; }
            set
            {
                if ((this.ct_surveillance != value) || IsInitializing)
                {
                    this.ct_surveillance = value;
                    OnPropertyChanged("CT_Surveillance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvDateCreate
        /// </summary>
        public DateTime? CT_SvDateCreate
        {
            get { return this.ct_svdatecreate; }
            set
            {
                // Like CT_DateCreate, this date resets to SqlDateTime.MinValue. Assigning that
                // same value again compares equal by ticks and is silent outside initialization.
                if ((this.ct_svdatecreate != value) || IsInitializing)
                {
                    this.ct_svdatecreate = value;
                    OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvFormeJuri
        /// </summary>
        public string CT_SvFormeJuri
        {
            get { return this.ct_svformejuri; }
            set
            {
                if ((this.ct_svformejuri != value) || IsInitializing)
                {
                    this.ct_svformejuri = value;
                    OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvEffectif
        /// </summary>
        public string CT_SvEffectif
        {
            get { return this.ct_sveffectif; }
            set
            {
                if ((this.ct_sveffectif != value) || IsInitializing)
                {
                    this.ct_sveffectif = value;
                    OnPropertyChanged("CT_SvEffectif");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvCA
        /// </summary>
        public decimal? CT_SvCA
        {
            get { return this.ct_svca; }
            set
            {
                // CT_SvCA and CT_SvResultat are separate decimals. Any sign is accepted, so a
                // negative value is stored unchanged.
                if ((this.ct_svca != value) || IsInitializing)
                {
                    this.ct_svca = value;
                    OnPropertyChanged("CT_SvCA");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvResultat
        /// </summary>
        public decimal? CT_SvResultat
        {
            get { return this.ct_svresultat; }
            set
            {
                if ((this.ct_svresultat != value) || IsInitializing)
                {
                    this.ct_svresultat = value;
                    OnPropertyChanged("CT_SvResultat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvIncident
        /// </summary>
        public short? CT_SvIncident
        {
            get { return this.ct_svincident; }
            set
            {
                if ((this.ct_svincident != value) || IsInitializing)
                {
                    this.ct_svincident = value;
                    OnPropertyChanged("CT_SvIncident");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvDateIncid
        /// </summary>
        public DateTime? CT_SvDateIncid
        {
            get { return this.ct_svdateincid; }
            set
            {
                // Another DateTime? compared by ticks. After a reset it holds MinValue rather than
                // null, so clearing it to null is a change and notifies.
                if ((this.ct_svdateincid != value) || IsInitializing)
                {
                    this.ct_svdateincid = value;
                    OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvPrivil
        /// </summary>
        public short? CT_SvPrivil
        {
            get { return this.ct_svprivil; }
            set
            {
                if ((this.ct_svprivil != value) || IsInitializing)
                {
                    this.ct_svprivil = value;
                    OnPropertyChanged("CT_SvPrivil");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvRegul
        /// </summary>
        public string CT_SvRegul
        {
            get { return this.ct_svregul; }
            set
            {
                if ((this.ct_svregul != value) || IsInitializing)
                {
                    this.ct_svregul = value;
                    OnPropertyChanged("CT_SvRegul");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvCotation
        /// </summary>
        public string CT_SvCotation
        {
            get { return this.ct_svcotation; }
            set
            {
                if ((this.ct_svcotation != value) || IsInitializing)
                {
                    // The string is compared ordinally with no normalisation, so two values that
                    // differ only in letter case are treated as different.
                    this.ct_svcotation = value;
                    OnPropertyChanged("CT_SvCotation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvDateMaj
        /// </summary>
        public DateTime? CT_SvDateMaj
        {
            get { return this.ct_svdatemaj; }
            set
            {
                if ((this.ct_svdatemaj != value) || IsInitializing)
                {
                    this.ct_svdatemaj = value;
                    OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvObjetMaj
        /// </summary>
        public string CT_SvObjetMaj
        {
            get { return this.ct_svobjetmaj; }
            set
            {
                if ((this.ct_svobjetmaj != value) || IsInitializing)
                {
                    this.ct_svobjetmaj = value;
                    OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvDateBilan
        /// </summary>
        public DateTime? CT_SvDateBilan
        {
            get { return this.ct_svdatebilan; }
            set
            {
                if ((this.ct_svdatebilan != value) || IsInitializing)
                {
                    this.ct_svdatebilan = value;
                    OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_SvNbMoisBilan
        /// </summary>
        public short? CT_SvNbMoisBilan
        {
            get { return this.ct_svnbmoisbilan; }
            set
            {
                // Held as short? with no range checking. 0 is the reset value, and negative counts
                // or counts up to 32767 are stored as given.
                if ((this.ct_svnbmoisbilan != value) || IsInitializing)
                {
                    this.ct_svnbmoisbilan = value;
                    OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }

        /// <summary>
        /// Gets or sets the N_AnalytiqueIFRS
        /// </summary>
        public short? N_AnalytiqueIFRS
        {
            get { return this.n_analytiqueifrs; }
            set
            {
                if ((this.n_analytiqueifrs != value) || IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_NumIFRS
        /// </summary>
        public string CA_NumIFRS
        {
            get { return this.ca_numifrs; }
            set
            {
                if ((this.ca_numifrs != value) || IsInitializing)
                {
                    this.ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_PrioriteLivr
        /// </summary>
        public short? CT_PrioriteLivr
        {
            get { return this.ct_prioritelivr; }
            set
            {
                // The comparison is on the short? value alone. Reassigning the current value
                // during normal use raises nothing.
                if ((this.ct_prioritelivr != value) || IsInitializing)
                {
                    this.ct_prioritelivr = value;
                    OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_LivrPartielle
        /// </summary>
        public short? CT_LivrPartielle
        {
            get { return this.ct_livrpartielle; }
            set
            {
                if ((this.ct_livrpartielle != value) || IsInitializing)
                {
                    this.ct_livrpartielle = value;
                    OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MR_No
        /// </summary>
        public int? MR_No
        {
            get { return this.mr_no; }
            set
            {
                // MR_No is one of the int? fields, so values above 32767 fit here, unlike in the
                // short? properties around it.
                if ((this.mr_no != value) || IsInitializing)
                {
                    this.mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NotPenal
        /// </summary>
        public short? CT_NotPenal
        {
            get { return this.ct_notpenal; }
            set
            {
                if ((this.ct_notpenal != value) || IsInitializing)
                {
                    this.ct_notpenal = value;
                    OnPropertyChanged("CT_NotPenal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EB_No
        /// </summary>
        public int? EB_No
        {
            get { return this.eb_no; }
            set
            {
                // EB_No follows the same int? rule: going from null to 0 is a change, and setting
                // the same number twice notifies at most once outside initialization.
                if ((this.eb_no != value) || IsInitializing)
                {
                    this.eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_NumCentrale
        /// </summary>
        public string CT_NumCentrale
        {
            get { return this.ct_numcentrale; }
            set
            {
                if ((this.ct_numcentrale != value) || IsInitializing)
                {
                    this.ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DateFermeDebut
        /// </summary>
        public DateTime? CT_DateFermeDebut
        {
            get { return this.ct_datefermedebut; }
            set
            {
                // Setting the start date does not adjust or validate CT_DateFermeFin. Each date of
                // the pair is compared and notified on its own.
                if ((this.ct_datefermedebut != value) || IsInitializing)
                {
                    this.ct_datefermedebut = value;
                    OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DateFermeFin
        /// </summary>
        public DateTime? CT_DateFermeFin
        {
            get { return this.ct_datefermefin; }
            set
            {
                // After Initialize both dates of the pair hold the same MinValue, so the end date
                // is not after the start date until a caller changes one of them.
                if ((this.ct_datefermefin != value) || IsInitializing)
                {
                    this.ct_datefermefin = value;
                    OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_FactureElec
        /// </summary>
        public short? CT_FactureElec
        {
            get { return this.ct_factureelec; }
            set
            {
                if ((this.ct_factureelec != value) || IsInitializing)
                {
                    this.ct_factureelec = value;
                    OnPropertyChanged("CT_FactureElec");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_TypeNIF
        /// </summary>
        public short? CT_TypeNIF
        {
            get { return this.ct_typenif; }
            set
            {
                // CT_TypeNIF is a short? while CT_RepresentNIF below is a string. They are
                // separate values, and no check ties one to the other.
                if ((this.ct_typenif != value) || IsInitializing)
                {
                    this.ct_typenif = value;
                    OnPropertyChanged("CT_TypeNIF");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_RepresentInt
        /// </summary>
        public string CT_RepresentInt
        {
            get { return this.ct_representint; }
            set
            {
                if ((this.ct_representint != value) || IsInitializing)
                {
                    this.ct_representint = value;
                    OnPropertyChanged("CT_RepresentInt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_RepresentNIF
        /// </summary>
        public string CT_RepresentNIF
        {
            get { return this.ct_representnif; }
            set
            {
                if ((this.ct_representnif != value) || IsInitializing)
                {
                    this.ct_representnif = value;
                    OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EdiCodeType
        /// </summary>
        public short? CT_EdiCodeType
        {
            get { return this.ct_edicodetype; }
            set
            {
                if ((this.ct_edicodetype != value) || IsInitializing)
                {
                    this.ct_edicodetype = value;
                    OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EdiCode
        /// </summary>
        public string CT_EdiCode
        {
            get { return this.ct_edicode; }
            set
            {
                // CT_EdiCode and CT_EdiCodeSage are separate strings. Setting one never copies
                // into the other, and both reset to null.
                if ((this.ct_edicode != value) || IsInitializing)
                {
                    this.ct_edicode = value;
                    OnPropertyChanged("CT_EdiCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EdiCodeSage
        /// </summary>
        public string CT_EdiCodeSage
        {
            get { return this.ct_edicodesage; }
            set
            {
                if ((this.ct_edicodesage != value) || IsInitializing)
                {
                    this.ct_edicodesage = value;
                    OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_ProfilSoc
        /// </summary>
        public short? CT_ProfilSoc
        {
            get { return this.ct_profilsoc; }
            set
            {
                if ((this.ct_profilsoc != value) || IsInitializing)
                {
                    this.ct_profilsoc = value;
                    OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_StatutContrat
        /// </summary>
        public short? CT_StatutContrat
        {
            get { return this.ct_statutcontrat; }
            set
            {
                // A short? value with the usual lifted comparison. null and 0 are distinct, so
                // clearing a 0 to null notifies.
                if ((this.ct_statutcontrat != value) || IsInitializing)
                {
                    this.ct_statutcontrat = value;
                    OnPropertyChanged("CT_StatutContrat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DateMAJ
        /// </summary>
        public DateTime? CT_DateMAJ
        {
            get { return this.ct_datemaj; }
            set
            {
                if ((this.ct_datemaj != value) || IsInitializing)
                {
                    this.ct_datemaj = value;
                    // The notification is raised under CT_DateMAJ with that exact capitalisation,
                    // distinct from CT_SvDateMaj above. Listeners that match on the name string
                    // must not mix the two up.
                    OnPropertyChanged("CT_DateMAJ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EchangeRappro
        /// </summary>
        public short? CT_EchangeRappro
        {
            get { return this.ct_echangerappro; }
            set
            {
                if ((this.ct_echangerappro != value) || IsInitializing)
                {
                    this.ct_echangerappro = value;
                    OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_EchangeCR
        /// </summary>
        public short? CT_EchangeCR
        {
            get { return this.ct_echangecr; }
            set
            {
                if ((this.ct_echangecr != value) || IsInitializing)
                {
                    this.ct_echangecr = value;
                    OnPropertyChanged("CT_EchangeCR");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PI_NoEchange
        /// </summary>
        public int? PI_NoEchange
        {
            get { return this.pi_noechange; }
            set
            {
                // PI_NoEchange is an int? reset to 0 like the other int? fields. Its setter does
                // no range check.
                if ((this.pi_noechange != value) || IsInitializing)
                {
                    this.pi_noechange = value;
                    OnPropertyChanged("PI_NoEchange");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_BonAPayer
        /// </summary>
        public short? CT_BonAPayer
        {
            get { return this.ct_bonapayer; }
            set
            {
                if ((this.ct_bonapayer != value) || IsInitializing)
                {
                    this.ct_bonapayer = value;
                    OnPropertyChanged("CT_BonAPayer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DelaiTransport
        /// </summary>
        public short? CT_DelaiTransport
        {
            get { return this.ct_delaitransport; }
            set
            {
                // CT_DelaiTransport and CT_DelaiAppro are independent short? values. Neither
                // setter reads or changes the other.
                if ((this.ct_delaitransport != value) || IsInitializing)
                {
                    this.ct_delaitransport = value;
                    OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_DelaiAppro
        /// </summary>
        public short? CT_DelaiAppro
        {
            get { return this.ct_delaiappro; }
            set
            {
                if ((this.ct_delaiappro != value) || IsInitializing)
                {
                    this.ct_delaiappro = value;
                    OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_LangueISO2
        /// </summary>
        public string CT_LangueISO2
        {
            get { return this.ct_langueiso2; }
            set
            {
                // No length or format check is applied. Any string, empty or null included, is
                // compared ordinally and stored.
                if ((this.ct_langueiso2 != value) || IsInitializing)
                {
                    this.ct_langueiso2 = value;
                    OnPropertyChanged("CT_LangueISO2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_AnnulationCR
        /// </summary>
        public short? CT_AnnulationCR
        {
            get { return this.ct_annulationcr; }
            set
            {
                if ((this.ct_annulationcr != value) || IsInitializing)
                {
                    this.ct_annulationcr = value;
                    OnPropertyChanged("CT_AnnulationCR");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_CessionCreance
        /// </summary>
        public short? CT_CessionCreance
        {
            get { return this.ct_cessioncreance; }
            set
            {
                // The last of the short? properties, with the same lifted comparison. Its reset
                // value is 0, not null.
                if ((this.ct_cessioncreance != value) || IsInitializing)
                {
                    this.ct_cessioncreance = value;
                    OnPropertyChanged("CT_CessionCreance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbCreateur
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // The property name here starts in lowercase, matching neither the CT_ nor the N_
                // pattern. The setter logic is otherwise identical to the others.
                if ((this.cbcreateur != value) || IsInitializing)
                {
                    this.cbcreateur = value;
                    // The notification string keeps the lowercase prefix exactly as in the
                    // property name. A listener filtering on "CbCreateur" would never match.
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbModification
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // Compared by ticks like the other dates. After Initialize it holds the
                // SqlSmallDateTime.MinValue conversion rather than the SqlDateTime.MinValue used
                // by the other date properties.
                if ((this.cbmodification != value) || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion  Properties

        #region  Public methods

        /// <summary>
        /// Resets every property, in the same order as the fields, by assigning through the
        /// setters. Strings go to null except CT_Num and CG_NumPrinc, numbers go to zero, and dates
        /// go to a MinValue. Each reset that changes a value calls OnPropertyChanged. When
        /// IsInitializing is true, every reset notifies even if the value already matched. A second
        /// call with IsInitializing false therefore raises nothing, since every value already
        /// equals its default.
        /// </summary>
        public override void Initialize()
        {
            // Example on a new instance: ct_num starts as null, and string.Empty differs from
            // null. This assignment therefore stores and notifies whatever IsInitializing holds.
            this.CT_Num = string.Empty;
            // On a new instance ct_intitule is already null, so this line notifies only when
            // IsInitializing is true. The cast to string just gives the null literal a type.
            this.CT_Intitule = (string)null;
            // Zero rather than null, so CT_Type.HasValue is true after a reset. A new instance's
            // null field differs from 0 and therefore notifies.
            this.CT_Type = new short?((short)0);
            // The second and last string reset to string.Empty. Code that tests CG_NumPrinc for
            // null will find it non-null after Initialize.
            this.CG_NumPrinc = string.Empty;
            this.CT_Qualite = (string)null;
            this.CT_Classement = (string)null;
            this.CT_Contact = (string)null;
            this.CT_Adresse = (string)null;
            this.CT_Complement = (string)null;
            this.CT_CodePostal = (string)null;
            this.CT_Ville = (string)null;
            this.CT_CodeRegion = (string)null;
            this.CT_Pays = (string)null;
            this.CT_Raccourci = (string)null;
            // The short? resets all use 0. Every one of them differs from the null held by a fresh
            // object, so each notifies on the first Initialize.
            this.BT_Num = new short?((short)0);
            this.N_Devise = new short?((short)0);
            this.CT_Ape = (string)null;
            this.CT_Identifiant = (string)null;
            this.CT_Siret = (string)null;
            // The ten statistic strings are reset one after another, each through its own setter,
            // giving up to ten separate notifications.
            this.CT_Statistique01 = (string)null;
            this.CT_Statistique02 = (string)null;
            this.CT_Statistique03 = (string)null;
            this.CT_Statistique04 = (string)null;
            this.CT_Statistique05 = (string)null;
            this.CT_Statistique06 = (string)null;
            this.CT_Statistique07 = (string)null;
            this.CT_Statistique08 = (string)null;
            this.CT_Statistique09 = (string)null;
            this.CT_Statistique10 = (string)null;
            this.CT_Commentaire = (string)null;
            // Decimal.Zero compared against an existing 0.00m is equal. A reset of an already-zero
            // amount with a different scale is then silent and keeps that scale unless
            // IsInitializing is true.
            this.CT_Encours = new decimal?(System.Decimal.Zero);
            this.CT_Assurance = new decimal?(System.Decimal.Zero);
            this.CT_NumPayeur = (string)null;
            this.N_Risque = new short?((short)0);
            // The int? resets use new int?(0). These are the same comparisons as for short?, only
            // over 32-bit values.
            this.CO_No = new int?(0);
            this.N_CatTarif = new short?((short)0);
            // The four rate fields are reset in order from 01 to 04, each to Decimal.Zero.
            this.CT_Taux01 = new decimal?(System.Decimal.Zero);
            this.CT_Taux02 = new decimal?(System.Decimal.Zero);
            this.CT_Taux03 = new decimal?(System.Decimal.Zero);
            this.CT_Taux04 = new decimal?(System.Decimal.Zero);
            this.N_CatCompta = new short?((short)0);
            this.N_Period = new short?((short)0);
            this.CT_Facture = new short?((short)0);
            this.CT_BLFact = new short?((short)0);
            this.CT_Langue = new short?((short)0);
            this.N_Expedition = new short?((short)0);
            this.N_Condition = new short?((short)0);
            // The explicit conversion turns SqlDateTime.MinValue into a DateTime before wrapping
            // it in DateTime?. The property then holds that minimum rather than null.
            this.CT_DateCreate = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_Saut = new short?((short)0);
            this.CT_Lettrage = new short?((short)0);
            this.CT_ValidEch = new short?((short)0);
            this.CT_Sommeil = new short?((short)0);
            // DE_No returns to 0. If it was already 0, the setter skips both the write and the
            // notification outside initialization.
            this.DE_No = new int?(0);
            this.CT_ControlEnc = new short?((short)0);
            this.CT_NotRappel = new short?((short)0);
            this.N_Analytique = new short?((short)0);
            this.CA_Num = (string)null;
            this.CT_Telephone = (string)null;
            this.CT_Telecopie = (string)null;
            this.CT_EMail = (string)null;
            this.CT_Site = (string)null;
            this.CT_Coface = (string)null;
            this.CT_Surveillance = new short?((short)0);
            // The ct_sv dates all reset to the same SqlDateTime.MinValue as CT_DateCreate, so
            // after Initialize they compare equal to one another.
            this.CT_SvDateCreate = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_SvFormeJuri = (string)null;
            this.CT_SvEffectif = (string)null;
            // CT_SvCA and CT_SvResultat both return to Decimal.Zero. A prior negative value counts
            // as a change and notifies.
            this.CT_SvCA = new decimal?(System.Decimal.Zero);
            this.CT_SvResultat = new decimal?(System.Decimal.Zero);
            this.CT_SvIncident = new short?((short)0);
            this.CT_SvDateIncid = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_SvPrivil = new short?((short)0);
            this.CT_SvRegul = (string)null;
            this.CT_SvCotation = (string)null;
            this.CT_SvDateMaj = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_SvObjetMaj = (string)null;
            // CT_SvDateBilan shares the SqlDateTime.MinValue reset with the other ct_sv dates.
            this.CT_SvDateBilan = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_SvNbMoisBilan = new short?((short)0);
            this.N_AnalytiqueIFRS = new short?((short)0);
            this.CA_NumIFRS = (string)null;
            this.CT_PrioriteLivr = new short?((short)0);
            this.CT_LivrPartielle = new short?((short)0);
            // MR_No, EB_No and PI_NoEchange are reset a few lines apart, each through its own int?
            // setter.
            this.MR_No = new int?(0);
            this.CT_NotPenal = new short?((short)0);
            this.EB_No = new int?(0);
            this.CT_NumCentrale = (string)null;
            // Both closing dates get the identical MinValue, so right after Initialize the start
            // and end of the pair are equal.
            this.CT_DateFermeDebut = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_DateFermeFin = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_FactureElec = new short?((short)0);
            this.CT_TypeNIF = new short?((short)0);
            this.CT_RepresentInt = (string)null;
            this.CT_RepresentNIF = (string)null;
            this.CT_EdiCodeType = new short?((short)0);
            this.CT_EdiCode = (string)null;
            this.CT_EdiCodeSage = (string)null;
            this.CT_ProfilSoc = new short?((short)0);
            this.CT_StatutContrat = new short?((short)0);
            // CT_DateMAJ also resets to SqlDateTime.MinValue, the same value as CT_SvDateMaj, even
            // though the two are notified under different names.
            this.CT_DateMAJ = new DateTime?((DateTime)SqlDateTime.MinValue);
            this.CT_EchangeRappro = new short?((short)0);
            this.CT_EchangeCR = new short?((short)0);
            this.PI_NoEchange = new int?(0);
            this.CT_BonAPayer = new short?((short)0);
            this.CT_DelaiTransport = new short?((short)0);
            this.CT_DelaiAppro = new short?((short)0);
            // Null rather than an empty string, so CT_LangueISO2 reads as null after Initialize.
            this.CT_LangueISO2 = (string)null;
            this.CT_AnnulationCR = new short?((short)0);
            this.CT_CessionCreance = new short?((short)0);
            // cbCreateur is reset to null like most strings, through its lowercase-named setter.
            this.cbCreateur = (string)null;
            // The only reset that uses SqlSmallDateTime.MinValue. Converted to DateTime, it
            // becomes the value cbModification holds after Initialize.
            this.cbModification = new DateTime?((DateTime)SqlSmallDateTime.MinValue);
        }

        #endregion  Public methods

        #region  Constructors

        #endregion  Constructors
    }
}
