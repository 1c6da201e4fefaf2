/*
 * Holds one record as a flat set of nullable text, integer, decimal and date values. Each value
 * lives in a private field and is exposed through a property whose setter stores the value and
 * calls the inherited OnPropertyChanged with the property's own name. A setter acts only when the
 * new value differs from the stored one or when the inherited IsInitializing flag is set, so
 * assigning an equal value outside initialization does nothing. Initialize overrides the base
 * method and resets every property through its setter, so each reset can also trigger that
 * notification.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Only code in the same assembly can use this type. It relies on SageObject for the
    /// IsInitializing flag and the OnPropertyChanged method that every setter calls, and for the
    /// Initialize method it overrides below.
    /// </summary>
    internal class F_COMPTET : SageObject
    {
        #region private fields
        /// <summary>
        /// Each field starts at its CLR default, which is null for strings and nullable values,
        /// until a setter or Initialize runs. The getters return these fields directly, with no
        /// lazy loading or conversion.
        /// </summary>
        private string ct_num;
        private string ct_intitule;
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
        private decimal? ct_encours;
        private decimal? ct_assurance;
        private string ct_numpayeur;
        private short? n_risque;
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
        /// <summary>
        /// The first DateTime? field. Every date field holds a nullable value; Initialize sets each
        /// one to SqlSmallDateTime.MinValue rather than leaving it null.
        /// </summary>
        private DateTime? ct_datecreate;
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
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion private fields
        #region Properties
        /// <summary>
        /// Strings are compared with the string != operator, which is ordinal and case-sensitive.
        /// For example, replacing "A100" with "a100" counts as a change, stores the new text and
        /// raises a notification.
        /// </summary>
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // The || short-circuits: when the values already differ, IsInitializing is not
                // read. IsInitializing only matters when the values are equal, where it forces the
                // store and the notification anyway.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    // The literal passed here must match the property name exactly. Renaming the
                    // property without updating this string would announce a name that no longer
                    // exists.
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>
        /// Initialize assigns null here. On a fresh object the field is already null, so that
        /// assignment compares equal and raises nothing unless IsInitializing is set.
        /// </summary>
        public string CT_Intitule
        {
            get { return ct_intitule; }
            set
            {
                // null and the empty string are different values here. Moving between them stores
                // the new value and notifies.
                if (ct_intitule != value || IsInitializing)
                {
                    ct_intitule = value;
                    OnPropertyChanged("CT_Intitule");
                }
            }
        }
        /// <summary>
        /// The nullable comparison is lifted: null != 0 is true and 0 != 0 is false. On a fresh
        /// object, Initialize's assignment of 0 therefore always stores and notifies, whatever
        /// IsInitializing holds.
        /// </summary>
        public short? CT_Type
        {
            get { return ct_type; }
            set
            {
                if (ct_type != value || IsInitializing)
                {
                    ct_type = value;
                    OnPropertyChanged("CT_Type");
                }
            }
        }
        /// <summary>
        /// Like CT_Num, this property is reset to string.Empty rather than null. A later assignment
        /// of null therefore counts as a change.
        /// </summary>
        public string CG_NumPrinc
        {
            get { return cg_numprinc; }
            set
            {
                // No trimming happens before the comparison. " " and "" differ, so a blank string
                // replaces an empty one and raises a notification.
                if (cg_numprinc != value || IsInitializing)
                {
                    cg_numprinc = value;
                    OnPropertyChanged("CG_NumPrinc");
                }
            }
        }
        /// <summary>
        /// From here the text properties follow the same pattern: there is no length or content
        /// check, and any string, including null, is stored as given.
        /// </summary>
        public string CT_Qualite
        {
            get { return ct_qualite; }
            set
            {
                if (ct_qualite != value || IsInitializing)
                {
                    ct_qualite = value;
                    OnPropertyChanged("CT_Qualite");
                }
            }
        }
        /// <summary>
        /// Initialize sets this to null. Assigning null again outside initialization leaves the
        /// field untouched and raises nothing.
        /// </summary>
        public string CT_Classement
        {
            get { return ct_classement; }
            set
            {
                if (ct_classement != value || IsInitializing)
                {
                    ct_classement = value;
                    OnPropertyChanged("CT_Classement");
                }
            }
        }
        public string CT_Contact
        {
            get { return ct_contact; }
            set
            {
                if (ct_contact != value || IsInitializing)
                {
                    ct_contact = value;
                    OnPropertyChanged("CT_Contact");
                }
            }
        }
        /// <summary>
        /// Each text property stores its own reference, so assigning the same string instance to
        /// several properties makes them share that instance.
        /// </summary>
        public string CT_Adresse
        {
            get { return ct_adresse; }
            set
            {
                if (ct_adresse != value || IsInitializing)
                {
                    ct_adresse = value;
                    OnPropertyChanged("CT_Adresse");
                }
            }
        }
        public string CT_Complement
        {
            get { return ct_complement; }
            set
            {
                if (ct_complement != value || IsInitializing)
                {
                    ct_complement = value;
                    OnPropertyChanged("CT_Complement");
                }
            }
        }
        /// <summary>
        /// The value is kept as a string, so leading zeros such as "01000" are preserved exactly as
        /// assigned.
        /// </summary>
        public string CT_CodePostal
        {
            get { return ct_codepostal; }
            set
            {
                if (ct_codepostal != value || IsInitializing)
                {
                    ct_codepostal = value;
                    OnPropertyChanged("CT_CodePostal");
                }
            }
        }
        public string CT_Ville
        {
            get { return ct_ville; }
            set
            {
                if (ct_ville != value || IsInitializing)
                {
                    ct_ville = value;
                    OnPropertyChanged("CT_Ville");
                }
            }
        }
        public string CT_CodeRegion
        {
            get { return ct_coderegion; }
            set
            {
                if (ct_coderegion != value || IsInitializing)
                {
                    ct_coderegion = value;
                    OnPropertyChanged("CT_CodeRegion");
                }
            }
        }
        /// <summary>
        /// Comparison is ordinal, so strings that differ only by accent encoding or culture rules
        /// count as different values.
        /// </summary>
        public string CT_Pays
        {
            get { return ct_pays; }
            set
            {
                if (ct_pays != value || IsInitializing)
                {
                    ct_pays = value;
                    OnPropertyChanged("CT_Pays");
                }
            }
        }
        public string CT_Raccourci
        {
            get { return ct_raccourci; }
            set
            {
                if (ct_raccourci != value || IsInitializing)
                {
                    ct_raccourci = value;
                    OnPropertyChanged("CT_Raccourci");
                }
            }
        }
        /// <summary>
        /// short? accepts any value from -32768 to 32767 or null. There is no range check beyond
        /// what the type enforces.
        /// </summary>
        public short? BT_Num
        {
            get { return bt_num; }
            set
            {
                if (bt_num != value || IsInitializing)
                {
                    bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }
        /// <summary>
        /// Initialize leaves this at 0, not null. Code that tests HasValue after a reset will find
        /// a value.
        /// </summary>
        public short? N_Devise
        {
            get { return n_devise; }
            set
            {
                if (n_devise != value || IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }
        /// <summary>
        /// Text properties such as this one receive null from Initialize, which differs from the
        /// empty string that CT_Num and CG_NumPrinc receive.
        /// </summary>
        public string CT_Ape
        {
            get { return ct_ape; }
            set
            {
                if (ct_ape != value || IsInitializing)
                {
                    ct_ape = value;
                    OnPropertyChanged("CT_Ape");
                }
            }
        }
        public string CT_Identifiant
        {
            get { return ct_identifiant; }
            set
            {
                if (ct_identifiant != value || IsInitializing)
                {
                    ct_identifiant = value;
                    OnPropertyChanged("CT_Identifiant");
                }
            }
        }
        /// <summary>
        /// No format check is made here; a string of any length or character set is stored and
        /// announced.
        /// </summary>
        public string CT_Siret
        {
            get { return ct_siret; }
            set
            {
                if (ct_siret != value || IsInitializing)
                {
                    ct_siret = value;
                    OnPropertyChanged("CT_Siret");
                }
            }
        }
        /// <summary>
        /// CT_Statistique01 to CT_Statistique10 are independent properties with identical setters.
        /// Each raises a notification under its own name only.
        /// </summary>
        public string CT_Statistique01
        {
            get { return ct_statistique01; }
            set
            {
                // Assigning the same text to two of these properties raises one notification for
                // each property whose stored value changes.
                if (ct_statistique01 != value || IsInitializing)
                {
                    ct_statistique01 = value;
                    OnPropertyChanged("CT_Statistique01");
                }
            }
        }
        public string CT_Statistique02
        {
            get { return ct_statistique02; }
            set
            {
                if (ct_statistique02 != value || IsInitializing)
                {
                    ct_statistique02 = value;
                    OnPropertyChanged("CT_Statistique02");
                }
            }
        }
        public string CT_Statistique03
        {
            get { return ct_statistique03; }
            set
            {
                if (ct_statistique03 != value || IsInitializing)
                {
                    ct_statistique03 = value;
                    OnPropertyChanged("CT_Statistique03");
                }
            }
        }
        public string CT_Statistique04
        {
            get { return ct_statistique04; }
            set
            {
                if (ct_statistique04 != value || IsInitializing)
                {
                    ct_statistique04 = value;
                    OnPropertyChanged("CT_Statistique04");
                }
            }
        }
        public string CT_Statistique05
        {
            get { return ct_statistique05; }
            set
            {
                if (ct_statistique05 != value || IsInitializing)
                {
                    ct_statistique05 = value;
                    OnPropertyChanged("CT_Statistique05");
                }
            }
        }
        public string CT_Statistique06
        {
            get { return ct_statistique06; }
            set
            {
                if (ct_statistique06 != value || IsInitializing)
                {
                    ct_statistique06 = value;
                    OnPropertyChanged("CT_Statistique06");
                }
            }
        }
        public string CT_Statistique07
        {
            get { return ct_statistique07; }
            set
            {
                if (ct_statistique07 != value || IsInitializing)
                {
                    ct_statistique07 = value;
                    OnPropertyChanged("CT_Statistique07");
                }
            }
        }
        public string CT_Statistique08
        {
            get { return ct_statistique08; }
            set
            {
                if (ct_statistique08 != value || IsInitializing)
                {
                    ct_statistique08 = value;
                    OnPropertyChanged("CT_Statistique08");
                }
            }
        }
        public string CT_Statistique09
        {
            get { return ct_statistique09; }
            set
            {
                if (ct_statistique09 != value || IsInitializing)
                {
                    ct_statistique09 = value;
                    OnPropertyChanged("CT_Statistique09");
                }
            }
        }
        /// <summary>
        /// This is the last of the ten numbered text properties. Initialize resets all ten to null.
        /// </summary>
        public string CT_Statistique10
        {
            get { return ct_statistique10; }
            set
            {
                if (ct_statistique10 != value || IsInitializing)
                {
                    ct_statistique10 = value;
                    OnPropertyChanged("CT_Statistique10");
                }
            }
        }
        /// <summary>
        /// The text is stored exactly as given, including any line breaks.
        /// </summary>
        public string CT_Commentaire
        {
            get { return ct_commentaire; }
            set
            {
                if (ct_commentaire != value || IsInitializing)
                {
                    ct_commentaire = value;
                    OnPropertyChanged("CT_Commentaire");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale. After Initialize stores 0.0M, assigning 0M or 0.00M
        /// compares equal, so the field keeps 0.0M and no notification is raised unless
        /// IsInitializing is set.
        /// </summary>
        public decimal? CT_Encours
        {
            get { return ct_encours; }
            set
            {
                // A change only in trailing zeros, such as 12.5M to 12.50M, is not treated as a
                // change. The stored scale stays that of the earlier value.
                if (ct_encours != value || IsInitializing)
                {
                    ct_encours = value;
                    OnPropertyChanged("CT_Encours");
                }
            }
        }
        /// <summary>
        /// Negative decimals are accepted; the setter does no sign or range check.
        /// </summary>
        public decimal? CT_Assurance
        {
            get { return ct_assurance; }
            set
            {
                if (ct_assurance != value || IsInitializing)
                {
                    ct_assurance = value;
                    OnPropertyChanged("CT_Assurance");
                }
            }
        }
        /// <summary>
        /// Another text property reset to null. It is not tied to CT_Num by any code here.
        /// </summary>
        public string CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set
            {
                if (ct_numpayeur != value || IsInitializing)
                {
                    ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        /// <summary>
        /// Stored as is. Nothing here restricts the short to a known set of codes.
        /// </summary>
        public short? N_Risque
        {
            get { return n_risque; }
            set
            {
                if (n_risque != value || IsInitializing)
                {
                    n_risque = value;
                    OnPropertyChanged("N_Risque");
                }
            }
        }
        /// <summary>
        /// int? uses the same lifted comparison. Moving from 0 to null is a change, because null !=
        /// 0 is true.
        /// </summary>
        public int? CO_No
        {
            get { return co_no; }
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// A plain short code reset to 0 by Initialize, with no link to the decimal properties that
        /// follow.
        /// </summary>
        public short? N_CatTarif
        {
            get { return n_cattarif; }
            set
            {
                if (n_cattarif != value || IsInitializing)
                {
                    n_cattarif = value;
                    OnPropertyChanged("N_CatTarif");
                }
            }
        }
        /// <summary>
        /// CT_Taux01 to CT_Taux04 share the decimal rule of CT_Encours. A value such as 150.5M is
        /// stored unchanged, since no bounds are applied.
        /// </summary>
        public decimal? CT_Taux01
        {
            get { return ct_taux01; }
            set
            {
                // Assigning null after Initialize is a change, because null != 0.0M. The field
                // becomes null and the notification fires.
                if (ct_taux01 != value || IsInitializing)
                {
                    ct_taux01 = value;
                    OnPropertyChanged("CT_Taux01");
                }
            }
        }
        public decimal? CT_Taux02
        {
            get { return ct_taux02; }
            set
            {
                if (ct_taux02 != value || IsInitializing)
                {
                    ct_taux02 = value;
                    OnPropertyChanged("CT_Taux02");
                }
            }
        }
        public decimal? CT_Taux03
        {
            get { return ct_taux03; }
            set
            {
                if (ct_taux03 != value || IsInitializing)
                {
                    ct_taux03 = value;
                    OnPropertyChanged("CT_Taux03");
                }
            }
        }
        /// <summary>
        /// The last of the four decimal properties, reset to 0.0M by Initialize.
        /// </summary>
        public decimal? CT_Taux04
        {
            get { return ct_taux04; }
            set
            {
                if (ct_taux04 != value || IsInitializing)
                {
                    ct_taux04 = value;
                    OnPropertyChanged("CT_Taux04");
                }
            }
        }
        /// <summary>
        /// The short properties below all share the same pattern: lifted comparison, no range
        /// check, and reset to 0.
        /// </summary>
        public short? N_CatCompta
        {
            get { return n_catcompta; }
            set
            {
                if (n_catcompta != value || IsInitializing)
                {
                    n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }
        public short? N_Period
        {
            get { return n_period; }
            set
            {
                if (n_period != value || IsInitializing)
                {
                    n_period = value;
                    OnPropertyChanged("N_Period");
                }
            }
        }
        /// <summary>
        /// Any short is kept, including negative values; no mapping to named values is done here.
        /// </summary>
        public short? CT_Facture
        {
            get { return ct_facture; }
            set
            {
                if (ct_facture != value || IsInitializing)
                {
                    ct_facture = value;
                    OnPropertyChanged("CT_Facture");
                }
            }
        }
        /// <summary>
        /// Like the other short properties, this holds whatever number is assigned. Initialize sets
        /// it to 0.
        /// </summary>
        public short? CT_BLFact
        {
            get { return ct_blfact; }
            set
            {
                if (ct_blfact != value || IsInitializing)
                {
                    ct_blfact = value;
                    OnPropertyChanged("CT_BLFact");
                }
            }
        }
        public short? CT_Langue
        {
            get { return ct_langue; }
            set
            {
                if (ct_langue != value || IsInitializing)
                {
                    ct_langue = value;
                    OnPropertyChanged("CT_Langue");
                }
            }
        }
        public short? N_Expedition
        {
            get { return n_expedition; }
            set
            {
                if (n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }
        public short? N_Condition
        {
            get { return n_condition; }
            set
            {
                if (n_condition != value || IsInitializing)
                {
                    n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind counts as unchanged, so the old Kind stays stored.
        /// </summary>
        public DateTime? CT_DateCreate
        {
            get { return ct_datecreate; }
            set
            {
                // After Initialize this holds SqlSmallDateTime.MinValue. Assigning null afterwards
                // is a change and raises a notification.
                if (ct_datecreate != value || IsInitializing)
                {
                    ct_datecreate = value;
                    OnPropertyChanged("CT_DateCreate");
                }
            }
        }
        /// <summary>
        /// Reset to 0, so after Initialize HasValue is true even though no real value has been
        /// assigned.
        /// </summary>
        public short? CT_Saut
        {
            get { return ct_saut; }
            set
            {
                if (ct_saut != value || IsInitializing)
                {
                    ct_saut = value;
                    OnPropertyChanged("CT_Saut");
                }
            }
        }
        public short? CT_Lettrage
        {
            get { return ct_lettrage; }
            set
            {
                if (ct_lettrage != value || IsInitializing)
                {
                    ct_lettrage = value;
                    OnPropertyChanged("CT_Lettrage");
                }
            }
        }
        public short? CT_ValidEch
        {
            get { return ct_validech; }
            set
            {
                if (ct_validech != value || IsInitializing)
                {
                    ct_validech = value;
                    OnPropertyChanged("CT_ValidEch");
                }
            }
        }
        /// <summary>
        /// A short like the others. Any number, not only 0 or 1, is accepted.
        /// </summary>
        public short? CT_Sommeil
        {
            get { return ct_sommeil; }
            set
            {
                if (ct_sommeil != value || IsInitializing)
                {
                    ct_sommeil = value;
                    OnPropertyChanged("CT_Sommeil");
                }
            }
        }
        /// <summary>
        /// int? holds the full 32-bit range. Initialize sets 0 rather than null.
        /// </summary>
        public int? DE_No
        {
            get { return de_no; }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public short? CT_ControlEnc
        {
            get { return ct_controlenc; }
            set
            {
                if (ct_controlenc != value || IsInitializing)
                {
                    ct_controlenc = value;
                    OnPropertyChanged("CT_ControlEnc");
                }
            }
        }
        public short? CT_NotRappel
        {
            get { return ct_notrappel; }
            set
            {
                if (ct_notrappel != value || IsInitializing)
                {
                    ct_notrappel = value;
                    OnPropertyChanged("CT_NotRappel");
                }
            }
        }
        /// <summary>
        /// This short and the CA_Num string beside it are set separately; nothing here keeps them
        /// consistent with each other.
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
        /// <summary>
        /// A text property reset to null. No lookup or validation happens on assignment.
        /// </summary>
        public string CA_Num
        {
            get { return ca_num; }
            set
            {
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// CT_Telephone to CT_Site are plain text properties: the string is not parsed or
        /// normalised and is stored exactly as given.
        /// </summary>
        public string CT_Telephone
        {
            get { return ct_telephone; }
            set
            {
                if (ct_telephone != value || IsInitializing)
                {
                    ct_telephone = value;
                    OnPropertyChanged("CT_Telephone");
                }
            }
        }
        public string CT_Telecopie
        {
            get { return ct_telecopie; }
            set
            {
                if (ct_telecopie != value || IsInitializing)
                {
                    ct_telecopie = value;
                    OnPropertyChanged("CT_Telecopie");
                }
            }
        }
        /// <summary>
        /// No address format check is made; any string is stored.
        /// </summary>
        public string CT_EMail
        {
            get { return ct_email; }
            set
            {
                if (ct_email != value || IsInitializing)
                {
                    ct_email = value;
                    OnPropertyChanged("CT_EMail");
                }
            }
        }
        public string CT_Site
        {
            get { return ct_site; }
            set
            {
                if (ct_site != value || IsInitializing)
                {
                    ct_site = value;
                    OnPropertyChanged("CT_Site");
                }
            }
        }
        /// <summary>
        /// A text property reset to null, with the same ordinal comparison as the rest.
        /// </summary>
        public string CT_Coface
        {
            get { return ct_coface; }
            set
            {
                if (ct_coface != value || IsInitializing)
                {
                    ct_coface = value;
                    OnPropertyChanged("CT_Coface");
                }
            }
        }
        /// <summary>
        /// The properties from here to CT_SvNbMoisBilan mix shorts, strings, decimals and dates.
        /// Each keeps the setter rule of its own type, and none is checked against the others.
        /// </summary>
        public short? CT_Surveillance
        {
            get { return ct_surveillance; }
            set
            {
                if (ct_surveillance != value || IsInitializing)
                {
                    ct_surveillance = value;
                    OnPropertyChanged("CT_Surveillance");
                }
            }
        }
        /// <summary>
        /// A date reset to SqlSmallDateTime.MinValue. Equality is by ticks, as for CT_DateCreate.
        /// </summary>
        public DateTime? CT_SvDateCreate
        {
            get { return ct_svdatecreate; }
            set
            {
                if (ct_svdatecreate != value || IsInitializing)
                {
                    ct_svdatecreate = value;
                    OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }
        public string CT_SvFormeJuri
        {
            get { return ct_svformejuri; }
            set
            {
                if (ct_svformejuri != value || IsInitializing)
                {
                    ct_svformejuri = value;
                    OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }
        /// <summary>
        /// Kept as a string, not a number, so values such as "10-19" are stored unchanged.
        /// </summary>
        public string CT_SvEffectif
        {
            get { return ct_sveffectif; }
            set
            {
                if (ct_sveffectif != value || IsInitializing)
                {
                    ct_sveffectif = value;
                    OnPropertyChanged("CT_SvEffectif");
                }
            }
        }
        /// <summary>
        /// Decimal with scale-insensitive equality. Replacing 1000M with 1000.00M raises nothing.
        /// </summary>
        public decimal? CT_SvCA
        {
            get { return ct_svca; }
            set
            {
                if (ct_svca != value || IsInitializing)
                {
                    ct_svca = value;
                    OnPropertyChanged("CT_SvCA");
                }
            }
        }
        /// <summary>
        /// Negative decimals are accepted unchanged.
        /// </summary>
        public decimal? CT_SvResultat
        {
            get { return ct_svresultat; }
            set
            {
                if (ct_svresultat != value || IsInitializing)
                {
                    ct_svresultat = value;
                    OnPropertyChanged("CT_SvResultat");
                }
            }
        }
        public short? CT_SvIncident
        {
            get { return ct_svincident; }
            set
            {
                if (ct_svincident != value || IsInitializing)
                {
                    ct_svincident = value;
                    OnPropertyChanged("CT_SvIncident");
                }
            }
        }
        /// <summary>
        /// A date reset to SqlSmallDateTime.MinValue. No ordering against CT_SvDateCreate is
        /// enforced.
        /// </summary>
        public DateTime? CT_SvDateIncid
        {
            get { return ct_svdateincid; }
            set
            {
                if (ct_svdateincid != value || IsInitializing)
                {
                    ct_svdateincid = value;
                    OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }
        public short? CT_SvPrivil
        {
            get { return ct_svprivil; }
            set
            {
                if (ct_svprivil != value || IsInitializing)
                {
                    ct_svprivil = value;
                    OnPropertyChanged("CT_SvPrivil");
                }
            }
        }
        public string CT_SvRegul
        {
            get { return ct_svregul; }
            set
            {
                if (ct_svregul != value || IsInitializing)
                {
                    ct_svregul = value;
                    OnPropertyChanged("CT_SvRegul");
                }
            }
        }
        public string CT_SvCotation
        {
            get { return ct_svcotation; }
            set
            {
                if (ct_svcotation != value || IsInitializing)
                {
                    ct_svcotation = value;
                    OnPropertyChanged("CT_SvCotation");
                }
            }
        }
        /// <summary>
        /// Another nullable date reset to SqlSmallDateTime.MinValue by Initialize.
        /// </summary>
        public DateTime? CT_SvDateMaj
        {
            get { return ct_svdatemaj; }
            set
            {
                if (ct_svdatemaj != value || IsInitializing)
                {
                    ct_svdatemaj = value;
                    OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }
        public string CT_SvObjetMaj
        {
            get { return ct_svobjetmaj; }
            set
            {
                if (ct_svobjetmaj != value || IsInitializing)
                {
                    ct_svobjetmaj = value;
                    OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }
        /// <summary>
        /// Set on its own, with no link to CT_SvNbMoisBilan.
        /// </summary>
        public DateTime? CT_SvDateBilan
        {
            get { return ct_svdatebilan; }
            set
            {
                if (ct_svdatebilan != value || IsInitializing)
                {
                    ct_svdatebilan = value;
                    OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }
        /// <summary>
        /// A short count with no range check: a value of 0, a negative value or any value above 12
        /// is stored.
        /// </summary>
        public short? CT_SvNbMoisBilan
        {
            get { return ct_svnbmoisbilan; }
            set
            {
                if (ct_svnbmoisbilan != value || IsInitializing)
                {
                    ct_svnbmoisbilan = value;
                    OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }
        /// <summary>
        /// This short and CA_NumIFRS mirror N_Analytique and CA_Num in type and reset value, but
        /// the two pairs are stored separately.
        /// </summary>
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
        public string CA_NumIFRS
        {
            get { return ca_numifrs; }
            set
            {
                if (ca_numifrs != value || IsInitializing)
                {
                    ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        /// <summary>
        /// Reset to 0; any short is accepted.
        /// </summary>
        public short? CT_PrioriteLivr
        {
            get { return ct_prioritelivr; }
            set
            {
                if (ct_prioritelivr != value || IsInitializing)
                {
                    ct_prioritelivr = value;
                    OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }
        public short? CT_LivrPartielle
        {
            get { return ct_livrpartielle; }
            set
            {
                if (ct_livrpartielle != value || IsInitializing)
                {
                    ct_livrpartielle = value;
                    OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }
        /// <summary>
        /// int? reset to 0. The comparison treats 0 and null as different.
        /// </summary>
        public int? MR_No
        {
            get { return mr_no; }
            set
            {
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }
        public short? CT_NotPenal
        {
            get { return ct_notpenal; }
            set
            {
                if (ct_notpenal != value || IsInitializing)
                {
                    ct_notpenal = value;
                    OnPropertyChanged("CT_NotPenal");
                }
            }
        }
        /// <summary>
        /// Same int? rule as MR_No: Initialize sets 0 and any int or null can be assigned.
        /// </summary>
        public int? EB_No
        {
            get { return eb_no; }
            set
            {
                if (eb_no != value || IsInitializing)
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }
        public string CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set
            {
                if (ct_numcentrale != value || IsInitializing)
                {
                    ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        /// <summary>
        /// CT_DateFermeDebut and CT_DateFermeFin are independent. Nothing checks that one comes
        /// before the other, and both reset to the same SqlSmallDateTime.MinValue.
        /// </summary>
        public DateTime? CT_DateFermeDebut
        {
            get { return ct_datefermedebut; }
            set
            {
                if (ct_datefermedebut != value || IsInitializing)
                {
                    ct_datefermedebut = value;
                    OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }
        public DateTime? CT_DateFermeFin
        {
            get { return ct_datefermefin; }
            set
            {
                if (ct_datefermefin != value || IsInitializing)
                {
                    ct_datefermefin = value;
                    OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }
        /// <summary>
        /// A short reset to 0; values are not limited to 0 or 1.
        /// </summary>
        public short? CT_FactureElec
        {
            get { return ct_factureelec; }
            set
            {
                if (ct_factureelec != value || IsInitializing)
                {
                    ct_factureelec = value;
                    OnPropertyChanged("CT_FactureElec");
                }
            }
        }
        public short? CT_TypeNIF
        {
            get { return ct_typenif; }
            set
            {
                if (ct_typenif != value || IsInitializing)
                {
                    ct_typenif = value;
                    OnPropertyChanged("CT_TypeNIF");
                }
            }
        }
        /// <summary>
        /// CT_RepresentInt and CT_RepresentNIF are two unrelated text properties, each reset to
        /// null.
        /// </summary>
        public string CT_RepresentInt
        {
            get { return ct_representint; }
            set
            {
                if (ct_representint != value || IsInitializing)
                {
                    ct_representint = value;
                    OnPropertyChanged("CT_RepresentInt");
                }
            }
        }
        public string CT_RepresentNIF
        {
            get { return ct_representnif; }
            set
            {
                if (ct_representnif != value || IsInitializing)
                {
                    ct_representnif = value;
                    OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }
        /// <summary>
        /// The short here and the CT_EdiCode string below are stored separately; nothing derives
        /// one from the other.
        /// </summary>
        public short? CT_EdiCodeType
        {
            get { return ct_edicodetype; }
            set
            {
                if (ct_edicodetype != value || IsInitializing)
                {
                    ct_edicodetype = value;
                    OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }
        public string CT_EdiCode
        {
            get { return ct_edicode; }
            set
            {
                if (ct_edicode != value || IsInitializing)
                {
                    ct_edicode = value;
                    OnPropertyChanged("CT_EdiCode");
                }
            }
        }
        /// <summary>
        /// Also set separately from CT_EdiCode; the setter does not copy or compare it with that
        /// property.
        /// </summary>
        public string CT_EdiCodeSage
        {
            get { return ct_edicodesage; }
            set
            {
                if (ct_edicodesage != value || IsInitializing)
                {
                    ct_edicodesage = value;
                    OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }
        public short? CT_ProfilSoc
        {
            get { return ct_profilsoc; }
            set
            {
                if (ct_profilsoc != value || IsInitializing)
                {
                    ct_profilsoc = value;
                    OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }
        /// <summary>
        /// Accepts any short; Initialize resets it to 0.
        /// </summary>
        public short? CT_StatutContrat
        {
            get { return ct_statutcontrat; }
            set
            {
                if (ct_statutcontrat != value || IsInitializing)
                {
                    ct_statutcontrat = value;
                    OnPropertyChanged("CT_StatutContrat");
                }
            }
        }
        /// <summary>
        /// Reset to SqlSmallDateTime.MinValue like the other dates. Only an explicit assignment
        /// changes it; no code here stamps it automatically.
        /// </summary>
        public DateTime? CT_DateMAJ
        {
            get { return ct_datemaj; }
            set
            {
                if (ct_datemaj != value || IsInitializing)
                {
                    ct_datemaj = value;
                    OnPropertyChanged("CT_DateMAJ");
                }
            }
        }
        public short? CT_EchangeRappro
        {
            get { return ct_echangerappro; }
            set
            {
                if (ct_echangerappro != value || IsInitializing)
                {
                    ct_echangerappro = value;
                    OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }
        /// <summary>
        /// A short reset to 0, which is separate from CT_AnnulationCR further down.
        /// </summary>
        public short? CT_EchangeCR
        {
            get { return ct_echangecr; }
            set
            {
                if (ct_echangecr != value || IsInitializing)
                {
                    ct_echangecr = value;
                    OnPropertyChanged("CT_EchangeCR");
                }
            }
        }
        /// <summary>
        /// int? reset to 0; null can still be assigned afterwards and counts as a change.
        /// </summary>
        public int? PI_NoEchange
        {
            get { return pi_noechange; }
            set
            {
                if (pi_noechange != value || IsInitializing)
                {
                    pi_noechange = value;
                    OnPropertyChanged("PI_NoEchange");
                }
            }
        }
        public short? CT_BonAPayer
        {
            get { return ct_bonapayer; }
            set
            {
                if (ct_bonapayer != value || IsInitializing)
                {
                    ct_bonapayer = value;
                    OnPropertyChanged("CT_BonAPayer");
                }
            }
        }
        public short? CT_DelaiTransport
        {
            get { return ct_delaitransport; }
            set
            {
                if (ct_delaitransport != value || IsInitializing)
                {
                    ct_delaitransport = value;
                    OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }
        public short? CT_DelaiAppro
        {
            get { return ct_delaiappro; }
            set
            {
                if (ct_delaiappro != value || IsInitializing)
                {
                    ct_delaiappro = value;
                    OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }
        /// <summary>
        /// Not limited to two characters; a string of any length is stored.
        /// </summary>
        public string CT_LangueISO2
        {
            get { return ct_langueiso2; }
            set
            {
                if (ct_langueiso2 != value || IsInitializing)
                {
                    ct_langueiso2 = value;
                    OnPropertyChanged("CT_LangueISO2");
                }
            }
        }
        public short? CT_AnnulationCR
        {
            get { return ct_annulationcr; }
            set
            {
                if (ct_annulationcr != value || IsInitializing)
                {
                    ct_annulationcr = value;
                    OnPropertyChanged("CT_AnnulationCR");
                }
            }
        }
        /// <summary>
        /// The names of this property and cbModification start with a lowercase letter. The
        /// notification strings repeat that exact casing.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Nothing in this class updates this date when other properties change; it changes only
        /// when it is assigned directly.
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Each line assigns through the property setter, not the field, so the change check and
        /// OnPropertyChanged run for each one. The calls happen in the order written, so when one
        /// property's notification is raised, the properties below it still hold their earlier
        /// values.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num and CG_NumPrinc are the only text properties reset to the empty string; the
            // other text properties get null.
            CT_Num = string.Empty;
            // default on a string property is null. On a fresh object null == null, so this line
            // stores and notifies only when IsInitializing is set.
            CT_Intitule = default;
            // The literal 0 converts implicitly to short?. Because null != 0, this line always
            // stores and notifies on a fresh object.
            CT_Type = 0;
            CG_NumPrinc = string.Empty;
            CT_Qualite = default;
            CT_Classement = default;
            CT_Contact = default;
            CT_Adresse = default;
            CT_Complement = default;
            CT_CodePostal = default;
            CT_Ville = default;
            CT_CodeRegion = default;
            CT_Pays = default;
            CT_Raccourci = default;
            BT_Num = 0;
            N_Devise = 0;
            CT_Ape = default;
            CT_Identifiant = default;
            CT_Siret = default;
            CT_Statistique01 = default;
            CT_Statistique02 = default;
            CT_Statistique03 = default;
            CT_Statistique04 = default;
            CT_Statistique05 = default;
            CT_Statistique06 = default;
            CT_Statistique07 = default;
            CT_Statistique08 = default;
            CT_Statistique09 = default;
            CT_Statistique10 = default;
            CT_Commentaire = default;
            // 0.0M carries one decimal place, so reads after Initialize return 0.0. Later
            // assignments of 0M compare equal and keep that scale.
            CT_Encours = 0.0M;
            CT_Assurance = 0.0M;
            CT_NumPayeur = default;
            N_Risque = 0;
            // CO_No is int? and starts as 0 here, not null.
            CO_No = 0;
            N_CatTarif = 0;
            CT_Taux01 = 0.0M;
            CT_Taux02 = 0.0M;
            CT_Taux03 = 0.0M;
            CT_Taux04 = 0.0M;
            N_CatCompta = 0;
            N_Period = 0;
            CT_Facture = 0;
            CT_BLFact = 0;
            CT_Langue = 0;
            N_Expedition = 0;
            N_Condition = 0;
            // Dates are set to SqlSmallDateTime.MinValue rather than null, so each date property
            // has a value after Initialize.
            CT_DateCreate = SqlSmallDateTime.MinValue;
            CT_Saut = 0;
            CT_Lettrage = 0;
            CT_ValidEch = 0;
            CT_Sommeil = 0;
            // DE_No, like the other int? properties, gets 0 here.
            DE_No = 0;
            CT_ControlEnc = 0;
            CT_NotRappel = 0;
            N_Analytique = 0;
            CA_Num = default;
            CT_Telephone = default;
            CT_Telecopie = default;
            CT_EMail = default;
            CT_Site = default;
            CT_Coface = default;
            CT_Surveillance = 0;
            // The CT_Sv dates below all receive the same SqlSmallDateTime.MinValue.
            CT_SvDateCreate = SqlSmallDateTime.MinValue;
            CT_SvFormeJuri = default;
            CT_SvEffectif = default;
            CT_SvCA = 0.0M;
            CT_SvResultat = 0.0M;
            CT_SvIncident = 0;
            CT_SvDateIncid = SqlSmallDateTime.MinValue;
            CT_SvPrivil = 0;
            CT_SvRegul = default;
            CT_SvCotation = default;
            CT_SvDateMaj = SqlSmallDateTime.MinValue;
            CT_SvObjetMaj = default;
            CT_SvDateBilan = SqlSmallDateTime.MinValue;
            CT_SvNbMoisBilan = 0;
            N_AnalytiqueIFRS = 0;
            CA_NumIFRS = default;
            CT_PrioriteLivr = 0;
            CT_LivrPartielle = 0;
            // MR_No, EB_No and PI_NoEchange below are the int? properties reset to 0 in this
            // block.
            MR_No = 0;
            CT_NotPenal = 0;
            EB_No = 0;
            CT_NumCentrale = default;
            // Both closing dates are set to the same value, so after a reset they compare equal.
            CT_DateFermeDebut = SqlSmallDateTime.MinValue;
            CT_DateFermeFin = SqlSmallDateTime.MinValue;
            CT_FactureElec = 0;
            CT_TypeNIF = 0;
            CT_RepresentInt = default;
            CT_RepresentNIF = default;
            CT_EdiCodeType = 0;
            CT_EdiCode = default;
            CT_EdiCodeSage = default;
            CT_ProfilSoc = 0;
            CT_StatutContrat = 0;
            // CT_DateMAJ is reset to the same value as the other dates; it does not record the
            // time of the reset.
            CT_DateMAJ = SqlSmallDateTime.MinValue;
            CT_EchangeRappro = 0;
            CT_EchangeCR = 0;
            PI_NoEchange = 0;
            CT_BonAPayer = 0;
            CT_DelaiTransport = 0;
            CT_DelaiAppro = 0;
            CT_LangueISO2 = default;
            CT_AnnulationCR = 0;
            // cbCreateur goes back to null, like the other text properties apart from CT_Num and
            // CG_NumPrinc.
            cbCreateur = default;
            // This is the last reset. It runs after all other properties have been reset, so its
            // notification is raised last.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
