/*
 * Holds one flat record of strings, nullable numbers and nullable dates behind properties that
 * report changes through the base class SageObjectV1. Each setter compares the incoming value with
 * its private field. Only when they differ, or when the inherited IsInitializing flag is true,
 * does it store the value and then call the inherited OnPropertyChanged with the property's own
 * name. Strings are compared with the string inequality operator, and nullable values on both
 * their underlying value and their HasValue flag, so null and zero count as different. Initialize
 * overrides the base and pushes a fixed default into every property through these same setters, so
 * it raises notifications like any other assignment.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    #pragma warning disable
    
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// overridable Initialize. Besides Initialize, the class holds only private backing fields and
    /// one property over each. Adding a member safely means three things: copy the setter pattern
    /// that fits its type, pass the property name exactly as declared to OnPropertyChanged, and add
    /// a matching default assignment to Initialize.
    /// </summary>
    internal class F_COMPTET : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Each backing field is read and written only by its own property. Assigning the field
        /// directly inside this class would skip both the change test and the notification. Before
        /// Initialize runs, string fields hold null and nullable fields hold no value.
        /// </summary>
        private string ct_num;
        private string ct_intitule;
        /// <summary>
        /// Nullable numeric fields start with no value, not zero. Initialize later assigns zero,
        /// and the setter counts that as a real change because HasValue goes from false to true
        /// even though GetValueOrDefault is 0 on both sides.
        /// </summary>
        private System.Nullable<short> ct_type;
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
        private System.Nullable<short> bt_num;
        private System.Nullable<short> n_devise;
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
        /// Decimal fields are compared by numeric value, not by scale. A stored 0M and an incoming
        /// 0.00M count as equal, so the field keeps its old representation unless IsInitializing
        /// forces the write.
        /// </summary>
        private System.Nullable<decimal> ct_encours;
        private System.Nullable<decimal> ct_assurance;
        private string ct_numpayeur;
        private System.Nullable<short> n_risque;
        /// <summary>
        /// Int-typed, where most nullable numbers in this class are short. The setter and the
        /// Initialize default use int accordingly.
        /// </summary>
        private System.Nullable<int> co_no;
        private System.Nullable<short> n_cattarif;
        private System.Nullable<decimal> ct_taux01;
        private System.Nullable<decimal> ct_taux02;
        private System.Nullable<decimal> ct_taux03;
        private System.Nullable<decimal> ct_taux04;
        private System.Nullable<short> n_catcompta;
        private System.Nullable<short> n_period;
        private System.Nullable<short> ct_facture;
        private System.Nullable<short> ct_blfact;
        private System.Nullable<short> ct_langue;
        private System.Nullable<short> n_expedition;
        private System.Nullable<short> n_condition;
        /// <summary>
        /// DateTime fields are compared through the DateTime operators, which look at ticks only
        /// and ignore Kind. A Utc value and an Unspecified value with the same ticks are therefore
        /// treated as unchanged, and the old Kind is kept.
        /// </summary>
        private System.Nullable<DateTime> ct_datecreate;
        private System.Nullable<short> ct_saut;
        private System.Nullable<short> ct_lettrage;
        private System.Nullable<short> ct_validech;
        private System.Nullable<short> ct_sommeil;
        private System.Nullable<int> de_no;
        private System.Nullable<short> ct_controlenc;
        private System.Nullable<short> ct_notrappel;
        private System.Nullable<short> n_analytique;
        private string ca_num;
        private string ct_telephone;
        private string ct_telecopie;
        private string ct_email;
        private string ct_site;
        private string ct_coface;
        private System.Nullable<short> ct_surveillance;
        private System.Nullable<DateTime> ct_svdatecreate;
        private string ct_svformejuri;
        private string ct_sveffectif;
        private System.Nullable<decimal> ct_svca;
        private System.Nullable<decimal> ct_svresultat;
        private System.Nullable<short> ct_svincident;
        private System.Nullable<DateTime> ct_svdateincid;
        private System.Nullable<short> ct_svprivil;
        private string ct_svregul;
        private string ct_svcotation;
        private System.Nullable<DateTime> ct_svdatemaj;
        private string ct_svobjetmaj;
        private System.Nullable<DateTime> ct_svdatebilan;
        private System.Nullable<short> ct_svnbmoisbilan;
        private System.Nullable<short> n_analytiqueifrs;
        private string ca_numifrs;
        private System.Nullable<short> ct_prioritelivr;
        private System.Nullable<short> ct_livrpartielle;
        private System.Nullable<int> mr_no;
        private System.Nullable<short> ct_notpenal;
        private System.Nullable<int> eb_no;
        private string ct_numcentrale;
        private System.Nullable<DateTime> ct_datefermedebut;
        private System.Nullable<DateTime> ct_datefermefin;
        private System.Nullable<short> ct_factureelec;
        private System.Nullable<short> ct_typenif;
        private string ct_representint;
        private string ct_representnif;
        private System.Nullable<short> ct_edicodetype;
        private string ct_edicode;
        private string ct_edicodesage;
        private System.Nullable<short> ct_profilsoc;
        private System.Nullable<short> ct_statutcontrat;
        private System.Nullable<DateTime> ct_datemaj;
        private System.Nullable<short> ct_echangerappro;
        private System.Nullable<short> ct_echangecr;
        private System.Nullable<int> pi_noechange;
        private System.Nullable<short> ct_bonapayer;
        private System.Nullable<short> ct_delaitransport;
        private System.Nullable<short> ct_delaiappro;
        private string ct_langueiso2;
        private System.Nullable<short> ct_annulationcr;
        private System.Nullable<short> ct_cessioncreance;
        /// <summary>
        /// Lower-case prefix, like its property cbCreateur. The setter passes that exact casing to
        /// OnPropertyChanged.
        /// </summary>
        private string cbcreateur;
        /// <summary>
        /// The one date field whose Initialize default comes from SqlSmallDateTime.MinValue instead
        /// of SqlDateTime.MinValue.
        /// </summary>
        private System.Nullable<DateTime> cbmodification;
        private string ct_facebook;
        private string ct_linkedin;
        
        /// <summary>
        /// CT_Num is one of two string properties that Initialize sets to string.Empty instead of
        /// null. The string operator treats null and "" as different, so on a fresh object that
        /// assignment counts as a change and raises a notification.
        /// </summary>
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // The string test is ordinal and case-sensitive. Assigning "ABC" over "abc" stores
                // the new value and notifies, while assigning an equal string does nothing unless
                // IsInitializing is true. The field is set before OnPropertyChanged runs, so
                // anything that call triggers and that reads CT_Num sees the new value.
                if ((this.ct_num != value)
                     || IsInitializing)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        
        public string CT_Intitule
        {
            get
            {
                return this.ct_intitule;
            }
            set
            {
                // Same rule as CT_Num. With IsInitializing false, assigning null over a null
                // ct_intitule changes nothing and raises nothing, which is what happens on a
                // freshly built object when Initialize assigns default(string).
                if ((this.ct_intitule != value)
                     || IsInitializing)
                {
                    this.ct_intitule = value;
                    this.OnPropertyChanged("CT_Intitule");
                }
            }
        }
        
        public System.Nullable<short> CT_Type
        {
            get
            {
                return this.ct_type;
            }
            set
            {
                // Two-part test for a nullable: GetValueOrDefault catches a different number, and
                // HasValue catches null versus zero. Field null with value 0 gives 0 == 0 on the
                // first test but false != true on the second, so 0 is stored and notified. Field 3
                // with value 3 fails both tests and is skipped unless IsInitializing is true.
                if ((this.ct_type.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_type.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_type = value;
                    this.OnPropertyChanged("CT_Type");
                }
            }
        }
        
        /// <summary>
        /// Like CT_Num, this property gets string.Empty rather than null from Initialize, so the
        /// two start in a different state from the other strings.
        /// </summary>
        public string CG_NumPrinc
        {
            get
            {
                return this.cg_numprinc;
            }
            set
            {
                // An empty string and null are distinct here. Clearing this property to null after
                // Initialize counts as a change and notifies.
                if ((this.cg_numprinc != value)
                     || IsInitializing)
                {
                    this.cg_numprinc = value;
                    this.OnPropertyChanged("CG_NumPrinc");
                }
            }
        }
        
        public string CT_Qualite
        {
            get
            {
                return this.ct_qualite;
            }
            set
            {
                // No trimming or normalising happens before the comparison. "X " over "X" is a
                // change and is stored exactly as given.
                if ((this.ct_qualite != value)
                     || IsInitializing)
                {
                    this.ct_qualite = value;
                    this.OnPropertyChanged("CT_Qualite");
                }
            }
        }
        
        public string CT_Classement
        {
            get
            {
                return this.ct_classement;
            }
            set
            {
                // The string is not copied or altered. The reference passed in is what the getter
                // returns afterwards.
                if ((this.ct_classement != value)
                     || IsInitializing)
                {
                    this.ct_classement = value;
                    this.OnPropertyChanged("CT_Classement");
                }
            }
        }
        
        public string CT_Contact
        {
            get
            {
                return this.ct_contact;
            }
            set
            {
                // Assigning the same text from a different string instance does not notify,
                // because string inequality compares contents rather than references.
                if ((this.ct_contact != value)
                     || IsInitializing)
                {
                    this.ct_contact = value;
                    this.OnPropertyChanged("CT_Contact");
                }
            }
        }
        
        public string CT_Adresse
        {
            get
            {
                return this.ct_adresse;
            }
            set
            {
                // No length or format check happens here. Any string, including one longer than a
                // storage layer might accept, is stored as it arrives.
                if ((this.ct_adresse != value)
                     || IsInitializing)
                {
                    this.ct_adresse = value;
                    this.OnPropertyChanged("CT_Adresse");
                }
            }
        }
        
        public string CT_Complement
        {
            get
            {
                return this.ct_complement;
            }
            set
            {
                // The setter is independent of CT_Adresse. Updating one never touches or notifies
                // the other.
                if ((this.ct_complement != value)
                     || IsInitializing)
                {
                    this.ct_complement = value;
                    this.OnPropertyChanged("CT_Complement");
                }
            }
        }
        
        public string CT_CodePostal
        {
            get
            {
                return this.ct_codepostal;
            }
            set
            {
                // Kept as a string, so leading zeros survive. "01000" and "1000" are different
                // values and switching between them notifies.
                if ((this.ct_codepostal != value)
                     || IsInitializing)
                {
                    this.ct_codepostal = value;
                    this.OnPropertyChanged("CT_CodePostal");
                }
            }
        }
        
        public string CT_Ville
        {
            get
            {
                return this.ct_ville;
            }
            set
            {
                // Case differences count. "paris" over "Paris" stores and notifies because the
                // comparison is ordinal.
                if ((this.ct_ville != value)
                     || IsInitializing)
                {
                    this.ct_ville = value;
                    this.OnPropertyChanged("CT_Ville");
                }
            }
        }
        
        public string CT_CodeRegion
        {
            get
            {
                return this.ct_coderegion;
            }
            set
            {
                // Null over "" and "" over null both count as changes, since the operator tells
                // the two apart.
                if ((this.ct_coderegion != value)
                     || IsInitializing)
                {
                    this.ct_coderegion = value;
                    this.OnPropertyChanged("CT_CodeRegion");
                }
            }
        }
        
        public string CT_Pays
        {
            get
            {
                return this.ct_pays;
            }
            set
            {
                // Stored as free text. No lookup or validation against any list happens in this
                // setter.
                if ((this.ct_pays != value)
                     || IsInitializing)
                {
                    this.ct_pays = value;
                    this.OnPropertyChanged("CT_Pays");
                }
            }
        }
        
        public string CT_Raccourci
        {
            get
            {
                return this.ct_raccourci;
            }
            set
            {
                // With IsInitializing true, even assigning the same string again stores it and
                // raises CT_Raccourci once more.
                if ((this.ct_raccourci != value)
                     || IsInitializing)
                {
                    this.ct_raccourci = value;
                    this.OnPropertyChanged("CT_Raccourci");
                }
            }
        }
        
        public System.Nullable<short> BT_Num
        {
            get
            {
                return this.bt_num;
            }
            set
            {
                // Field 0 with HasValue true, incoming null: GetValueOrDefault gives 0 for both,
                // but HasValue differs, so null is stored and notified. This is how a zero placed
                // by Initialize can be cleared back to no value.
                if ((this.bt_num.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.bt_num.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.bt_num = value;
                    this.OnPropertyChanged("BT_Num");
                }
            }
        }
        
        public System.Nullable<short> N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
                // Both sides are short and widen to int for the comparison, so every value from
                // -32768 to 32767 compares exactly. No narrower range is enforced here.
                if ((this.n_devise.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_devise.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }
        
        public string CT_Ape
        {
            get
            {
                return this.ct_ape;
            }
            set
            {
                // Ordinary string rule. An equal string with IsInitializing false leaves ct_ape
                // untouched and raises nothing.
                if ((this.ct_ape != value)
                     || IsInitializing)
                {
                    this.ct_ape = value;
                    this.OnPropertyChanged("CT_Ape");
                }
            }
        }
        
        public string CT_Identifiant
        {
            get
            {
                return this.ct_identifiant;
            }
            set
            {
                // Whitespace-only strings are kept as given. "   " over "" counts as a change.
                if ((this.ct_identifiant != value)
                     || IsInitializing)
                {
                    this.ct_identifiant = value;
                    this.OnPropertyChanged("CT_Identifiant");
                }
            }
        }
        
        public string CT_Siret
        {
            get
            {
                return this.ct_siret;
            }
            set
            {
                // Stored as a string, so no digit check or checksum is applied. Any characters are
                // accepted.
                if ((this.ct_siret != value)
                     || IsInitializing)
                {
                    this.ct_siret = value;
                    this.OnPropertyChanged("CT_Siret");
                }
            }
        }
        
        public string CT_Statistique01
        {
            get
            {
                return this.ct_statistique01;
            }
            set
            {
                // The ten CT_StatistiqueNN properties share one rule but are separate. Setting one
                // never affects another, and each raises its own name, from CT_Statistique01
                // through CT_Statistique10.
                if ((this.ct_statistique01 != value)
                     || IsInitializing)
                {
                    this.ct_statistique01 = value;
                    this.OnPropertyChanged("CT_Statistique01");
                }
            }
        }
        
        public string CT_Statistique02
        {
            get
            {
                return this.ct_statistique02;
            }
            set
            {
                // Same independent string rule as CT_Statistique01, notifying under
                // CT_Statistique02.
                if ((this.ct_statistique02 != value)
                     || IsInitializing)
                {
                    this.ct_statistique02 = value;
                    this.OnPropertyChanged("CT_Statistique02");
                }
            }
        }
        
        public string CT_Statistique03
        {
            get
            {
                return this.ct_statistique03;
            }
            set
            {
                // Notifies under CT_Statistique03. The name string must be kept in step with the
                // property name if either is renamed.
                if ((this.ct_statistique03 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique04 when its text changes ordinally, or whenever
                // IsInitializing is true.
                if ((this.ct_statistique04 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique05. Null and "" are still distinct values here.
                if ((this.ct_statistique05 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique06 with the same case-sensitive comparison.
                if ((this.ct_statistique06 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique07. An equal string from another instance is
                // ignored.
                if ((this.ct_statistique07 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique08. The assignment happens before the notification,
                // as in every setter.
                if ((this.ct_statistique08 != value)
                     || IsInitializing)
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
                // Notifies under CT_Statistique09 with no trimming of the input.
                if ((this.ct_statistique09 != value)
                     || IsInitializing)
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
                // The last of the CT_StatistiqueNN group, notifying under CT_Statistique10.
                if ((this.ct_statistique10 != value)
                     || IsInitializing)
                {
                    this.ct_statistique10 = value;
                    this.OnPropertyChanged("CT_Statistique10");
                }
            }
        }
        
        public string CT_Commentaire
        {
            get
            {
                return this.ct_commentaire;
            }
            set
            {
                // Multi-line text is accepted as is. A change in line endings alone, such as
                // "\r\n" versus "\n", counts as a change.
                if ((this.ct_commentaire != value)
                     || IsInitializing)
                {
                    this.ct_commentaire = value;
                    this.OnPropertyChanged("CT_Commentaire");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Encours
        {
            get
            {
                return this.ct_encours;
            }
            set
            {
                // Decimal test: field 100.00M and value 100M compare equal, so nothing is stored
                // and the field keeps the 100.00M form. Field 100M and value null differ on
                // HasValue, so null is stored and notified.
                if ((this.ct_encours.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_encours.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_encours = value;
                    this.OnPropertyChanged("CT_Encours");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Assurance
        {
            get
            {
                return this.ct_assurance;
            }
            set
            {
                // Negative values are accepted. -5M over 0M differs on the first test and is
                // stored; no sign check is applied.
                if ((this.ct_assurance.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_assurance.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_assurance = value;
                    this.OnPropertyChanged("CT_Assurance");
                }
            }
        }
        
        public string CT_NumPayeur
        {
            get
            {
                return this.ct_numpayeur;
            }
            set
            {
                // Plain string rule, with no link checked against CT_Num or any other property.
                if ((this.ct_numpayeur != value)
                     || IsInitializing)
                {
                    this.ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        
        public System.Nullable<short> N_Risque
        {
            get
            {
                return this.n_risque;
            }
            set
            {
                // Short-typed. Null over 0 notifies through the HasValue test, and 0 over 0 does
                // not.
                if ((this.n_risque.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_risque.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_risque = value;
                    this.OnPropertyChanged("N_Risque");
                }
            }
        }
        
        public System.Nullable<int> CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                // Same null-versus-zero rule with int. Field null with value 0 notifies, and field
                // 0 with value 0 does not.
                if ((this.co_no.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.co_no.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        
        public System.Nullable<short> N_CatTarif
        {
            get
            {
                return this.n_cattarif;
            }
            set
            {
                // Assigning the value already held, with IsInitializing false, skips both the
                // store and the notification.
                if ((this.n_cattarif.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_cattarif.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_cattarif = value;
                    this.OnPropertyChanged("N_CatTarif");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Taux01
        {
            get
            {
                return this.ct_taux01;
            }
            set
            {
                // The four CT_TauxNN properties are separate decimals. These setters enforce no
                // relation between them, such as a total or an order.
                if ((this.ct_taux01.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_taux01.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_taux01 = value;
                    this.OnPropertyChanged("CT_Taux01");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Taux02
        {
            get
            {
                return this.ct_taux02;
            }
            set
            {
                // Same decimal rule as CT_Taux01. 1.5M over 1.50M is equal and skipped.
                if ((this.ct_taux02.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_taux02.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_taux02 = value;
                    this.OnPropertyChanged("CT_Taux02");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Taux03
        {
            get
            {
                return this.ct_taux03;
            }
            set
            {
                // 0M over null notifies because HasValue changes, even though GetValueOrDefault is
                // 0 on both sides.
                if ((this.ct_taux03.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_taux03.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_taux03 = value;
                    this.OnPropertyChanged("CT_Taux03");
                }
            }
        }
        
        public System.Nullable<decimal> CT_Taux04
        {
            get
            {
                return this.ct_taux04;
            }
            set
            {
                // Last of the CT_TauxNN group. Decimal precision is kept as given, with no
                // rounding in the setter.
                if ((this.ct_taux04.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_taux04.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_taux04 = value;
                    this.OnPropertyChanged("CT_Taux04");
                }
            }
        }
        
        public System.Nullable<short> N_CatCompta
        {
            get
            {
                return this.n_catcompta;
            }
            set
            {
                // Short rule. Each distinct number, and each switch between null and a value,
                // raises N_CatCompta.
                if ((this.n_catcompta.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_catcompta.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }
        
        public System.Nullable<short> N_Period
        {
            get
            {
                return this.n_period;
            }
            set
            {
                // Field 2 with value 2 does nothing. Field 2 with value null stores null and
                // notifies.
                if ((this.n_period.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_period.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_period = value;
                    this.OnPropertyChanged("N_Period");
                }
            }
        }
        
        public System.Nullable<short> CT_Facture
        {
            get
            {
                return this.ct_facture;
            }
            set
            {
                // Any short is accepted. The setter does not restrict the value to a fixed set.
                if ((this.ct_facture.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_facture.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_facture = value;
                    this.OnPropertyChanged("CT_Facture");
                }
            }
        }
        
        public System.Nullable<short> CT_BLFact
        {
            get
            {
                return this.ct_blfact;
            }
            set
            {
                // Separate from CT_Facture. Changing one neither reads nor notifies the other.
                if ((this.ct_blfact.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_blfact.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_blfact = value;
                    this.OnPropertyChanged("CT_BLFact");
                }
            }
        }
        
        public System.Nullable<short> CT_Langue
        {
            get
            {
                return this.ct_langue;
            }
            set
            {
                // A short here, while CT_LangueISO2 is a separate string. The setters do not keep
                // the two consistent.
                if ((this.ct_langue.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_langue.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_langue = value;
                    this.OnPropertyChanged("CT_Langue");
                }
            }
        }
        
        public System.Nullable<short> N_Expedition
        {
            get
            {
                return this.n_expedition;
            }
            set
            {
                // Null and zero are distinct, as with every nullable short in this class.
                if ((this.n_expedition.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_expedition.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_expedition = value;
                    this.OnPropertyChanged("N_Expedition");
                }
            }
        }
        
        public System.Nullable<short> N_Condition
        {
            get
            {
                return this.n_condition;
            }
            set
            {
                // With IsInitializing true, the same number is still stored and raises
                // N_Condition.
                if ((this.n_condition.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_condition.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_condition = value;
                    this.OnPropertyChanged("N_Condition");
                }
            }
        }

        public System.Nullable<DateTime> CT_DateCreate
        {
            get
            {
                return this.ct_datecreate;
            }
            set
            {
                // For DateTime?, GetValueOrDefault on null returns DateTime.MinValue. A null field
                // compared with an incoming DateTime.MinValue is therefore equal on the first
                // test, and only the HasValue test makes that assignment count as a change.
                if ((this.ct_datecreate.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_datecreate.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_datecreate = value;
                    this.OnPropertyChanged("CT_DateCreate");
                }
            }
        }
        
        public System.Nullable<short> CT_Saut
        {
            get
            {
                return this.ct_saut;
            }
            set
            {
                // Short rule. Raising N_Condition before this one in Initialize is simply the
                // order of the assignments there.
                if ((this.ct_saut.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_saut.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_saut = value;
                    this.OnPropertyChanged("CT_Saut");
                }
            }
        }
        
        public System.Nullable<short> CT_Lettrage
        {
            get
            {
                return this.ct_lettrage;
            }
            set
            {
                // Field 1 with value 0 stores and notifies, and field 1 with value 1 does not.
                if ((this.ct_lettrage.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_lettrage.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_lettrage = value;
                    this.OnPropertyChanged("CT_Lettrage");
                }
            }
        }
        
        public System.Nullable<short> CT_ValidEch
        {
            get
            {
                return this.ct_validech;
            }
            set
            {
                // No range check is applied, so negative shorts are stored like any other value.
                if ((this.ct_validech.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_validech.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_validech = value;
                    this.OnPropertyChanged("CT_ValidEch");
                }
            }
        }
        
        public System.Nullable<short> CT_Sommeil
        {
            get
            {
                return this.ct_sommeil;
            }
            set
            {
                // Switching from 0 to null notifies, so a value cleared after Initialize can be
                // told apart from an explicit zero.
                if ((this.ct_sommeil.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_sommeil.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_sommeil = value;
                    this.OnPropertyChanged("CT_Sommeil");
                }
            }
        }
        
        public System.Nullable<int> DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                // Int-typed. Field 0 with value null notifies through HasValue, and field 7 with
                // value 8 notifies through the value test.
                if ((this.de_no.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.de_no.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        
        public System.Nullable<short> CT_ControlEnc
        {
            get
            {
                return this.ct_controlenc;
            }
            set
            {
                // Same short rule. The comparison reads only ct_controlenc and the incoming value.
                if ((this.ct_controlenc.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_controlenc.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_controlenc = value;
                    this.OnPropertyChanged("CT_ControlEnc");
                }
            }
        }
        
        public System.Nullable<short> CT_NotRappel
        {
            get
            {
                return this.ct_notrappel;
            }
            set
            {
                // Equal values are skipped unless IsInitializing is true.
                if ((this.ct_notrappel.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_notrappel.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_notrappel = value;
                    this.OnPropertyChanged("CT_NotRappel");
                }
            }
        }
        
        public System.Nullable<short> N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
                // Unrelated to N_AnalytiqueIFRS in these setters. The two are set and notified
                // separately.
                if ((this.n_analytique.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_analytique.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }
        
        public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                // String rule. Assigning "" over null notifies, so the two states stay
                // distinguishable.
                if ((this.ca_num != value)
                     || IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }
        
        public string CT_Telephone
        {
            get
            {
                return this.ct_telephone;
            }
            set
            {
                // Kept as text, so formatting such as spaces or a leading plus sign is preserved
                // and compared ordinally.
                if ((this.ct_telephone != value)
                     || IsInitializing)
                {
                    this.ct_telephone = value;
                    this.OnPropertyChanged("CT_Telephone");
                }
            }
        }
        
        public string CT_Telecopie
        {
            get
            {
                return this.ct_telecopie;
            }
            set
            {
                // Same text handling as CT_Telephone, with its own notification name.
                if ((this.ct_telecopie != value)
                     || IsInitializing)
                {
                    this.ct_telecopie = value;
                    this.OnPropertyChanged("CT_Telecopie");
                }
            }
        }
        
        public string CT_EMail
        {
            get
            {
                return this.ct_email;
            }
            set
            {
                // No address format is checked. Any string, including an empty one, is stored.
                if ((this.ct_email != value)
                     || IsInitializing)
                {
                    this.ct_email = value;
                    this.OnPropertyChanged("CT_EMail");
                }
            }
        }
        
        public string CT_Site
        {
            get
            {
                return this.ct_site;
            }
            set
            {
                // Stored as free text with no URL parsing, so case differences count as changes.
                if ((this.ct_site != value)
                     || IsInitializing)
                {
                    this.ct_site = value;
                    this.OnPropertyChanged("CT_Site");
                }
            }
        }
        
        public string CT_Coface
        {
            get
            {
                return this.ct_coface;
            }
            set
            {
                // Ordinary string rule. An equal string leaves the field and listeners untouched.
                if ((this.ct_coface != value)
                     || IsInitializing)
                {
                    this.ct_coface = value;
                    this.OnPropertyChanged("CT_Coface");
                }
            }
        }
        
        public System.Nullable<short> CT_Surveillance
        {
            get
            {
                return this.ct_surveillance;
            }
            set
            {
                // Short rule. Null and 0 differ, and two equal numbers are skipped.
                if ((this.ct_surveillance.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_surveillance.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_surveillance = value;
                    this.OnPropertyChanged("CT_Surveillance");
                }
            }
        }

        public System.Nullable <DateTime> CT_SvDateCreate
        {
            get
            {
                return this.ct_svdatecreate;
            }
            set
            {
                // Same null-versus-date rule as CT_DateCreate. The space before the generic
                // argument in the declaration has no effect on the type.
                if ((this.ct_svdatecreate.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svdatecreate.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svdatecreate = value;
                    this.OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }
        
        public string CT_SvFormeJuri
        {
            get
            {
                return this.ct_svformejuri;
            }
            set
            {
                // String comparison is ordinal, so an accented and an unaccented spelling are
                // different values.
                if ((this.ct_svformejuri != value)
                     || IsInitializing)
                {
                    this.ct_svformejuri = value;
                    this.OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }
        
        public string CT_SvEffectif
        {
            get
            {
                return this.ct_sveffectif;
            }
            set
            {
                // Kept as a string, so "010" and "10" count as different and switching between
                // them notifies.
                if ((this.ct_sveffectif != value)
                     || IsInitializing)
                {
                    this.ct_sveffectif = value;
                    this.OnPropertyChanged("CT_SvEffectif");
                }
            }
        }
        
        public System.Nullable<decimal> CT_SvCA
        {
            get
            {
                return this.ct_svca;
            }
            set
            {
                // Decimal rule. 2500.0M over 2500M is equal and skipped, and the stored scale
                // stays 0.
                if ((this.ct_svca.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svca.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svca = value;
                    this.OnPropertyChanged("CT_SvCA");
                }
            }
        }
        
        public System.Nullable<decimal> CT_SvResultat
        {
            get
            {
                return this.ct_svresultat;
            }
            set
            {
                // Negative decimals are stored like positive ones. The setter checks only for a
                // change.
                if ((this.ct_svresultat.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svresultat.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svresultat = value;
                    this.OnPropertyChanged("CT_SvResultat");
                }
            }
        }
        
        public System.Nullable<short> CT_SvIncident
        {
            get
            {
                return this.ct_svincident;
            }
            set
            {
                // Short rule. Null over 0 notifies and 0 over 0 does not.
                if ((this.ct_svincident.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svincident.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svincident = value;
                    this.OnPropertyChanged("CT_SvIncident");
                }
            }
        }

        public System.Nullable <DateTime> CT_SvDateIncid
        {
            get
            {
                return this.ct_svdateincid;
            }
            set
            {
                // Date rule. Two DateTime values with the same ticks but different Kind compare
                // equal and are skipped.
                if ((this.ct_svdateincid.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svdateincid.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svdateincid = value;
                    this.OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }
        
        public System.Nullable<short> CT_SvPrivil
        {
            get
            {
                return this.ct_svprivil;
            }
            set
            {
                // With IsInitializing true, even an unchanged number is stored and announced.
                if ((this.ct_svprivil.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svprivil.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svprivil = value;
                    this.OnPropertyChanged("CT_SvPrivil");
                }
            }
        }
        
        public string CT_SvRegul
        {
            get
            {
                return this.ct_svregul;
            }
            set
            {
                // Plain string rule under the name CT_SvRegul.
                if ((this.ct_svregul != value)
                     || IsInitializing)
                {
                    this.ct_svregul = value;
                    this.OnPropertyChanged("CT_SvRegul");
                }
            }
        }
        
        public string CT_SvCotation
        {
            get
            {
                return this.ct_svcotation;
            }
            set
            {
                // Case-sensitive. "a" over "A" is a change.
                if ((this.ct_svcotation != value)
                     || IsInitializing)
                {
                    this.ct_svcotation = value;
                    this.OnPropertyChanged("CT_SvCotation");
                }
            }
        }

        public System.Nullable <DateTime> CT_SvDateMaj
        {
            get
            {
                return this.ct_svdatemaj;
            }
            set
            {
                // A null date over SqlDateTime.MinValue from Initialize notifies, because HasValue
                // goes from true to false.
                if ((this.ct_svdatemaj.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svdatemaj.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svdatemaj = value;
                    this.OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }
        
        public string CT_SvObjetMaj
        {
            get
            {
                return this.ct_svobjetmaj;
            }
            set
            {
                // String rule. No link to CT_SvDateMaj is kept, so either can change alone.
                if ((this.ct_svobjetmaj != value)
                     || IsInitializing)
                {
                    this.ct_svobjetmaj = value;
                    this.OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }

        public System.Nullable <DateTime> CT_SvDateBilan
        {
            get
            {
                return this.ct_svdatebilan;
            }
            set
            {
                // Date rule. The time of day is part of the comparison, so the same date with
                // another time is a change.
                if ((this.ct_svdatebilan.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svdatebilan.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svdatebilan = value;
                    this.OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }
        
        public System.Nullable<short> CT_SvNbMoisBilan
        {
            get
            {
                return this.ct_svnbmoisbilan;
            }
            set
            {
                // Short rule. No relation to CT_SvDateBilan is checked or kept.
                if ((this.ct_svnbmoisbilan.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_svnbmoisbilan.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_svnbmoisbilan = value;
                    this.OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }
        
        public System.Nullable<short> N_AnalytiqueIFRS
        {
            get
            {
                return this.n_analytiqueifrs;
            }
            set
            {
                // Separate from N_Analytique. Equal values are skipped unless IsInitializing is
                // true.
                if ((this.n_analytiqueifrs.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.n_analytiqueifrs.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    this.OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        
        public string CA_NumIFRS
        {
            get
            {
                return this.ca_numifrs;
            }
            set
            {
                // String rule. Separate from CA_Num, with no copying between the two.
                if ((this.ca_numifrs != value)
                     || IsInitializing)
                {
                    this.ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        
        public System.Nullable<short> CT_PrioriteLivr
        {
            get
            {
                return this.ct_prioritelivr;
            }
            set
            {
                // Field 0 with value null notifies. Field 0 with value 0 does not.
                if ((this.ct_prioritelivr.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_prioritelivr.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_prioritelivr = value;
                    this.OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }
        
        public System.Nullable<short> CT_LivrPartielle
        {
            get
            {
                return this.ct_livrpartielle;
            }
            set
            {
                // Any short is accepted, with no restriction to a flag range.
                if ((this.ct_livrpartielle.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_livrpartielle.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_livrpartielle = value;
                    this.OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }
        
        public System.Nullable<int> MR_No
        {
            get
            {
                return this.mr_no;
            }
            set
            {
                // Int rule, with null and 0 kept distinct.
                if ((this.mr_no.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.mr_no.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }
        
        public System.Nullable<short> CT_NotPenal
        {
            get
            {
                return this.ct_notpenal;
            }
            set
            {
                // Short rule. The notification name matches the property name exactly.
                if ((this.ct_notpenal.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_notpenal.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_notpenal = value;
                    this.OnPropertyChanged("CT_NotPenal");
                }
            }
        }
        
        public System.Nullable<int> EB_No
        {
            get
            {
                return this.eb_no;
            }
            set
            {
                // Int rule. Field 12 with value 12 does nothing unless IsInitializing is true.
                if ((this.eb_no.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.eb_no.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.eb_no = value;
                    this.OnPropertyChanged("EB_No");
                }
            }
        }
        
        public string CT_NumCentrale
        {
            get
            {
                return this.ct_numcentrale;
            }
            set
            {
                // String rule, with null and "" treated as different values.
                if ((this.ct_numcentrale != value)
                     || IsInitializing)
                {
                    this.ct_numcentrale = value;
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        public System.Nullable <DateTime> CT_DateFermeDebut
        {
            get
            {
                return this.ct_datefermedebut;
            }
            set
            {
                // The setters do not check that CT_DateFermeDebut is on or before CT_DateFermeFin.
                // Each is stored on its own, so any ordering between them has to be kept by
                // callers.
                if ((this.ct_datefermedebut.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_datefermedebut.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_datefermedebut = value;
                    this.OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }

        public System.Nullable <DateTime> CT_DateFermeFin
        {
            get
            {
                return this.ct_datefermefin;
            }
            set
            {
                // Date rule, independent of CT_DateFermeDebut. Assigning this alone never revisits
                // the start date.
                if ((this.ct_datefermefin.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_datefermefin.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_datefermefin = value;
                    this.OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }
        
        public System.Nullable<short> CT_FactureElec
        {
            get
            {
                return this.ct_factureelec;
            }
            set
            {
                // Short rule. Null over 0 notifies through the HasValue test.
                if ((this.ct_factureelec.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_factureelec.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_factureelec = value;
                    this.OnPropertyChanged("CT_FactureElec");
                }
            }
        }
        
        public System.Nullable<short> CT_TypeNIF
        {
            get
            {
                return this.ct_typenif;
            }
            set
            {
                // Separate from CT_RepresentNIF. Changing one does not affect the other.
                if ((this.ct_typenif.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_typenif.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_typenif = value;
                    this.OnPropertyChanged("CT_TypeNIF");
                }
            }
        }

        public string CT_RepresentInt
        {
            get
            {
                return this.ct_representint;
            }
            set
            {
                // String rule. An equal string from another instance is ignored.
                if ((this.ct_representint != value)
                     || IsInitializing)
                {
                    this.ct_representint = value;
                    this.OnPropertyChanged("CT_RepresentInt");
                }
            }
        }
        
        public string CT_RepresentNIF
        {
            get
            {
                return this.ct_representnif;
            }
            set
            {
                // Plain string rule under the name CT_RepresentNIF.
                if ((this.ct_representnif != value)
                     || IsInitializing)
                {
                    this.ct_representnif = value;
                    this.OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }
        
        public System.Nullable<short> CT_EdiCodeType
        {
            get
            {
                return this.ct_edicodetype;
            }
            set
            {
                // Short rule, independent of CT_EdiCode and CT_EdiCodeSage.
                if ((this.ct_edicodetype.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_edicodetype.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_edicodetype = value;
                    this.OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }
        
        public string CT_EdiCode
        {
            get
            {
                return this.ct_edicode;
            }
            set
            {
                // Stored as given. No consistency with CT_EdiCodeType is checked.
                if ((this.ct_edicode != value)
                     || IsInitializing)
                {
                    this.ct_edicode = value;
                    this.OnPropertyChanged("CT_EdiCode");
                }
            }
        }
        
        public string CT_EdiCodeSage
        {
            get
            {
                return this.ct_edicodesage;
            }
            set
            {
                // Same string rule as CT_EdiCode, notifying under its own name.
                if ((this.ct_edicodesage != value)
                     || IsInitializing)
                {
                    this.ct_edicodesage = value;
                    this.OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }
        
        public System.Nullable<short> CT_ProfilSoc
        {
            get
            {
                return this.ct_profilsoc;
            }
            set
            {
                // Short rule. Equal values are skipped unless IsInitializing is true.
                if ((this.ct_profilsoc.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_profilsoc.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_profilsoc = value;
                    this.OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }
        
        public System.Nullable<short> CT_StatutContrat
        {
            get
            {
                return this.ct_statutcontrat;
            }
            set
            {
                // Null and 0 are distinct. Clearing to null after Initialize notifies.
                if ((this.ct_statutcontrat.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_statutcontrat.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_statutcontrat = value;
                    this.OnPropertyChanged("CT_StatutContrat");
                }
            }
        }

        public System.Nullable <DateTime> CT_DateMAJ
        {
            get
            {
                return this.ct_datemaj;
            }
            set
            {
                // Separate from cbModification. Setting either date leaves the other unchanged.
                if ((this.ct_datemaj.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_datemaj.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_datemaj = value;
                    this.OnPropertyChanged("CT_DateMAJ");
                }
            }
        }
        
        public System.Nullable<short> CT_EchangeRappro
        {
            get
            {
                return this.ct_echangerappro;
            }
            set
            {
                // Short rule. 1 over 0 notifies and 0 over 0 does not.
                if ((this.ct_echangerappro.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_echangerappro.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_echangerappro = value;
                    this.OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }
        
        public System.Nullable<short> CT_EchangeCR
        {
            get
            {
                return this.ct_echangecr;
            }
            set
            {
                // Same short rule, independent of CT_AnnulationCR.
                if ((this.ct_echangecr.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_echangecr.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_echangecr = value;
                    this.OnPropertyChanged("CT_EchangeCR");
                }
            }
        }
        
        public System.Nullable<int> PI_NoEchange
        {
            get
            {
                return this.pi_noechange;
            }
            set
            {
                // Int rule. Field null with value 0 notifies through HasValue.
                if ((this.pi_noechange.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.pi_noechange.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.pi_noechange = value;
                    this.OnPropertyChanged("PI_NoEchange");
                }
            }
        }
        
        public System.Nullable<short> CT_BonAPayer
        {
            get
            {
                return this.ct_bonapayer;
            }
            set
            {
                // Short rule. Any value in the short range is accepted.
                if ((this.ct_bonapayer.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_bonapayer.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_bonapayer = value;
                    this.OnPropertyChanged("CT_BonAPayer");
                }
            }
        }
        
        public System.Nullable<short> CT_DelaiTransport
        {
            get
            {
                return this.ct_delaitransport;
            }
            set
            {
                // Stored as a short count with no range check, so negative values are kept as
                // given.
                if ((this.ct_delaitransport.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_delaitransport.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_delaitransport = value;
                    this.OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }
        
        public System.Nullable<short> CT_DelaiAppro
        {
            get
            {
                return this.ct_delaiappro;
            }
            set
            {
                // Same as CT_DelaiTransport. The two values are not combined or compared here.
                if ((this.ct_delaiappro.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_delaiappro.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_delaiappro = value;
                    this.OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }
        
        public string CT_LangueISO2
        {
            get
            {
                return this.ct_langueiso2;
            }
            set
            {
                // No length check is made. A three-letter string is stored just like a two-letter
                // one.
                if ((this.ct_langueiso2 != value)
                     || IsInitializing)
                {
                    this.ct_langueiso2 = value;
                    this.OnPropertyChanged("CT_LangueISO2");
                }
            }
        }
        
        public System.Nullable<short> CT_AnnulationCR
        {
            get
            {
                return this.ct_annulationcr;
            }
            set
            {
                if ((this.ct_annulationcr.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_annulationcr.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_annulationcr = value;
                    this.OnPropertyChanged("CT_AnnulationCR");
                }
            }
        }
        
        public System.Nullable<short> CT_CessionCreance
        {
            get
            {
                return this.ct_cessioncreance;
            }
            set
            {
                if ((this.ct_cessioncreance.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.ct_cessioncreance.HasValue != value.HasValue)
                     || IsInitializing)
                {
                    this.ct_cessioncreance = value;
                    this.OnPropertyChanged("CT_CessionCreance");
                }
            }
        }
        
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // Lower-case property name. OnPropertyChanged receives "cbCreateur" with the same
                // casing, which must be kept in step if the property is renamed.
                if ((this.cbcreateur != value)
                     || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public System.Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // Date rule. A null assigned over the SqlSmallDateTime.MinValue default from
                // Initialize notifies through the HasValue test.
                if ((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())
                     || (this.cbmodification.HasValue != value.HasValue)
                     || IsInitializing)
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
                // String rule. Any text is accepted without checking that it is a link.
                if ((this.ct_facebook != value)
                     || IsInitializing)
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
                // Same string rule as CT_Facebook, notifying under CT_LinkedIn.
                if ((this.ct_linkedin != value)
                     || IsInitializing)
                {
                    this.ct_linkedin = value;
                    this.OnPropertyChanged("CT_LinkedIn");
                }
            }
        }
        
        /// <summary>
        /// Sets each property through its setter rather than its field, so the change test and
        /// OnPropertyChanged run for every assignment. On a fresh object with IsInitializing false,
        /// a null string assigned default(string) raises nothing, while each nullable number or
        /// date moves from null to a value and raises its name. CT_Num and CG_NumPrinc get
        /// string.Empty, the other strings null, numbers zero, and dates a MinValue constant from
        /// the common Dal helpers.
        /// </summary>
        public override void Initialize()
        {
            // string.Empty rather than null. On a fresh object this is a change, so CT_Num is
            // announced even when IsInitializing is false.
            this.CT_Num = string.Empty;
            this.CT_Intitule = default(string);
            // Zero, not null. Afterwards HasValue is true, so a later assignment of null to
            // CT_Type is reported as a change.
            this.CT_Type = ((System.Nullable<short>)(((short)(0))));
            this.CG_NumPrinc = string.Empty;
            this.CT_Qualite = default(string);
            this.CT_Classement = default(string);
            this.CT_Contact = default(string);
            this.CT_Adresse = default(string);
            this.CT_Complement = default(string);
            this.CT_CodePostal = default(string);
            this.CT_Ville = default(string);
            this.CT_CodeRegion = default(string);
            this.CT_Pays = default(string);
            this.CT_Raccourci = default(string);
            this.BT_Num = ((System.Nullable<short>)(((short)(0))));
            this.N_Devise = ((System.Nullable<short>)(((short)(0))));
            this.CT_Ape = default(string);
            this.CT_Identifiant = default(string);
            this.CT_Siret = default(string);
            this.CT_Statistique01 = default(string);
            this.CT_Statistique02 = default(string);
            this.CT_Statistique03 = default(string);
            this.CT_Statistique04 = default(string);
            this.CT_Statistique05 = default(string);
            this.CT_Statistique06 = default(string);
            this.CT_Statistique07 = default(string);
            this.CT_Statistique08 = default(string);
            this.CT_Statistique09 = default(string);
            this.CT_Statistique10 = default(string);
            this.CT_Commentaire = default(string);
            // 0M is stored with scale zero. A later 0.00M is treated as equal and skipped, so the
            // stored form stays 0M.
            this.CT_Encours = ((System.Nullable<decimal>)(0M));
            this.CT_Assurance = ((System.Nullable<decimal>)(0M));
            this.CT_NumPayeur = default(string);
            this.N_Risque = ((System.Nullable<short>)(((short)(0))));
            // An int zero, matching the int type of CO_No. The short fields get a short zero
            // instead.
            this.CO_No = ((System.Nullable<int>)(0));
            this.N_CatTarif = ((System.Nullable<short>)(((short)(0))));
            this.CT_Taux01 = ((System.Nullable<decimal>)(0M));
            this.CT_Taux02 = ((System.Nullable<decimal>)(0M));
            this.CT_Taux03 = ((System.Nullable<decimal>)(0M));
            this.CT_Taux04 = ((System.Nullable<decimal>)(0M));
            this.N_CatCompta = ((System.Nullable<short>)(((short)(0))));
            this.N_Period = ((System.Nullable<short>)(((short)(0))));
            this.CT_Facture = ((System.Nullable<short>)(((short)(0))));
            this.CT_BLFact = ((System.Nullable<short>)(((short)(0))));
            this.CT_Langue = ((System.Nullable<short>)(((short)(0))));
            this.N_Expedition = ((System.Nullable<short>)(((short)(0))));
            this.N_Condition = ((System.Nullable<short>)(((short)(0))));
            // Dates receive SqlDateTime.MinValue, not null and not DateTime.MinValue. Code that
            // tests whether a date is still untouched must compare with that constant.
            this.CT_DateCreate = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_Saut = ((System.Nullable<short>)(((short)(0))));
            this.CT_Lettrage = ((System.Nullable<short>)(((short)(0))));
            this.CT_ValidEch = ((System.Nullable<short>)(((short)(0))));
            this.CT_Sommeil = ((System.Nullable<short>)(((short)(0))));
            this.DE_No = ((System.Nullable<int>)(0));
            this.CT_ControlEnc = ((System.Nullable<short>)(((short)(0))));
            this.CT_NotRappel = ((System.Nullable<short>)(((short)(0))));
            this.N_Analytique = ((System.Nullable<short>)(((short)(0))));
            this.CA_Num = default(string);
            this.CT_Telephone = default(string);
            this.CT_Telecopie = default(string);
            this.CT_EMail = default(string);
            this.CT_Site = default(string);
            this.CT_Coface = default(string);
            this.CT_Surveillance = ((System.Nullable<short>)(((short)(0))));
            this.CT_SvDateCreate = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_SvFormeJuri = default(string);
            this.CT_SvEffectif = default(string);
            this.CT_SvCA = ((System.Nullable<decimal>)(0M));
            this.CT_SvResultat = ((System.Nullable<decimal>)(0M));
            this.CT_SvIncident = ((System.Nullable<short>)(((short)(0))));
            this.CT_SvDateIncid = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_SvPrivil = ((System.Nullable<short>)(((short)(0))));
            this.CT_SvRegul = default(string);
            this.CT_SvCotation = default(string);
            this.CT_SvDateMaj = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_SvObjetMaj = default(string);
            this.CT_SvDateBilan = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_SvNbMoisBilan = ((System.Nullable<short>)(((short)(0))));
            this.N_AnalytiqueIFRS = ((System.Nullable<short>)(((short)(0))));
            this.CA_NumIFRS = default(string);
            this.CT_PrioriteLivr = ((System.Nullable<short>)(((short)(0))));
            this.CT_LivrPartielle = ((System.Nullable<short>)(((short)(0))));
            this.MR_No = ((System.Nullable<int>)(0));
            this.CT_NotPenal = ((System.Nullable<short>)(((short)(0))));
            this.EB_No = ((System.Nullable<int>)(0));
            this.CT_NumCentrale = default(string);
            this.CT_DateFermeDebut = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_DateFermeFin = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_FactureElec = ((System.Nullable<short>)(((short)(0))));
            this.CT_TypeNIF = ((System.Nullable<short>)(((short)(0))));
            this.CT_RepresentInt = default(string);
            this.CT_RepresentNIF = default(string);
            this.CT_EdiCodeType = ((System.Nullable<short>)(((short)(0))));
            this.CT_EdiCode = default(string);
            this.CT_EdiCodeSage = default(string);
            this.CT_ProfilSoc = ((System.Nullable<short>)(((short)(0))));
            this.CT_StatutContrat = ((System.Nullable<short>)(((short)(0))));
            this.CT_DateMAJ = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
            this.CT_EchangeRappro = ((System.Nullable<short>)(((short)(0))));
            this.CT_EchangeCR = ((System.Nullable<short>)(((short)(0))));
            this.PI_NoEchange = ((System.Nullable<int>)(0));
            this.CT_BonAPayer = ((System.Nullable<short>)(((short)(0))));
            this.CT_DelaiTransport = ((System.Nullable<short>)(((short)(0))));
            this.CT_DelaiAppro = ((System.Nullable<short>)(((short)(0))));
            this.CT_LangueISO2 = default(string);
            this.CT_AnnulationCR = ((System.Nullable<short>)(((short)(0))));
            this.CT_CessionCreance = ((System.Nullable<short>)(((short)(0))));
            this.cbCreateur = default(string);
            // Uses SqlSmallDateTime.MinValue where the other dates use SqlDateTime.MinValue. Code
            // testing whether cbModification still holds its default must therefore compare with
            // SqlSmallDateTime.MinValue.
            this.cbModification = ((System.Nullable<DateTime>)(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.CT_Facebook = default(string);
            // The last assignment. A property added to the class needs its own line here, or it
            // keeps the null it was built with.
            this.CT_LinkedIn = default(string);
        }
    }
}
