/*
 * Holds one record as private fields behind public properties, with change notification inherited
 * from SageObjectV1. A read returns the stored field unchanged. A write goes through a guard. The
 * guard stores the new value and calls OnPropertyChanged with the property's name only when the
 * value differs from the current one, or when IsInitializing is true. Initialize overrides a base
 * member and writes a default through each setter in declaration order, so it goes through the
 * same guard as any other write. Strings default to null except CT_Num, numbers to 0, dates to
 * SqlDateTime.MinValue, and cbCreationUser to null.
 */
namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    using Veldevo.SageFramework.Dal.Common;
    using System;
    
    // COMPTET
    internal class F_COMPTET : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one per public property, declared in the same order as the properties
        /// and as the assignments in Initialize. Code in this class writes them only inside the
        /// property setters, so each change made here goes through the guard that decides whether
        /// OnPropertyChanged fires. A new default can be checked against its field by position in
        /// the list.
        /// </summary>
        private string ct_num;
        private string ct_intitule;
        /// <summary>
        /// Numeric, date and Guid fields use nullable value types, so null is a state of its own. A
        /// setter call that turns null into 0 counts as a change and notifies. One that turns null
        /// into null does not.
        /// </summary>
        private short? ct_type;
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
        /// short? fields hold null or a value from -32768 to 32767. No setter in this class narrows
        /// that range further.
        /// </summary>
        private short? bt_num;
        private short? n_devise;
        private string ct_ape;
        private string ct_identifiant;
        private string ct_siret;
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
        /// Decimal fields compare by numeric value, not by scale. With 1.0M stored, assigning 1.00M
        /// tests equal, so the setter neither stores it nor notifies, and the field keeps scale
        /// 1.0.
        /// </summary>
        private decimal? ct_encours;
        private decimal? ct_assurance;
        private string ct_numpayeur;
        private short? n_risque;
        /// <summary>
        /// This and the other int? fields use the same guard as the short? ones. Lifted inequality
        /// treats null and any integer as different, and two nulls as equal.
        /// </summary>
        private int? co_no;
        private short? n_cattarif;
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
        private short? ct_saut;
        private short? ct_lettrage;
        private short? ct_validech;
        private short? ct_sommeil;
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
        /// DateTime? fields compare by Ticks only and ignore DateTimeKind. A new value with the
        /// same ticks but another Kind counts as unchanged, so the stored Kind stays.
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
        /// <summary>
        /// The public properties for the cb-prefixed fields keep a lowercase cb prefix. The strings
        /// passed to OnPropertyChanged repeat that exact casing.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;
        private string ct_facebook;
        private string ct_linkedin;
        private short? ct_excluretrait;
        private short? ct_gdpr;
        private short? ct_prospect;
        private DateTime? cbcreation;
        /// <summary>
        /// The only Guid field. Initialize leaves it null instead of assigning Guid.Empty, so after
        /// initialization it is the one nullable value-type field still holding null.
        /// </summary>
        private System.Guid? cbcreationuser;
        /// <summary>
        /// Seven numbered order fields and, below them, seven numbered delivery fields. Each is a
        /// separate short? with its own property and its own event name, and Initialize sets all
        /// fourteen to 0.
        /// </summary>
        private short? ct_orderday01;
        private short? ct_orderday02;
        private short? ct_orderday03;
        private short? ct_orderday04;
        private short? ct_orderday05;
        private short? ct_orderday06;
        private short? ct_orderday07;
        private short? ct_deliveryday01;
        private short? ct_deliveryday02;
        private short? ct_deliveryday03;
        private short? ct_deliveryday04;
        private short? ct_deliveryday05;
        private short? ct_deliveryday06;
        private short? ct_deliveryday07;
        /// <summary>
        /// Last field. Its property and its default in Initialize also come last, keeping the three
        /// lists aligned.
        /// </summary>
        private int? cal_no;
        
        // Numero du compte.
        public string CT_Num
        {
            // Returns the stored reference as it is, with no defaulting. A caller reads null until
            // something assigns the property; Initialize puts string.Empty here.
            get
            {
                return this.ct_num;
            }
            // Every setter in the class has this same shape, and it is the only code that changes
            // the field. A change to one setter's rule therefore affects only that property.
            set
            {
                // String inequality is ordinal and case-sensitive. With "A" stored, setting "A"
                // skips the block and setting "a" enters it. Null and string.Empty are different,
                // so setting "" over null stores and notifies. When IsInitializing is true the
                // block runs even for an equal value, so the event can fire without a real change.
                if ((this.ct_num != value) 
                            || this.IsInitializing)
                {
                    // The field is assigned before the notification, so a handler that reads
                    // CT_Num during the event already sees the new value.
                    this.ct_num = value;
                    // The string must match the property name exactly, and the compiler does not
                    // check it. Renaming the property without changing this literal leaves the
                    // event carrying the old name.
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        
        // Intitule du compte
        public string CT_Intitule
        {
            get
            {
                return this.ct_intitule;
            }
            set
            {
                // Initialize sets this to null. If the field still holds null, that assignment
                // compares equal and does nothing unless IsInitializing is true.
                if ((this.ct_intitule != value) 
                            || this.IsInitializing)
                {
                    this.ct_intitule = value;
                    this.OnPropertyChanged("CT_Intitule");
                }
            }
        }
        
        // Type du compte (0 : client, etc.)
        public short? CT_Type
        {
            get
            {
                return this.ct_type;
            }
            set
            {
                // Lifted comparison on short?: stored null against new 0 is unequal, so the first
                // write of 0 notifies. Stored 0 against new 0 is equal and is skipped. Initialize
                // writes 0 here.
                if ((this.ct_type != value) 
                            || this.IsInitializing)
                {
                    // Any short value is stored as given. The setter does not limit it to the
                    // codes named in the comment above.
                    this.ct_type = value;
                    this.OnPropertyChanged("CT_Type");
                }
            }
        }
        
        // Compte general principal
        public string CG_NumPrinc
        {
            get
            {
                return this.cg_numprinc;
            }
            set
            {
                // Plain string guard. Whitespace is significant, so "401" and "401 " count as
                // different values and switching between them stores and notifies.
                if ((this.cg_numprinc != value) 
                            || this.IsInitializing)
                {
                    this.cg_numprinc = value;
                    this.OnPropertyChanged("CG_NumPrinc");
                }
            }
        }
        
        // Qualite
        public string CT_Qualite
        {
            get
            {
                return this.ct_qualite;
            }
            set
            {
                // As with all the text properties, an empty string and null are two distinct
                // values here. Writing one over the other raises the event.
                if ((this.ct_qualite != value) 
                            || this.IsInitializing)
                {
                    this.ct_qualite = value;
                    this.OnPropertyChanged("CT_Qualite");
                }
            }
        }
        
        // Classement
        public string CT_Classement
        {
            get
            {
                return this.ct_classement;
            }
            set
            {
                // No trimming, casing or length check is done before the comparison. The value is
                // stored exactly as passed.
                if ((this.ct_classement != value) 
                            || this.IsInitializing)
                {
                    this.ct_classement = value;
                    this.OnPropertyChanged("CT_Classement");
                }
            }
        }
        
        // Personne a contacter
        public string CT_Contact
        {
            get
            {
                return this.ct_contact;
            }
            set
            {
                // Each property raises its own event name. A listener that tracks only one name
                // misses changes to any other property of the same object.
                if ((this.ct_contact != value) 
                            || this.IsInitializing)
                {
                    this.ct_contact = value;
                    this.OnPropertyChanged("CT_Contact");
                }
            }
        }
        
        // Adresse
        public string CT_Adresse
        {
            get
            {
                return this.ct_adresse;
            }
            set
            {
                // Stores the reference passed in. No length check or validation happens in this
                // setter, so text of any length is accepted.
                if ((this.ct_adresse != value) 
                            || this.IsInitializing)
                {
                    this.ct_adresse = value;
                    this.OnPropertyChanged("CT_Adresse");
                }
            }
        }
        
        // Complement d'adresse
        public string CT_Complement
        {
            get
            {
                return this.ct_complement;
            }
            set
            {
                if ((this.ct_complement != value) 
                            || this.IsInitializing)
                {
                    // Written independently of CT_Adresse. Changing one never changes or notifies
                    // for the other.
                    this.ct_complement = value;
                    this.OnPropertyChanged("CT_Complement");
                }
            }
        }
        
        // Code postal
        public string CT_CodePostal
        {
            get
            {
                return this.ct_codepostal;
            }
            set
            {
                // Compared as text, so "01000" and "1000" are different values and both notify.
                // Leading zeros are kept because nothing converts the value to a number.
                if ((this.ct_codepostal != value) 
                            || this.IsInitializing)
                {
                    this.ct_codepostal = value;
                    this.OnPropertyChanged("CT_CodePostal");
                }
            }
        }
        
        // Ville
        public string CT_Ville
        {
            get
            {
                return this.ct_ville;
            }
            set
            {
                // Ordinal comparison: values that differ only in case or accents, such as "Paris"
                // and "PARIS", count as different. Assigning one over the other stores and
                // notifies.
                if ((this.ct_ville != value) 
                            || this.IsInitializing)
                {
                    this.ct_ville = value;
                    this.OnPropertyChanged("CT_Ville");
                }
            }
        }
        
        // Region
        public string CT_CodeRegion
        {
            get
            {
                return this.ct_coderegion;
            }
            set
            {
                // Null stays null and is not turned into an empty string, so callers must allow
                // for both when reading.
                if ((this.ct_coderegion != value) 
                            || this.IsInitializing)
                {
                    this.ct_coderegion = value;
                    this.OnPropertyChanged("CT_CodeRegion");
                }
            }
        }
        
        // Pays
        public string CT_Pays
        {
            get
            {
                return this.ct_pays;
            }
            set
            {
                // The guard compares text only. Nothing checks the value against any list of
                // countries.
                if ((this.ct_pays != value) 
                            || this.IsInitializing)
                {
                    this.ct_pays = value;
                    this.OnPropertyChanged("CT_Pays");
                }
            }
        }
        
        // Abreviation
        public string CT_Raccourci
        {
            get
            {
                return this.ct_raccourci;
            }
            set
            {
                // Same guard as the other strings. Setting the same text twice raises the event
                // only once, unless IsInitializing is true during the second write.
                if ((this.ct_raccourci != value) 
                            || this.IsInitializing)
                {
                    this.ct_raccourci = value;
                    this.OnPropertyChanged("CT_Raccourci");
                }
            }
        }
        
        // Tarif facture
        public short? BT_Num
        {
            get
            {
                return this.bt_num;
            }
            set
            {
                // A caller holding an int must cast it to short to assign here. In an unchecked
                // context (short)40000 wraps to -25536, and that wrapped value is what this setter
                // receives and stores.
                if ((this.bt_num != value) 
                            || this.IsInitializing)
                {
                    this.bt_num = value;
                    this.OnPropertyChanged("BT_Num");
                }
            }
        }
        
        // Devise
        public short? N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
                // Initialize writes 0. On a field still holding null, that first write notifies
                // because null and 0 are unequal.
                if ((this.n_devise != value) 
                            || this.IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }
        
        // Code APE
        public string CT_Ape
        {
            get
            {
                return this.ct_ape;
            }
            set
            {
                // Text is stored as entered. No format is checked, and an empty string is kept as
                // empty, not turned into null.
                if ((this.ct_ape != value) 
                            || this.IsInitializing)
                {
                    this.ct_ape = value;
                    this.OnPropertyChanged("CT_Ape");
                }
            }
        }
        
        // Identifiant CEE
        public string CT_Identifiant
        {
            get
            {
                return this.ct_identifiant;
            }
            set
            {
                // Same string guard. Case differences are real changes here, so normalising a
                // value's case later will notify.
                if ((this.ct_identifiant != value) 
                            || this.IsInitializing)
                {
                    this.ct_identifiant = value;
                    this.OnPropertyChanged("CT_Identifiant");
                }
            }
        }
        
        // Code SIRET
        public string CT_Siret
        {
            get
            {
                return this.ct_siret;
            }
            set
            {
                // Kept as a string, not a number, so leading zeros and embedded spaces are kept
                // and take part in the equality test.
                if ((this.ct_siret != value) 
                            || this.IsInitializing)
                {
                    this.ct_siret = value;
                    this.OnPropertyChanged("CT_Siret");
                }
            }
        }
        
        // Statistique 1
        public string CT_Statistique01
        {
            get
            {
                return this.ct_statistique01;
            }
            set
            {
                if ((this.ct_statistique01 != value) 
                            || this.IsInitializing)
                {
                    // The ten statistic properties below are independent fields with the same
                    // guard. Initialize sets all ten to null.
                    this.ct_statistique01 = value;
                    this.OnPropertyChanged("CT_Statistique01");
                }
            }
        }
        
        // Statistique 2
        public string CT_Statistique02
        {
            get
            {
                return this.ct_statistique02;
            }
            set
            {
                if ((this.ct_statistique02 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique02 = value;
                    this.OnPropertyChanged("CT_Statistique02");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other statistic properties, with its own field and its own event
        /// name.
        /// </summary>
        public string CT_Statistique03
        {
            get
            {
                return this.ct_statistique03;
            }
            set
            {
                // With null stored, assigning null is skipped, and assigning "" enters the block
                // and notifies.
                if ((this.ct_statistique03 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique03 = value;
                    this.OnPropertyChanged("CT_Statistique03");
                }
            }
        }
        
        public string CT_Statistique04
        {
            get
            {
                return this.ct_statistique04;
            }
            set
            {
                if ((this.ct_statistique04 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique04 = value;
                    this.OnPropertyChanged("CT_Statistique04");
                }
            }
        }
        
        public string CT_Statistique05
        {
            get
            {
                return this.ct_statistique05;
            }
            set
            {
                // Like every setter here, a value equal to the stored one is ignored outside
                // initialization, so repeating an assignment raises no second event.
                if ((this.ct_statistique05 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique05 = value;
                    this.OnPropertyChanged("CT_Statistique05");
                }
            }
        }
        
        public string CT_Statistique06
        {
            get
            {
                return this.ct_statistique06;
            }
            set
            {
                if ((this.ct_statistique06 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique06 = value;
                    this.OnPropertyChanged("CT_Statistique06");
                }
            }
        }
        
        public string CT_Statistique07
        {
            get
            {
                return this.ct_statistique07;
            }
            set
            {
                // Only this property's name is reported. Neighbouring statistic properties are not
                // notified when this one changes.
                if ((this.ct_statistique07 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique07 = value;
                    this.OnPropertyChanged("CT_Statistique07");
                }
            }
        }
        
        public string CT_Statistique08
        {
            get
            {
                return this.ct_statistique08;
            }
            set
            {
                if ((this.ct_statistique08 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique08 = value;
                    this.OnPropertyChanged("CT_Statistique08");
                }
            }
        }
        
        public string CT_Statistique09
        {
            get
            {
                return this.ct_statistique09;
            }
            set
            {
                // Ordinal comparison: "x" and "X" are distinct values.
                if ((this.ct_statistique09 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique09 = value;
                    this.OnPropertyChanged("CT_Statistique09");
                }
            }
        }
        
        public string CT_Statistique10
        {
            get
            {
                return this.ct_statistique10;
            }
            set
            {
                // Last of the ten statistic properties, written to null by Initialize in the same
                // order as the fields.
                if ((this.ct_statistique10 != value) 
                            || this.IsInitializing)
                {
                    this.ct_statistique10 = value;
                    this.OnPropertyChanged("CT_Statistique10");
                }
            }
        }
        
        // Commentaire
        public string CT_Commentaire
        {
            get
            {
                return this.ct_commentaire;
            }
            set
            {
                // Text of any length, including embedded line breaks, is stored as passed.
                if ((this.ct_commentaire != value) 
                            || this.IsInitializing)
                {
                    this.ct_commentaire = value;
                    this.OnPropertyChanged("CT_Commentaire");
                }
            }
        }
        
        /// <summary>
        /// decimal? keeps the exact base-10 value assigned, with no rounding in this class.
        /// Initialize writes 0M.
        /// </summary>
        public decimal? CT_Encours
        {
            get
            {
                return this.ct_encours;
            }
            set
            {
                // Equality on decimal? ignores trailing zeros. Stored 1500.0M against new 1500M is
                // equal, so nothing is stored and no event fires. Stored null against new 0M is
                // unequal and does notify.
                if ((this.ct_encours != value) 
                            || this.IsInitializing)
                {
                    this.ct_encours = value;
                    this.OnPropertyChanged("CT_Encours");
                }
            }
        }
        
        public decimal? CT_Assurance
        {
            get
            {
                return this.ct_assurance;
            }
            set
            {
                // Negative values pass the guard like any other. This setter sets no sign or range
                // rule.
                if ((this.ct_assurance != value) 
                            || this.IsInitializing)
                {
                    this.ct_assurance = value;
                    this.OnPropertyChanged("CT_Assurance");
                }
            }
        }
        
        // Code du payeur
        public string CT_NumPayeur
        {
            get
            {
                return this.ct_numpayeur;
            }
            set
            {
                // Plain string guard. Nothing here checks that the text matches CT_Num or any
                // other property.
                if ((this.ct_numpayeur != value) 
                            || this.IsInitializing)
                {
                    this.ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        
        // Index du risque pays
        public short? N_Risque
        {
            get
            {
                return this.n_risque;
            }
            set
            {
                // The index is stored as given. This class does not check that it points to an
                // existing entry.
                if ((this.n_risque != value) 
                            || this.IsInitializing)
                {
                    this.n_risque = value;
                    this.OnPropertyChanged("N_Risque");
                }
            }
        }
        
        // Index du commercial
        public int? CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                // int? accepts any Int32 or null. Assigning 0 over null counts as a change, and
                // Initialize relies on that to store 0.
                if ((this.co_no != value) 
                            || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        
        // Index categorie tarifaire
        public short? N_CatTarif
        {
            get
            {
                return this.n_cattarif;
            }
            set
            {
                // Same lifted short? comparison. A value equal to the stored one is skipped unless
                // IsInitializing is true.
                if ((this.n_cattarif != value) 
                            || this.IsInitializing)
                {
                    this.n_cattarif = value;
                    this.OnPropertyChanged("N_CatTarif");
                }
            }
        }
        
        // Taux de remise 1
        public decimal? CT_Taux01
        {
            get
            {
                return this.ct_taux01;
            }
            set
            {
                // Stored exactly as given. Nothing bounds the value to 0–100 or rounds it here.
                // 12.50M over stored 12.5M is equal and keeps the stored scale.
                if ((this.ct_taux01 != value) 
                            || this.IsInitializing)
                {
                    this.ct_taux01 = value;
                    this.OnPropertyChanged("CT_Taux01");
                }
            }
        }
        
        // Taux de remise 2
        public decimal? CT_Taux02
        {
            get
            {
                return this.ct_taux02;
            }
            set
            {
                // Each of the four rate properties is independent. Setting one leaves the others
                // and their events untouched.
                if ((this.ct_taux02 != value) 
                            || this.IsInitializing)
                {
                    this.ct_taux02 = value;
                    this.OnPropertyChanged("CT_Taux02");
                }
            }
        }
        
        // Taux de remise 3
        public decimal? CT_Taux03
        {
            get
            {
                return this.ct_taux03;
            }
            set
            {
                if ((this.ct_taux03 != value) 
                            || this.IsInitializing)
                {
                    this.ct_taux03 = value;
                    this.OnPropertyChanged("CT_Taux03");
                }
            }
        }
        
        // Taux de remise 4
        public decimal? CT_Taux04
        {
            get
            {
                return this.ct_taux04;
            }
            set
            {
                // Initialize writes 0M to all four rate properties, so after it none of them reads
                // as null.
                if ((this.ct_taux04 != value) 
                            || this.IsInitializing)
                {
                    this.ct_taux04 = value;
                    this.OnPropertyChanged("CT_Taux04");
                }
            }
        }
        
        // Index categorie comptable
        public short? N_CatCompta
        {
            get
            {
                return this.n_catcompta;
            }
            set
            {
                // Same short? guard. A write of an unchanged index does nothing outside
                // initialization.
                if ((this.n_catcompta != value) 
                            || this.IsInitializing)
                {
                    this.n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }
        
        // Periodicite de facturation(1:j,2:h,3:q,4:m,5:t,6:s,7:a)
        public short? N_Period
        {
            get
            {
                return this.n_period;
            }
            set
            {
                // The value is not restricted to the codes listed above. Any short is stored.
                if ((this.n_period != value) 
                            || this.IsInitializing)
                {
                    this.n_period = value;
                    this.OnPropertyChanged("N_Period");
                }
            }
        }
        
        // Facturation (0 : Detaille, 1 : Montant, 2 : Solde)
        public short? CT_Facture
        {
            get
            {
                return this.ct_facture;
            }
            set
            {
                // Any short is stored, including numbers outside the codes listed above.
                // Initialize writes 0.
                if ((this.ct_facture != value) 
                            || this.IsInitializing)
                {
                    this.ct_facture = value;
                    this.OnPropertyChanged("CT_Facture");
                }
            }
        }
        
        // Sur BL(1) ou Detaillee(0)
        public short? CT_BLFact
        {
            get
            {
                return this.ct_blfact;
            }
            set
            {
                // Stored as a short, not a bool. Values other than 0 and 1 pass the guard and are
                // kept.
                if ((this.ct_blfact != value) 
                            || this.IsInitializing)
                {
                    this.ct_blfact = value;
                    this.OnPropertyChanged("CT_BLFact");
                }
            }
        }
        
        // Langue des documents
        public short? CT_Langue
        {
            get
            {
                return this.ct_langue;
            }
            set
            {
                // Only numeric equality decides a change. The setter does not relate this value to
                // CT_LangueISO2.
                if ((this.ct_langue != value) 
                            || this.IsInitializing)
                {
                    this.ct_langue = value;
                    this.OnPropertyChanged("CT_Langue");
                }
            }
        }
        
        // Mode de transport
        public short? N_Expedition
        {
            get
            {
                return this.n_expedition;
            }
            set
            {
                // Same short? guard as the other indexes, with its own event name.
                if ((this.n_expedition != value) 
                            || this.IsInitializing)
                {
                    this.n_expedition = value;
                    this.OnPropertyChanged("N_Expedition");
                }
            }
        }
        
        // Condition de reglement
        public short? N_Condition
        {
            get
            {
                return this.n_condition;
            }
            set
            {
                // Zero and null are different values here, so clearing to null after 0 notifies.
                if ((this.n_condition != value) 
                            || this.IsInitializing)
                {
                    this.n_condition = value;
                    this.OnPropertyChanged("N_Condition");
                }
            }
        }
        
        // Saut de page
        public short? CT_Saut
        {
            get
            {
                return this.ct_saut;
            }
            set
            {
                // Stored as given. The setter does not limit the value to 0 and 1.
                if ((this.ct_saut != value) 
                            || this.IsInitializing)
                {
                    this.ct_saut = value;
                    this.OnPropertyChanged("CT_Saut");
                }
            }
        }
        
        // Lettrage (France : 2  Etr. : 1  Toujours : 0)
        public short? CT_Lettrage
        {
            get
            {
                return this.ct_lettrage;
            }
            set
            {
                // The codes in the comment above are not enforced. The setter stores whatever
                // short it receives.
                if ((this.ct_lettrage != value) 
                            || this.IsInitializing)
                {
                    this.ct_lettrage = value;
                    this.OnPropertyChanged("CT_Lettrage");
                }
            }
        }
        
        // Validation des echeances
        public short? CT_ValidEch
        {
            get
            {
                return this.ct_validech;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_validech != value) 
                            || this.IsInitializing)
                {
                    this.ct_validech = value;
                    this.OnPropertyChanged("CT_ValidEch");
                }
            }
        }
        
        // Compte en sommeil
        public short? CT_Sommeil
        {
            get
            {
                return this.ct_sommeil;
            }
            set
            {
                // Writing 1 over 1 is skipped outside initialization, so toggling only notifies on
                // a real change of value.
                if ((this.ct_sommeil != value) 
                            || this.IsInitializing)
                {
                    this.ct_sommeil = value;
                    this.OnPropertyChanged("CT_Sommeil");
                }
            }
        }
        
        // Index de la devise a la creation
        public int? DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                // int? index. Assigning 0 over null notifies, which is how Initialize's default
                // reaches the field.
                if ((this.de_no != value) 
                            || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        
        // Controle d'encours
        public short? CT_ControlEnc
        {
            get
            {
                return this.ct_controlenc;
            }
            set
            {
                // Same short? guard. Any value passes.
                if ((this.ct_controlenc != value) 
                            || this.IsInitializing)
                {
                    this.ct_controlenc = value;
                    this.OnPropertyChanged("CT_ControlEnc");
                }
            }
        }
        
        // Etat de non rappel
        public short? CT_NotRappel
        {
            get
            {
                return this.ct_notrappel;
            }
            set
            {
                // Independent of every other flag here. Changing it notifies only under its own
                // name.
                if ((this.ct_notrappel != value) 
                            || this.IsInitializing)
                {
                    this.ct_notrappel = value;
                    this.OnPropertyChanged("CT_NotRappel");
                }
            }
        }
        
        // Index analytique
        public short? N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
                // Not checked against CA_Num. The two properties can be set in any order and in
                // any combination.
                if ((this.n_analytique != value) 
                            || this.IsInitializing)
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }
        
        // Section analytique
        public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                // Plain string guard. Null and empty are distinct.
                if ((this.ca_num != value) 
                            || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }
        
        // Numero de Telephone
        public string CT_Telephone
        {
            get
            {
                return this.ct_telephone;
            }
            set
            {
                // Kept as free text, so spaces, dots and a leading + are part of the compared
                // value.
                if ((this.ct_telephone != value) 
                            || this.IsInitializing)
                {
                    this.ct_telephone = value;
                    this.OnPropertyChanged("CT_Telephone");
                }
            }
        }
        
        // Numero de Telecopie
        public string CT_Telecopie
        {
            get
            {
                return this.ct_telecopie;
            }
            set
            {
                // Same string guard as CT_Telephone, with a separate field and event name.
                if ((this.ct_telecopie != value) 
                            || this.IsInitializing)
                {
                    this.ct_telecopie = value;
                    this.OnPropertyChanged("CT_Telecopie");
                }
            }
        }
        
        // Email
        public string CT_EMail
        {
            get
            {
                return this.ct_email;
            }
            set
            {
                // No format check. Any string, including null or empty, is stored when it differs
                // from the current one.
                if ((this.ct_email != value) 
                            || this.IsInitializing)
                {
                    this.ct_email = value;
                    this.OnPropertyChanged("CT_EMail");
                }
            }
        }
        
        /// <summary>
        /// Free-text property with the common string guard. Initialize sets it to null.
        /// </summary>
        public string CT_Site
        {
            get
            {
                return this.ct_site;
            }
            set
            {
                if ((this.ct_site != value) 
                            || this.IsInitializing)
                {
                    this.ct_site = value;
                    this.OnPropertyChanged("CT_Site");
                }
            }
        }
        
        // Identifiant Coface du compte
        public string CT_Coface
        {
            get
            {
                return this.ct_coface;
            }
            set
            {
                // Plain string guard. The value is not parsed or validated.
                if ((this.ct_coface != value) 
                            || this.IsInitializing)
                {
                    this.ct_coface = value;
                    this.OnPropertyChanged("CT_Coface");
                }
            }
        }
        
        // 1 :compte en surveillance
        public short? CT_Surveillance
        {
            get
            {
                return this.ct_surveillance;
            }
            set
            {
                // Only 1 is described above, but any short is stored. Initialize writes 0.
                if ((this.ct_surveillance != value) 
                            || this.IsInitializing)
                {
                    this.ct_surveillance = value;
                    this.OnPropertyChanged("CT_Surveillance");
                }
            }
        }
        
        // Date de création
        public DateTime? CT_SvDateCreate
        {
            get
            {
                return this.ct_svdatecreate;
            }
            set
            {
                // Equal Ticks count as unchanged whatever the Kind, so re-assigning the same
                // moment in another Kind leaves the old Kind in place.
                if ((this.ct_svdatecreate != value) 
                            || this.IsInitializing)
                {
                    this.ct_svdatecreate = value;
                    this.OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }
        
        // Forme juridique
        public string CT_SvFormeJuri
        {
            get
            {
                return this.ct_svformejuri;
            }
            set
            {
                // Same string guard as the other text properties.
                if ((this.ct_svformejuri != value) 
                            || this.IsInitializing)
                {
                    this.ct_svformejuri = value;
                    this.OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }
        
        // Effectif
        public string CT_SvEffectif
        {
            get
            {
                return this.ct_sveffectif;
            }
            set
            {
                // Stored as text even though it names a count, so "10" and "010" are different
                // values.
                if ((this.ct_sveffectif != value) 
                            || this.IsInitializing)
                {
                    this.ct_sveffectif = value;
                    this.OnPropertyChanged("CT_SvEffectif");
                }
            }
        }
        
        // Chiffre d' affaire
        public decimal? CT_SvCA
        {
            get
            {
                return this.ct_svca;
            }
            set
            {
                // decimal? guard: numeric equality, scale ignored. Stored 0M against new 0.00M is
                // equal and raises no event.
                if ((this.ct_svca != value) 
                            || this.IsInitializing)
                {
                    this.ct_svca = value;
                    this.OnPropertyChanged("CT_SvCA");
                }
            }
        }
        
        // Resultat Net
        public decimal? CT_SvResultat
        {
            get
            {
                return this.ct_svresultat;
            }
            set
            {
                // Negative amounts are stored like any other. The setter makes no sign check.
                if ((this.ct_svresultat != value) 
                            || this.IsInitializing)
                {
                    this.ct_svresultat = value;
                    this.OnPropertyChanged("CT_SvResultat");
                }
            }
        }
        
        // Code Incidents
        public short? CT_SvIncident
        {
            get
            {
                return this.ct_svincident;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_svincident != value) 
                            || this.IsInitializing)
                {
                    this.ct_svincident = value;
                    this.OnPropertyChanged("CT_SvIncident");
                }
            }
        }
        
        // Date d'incident
        public DateTime? CT_SvDateIncid
        {
            get
            {
                return this.ct_svdateincid;
            }
            set
            {
                // DateTime? guard on ticks. Null against any date is a change, and null against
                // null is not.
                if ((this.ct_svdateincid != value) 
                            || this.IsInitializing)
                {
                    this.ct_svdateincid = value;
                    this.OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }
        
        // Code Privilege
        public short? CT_SvPrivil
        {
            get
            {
                return this.ct_svprivil;
            }
            set
            {
                // Same short? guard, independent of the other Sv-prefixed values.
                if ((this.ct_svprivil != value) 
                            || this.IsInitializing)
                {
                    this.ct_svprivil = value;
                    this.OnPropertyChanged("CT_SvPrivil");
                }
            }
        }
        
        // Code Regularite
        public string CT_SvRegul
        {
            get
            {
                return this.ct_svregul;
            }
            set
            {
                // Stored as text, not as a number.
                if ((this.ct_svregul != value) 
                            || this.IsInitializing)
                {
                    this.ct_svregul = value;
                    this.OnPropertyChanged("CT_SvRegul");
                }
            }
        }
        
        // Cotation de credit
        public string CT_SvCotation
        {
            get
            {
                return this.ct_svcotation;
            }
            set
            {
                // Same string guard. Case differences count as changes.
                if ((this.ct_svcotation != value) 
                            || this.IsInitializing)
                {
                    this.ct_svcotation = value;
                    this.OnPropertyChanged("CT_SvCotation");
                }
            }
        }
        
        // Date de mise a jour
        public DateTime? CT_SvDateMaj
        {
            get
            {
                return this.ct_svdatemaj;
            }
            set
            {
                // Date compared by ticks only. Initialize puts SqlDateTime.MinValue here.
                if ((this.ct_svdatemaj != value) 
                            || this.IsInitializing)
                {
                    this.ct_svdatemaj = value;
                    this.OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }
        
        // Objet de la Mise a jour
        public string CT_SvObjetMaj
        {
            get
            {
                return this.ct_svobjetmaj;
            }
            set
            {
                // Same string guard. Null and empty are distinct.
                if ((this.ct_svobjetmaj != value) 
                            || this.IsInitializing)
                {
                    this.ct_svobjetmaj = value;
                    this.OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }
        
        // Date du bilan
        public DateTime? CT_SvDateBilan
        {
            get
            {
                return this.ct_svdatebilan;
            }
            set
            {
                // Date compared by ticks only. The setter does not check it against
                // CT_SvNbMoisBilan.
                if ((this.ct_svdatebilan != value) 
                            || this.IsInitializing)
                {
                    this.ct_svdatebilan = value;
                    this.OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }
        
        // Nombre de mois apres bilan
        public short? CT_SvNbMoisBilan
        {
            get
            {
                return this.ct_svnbmoisbilan;
            }
            set
            {
                // A count stored as short?. Negative values are not rejected.
                if ((this.ct_svnbmoisbilan != value) 
                            || this.IsInitializing)
                {
                    this.ct_svnbmoisbilan = value;
                    this.OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }
        
        // Code analytique IFRS
        public short? N_AnalytiqueIFRS
        {
            get
            {
                return this.n_analytiqueifrs;
            }
            set
            {
                // Same short? guard as N_Analytique, but a separate field and event name.
                if ((this.n_analytiqueifrs != value) 
                            || this.IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    this.OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        
        // Section Analytique
        public string CA_NumIFRS
        {
            get
            {
                return this.ca_numifrs;
            }
            set
            {
                // Not linked to CA_Num. Changing one does not change or notify the other.
                if ((this.ca_numifrs != value) 
                            || this.IsInitializing)
                {
                    this.ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        
        // LIVRAISON
        // Priorité Client (0 : normal, 1 : prioritaire)
        public short? CT_PrioriteLivr
        {
            get
            {
                return this.ct_prioritelivr;
            }
            set
            {
                // Values other than 0 and 1 are stored as given.
                if ((this.ct_prioritelivr != value) 
                            || this.IsInitializing)
                {
                    this.ct_prioritelivr = value;
                    this.OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }
        
        // Livraison partielle (0 : non, 1 : oui)
        public short? CT_LivrPartielle
        {
            get
            {
                return this.ct_livrpartielle;
            }
            set
            {
                // Stored as a short, so values other than 0 and 1 pass the guard unchanged.
                if ((this.ct_livrpartielle != value) 
                            || this.IsInitializing)
                {
                    this.ct_livrpartielle = value;
                    this.OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }
        
        // CONTACT EN TETE
        public int? MR_No
        {
            get
            {
                return this.mr_no;
            }
            set
            {
                // int? index. Initialize writes 0, which stores and notifies over a null field.
                if ((this.mr_no != value) 
                            || this.IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }
        
        // ASSISTANT DE RELANCE DES IMPAYES
        public short? CT_NotPenal
        {
            get
            {
                return this.ct_notpenal;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_notpenal != value) 
                            || this.IsInitializing)
                {
                    this.ct_notpenal = value;
                    this.OnPropertyChanged("CT_NotPenal");
                }
            }
        }
        
        // EBICS
        public int? EB_No
        {
            get
            {
                return this.eb_no;
            }
            set
            {
                // int? index with the usual guard.
                if ((this.eb_no != value) 
                            || this.IsInitializing)
                {
                    this.eb_no = value;
                    this.OnPropertyChanged("EB_No");
                }
            }
        }
        
        /// <summary>
        /// Plain string property. Initialize sets it to null.
        /// </summary>
        public string CT_NumCentrale
        {
            get
            {
                return this.ct_numcentrale;
            }
            set
            {
                if ((this.ct_numcentrale != value) 
                            || this.IsInitializing)
                {
                    this.ct_numcentrale = value;
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        
        /// <summary>
        /// Two separate date properties. Neither setter compares one with the other, so any pair of
        /// dates is stored as given.
        /// </summary>
        public DateTime? CT_DateFermeDebut
        {
            get
            {
                return this.ct_datefermedebut;
            }
            set
            {
                // DateTime? comparison by ticks only. A change of Kind alone raises no event.
                if ((this.ct_datefermedebut != value) 
                            || this.IsInitializing)
                {
                    this.ct_datefermedebut = value;
                    this.OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }
        
        /// <summary>
        /// Initialize gives this and CT_DateFermeDebut the same default, so both hold
        /// SqlDateTime.MinValue after it runs.
        /// </summary>
        public DateTime? CT_DateFermeFin
        {
            get
            {
                return this.ct_datefermefin;
            }
            set
            {
                if ((this.ct_datefermefin != value) 
                            || this.IsInitializing)
                {
                    this.ct_datefermefin = value;
                    this.OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }
        
        // Facture passée en mode électronique
        public short? CT_FactureElec
        {
            get
            {
                return this.ct_factureelec;
            }
            set
            {
                // Stored as a short flag. Any value passes.
                if ((this.ct_factureelec != value) 
                            || this.IsInitializing)
                {
                    this.ct_factureelec = value;
                    this.OnPropertyChanged("CT_FactureElec");
                }
            }
        }
        
        // Type de NIF
        public short? CT_TypeNIF
        {
            get
            {
                return this.ct_typenif;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_typenif != value) 
                            || this.IsInitializing)
                {
                    this.ct_typenif = value;
                    this.OnPropertyChanged("CT_TypeNIF");
                }
            }
        }
        
        // Int Rep. Fiscal 
        public string CT_RepresentInt
        {
            get
            {
                return this.ct_representint;
            }
            set
            {
                // Same string guard. Null and empty are distinct.
                if ((this.ct_representint != value) 
                            || this.IsInitializing)
                {
                    this.ct_representint = value;
                    this.OnPropertyChanged("CT_RepresentInt");
                }
            }
        }
        
        // NIF Rep. Fiscal
        public string CT_RepresentNIF
        {
            get
            {
                return this.ct_representnif;
            }
            set
            {
                // Independent of CT_RepresentInt. Each raises only its own event.
                if ((this.ct_representnif != value) 
                            || this.IsInitializing)
                {
                    this.ct_representnif = value;
                    this.OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }
        
        // Type du code Edi
        public short? CT_EdiCodeType
        {
            get
            {
                return this.ct_edicodetype;
            }
            set
            {
                // Type code stored as given. The setter does not check it against CT_EdiCode.
                if ((this.ct_edicodetype != value) 
                            || this.IsInitializing)
                {
                    this.ct_edicodetype = value;
                    this.OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }
        
        // Code EDI tiers
        public string CT_EdiCode
        {
            get
            {
                return this.ct_edicode;
            }
            set
            {
                // Same string guard. Case differences are real changes.
                if ((this.ct_edicode != value) 
                            || this.IsInitializing)
                {
                    this.ct_edicode = value;
                    this.OnPropertyChanged("CT_EdiCode");
                }
            }
        }
        
        // Code EDI Sage boutique
        public string CT_EdiCodeSage
        {
            get
            {
                return this.ct_edicodesage;
            }
            set
            {
                // Separate from CT_EdiCode, with its own field and event name.
                if ((this.ct_edicodesage != value) 
                            || this.IsInitializing)
                {
                    this.ct_edicodesage = value;
                    this.OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }
        
        // Profil-Societe
        public short? CT_ProfilSoc
        {
            get
            {
                return this.ct_profilsoc;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_profilsoc != value) 
                            || this.IsInitializing)
                {
                    this.ct_profilsoc = value;
                    this.OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }
        
        /// <summary>
        /// short? property with the common guard. Initialize writes 0.
        /// </summary>
        public short? CT_StatutContrat
        {
            get
            {
                return this.ct_statutcontrat;
            }
            set
            {
                if ((this.ct_statutcontrat != value) 
                            || this.IsInitializing)
                {
                    this.ct_statutcontrat = value;
                    this.OnPropertyChanged("CT_StatutContrat");
                }
            }
        }
        
        /// <summary>
        /// CT_DateMAJ and CT_SvDateMaj are different fields with different event names, so a
        /// listener on one does not see changes to the other.
        /// </summary>
        public DateTime? CT_DateMAJ
        {
            get
            {
                return this.ct_datemaj;
            }
            set
            {
                if ((this.ct_datemaj != value) 
                            || this.IsInitializing)
                {
                    this.ct_datemaj = value;
                    this.OnPropertyChanged("CT_DateMAJ");
                }
            }
        }
        
        // Echange pour rapprochement (0: Non, 1: oui)
        public short? CT_EchangeRappro
        {
            get
            {
                return this.ct_echangerappro;
            }
            set
            {
                if ((this.ct_echangerappro != value) 
                            || this.IsInitializing)
                {
                    // Values other than 0 and 1 are stored as given.
                    this.ct_echangerappro = value;
                    this.OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }
        
        // Echange pour le compte rendu (0: Non, 1: oui)
        public short? CT_EchangeCR
        {
            get
            {
                return this.ct_echangecr;
            }
            set
            {
                if ((this.ct_echangecr != value) 
                            || this.IsInitializing)
                {
                    // Same short flag pattern as CT_EchangeRappro, reported under its own name.
                    this.ct_echangecr = value;
                    this.OnPropertyChanged("CT_EchangeCR");
                }
            }
        }
        
        // Index modèles d'éditions spécifiques à utiliser
        public int? PI_NoEchange
        {
            get
            {
                return this.pi_noechange;
            }
            set
            {
                if ((this.pi_noechange != value) 
                            || this.IsInitializing)
                {
                    // int? index. Assigning 0 over null notifies.
                    this.pi_noechange = value;
                    this.OnPropertyChanged("PI_NoEchange");
                }
            }
        }
        
        // Le règlement d'une dette impacte la comptabilité (0: Non, 1: oui)
        public short? CT_BonAPayer
        {
            get
            {
                return this.ct_bonapayer;
            }
            set
            {
                if ((this.ct_bonapayer != value) 
                            || this.IsInitializing)
                {
                    // Stored as a short, not a bool, so any value passes the guard.
                    this.ct_bonapayer = value;
                    this.OnPropertyChanged("CT_BonAPayer");
                }
            }
        }
        
        // Le BL est mis en préparation x jours avant la date prévisionnelle de livraison
        public short? CT_DelaiTransport
        {
            get
            {
                return this.ct_delaitransport;
            }
            set
            {
                // Zero and negative numbers are accepted. The setter sets no lower bound on the
                // number of days.
                if ((this.ct_delaitransport != value) 
                            || this.IsInitializing)
                {
                    this.ct_delaitransport = value;
                    this.OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }
        
        /// <summary>
        /// short? property with the common guard. Initialize writes 0.
        /// </summary>
        public short? CT_DelaiAppro
        {
            get
            {
                return this.ct_delaiappro;
            }
            set
            {
                if ((this.ct_delaiappro != value) 
                            || this.IsInitializing)
                {
                    this.ct_delaiappro = value;
                    this.OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }
        
        // Langue ISO 2
        public string CT_LangueISO2
        {
            get
            {
                return this.ct_langueiso2;
            }
            set
            {
                // No length or case check, so "FR" and "fr" are different values and switching
                // between them notifies.
                if ((this.ct_langueiso2 != value) 
                            || this.IsInitializing)
                {
                    this.ct_langueiso2 = value;
                    this.OnPropertyChanged("CT_LangueISO2");
                }
            }
        }
        
        // Annulation des CR (0 : non, 1 : oui)
        public short? CT_AnnulationCR
        {
            get
            {
                return this.ct_annulationcr;
            }
            set
            {
                if ((this.ct_annulationcr != value) 
                            || this.IsInitializing)
                {
                    // Values other than 0 and 1 are stored as given.
                    this.ct_annulationcr = value;
                    this.OnPropertyChanged("CT_AnnulationCR");
                }
            }
        }
        
        /// <summary>
        /// Lowercase-prefixed property. Its event name "cbCreateur" keeps the same casing, which a
        /// listener matching names exactly has to use.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // Same string guard. Initialize sets it to null.
                if ((this.cbcreateur != value) 
                            || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // Date compared by ticks only. Initialize writes SqlDateTime.MinValue.
                if ((this.cbmodification != value) 
                            || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        
        public string CT_Facebook
        {
            get
            {
                return this.ct_facebook;
            }
            set
            {
                // Free text with the common string guard. No format check.
                if ((this.ct_facebook != value) 
                            || this.IsInitializing)
                {
                    this.ct_facebook = value;
                    this.OnPropertyChanged("CT_Facebook");
                }
            }
        }
        
        public string CT_LinkedIn
        {
            get
            {
                return this.ct_linkedin;
            }
            set
            {
                // Independent of CT_Facebook, with its own field and event name.
                if ((this.ct_linkedin != value) 
                            || this.IsInitializing)
                {
                    this.ct_linkedin = value;
                    this.OnPropertyChanged("CT_LinkedIn");
                }
            }
        }
        
        public short? CT_ExclureTrait
        {
            get
            {
                return this.ct_excluretrait;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_excluretrait != value) 
                            || this.IsInitializing)
                {
                    this.ct_excluretrait = value;
                    this.OnPropertyChanged("CT_ExclureTrait");
                }
            }
        }
        
        public short? CT_GDPR
        {
            get
            {
                return this.ct_gdpr;
            }
            set
            {
                // Any short is stored. Initialize writes 0.
                if ((this.ct_gdpr != value) 
                            || this.IsInitializing)
                {
                    this.ct_gdpr = value;
                    this.OnPropertyChanged("CT_GDPR");
                }
            }
        }
        
        public short? CT_Prospect
        {
            get
            {
                return this.ct_prospect;
            }
            set
            {
                // Stored as a short flag, so values other than 0 and 1 are kept.
                if ((this.ct_prospect != value) 
                            || this.IsInitializing)
                {
                    this.ct_prospect = value;
                    this.OnPropertyChanged("CT_Prospect");
                }
            }
        }
        
        public DateTime? cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                // Date compared by ticks only. Initialize writes SqlDateTime.MinValue.
                if ((this.cbcreation != value) 
                            || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        
        public System.Guid? cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                // Guid? equality compares the whole value. Null against Guid.Empty is unequal, so
                // assigning Guid.Empty over null stores and notifies.
                if ((this.cbcreationuser != value) 
                            || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
        
        public short? CT_OrderDay01
        {
            get
            {
                return this.ct_orderday01;
            }
            set
            {
                // Each of the seven order properties stores its own short?. Setting one never
                // touches the others.
                if ((this.ct_orderday01 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday01 = value;
                    this.OnPropertyChanged("CT_OrderDay01");
                }
            }
        }
        
        public short? CT_OrderDay02
        {
            get
            {
                return this.ct_orderday02;
            }
            set
            {
                if ((this.ct_orderday02 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday02 = value;
                    this.OnPropertyChanged("CT_OrderDay02");
                }
            }
        }
        
        public short? CT_OrderDay03
        {
            get
            {
                return this.ct_orderday03;
            }
            set
            {
                if ((this.ct_orderday03 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday03 = value;
                    this.OnPropertyChanged("CT_OrderDay03");
                }
            }
        }
        
        public short? CT_OrderDay04
        {
            get
            {
                return this.ct_orderday04;
            }
            set
            {
                if ((this.ct_orderday04 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday04 = value;
                    this.OnPropertyChanged("CT_OrderDay04");
                }
            }
        }
        
        public short? CT_OrderDay05
        {
            get
            {
                return this.ct_orderday05;
            }
            set
            {
                // Same guard as the other order properties. Initialize writes 0.
                if ((this.ct_orderday05 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday05 = value;
                    this.OnPropertyChanged("CT_OrderDay05");
                }
            }
        }
        
        public short? CT_OrderDay06
        {
            get
            {
                return this.ct_orderday06;
            }
            set
            {
                if ((this.ct_orderday06 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday06 = value;
                    this.OnPropertyChanged("CT_OrderDay06");
                }
            }
        }
        
        public short? CT_OrderDay07
        {
            get
            {
                return this.ct_orderday07;
            }
            set
            {
                // Last of the seven order properties.
                if ((this.ct_orderday07 != value) 
                            || this.IsInitializing)
                {
                    this.ct_orderday07 = value;
                    this.OnPropertyChanged("CT_OrderDay07");
                }
            }
        }
        
        public short? CT_DeliveryDay01
        {
            get
            {
                return this.ct_deliveryday01;
            }
            set
            {
                // The seven delivery properties mirror the order ones, each with a separate field
                // and event name.
                if ((this.ct_deliveryday01 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday01 = value;
                    this.OnPropertyChanged("CT_DeliveryDay01");
                }
            }
        }
        
        public short? CT_DeliveryDay02
        {
            get
            {
                return this.ct_deliveryday02;
            }
            set
            {
                if ((this.ct_deliveryday02 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday02 = value;
                    this.OnPropertyChanged("CT_DeliveryDay02");
                }
            }
        }
        
        public short? CT_DeliveryDay03
        {
            get
            {
                return this.ct_deliveryday03;
            }
            set
            {
                if ((this.ct_deliveryday03 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday03 = value;
                    this.OnPropertyChanged("CT_DeliveryDay03");
                }
            }
        }
        
        public short? CT_DeliveryDay04
        {
            get
            {
                return this.ct_deliveryday04;
            }
            set
            {
                if ((this.ct_deliveryday04 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday04 = value;
                    this.OnPropertyChanged("CT_DeliveryDay04");
                }
            }
        }
        
        public short? CT_DeliveryDay05
        {
            get
            {
                return this.ct_deliveryday05;
            }
            set
            {
                // Same short? guard. Initialize writes 0.
                if ((this.ct_deliveryday05 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday05 = value;
                    this.OnPropertyChanged("CT_DeliveryDay05");
                }
            }
        }
        
        public short? CT_DeliveryDay06
        {
            get
            {
                return this.ct_deliveryday06;
            }
            set
            {
                if ((this.ct_deliveryday06 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday06 = value;
                    this.OnPropertyChanged("CT_DeliveryDay06");
                }
            }
        }
        
        public short? CT_DeliveryDay07
        {
            get
            {
                return this.ct_deliveryday07;
            }
            set
            {
                // Last of the seven delivery properties.
                if ((this.ct_deliveryday07 != value) 
                            || this.IsInitializing)
                {
                    this.ct_deliveryday07 = value;
                    this.OnPropertyChanged("CT_DeliveryDay07");
                }
            }
        }
        
        public int? CAL_No
        {
            get
            {
                return this.cal_no;
            }
            set
            {
                // int? with the common guard. Initialize writes 0 as its final assignment.
                if ((this.cal_no != value) 
                            || this.IsInitializing)
                {
                    this.cal_no = value;
                    this.OnPropertyChanged("CAL_No");
                }
            }
        }
        
        // Initialise les propriétés requises avec leurs valeurs par défaut
        public override void Initialize()
        {
            // Defaults go through the setters, not the fields, so each passes the same guard. On
            // fields still at their language default (null), assignments of null are skipped
            // unless IsInitializing is true. Assignments of string.Empty, 0 or
            // SqlDateTime.MinValue store and notify.
            this.CT_Num = string.Empty;
            // Every string default except CT_Num is null, so text properties start unset rather
            // than empty.
            this.CT_Intitule = null;
            // The cast fixes the literal's type. The value stored is 0, not null.
            this.CT_Type = ((short?)(0));
            this.CG_NumPrinc = null;
            this.CT_Qualite = null;
            this.CT_Classement = null;
            this.CT_Contact = null;
            this.CT_Adresse = null;
            this.CT_Complement = null;
            this.CT_CodePostal = null;
            this.CT_Ville = null;
            this.CT_CodeRegion = null;
            this.CT_Pays = null;
            this.CT_Raccourci = null;
            // Numeric indexes start at 0, so after Initialize HasValue is true for them.
            this.BT_Num = ((short?)(0));
            this.N_Devise = ((short?)(0));
            this.CT_Ape = null;
            this.CT_Identifiant = null;
            this.CT_Siret = null;
            this.CT_Statistique01 = null;
            this.CT_Statistique02 = null;
            this.CT_Statistique03 = null;
            this.CT_Statistique04 = null;
            this.CT_Statistique05 = null;
            this.CT_Statistique06 = null;
            this.CT_Statistique07 = null;
            this.CT_Statistique08 = null;
            this.CT_Statistique09 = null;
            this.CT_Statistique10 = null;
            this.CT_Commentaire = null;
            // new Nullable<decimal>(0M) stores the same value as a plain 0M. The setter sees a
            // non-null zero either way.
            this.CT_Encours = new System.Nullable<decimal>(0M);
            this.CT_Assurance = new System.Nullable<decimal>(0M);
            this.CT_NumPayeur = null;
            this.N_Risque = ((short?)(0));
            // The int? cast matches the property type. The stored value is 0.
            this.CO_No = ((int?)(0));
            this.N_CatTarif = ((short?)(0));
            // All four rate properties start at 0M, not null.
            this.CT_Taux01 = new System.Nullable<decimal>(0M);
            this.CT_Taux02 = new System.Nullable<decimal>(0M);
            this.CT_Taux03 = new System.Nullable<decimal>(0M);
            this.CT_Taux04 = new System.Nullable<decimal>(0M);
            this.N_CatCompta = ((short?)(0));
            this.N_Period = ((short?)(0));
            this.CT_Facture = ((short?)(0));
            this.CT_BLFact = ((short?)(0));
            this.CT_Langue = ((short?)(0));
            this.N_Expedition = ((short?)(0));
            this.N_Condition = ((short?)(0));
            this.CT_Saut = ((short?)(0));
            this.CT_Lettrage = ((short?)(0));
            this.CT_ValidEch = ((short?)(0));
            this.CT_Sommeil = ((short?)(0));
            this.DE_No = ((int?)(0));
            this.CT_ControlEnc = ((short?)(0));
            this.CT_NotRappel = ((short?)(0));
            this.N_Analytique = ((short?)(0));
            this.CA_Num = null;
            this.CT_Telephone = null;
            this.CT_Telecopie = null;
            this.CT_EMail = null;
            this.CT_Site = null;
            this.CT_Coface = null;
            this.CT_Surveillance = ((short?)(0));
            // Date defaults use SqlDateTime.MinValue instead of null, so after Initialize these
            // properties hold a value and HasValue is true.
            this.CT_SvDateCreate = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_SvFormeJuri = null;
            this.CT_SvEffectif = null;
            this.CT_SvCA = new System.Nullable<decimal>(0M);
            this.CT_SvResultat = new System.Nullable<decimal>(0M);
            this.CT_SvIncident = ((short?)(0));
            // Same date default as CT_SvDateCreate. Any later real date differs in ticks and
            // notifies.
            this.CT_SvDateIncid = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_SvPrivil = ((short?)(0));
            this.CT_SvRegul = null;
            this.CT_SvCotation = null;
            this.CT_SvDateMaj = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_SvObjetMaj = null;
            this.CT_SvDateBilan = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_SvNbMoisBilan = ((short?)(0));
            this.N_AnalytiqueIFRS = ((short?)(0));
            this.CA_NumIFRS = null;
            this.CT_PrioriteLivr = ((short?)(0));
            this.CT_LivrPartielle = ((short?)(0));
            this.MR_No = ((int?)(0));
            this.CT_NotPenal = ((short?)(0));
            this.EB_No = ((int?)(0));
            this.CT_NumCentrale = null;
            // Both closing dates get the same default, so after Initialize neither is null and
            // they are equal.
            this.CT_DateFermeDebut = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_DateFermeFin = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_FactureElec = ((short?)(0));
            this.CT_TypeNIF = ((short?)(0));
            this.CT_RepresentInt = null;
            this.CT_RepresentNIF = null;
            this.CT_EdiCodeType = ((short?)(0));
            this.CT_EdiCode = null;
            this.CT_EdiCodeSage = null;
            this.CT_ProfilSoc = ((short?)(0));
            this.CT_StatutContrat = ((short?)(0));
            // Same date default as the other date properties.
            this.CT_DateMAJ = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_EchangeRappro = ((short?)(0));
            this.CT_EchangeCR = ((short?)(0));
            this.PI_NoEchange = ((int?)(0));
            this.CT_BonAPayer = ((short?)(0));
            this.CT_DelaiTransport = ((short?)(0));
            this.CT_DelaiAppro = ((short?)(0));
            this.CT_LangueISO2 = null;
            this.CT_AnnulationCR = ((short?)(0));
            // Null, like the other string defaults except CT_Num.
            this.cbCreateur = null;
            // Same SqlDateTime.MinValue default as the other dates.
            this.cbModification = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            this.CT_Facebook = null;
            this.CT_LinkedIn = null;
            this.CT_ExclureTrait = ((short?)(0));
            this.CT_GDPR = ((short?)(0));
            this.CT_Prospect = ((short?)(0));
            // Same date default.
            this.cbCreation = new System.Nullable<System.DateTime>(SqlDateTime.MinValue);
            // Left null, unlike the other value-type defaults. On a field still holding null this
            // assignment does nothing unless IsInitializing is true.
            this.cbCreationUser = null;
            // The seven order properties all start at 0.
            this.CT_OrderDay01 = ((short?)(0));
            this.CT_OrderDay02 = ((short?)(0));
            this.CT_OrderDay03 = ((short?)(0));
            this.CT_OrderDay04 = ((short?)(0));
            this.CT_OrderDay05 = ((short?)(0));
            this.CT_OrderDay06 = ((short?)(0));
            this.CT_OrderDay07 = ((short?)(0));
            // The seven delivery properties all start at 0.
            this.CT_DeliveryDay01 = ((short?)(0));
            this.CT_DeliveryDay02 = ((short?)(0));
            this.CT_DeliveryDay03 = ((short?)(0));
            this.CT_DeliveryDay04 = ((short?)(0));
            this.CT_DeliveryDay05 = ((short?)(0));
            this.CT_DeliveryDay06 = ((short?)(0));
            this.CT_DeliveryDay07 = ((short?)(0));
            // Final default, matching the last field and property.
            this.CAL_No = ((int?)(0));
        }
    }
}
