/*
 * Holds one bank record as private fields. Each field is exposed through a property: the getter
 * returns the field, and the setter stores a new value and then calls the inherited
 * OnPropertyChanged with the property's name. A setter does neither step when the incoming value
 * equals the stored one, unless the inherited IsInitializing flag is true; in that case it stores
 * and notifies even for an unchanged value. Initialize overrides the base method and resets the
 * record by assigning each property in the order the fields are declared. Every reset therefore
 * follows the same compare-and-notify rule as an ordinary assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Compte banque
    /// </summary>
    internal class F_BANQUE : SageObjectV1
    {
        #region Private members

        /// <summary>
        /// Plain int, so a fresh instance starts at 0 and this field can never hold null. Every
        /// other value-typed field below is nullable and starts as null.
        /// </summary>
        private int bq_no;
        /// <summary>
        /// String fields start as null on a fresh instance, and Initialize also sets their
        /// properties to null. Resetting an instance whose strings were never assigned changes none
        /// of them and notifies only while IsInitializing is true.
        /// </summary>
        private string bq_intitule;
        private string bq_adresse;
        private string bq_complement;
        private string bq_codepostal;
        private string bq_ville;
        private string bq_coderegion;
        private string bq_pays;
        private string bq_contact;
        private string bq_abrege;
        /// <summary>
        /// Nullable short fields start as null, but Initialize sets their properties to 0. The
        /// first reset of a fresh instance therefore changes each one: lifted null != 0 is true,
        /// the field becomes 0 and a notification follows.
        /// </summary>
        private short? bq_moderemise;
        private short? bq_bordremise;
        /// <summary>
        /// The only DateTime? field before the cb* block. Initialize gives it SqlDateTime.MinValue
        /// instead of null.
        /// </summary>
        private DateTime? bq_daillydateconv;
        private string bq_daillynatjur;
        private string bq_daillyadresse;
        private string bq_daillycomplement;
        private string bq_daillycodepostal;
        private string bq_daillyville;
        private string bq_daillyrcs;
        /// <summary>
        /// Kept as a string and reset to null, like the other text fields of this record.
        /// </summary>
        private string bq_bic;
        private string bq_codeident;
        /// <summary>
        /// From here to bq_bipays the fields are all short?, and Initialize sets each of their
        /// properties to 0.
        /// </summary>
        private short? bq_achat;
        private short? bq_remise;
        private short? bq_doadresse;
        private short? bq_doville;
        private short? bq_docodepostal;
        private short? bq_dosiret;
        private short? bq_docodeident;
        private short? bq_doagenceville;
        private short? bq_doagencecp;
        private short? bq_dotypeident;
        private short? bq_docle;
        private short? bq_vtadresse;
        private short? bq_vtville;
        private short? bq_vtcodepostal;
        private short? bq_vtsiret;
        private short? bq_vtpays;
        private short? bq_vtcontrat;
        private short? bq_vtdateachat;
        private short? bq_vttauxchange;
        private short? bq_vtinstruction;
        private short? bq_bbintitule;
        private short? bq_bbbic;
        private short? bq_bbadresse;
        private short? bq_bbville;
        private short? bq_bbcodepostal;
        private short? bq_bbcompte;
        private short? bq_biintitule;
        private short? bq_bibic;
        private short? bq_biadresse;
        private short? bq_biville;
        private short? bq_bicodepostal;
        private short? bq_bipays;
        /// <summary>
        /// The four contact strings below are reset to null.
        /// </summary>
        private string bq_telephone;
        private string bq_telecopie;
        private string bq_email;
        private string bq_site;
        /// <summary>
        /// First of the BQ_Cond* fields, which mix short?, int? and decimal?. Initialize sets every
        /// one of them to 0.
        /// </summary>
        private short? bq_conddecouvertcd_typeplafond;
        private short? bq_conddecouvertcd_basecalcul;
        /// <summary>
        /// int? rather than short?, like bq_condinterettr_no and bq_condcommissioncc_limite, so it
        /// accepts the full int range.
        /// </summary>
        private int? bq_conddecouverttr_no;
        /// <summary>
        /// decimal? fields compare by numeric value and not by scale, so 0m and 0.00m are equal in
        /// the setter.
        /// </summary>
        private decimal? bq_conddecouvertcd_valeurtaux;
        private decimal? bq_conddecouvertcd_plafond01cd_valeurplafond;
        private decimal? bq_conddecouvertcd_plafond01cd_marge;
        private decimal? bq_conddecouvertcd_plafond02cd_valeurplafond;
        private decimal? bq_conddecouvertcd_plafond02cd_marge;
        private short? bq_condinteretci_type;
        private int? bq_condinterettr_no;
        private decimal? bq_condinteretci_taux;
        private short? bq_condinteretci_assiette;
        private short? bq_condinteretci_limite;
        private short? bq_condinteretci_basecalcul;
        private short? bq_condcommissioncc_type;
        private int? bq_condcommissioncc_limite;
        private decimal? bq_condcommissioncc_taux;
        private decimal? bq_condfraiscf_commission;
        private decimal? bq_condfraiscf_compte;
        private short? bq_condfraiscf_periodicite;
        private decimal? bq_condfraiscf_seuilexoneration;
        private short? bq_condfraiscf_typeexoneration;
        private decimal? bq_condfraiscf_seuilcrediteur;
        private short? bq_condfraiscf_modeperception;
        private decimal? bq_condfraiscf_montantvariableht;
        private decimal? bq_condfraiscf_minimumpercu;
        private decimal? bq_condfraiscf_maximumpercu;
        private short? bq_condfraiscf_assujettvacommission;
        private short? bq_condfraiscf_assujettvafrais;
        /// <summary>
        /// Two strings reset to null, followed by two short? fields reset to 0.
        /// </summary>
        private string bq_transemailenvoi;
        private string bq_transsite;
        private short? bq_formatvir;
        private short? bq_formatvirinter;
        /// <summary>
        /// The bq_delaiheureNNdh_* fields come in twelve numbered groups of four: two short? Jour
        /// fields and two string Heure fields per group. Initialize sets the Jour pair to 0 and the
        /// Heure pair to null.
        /// </summary>
        private short? bq_delaiheure01dh_jourteletrans;
        private short? bq_delaiheure01dh_jourfichier;
        private string bq_delaiheure01dh_heureteletrans;
        private string bq_delaiheure01dh_heurefichier;
        private short? bq_delaiheure02dh_jourteletrans;
        private short? bq_delaiheure02dh_jourfichier;
        private string bq_delaiheure02dh_heureteletrans;
        private string bq_delaiheure02dh_heurefichier;
        private short? bq_delaiheure03dh_jourteletrans;
        private short? bq_delaiheure03dh_jourfichier;
        private string bq_delaiheure03dh_heureteletrans;
        private string bq_delaiheure03dh_heurefichier;
        private short? bq_delaiheure04dh_jourteletrans;
        private short? bq_delaiheure04dh_jourfichier;
        private string bq_delaiheure04dh_heureteletrans;
        private string bq_delaiheure04dh_heurefichier;
        private short? bq_delaiheure05dh_jourteletrans;
        private short? bq_delaiheure05dh_jourfichier;
        private string bq_delaiheure05dh_heureteletrans;
        private string bq_delaiheure05dh_heurefichier;
        private short? bq_delaiheure06dh_jourteletrans;
        private short? bq_delaiheure06dh_jourfichier;
        private string bq_delaiheure06dh_heureteletrans;
        private string bq_delaiheure06dh_heurefichier;
        private short? bq_delaiheure07dh_jourteletrans;
        private short? bq_delaiheure07dh_jourfichier;
        private string bq_delaiheure07dh_heureteletrans;
        private string bq_delaiheure07dh_heurefichier;
        private short? bq_delaiheure08dh_jourteletrans;
        private short? bq_delaiheure08dh_jourfichier;
        private string bq_delaiheure08dh_heureteletrans;
        private string bq_delaiheure08dh_heurefichier;
        private short? bq_delaiheure09dh_jourteletrans;
        private short? bq_delaiheure09dh_jourfichier;
        private string bq_delaiheure09dh_heureteletrans;
        private string bq_delaiheure09dh_heurefichier;
        private short? bq_delaiheure10dh_jourteletrans;
        private short? bq_delaiheure10dh_jourfichier;
        private string bq_delaiheure10dh_heureteletrans;
        private string bq_delaiheure10dh_heurefichier;
        private short? bq_delaiheure11dh_jourteletrans;
        private short? bq_delaiheure11dh_jourfichier;
        private string bq_delaiheure11dh_heureteletrans;
        private string bq_delaiheure11dh_heurefichier;
        private short? bq_delaiheure12dh_jourteletrans;
        private short? bq_delaiheure12dh_jourfichier;
        private string bq_delaiheure12dh_heureteletrans;
        private string bq_delaiheure12dh_heurefichier;
        /// <summary>
        /// String field, although it sits among short? fields; it is reset to null.
        /// </summary>
        private string bq_vtcodeservice;
        private short? bq_formatprel;
        private short? bq_formatprelversion;
        private short? bq_formatvirversion;
        /// <summary>
        /// The four cg_* fields are strings, held and reset the same way as the bq_* string fields.
        /// </summary>
        private string cg_numfraisopcvm;
        private string cg_numtvaopcvm;
        private string cg_nummoinsvalueopcvm;
        private string cg_numplusvalueopcvm;
        private short? bq_vtimputation;
        /// <summary>
        /// Reset to null by Initialize, like the other string fields.
        /// </summary>
        private string bq_modeleparam;
        /// <summary>
        /// Backs the lowercase-initial property cbCreateur. nameof passes that exact spelling to
        /// OnPropertyChanged.
        /// </summary>
        private string cbcreateur;
        /// <summary>
        /// Both audit dates are DateTime?, and Initialize sets their properties to
        /// SqlDateTime.MinValue instead of null.
        /// </summary>
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        /// <summary>
        /// Guid? compared by value. Initialize sets it to null, which is also its fresh-instance
        /// default.
        /// </summary>
        private Guid? cbcreationuser;

        /// <summary>
        /// These three fields are declared after the audit fields. Their properties and their
        /// Initialize lines also come last, in the same relative order.
        /// </summary>
        private short? bq_formatextr;
        private short? bq_formatextrversion;
        private short? bq_formatvirinterversion;

        /// <summary>
        /// Non-nullable int, so the setter does a plain integer test. Setting 5 when 5 is stored
        /// does nothing unless IsInitializing is true; setting 6 stores 6 and then reports "BQ_No".
        /// </summary>
        public int BQ_No
        {
            get => bq_no;
            set
            {
                // The IsInitializing branch lets a load or reset raise a notification even when
                // the new value matches the current one. One example is the 0 that Initialize
                // assigns to a fresh instance whose field is already 0.
                if (bq_no != value || IsInitializing)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property back sees the new value rather than the old one.
                    bq_no = value;
                    // nameof ties the reported name to the property identifier, so renaming the
                    // property changes the string every listener receives.
                    OnPropertyChanged(nameof(BQ_No));
                }
            }
        }

        /// <summary>
        /// String equality in the setter is ordinal and case-sensitive. Replacing "abc" with "ABC"
        /// counts as a change and notifies; assigning an equal string that was built elsewhere does
        /// not.
        /// </summary>
        public string BQ_Intitule
        {
            get => bq_intitule;
            set
            {
                // The string operator handles null: null against null is equal, while null against
                // "" is not. Setting the empty string over null therefore stores it and notifies.
                if (bq_intitule != value || IsInitializing)
                {
                    bq_intitule = value;
                    OnPropertyChanged(nameof(BQ_Intitule));
                }
            }
        }

        /// <summary>
        /// Trailing spaces count, so "x" and "x " differ, and either one replacing the other stores
        /// the new value and notifies.
        /// </summary>
        public string BQ_Adresse
        {
            get => bq_adresse;
            set
            {
                if (bq_adresse != value || IsInitializing)
                {
                    bq_adresse = value;
                    OnPropertyChanged(nameof(BQ_Adresse));
                }
            }
        }

        /// <summary>
        /// The setter checks no length or format, so any string, including null, is stored as given
        /// once it differs from the current value.
        /// </summary>
        public string BQ_Complement
        {
            get => bq_complement;
            set
            {
                if (bq_complement != value || IsInitializing)
                {
                    bq_complement = value;
                    OnPropertyChanged(nameof(BQ_Complement));
                }
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros are kept, and "01000" and "1000" are different values
        /// to the setter.
        /// </summary>
        public string BQ_CodePostal
        {
            get => bq_codepostal;
            set
            {
                if (bq_codepostal != value || IsInitializing)
                {
                    bq_codepostal = value;
                    OnPropertyChanged(nameof(BQ_CodePostal));
                }
            }
        }

        /// <summary>
        /// Initialize resets this to null, which counts as a change only if a non-null value was
        /// stored.
        /// </summary>
        public string BQ_Ville
        {
            get => bq_ville;
            set
            {
                if (bq_ville != value || IsInitializing)
                {
                    bq_ville = value;
                    OnPropertyChanged(nameof(BQ_Ville));
                }
            }
        }

        /// <summary>
        /// The value is stored exactly as given, with no trimming or case folding before the
        /// comparison.
        /// </summary>
        public string BQ_CodeRegion
        {
            get => bq_coderegion;
            set
            {
                if (bq_coderegion != value || IsInitializing)
                {
                    bq_coderegion = value;
                    OnPropertyChanged(nameof(BQ_CodeRegion));
                }
            }
        }

        /// <summary>
        /// Assigning null over a stored string counts as a change: the field becomes null and
        /// "BQ_Pays" is reported.
        /// </summary>
        public string BQ_Pays
        {
            get => bq_pays;
            set
            {
                if (bq_pays != value || IsInitializing)
                {
                    bq_pays = value;
                    OnPropertyChanged(nameof(BQ_Pays));
                }
            }
        }

        /// <summary>
        /// Setting this property touches no other field and raises at most one notification.
        /// </summary>
        public string BQ_Contact
        {
            get => bq_contact;
            set
            {
                if (bq_contact != value || IsInitializing)
                {
                    bq_contact = value;
                    OnPropertyChanged(nameof(BQ_Contact));
                }
            }
        }

        /// <summary>
        /// While IsInitializing is true, assigning the same string twice notifies twice. Otherwise
        /// only the first assignment of that value notifies.
        /// </summary>
        public string BQ_Abrege
        {
            get => bq_abrege;
            set
            {
                if (bq_abrege != value || IsInitializing)
                {
                    bq_abrege = value;
                    OnPropertyChanged(nameof(BQ_Abrege));
                }
            }
        }

        /// <summary>
        /// short? setter. With null stored, assigning 0 notifies because lifted != treats null and
        /// 0 as different, and assigning null afterwards notifies again.
        /// </summary>
        public short? BQ_ModeRemise
        {
            get => bq_moderemise;
            set
            {
                if (bq_moderemise != value || IsInitializing)
                {
                    bq_moderemise = value;
                    OnPropertyChanged(nameof(BQ_ModeRemise));
                }
            }
        }

        /// <summary>
        /// Initialize resets this to 0 rather than null, so HasValue is true after a reset even if
        /// nothing was loaded.
        /// </summary>
        public short? BQ_BordRemise
        {
            get => bq_bordremise;
            set
            {
                if (bq_bordremise != value || IsInitializing)
                {
                    bq_bordremise = value;
                    OnPropertyChanged(nameof(BQ_BordRemise));
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. A value that differs from the stored one only in
        /// Kind is equal here, so the setter keeps the old value and its Kind unless IsInitializing
        /// is true.
        /// </summary>
        public DateTime? BQ_DaillyDateConv
        {
            get => bq_daillydateconv;
            set
            {
                if (bq_daillydateconv != value || IsInitializing)
                {
                    bq_daillydateconv = value;
                    OnPropertyChanged(nameof(BQ_DaillyDateConv));
                }
            }
        }

        /// <summary>
        /// First of the string properties whose names start with BQ_Dailly. They share the null
        /// reset and the ordinal comparison, and none is checked against BQ_DaillyDateConv.
        /// </summary>
        public string BQ_DaillyNatJur
        {
            get => bq_daillynatjur;
            set
            {
                if (bq_daillynatjur != value || IsInitializing)
                {
                    bq_daillynatjur = value;
                    OnPropertyChanged(nameof(BQ_DaillyNatJur));
                }
            }
        }

        /// <summary>
        /// Stored as given; assigning the same text again does nothing outside initialization.
        /// </summary>
        public string BQ_DaillyAdresse
        {
            get => bq_daillyadresse;
            set
            {
                if (bq_daillyadresse != value || IsInitializing)
                {
                    bq_daillyadresse = value;
                    OnPropertyChanged(nameof(BQ_DaillyAdresse));
                }
            }
        }

        /// <summary>
        /// Independent of BQ_DaillyAdresse; changing one never raises a notification for the other.
        /// </summary>
        public string BQ_DaillyComplement
        {
            get => bq_daillycomplement;
            set
            {
                if (bq_daillycomplement != value || IsInitializing)
                {
                    bq_daillycomplement = value;
                    OnPropertyChanged(nameof(BQ_DaillyComplement));
                }
            }
        }

        /// <summary>
        /// Held as text like BQ_CodePostal, so leading zeros are kept and take part in the
        /// comparison.
        /// </summary>
        public string BQ_DaillyCodePostal
        {
            get => bq_daillycodepostal;
            set
            {
                if (bq_daillycodepostal != value || IsInitializing)
                {
                    bq_daillycodepostal = value;
                    OnPropertyChanged(nameof(BQ_DaillyCodePostal));
                }
            }
        }

        /// <summary>
        /// Reset to null with the other BQ_Dailly* strings.
        /// </summary>
        public string BQ_DaillyVille
        {
            get => bq_daillyville;
            set
            {
                if (bq_daillyville != value || IsInitializing)
                {
                    bq_daillyville = value;
                    OnPropertyChanged(nameof(BQ_DaillyVille));
                }
            }
        }

        /// <summary>
        /// Case matters in the comparison, so "abc" and "ABC" are two different stored values.
        /// </summary>
        public string BQ_DaillyRCS
        {
            get => bq_daillyrcs;
            set
            {
                if (bq_daillyrcs != value || IsInitializing)
                {
                    bq_daillyrcs = value;
                    OnPropertyChanged(nameof(BQ_DaillyRCS));
                }
            }
        }

        /// <summary>
        /// Stored without normalisation, so a lowercase and an uppercase form of the same code are
        /// two values, and swapping one for the other notifies.
        /// </summary>
        public string BQ_BIC
        {
            get => bq_bic;
            set
            {
                if (bq_bic != value || IsInitializing)
                {
                    bq_bic = value;
                    OnPropertyChanged(nameof(BQ_BIC));
                }
            }
        }

        /// <summary>
        /// Any string, including an empty one, is accepted and stored when it differs from the
        /// current value.
        /// </summary>
        public string BQ_CodeIdent
        {
            get => bq_codeident;
            set
            {
                if (bq_codeident != value || IsInitializing)
                {
                    bq_codeident = value;
                    OnPropertyChanged(nameof(BQ_CodeIdent));
                }
            }
        }

        /// <summary>
        /// The short? flags start as null on a fresh instance but hold 0 after Initialize, and code
        /// that tests HasValue sees that difference.
        /// </summary>
        public short? BQ_Achat
        {
            get => bq_achat;
            set
            {
                if (bq_achat != value || IsInitializing)
                {
                    bq_achat = value;
                    OnPropertyChanged(nameof(BQ_Achat));
                }
            }
        }

        /// <summary>
        /// Assigning 0 after a reset does nothing unless IsInitializing is true, because the field
        /// already holds 0.
        /// </summary>
        public short? BQ_Remise
        {
            get => bq_remise;
            set
            {
                if (bq_remise != value || IsInitializing)
                {
                    bq_remise = value;
                    OnPropertyChanged(nameof(BQ_Remise));
                }
            }
        }

        /// <summary>
        /// First of the nine BQ_DO* short? properties. Initialize sets each to 0 in declaration
        /// order.
        /// </summary>
        public short? BQ_DOAdresse
        {
            get => bq_doadresse;
            set
            {
                if (bq_doadresse != value || IsInitializing)
                {
                    bq_doadresse = value;
                    OnPropertyChanged(nameof(BQ_DOAdresse));
                }
            }
        }

        /// <summary>
        /// Same short? compare-and-notify rule: 0 to 1 notifies, 1 to 1 does not, and 1 to null
        /// notifies.
        /// </summary>
        public short? BQ_DOVille
        {
            get => bq_doville;
            set
            {
                if (bq_doville != value || IsInitializing)
                {
                    bq_doville = value;
                    OnPropertyChanged(nameof(BQ_DOVille));
                }
            }
        }

        /// <summary>
        /// short?, not a string, unlike BQ_CodePostal; the setter compares numbers here.
        /// </summary>
        public short? BQ_DOCodePostal
        {
            get => bq_docodepostal;
            set
            {
                if (bq_docodepostal != value || IsInitializing)
                {
                    bq_docodepostal = value;
                    OnPropertyChanged(nameof(BQ_DOCodePostal));
                }
            }
        }

        /// <summary>
        /// Any short value, negative ones included, is stored; the setter does no range check.
        /// </summary>
        public short? BQ_DOSiret
        {
            get => bq_dosiret;
            set
            {
                if (bq_dosiret != value || IsInitializing)
                {
                    bq_dosiret = value;
                    OnPropertyChanged(nameof(BQ_DOSiret));
                }
            }
        }

        /// <summary>
        /// Independent of BQ_CodeIdent; setting one raises nothing for the other.
        /// </summary>
        public short? BQ_DOCodeIdent
        {
            get => bq_docodeident;
            set
            {
                if (bq_docodeident != value || IsInitializing)
                {
                    bq_docodeident = value;
                    OnPropertyChanged(nameof(BQ_DOCodeIdent));
                }
            }
        }

        /// <summary>
        /// short? value reset to 0 by Initialize.
        /// </summary>
        public short? BQ_DOAgenceVille
        {
            get => bq_doagenceville;
            set
            {
                if (bq_doagenceville != value || IsInitializing)
                {
                    bq_doagenceville = value;
                    OnPropertyChanged(nameof(BQ_DOAgenceVille));
                }
            }
        }

        /// <summary>
        /// Follows the same null-versus-0 rule: null to 0 stores and notifies.
        /// </summary>
        public short? BQ_DOAgenceCP
        {
            get => bq_doagencecp;
            set
            {
                if (bq_doagencecp != value || IsInitializing)
                {
                    bq_doagencecp = value;
                    OnPropertyChanged(nameof(BQ_DOAgenceCP));
                }
            }
        }

        /// <summary>
        /// Stored as given, with no check against any other BQ_DO* value.
        /// </summary>
        public short? BQ_DOTypeIdent
        {
            get => bq_dotypeident;
            set
            {
                if (bq_dotypeident != value || IsInitializing)
                {
                    bq_dotypeident = value;
                    OnPropertyChanged(nameof(BQ_DOTypeIdent));
                }
            }
        }

        /// <summary>
        /// Last of the nine BQ_DO* properties.
        /// </summary>
        public short? BQ_DOCle
        {
            get => bq_docle;
            set
            {
                if (bq_docle != value || IsInitializing)
                {
                    bq_docle = value;
                    OnPropertyChanged(nameof(BQ_DOCle));
                }
            }
        }

        /// <summary>
        /// First of the nine short? BQ_VT* properties declared here. BQ_VTCodeService and
        /// BQ_VTImputation appear further down.
        /// </summary>
        public short? BQ_VTAdresse
        {
            get => bq_vtadresse;
            set
            {
                if (bq_vtadresse != value || IsInitializing)
                {
                    bq_vtadresse = value;
                    OnPropertyChanged(nameof(BQ_VTAdresse));
                }
            }
        }

        /// <summary>
        /// The same compare, store, notify sequence as every short? property in this class.
        /// </summary>
        public short? BQ_VTVille
        {
            get => bq_vtville;
            set
            {
                if (bq_vtville != value || IsInitializing)
                {
                    bq_vtville = value;
                    OnPropertyChanged(nameof(BQ_VTVille));
                }
            }
        }

        /// <summary>
        /// A number, compared numerically, unlike the string BQ_CodePostal.
        /// </summary>
        public short? BQ_VTCodePostal
        {
            get => bq_vtcodepostal;
            set
            {
                if (bq_vtcodepostal != value || IsInitializing)
                {
                    bq_vtcodepostal = value;
                    OnPropertyChanged(nameof(BQ_VTCodePostal));
                }
            }
        }

        /// <summary>
        /// Initialize sets it to 0; a fresh instance holds null until then.
        /// </summary>
        public short? BQ_VTSiret
        {
            get => bq_vtsiret;
            set
            {
                if (bq_vtsiret != value || IsInitializing)
                {
                    bq_vtsiret = value;
                    OnPropertyChanged(nameof(BQ_VTSiret));
                }
            }
        }

        /// <summary>
        /// short?, unlike the string BQ_Pays; the two are stored and reset independently.
        /// </summary>
        public short? BQ_VTPays
        {
            get => bq_vtpays;
            set
            {
                if (bq_vtpays != value || IsInitializing)
                {
                    bq_vtpays = value;
                    OnPropertyChanged(nameof(BQ_VTPays));
                }
            }
        }

        /// <summary>
        /// The setter does no range check, so any short value or null is kept.
        /// </summary>
        public short? BQ_VTContrat
        {
            get => bq_vtcontrat;
            set
            {
                if (bq_vtcontrat != value || IsInitializing)
                {
                    bq_vtcontrat = value;
                    OnPropertyChanged(nameof(BQ_VTContrat));
                }
            }
        }

        /// <summary>
        /// Declared as short? and reset to 0 like its neighbours.
        /// </summary>
        public short? BQ_VTDateAchat
        {
            get => bq_vtdateachat;
            set
            {
                if (bq_vtdateachat != value || IsInitializing)
                {
                    bq_vtdateachat = value;
                    OnPropertyChanged(nameof(BQ_VTDateAchat));
                }
            }
        }

        /// <summary>
        /// Comparing 1 with 1 is equal, so reassigning the same number raises nothing outside
        /// initialization.
        /// </summary>
        public short? BQ_VTTauxChange
        {
            get => bq_vttauxchange;
            set
            {
                if (bq_vttauxchange != value || IsInitializing)
                {
                    bq_vttauxchange = value;
                    OnPropertyChanged(nameof(BQ_VTTauxChange));
                }
            }
        }

        /// <summary>
        /// Last of the nine BQ_VT* short? properties in this run.
        /// </summary>
        public short? BQ_VTInstruction
        {
            get => bq_vtinstruction;
            set
            {
                if (bq_vtinstruction != value || IsInitializing)
                {
                    bq_vtinstruction = value;
                    OnPropertyChanged(nameof(BQ_VTInstruction));
                }
            }
        }

        /// <summary>
        /// First of the six BQ_BB* short? properties, each reset to 0.
        /// </summary>
        public short? BQ_BBIntitule
        {
            get => bq_bbintitule;
            set
            {
                if (bq_bbintitule != value || IsInitializing)
                {
                    bq_bbintitule = value;
                    OnPropertyChanged(nameof(BQ_BBIntitule));
                }
            }
        }

        /// <summary>
        /// Compared as a number, unrelated to the string BQ_BIC.
        /// </summary>
        public short? BQ_BBBIC
        {
            get => bq_bbbic;
            set
            {
                if (bq_bbbic != value || IsInitializing)
                {
                    bq_bbbic = value;
                    OnPropertyChanged(nameof(BQ_BBBIC));
                }
            }
        }

        /// <summary>
        /// Same lifted comparison: null and 0 differ, so the first assignment of 0 to a fresh
        /// instance notifies.
        /// </summary>
        public short? BQ_BBAdresse
        {
            get => bq_bbadresse;
            set
            {
                if (bq_bbadresse != value || IsInitializing)
                {
                    bq_bbadresse = value;
                    OnPropertyChanged(nameof(BQ_BBAdresse));
                }
            }
        }

        /// <summary>
        /// Stored without a range check.
        /// </summary>
        public short? BQ_BBVille
        {
            get => bq_bbville;
            set
            {
                if (bq_bbville != value || IsInitializing)
                {
                    bq_bbville = value;
                    OnPropertyChanged(nameof(BQ_BBVille));
                }
            }
        }

        /// <summary>
        /// Reset to 0 with the other BQ_BB* values.
        /// </summary>
        public short? BQ_BBCodePostal
        {
            get => bq_bbcodepostal;
            set
            {
                if (bq_bbcodepostal != value || IsInitializing)
                {
                    bq_bbcodepostal = value;
                    OnPropertyChanged(nameof(BQ_BBCodePostal));
                }
            }
        }

        /// <summary>
        /// Last of the six BQ_BB* properties.
        /// </summary>
        public short? BQ_BBCompte
        {
            get => bq_bbcompte;
            set
            {
                if (bq_bbcompte != value || IsInitializing)
                {
                    bq_bbcompte = value;
                    OnPropertyChanged(nameof(BQ_BBCompte));
                }
            }
        }

        /// <summary>
        /// First of the six BQ_BI* short? properties, each reset to 0.
        /// </summary>
        public short? BQ_BIIntitule
        {
            get => bq_biintitule;
            set
            {
                if (bq_biintitule != value || IsInitializing)
                {
                    bq_biintitule = value;
                    OnPropertyChanged(nameof(BQ_BIIntitule));
                }
            }
        }

        /// <summary>
        /// short?, distinct from the string BQ_BIC despite the similar name; each has its own field
        /// and notification.
        /// </summary>
        public short? BQ_BIBIC
        {
            get => bq_bibic;
            set
            {
                if (bq_bibic != value || IsInitializing)
                {
                    bq_bibic = value;
                    OnPropertyChanged(nameof(BQ_BIBIC));
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as BQ_BBAdresse, with its own backing field.
        /// </summary>
        public short? BQ_BIAdresse
        {
            get => bq_biadresse;
            set
            {
                if (bq_biadresse != value || IsInitializing)
                {
                    bq_biadresse = value;
                    OnPropertyChanged(nameof(BQ_BIAdresse));
                }
            }
        }

        /// <summary>
        /// Compared as a number; 0 to 0 raises nothing unless IsInitializing is true.
        /// </summary>
        public short? BQ_BIVille
        {
            get => bq_biville;
            set
            {
                if (bq_biville != value || IsInitializing)
                {
                    bq_biville = value;
                    OnPropertyChanged(nameof(BQ_BIVille));
                }
            }
        }

        /// <summary>
        /// Reset to 0 by Initialize.
        /// </summary>
        public short? BQ_BICodePostal
        {
            get => bq_bicodepostal;
            set
            {
                if (bq_bicodepostal != value || IsInitializing)
                {
                    bq_bicodepostal = value;
                    OnPropertyChanged(nameof(BQ_BICodePostal));
                }
            }
        }

        /// <summary>
        /// Last short? property before the contact strings.
        /// </summary>
        public short? BQ_BIPays
        {
            get => bq_bipays;
            set
            {
                if (bq_bipays != value || IsInitializing)
                {
                    bq_bipays = value;
                    OnPropertyChanged(nameof(BQ_BIPays));
                }
            }
        }

        /// <summary>
        /// String reset to null; the stored text is not checked or reformatted.
        /// </summary>
        public string BQ_Telephone
        {
            get => bq_telephone;
            set
            {
                if (bq_telephone != value || IsInitializing)
                {
                    bq_telephone = value;
                    OnPropertyChanged(nameof(BQ_Telephone));
                }
            }
        }

        /// <summary>
        /// Ordinal comparison, so formatting differences such as spaces count as changes.
        /// </summary>
        public string BQ_Telecopie
        {
            get => bq_telecopie;
            set
            {
                if (bq_telecopie != value || IsInitializing)
                {
                    bq_telecopie = value;
                    OnPropertyChanged(nameof(BQ_Telecopie));
                }
            }
        }

        /// <summary>
        /// No address validation happens; any string is stored once it differs.
        /// </summary>
        public string BQ_EMail
        {
            get => bq_email;
            set
            {
                if (bq_email != value || IsInitializing)
                {
                    bq_email = value;
                    OnPropertyChanged(nameof(BQ_EMail));
                }
            }
        }

        /// <summary>
        /// String reset to null alongside the other contact fields.
        /// </summary>
        public string BQ_Site
        {
            get => bq_site;
            set
            {
                if (bq_site != value || IsInitializing)
                {
                    bq_site = value;
                    OnPropertyChanged(nameof(BQ_Site));
                }
            }
        }

        /// <summary>
        /// First BQ_CondDecouvert* property. short? reset to 0.
        /// </summary>
        public short? BQ_CondDecouvertCD_TypePlafond
        {
            get => bq_conddecouvertcd_typeplafond;
            set
            {
                if (bq_conddecouvertcd_typeplafond != value || IsInitializing)
                {
                    bq_conddecouvertcd_typeplafond = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_TypePlafond));
                }
            }
        }

        /// <summary>
        /// Stored as given, with no check against BQ_CondDecouvertCD_TypePlafond.
        /// </summary>
        public short? BQ_CondDecouvertCD_BaseCalcul
        {
            get => bq_conddecouvertcd_basecalcul;
            set
            {
                if (bq_conddecouvertcd_basecalcul != value || IsInitializing)
                {
                    bq_conddecouvertcd_basecalcul = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_BaseCalcul));
                }
            }
        }

        /// <summary>
        /// int? value, so any int is accepted. Null and 0 differ, and Initialize sets 0.
        /// </summary>
        public int? BQ_CondDecouvertTR_No
        {
            get => bq_conddecouverttr_no;
            set
            {
                if (bq_conddecouverttr_no != value || IsInitializing)
                {
                    bq_conddecouverttr_no = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertTR_No));
                }
            }
        }

        /// <summary>
        /// decimal comparison is by value. With 1.5m stored, assigning 1.50m is equal, so neither
        /// the field nor its scale changes and nothing is reported.
        /// </summary>
        public decimal? BQ_CondDecouvertCD_ValeurTaux
        {
            get => bq_conddecouvertcd_valeurtaux;
            set
            {
                if (bq_conddecouvertcd_valeurtaux != value || IsInitializing)
                {
                    bq_conddecouvertcd_valeurtaux = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_ValeurTaux));
                }
            }
        }

        /// <summary>
        /// Paired by name with BQ_CondDecouvertCD_Plafond01CD_Marge, but the two are set
        /// independently and nothing here keeps them consistent.
        /// </summary>
        public decimal? BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond
        {
            get => bq_conddecouvertcd_plafond01cd_valeurplafond;
            set
            {
                if (bq_conddecouvertcd_plafond01cd_valeurplafond != value || IsInitializing)
                {
                    bq_conddecouvertcd_plafond01cd_valeurplafond = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond));
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0; a negative value is stored like any other.
        /// </summary>
        public decimal? BQ_CondDecouvertCD_Plafond01CD_Marge
        {
            get => bq_conddecouvertcd_plafond01cd_marge;
            set
            {
                if (bq_conddecouvertcd_plafond01cd_marge != value || IsInitializing)
                {
                    bq_conddecouvertcd_plafond01cd_marge = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_Plafond01CD_Marge));
                }
            }
        }

        /// <summary>
        /// Second numbered pair, handled the same way as the Plafond01 pair and reset to 0.
        /// </summary>
        public decimal? BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond
        {
            get => bq_conddecouvertcd_plafond02cd_valeurplafond;
            set
            {
                if (bq_conddecouvertcd_plafond02cd_valeurplafond != value || IsInitializing)
                {
                    bq_conddecouvertcd_plafond02cd_valeurplafond = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond));
                }
            }
        }

        /// <summary>
        /// Independent of BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond; each reports only its own
        /// name.
        /// </summary>
        public decimal? BQ_CondDecouvertCD_Plafond02CD_Marge
        {
            get => bq_conddecouvertcd_plafond02cd_marge;
            set
            {
                if (bq_conddecouvertcd_plafond02cd_marge != value || IsInitializing)
                {
                    bq_conddecouvertcd_plafond02cd_marge = value;
                    OnPropertyChanged(nameof(BQ_CondDecouvertCD_Plafond02CD_Marge));
                }
            }
        }

        /// <summary>
        /// First BQ_CondInteret* property. short? reset to 0.
        /// </summary>
        public short? BQ_CondInteretCI_Type
        {
            get => bq_condinteretci_type;
            set
            {
                if (bq_condinteretci_type != value || IsInitializing)
                {
                    bq_condinteretci_type = value;
                    OnPropertyChanged(nameof(BQ_CondInteretCI_Type));
                }
            }
        }

        /// <summary>
        /// int? like BQ_CondDecouvertTR_No, and reset to 0.
        /// </summary>
        public int? BQ_CondInteretTR_No
        {
            get => bq_condinterettr_no;
            set
            {
                if (bq_condinterettr_no != value || IsInitializing)
                {
                    bq_condinterettr_no = value;
                    OnPropertyChanged(nameof(BQ_CondInteretTR_No));
                }
            }
        }

        /// <summary>
        /// decimal? comparison ignores scale, so 2m and 2.000m count as the same rate.
        /// </summary>
        public decimal? BQ_CondInteretCI_Taux
        {
            get => bq_condinteretci_taux;
            set
            {
                if (bq_condinteretci_taux != value || IsInitializing)
                {
                    bq_condinteretci_taux = value;
                    OnPropertyChanged(nameof(BQ_CondInteretCI_Taux));
                }
            }
        }

        /// <summary>
        /// short? value with no range check.
        /// </summary>
        public short? BQ_CondInteretCI_Assiette
        {
            get => bq_condinteretci_assiette;
            set
            {
                if (bq_condinteretci_assiette != value || IsInitializing)
                {
                    bq_condinteretci_assiette = value;
                    OnPropertyChanged(nameof(BQ_CondInteretCI_Assiette));
                }
            }
        }

        /// <summary>
        /// short? here, while BQ_CondCommissionCC_Limite is int?; each accepts its own type's
        /// range.
        /// </summary>
        public short? BQ_CondInteretCI_Limite
        {
            get => bq_condinteretci_limite;
            set
            {
                if (bq_condinteretci_limite != value || IsInitializing)
                {
                    bq_condinteretci_limite = value;
                    OnPropertyChanged(nameof(BQ_CondInteretCI_Limite));
                }
            }
        }

        /// <summary>
        /// Reset to 0 with the other BQ_CondInteret* values.
        /// </summary>
        public short? BQ_CondInteretCI_BaseCalcul
        {
            get => bq_condinteretci_basecalcul;
            set
            {
                if (bq_condinteretci_basecalcul != value || IsInitializing)
                {
                    bq_condinteretci_basecalcul = value;
                    OnPropertyChanged(nameof(BQ_CondInteretCI_BaseCalcul));
                }
            }
        }

        /// <summary>
        /// First BQ_CondCommission* property. short? reset to 0.
        /// </summary>
        public short? BQ_CondCommissionCC_Type
        {
            get => bq_condcommissioncc_type;
            set
            {
                if (bq_condcommissioncc_type != value || IsInitializing)
                {
                    bq_condcommissioncc_type = value;
                    OnPropertyChanged(nameof(BQ_CondCommissionCC_Type));
                }
            }
        }

        /// <summary>
        /// int?, so it holds values beyond the short range, such as 100000, which a short? property
        /// could not.
        /// </summary>
        public int? BQ_CondCommissionCC_Limite
        {
            get => bq_condcommissioncc_limite;
            set
            {
                if (bq_condcommissioncc_limite != value || IsInitializing)
                {
                    bq_condcommissioncc_limite = value;
                    OnPropertyChanged(nameof(BQ_CondCommissionCC_Limite));
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0; scale-only changes are not reported.
        /// </summary>
        public decimal? BQ_CondCommissionCC_Taux
        {
            get => bq_condcommissioncc_taux;
            set
            {
                if (bq_condcommissioncc_taux != value || IsInitializing)
                {
                    bq_condcommissioncc_taux = value;
                    OnPropertyChanged(nameof(BQ_CondCommissionCC_Taux));
                }
            }
        }

        /// <summary>
        /// First BQ_CondFrais* property. decimal? reset to 0.
        /// </summary>
        public decimal? BQ_CondFraisCF_Commission
        {
            get => bq_condfraiscf_commission;
            set
            {
                if (bq_condfraiscf_commission != value || IsInitializing)
                {
                    bq_condfraiscf_commission = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_Commission));
                }
            }
        }

        /// <summary>
        /// decimal?, although the name resembles the string account-number fields; it is compared
        /// numerically.
        /// </summary>
        public decimal? BQ_CondFraisCF_Compte
        {
            get => bq_condfraiscf_compte;
            set
            {
                if (bq_condfraiscf_compte != value || IsInitializing)
                {
                    bq_condfraiscf_compte = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_Compte));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_CondFraisCF_Periodicite
        {
            get => bq_condfraiscf_periodicite;
            set
            {
                if (bq_condfraiscf_periodicite != value || IsInitializing)
                {
                    bq_condfraiscf_periodicite = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_Periodicite));
                }
            }
        }

        /// <summary>
        /// decimal? threshold stored as given; no sign or range check.
        /// </summary>
        public decimal? BQ_CondFraisCF_SeuilExoneration
        {
            get => bq_condfraiscf_seuilexoneration;
            set
            {
                if (bq_condfraiscf_seuilexoneration != value || IsInitializing)
                {
                    bq_condfraiscf_seuilexoneration = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_SeuilExoneration));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, set independently of BQ_CondFraisCF_SeuilExoneration.
        /// </summary>
        public short? BQ_CondFraisCF_TypeExoneration
        {
            get => bq_condfraiscf_typeexoneration;
            set
            {
                if (bq_condfraiscf_typeexoneration != value || IsInitializing)
                {
                    bq_condfraiscf_typeexoneration = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_TypeExoneration));
                }
            }
        }

        /// <summary>
        /// decimal?: 0m and 0.0m are equal, so no notification for such a reassignment.
        /// </summary>
        public decimal? BQ_CondFraisCF_SeuilCrediteur
        {
            get => bq_condfraiscf_seuilcrediteur;
            set
            {
                if (bq_condfraiscf_seuilcrediteur != value || IsInitializing)
                {
                    bq_condfraiscf_seuilcrediteur = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_SeuilCrediteur));
                }
            }
        }

        /// <summary>
        /// short? value with no range check.
        /// </summary>
        public short? BQ_CondFraisCF_ModePerception
        {
            get => bq_condfraiscf_modeperception;
            set
            {
                if (bq_condfraiscf_modeperception != value || IsInitializing)
                {
                    bq_condfraiscf_modeperception = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_ModePerception));
                }
            }
        }

        /// <summary>
        /// decimal? reset to 0.
        /// </summary>
        public decimal? BQ_CondFraisCF_MontantVariableHT
        {
            get => bq_condfraiscf_montantvariableht;
            set
            {
                if (bq_condfraiscf_montantvariableht != value || IsInitializing)
                {
                    bq_condfraiscf_montantvariableht = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_MontantVariableHT));
                }
            }
        }

        /// <summary>
        /// No check relates this to BQ_CondFraisCF_MaximumPercu, so either may be set above the
        /// other.
        /// </summary>
        public decimal? BQ_CondFraisCF_MinimumPercu
        {
            get => bq_condfraiscf_minimumpercu;
            set
            {
                if (bq_condfraiscf_minimumpercu != value || IsInitializing)
                {
                    bq_condfraiscf_minimumpercu = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_MinimumPercu));
                }
            }
        }

        /// <summary>
        /// Stored independently of the minimum; setting it raises only its own notification.
        /// </summary>
        public decimal? BQ_CondFraisCF_MaximumPercu
        {
            get => bq_condfraiscf_maximumpercu;
            set
            {
                if (bq_condfraiscf_maximumpercu != value || IsInitializing)
                {
                    bq_condfraiscf_maximumpercu = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_MaximumPercu));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_CondFraisCF_AssujetTVACommission
        {
            get => bq_condfraiscf_assujettvacommission;
            set
            {
                if (bq_condfraiscf_assujettvacommission != value || IsInitializing)
                {
                    bq_condfraiscf_assujettvacommission = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_AssujetTVACommission));
                }
            }
        }

        /// <summary>
        /// Last BQ_CondFrais* property, reset to 0.
        /// </summary>
        public short? BQ_CondFraisCF_AssujetTVAFrais
        {
            get => bq_condfraiscf_assujettvafrais;
            set
            {
                if (bq_condfraiscf_assujettvafrais != value || IsInitializing)
                {
                    bq_condfraiscf_assujettvafrais = value;
                    OnPropertyChanged(nameof(BQ_CondFraisCF_AssujetTVAFrais));
                }
            }
        }

        /// <summary>
        /// String reset to null; no format check is applied.
        /// </summary>
        public string BQ_TransEMailEnvoi
        {
            get => bq_transemailenvoi;
            set
            {
                if (bq_transemailenvoi != value || IsInitializing)
                {
                    bq_transemailenvoi = value;
                    OnPropertyChanged(nameof(BQ_TransEMailEnvoi));
                }
            }
        }

        /// <summary>
        /// String reset to null, compared ordinally.
        /// </summary>
        public string BQ_TransSite
        {
            get => bq_transsite;
            set
            {
                if (bq_transsite != value || IsInitializing)
                {
                    bq_transsite = value;
                    OnPropertyChanged(nameof(BQ_TransSite));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, independent of BQ_FormatVirVersion further down.
        /// </summary>
        public short? BQ_FormatVir
        {
            get => bq_formatvir;
            set
            {
                if (bq_formatvir != value || IsInitializing)
                {
                    bq_formatvir = value;
                    OnPropertyChanged(nameof(BQ_FormatVir));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, independent of BQ_FormatVirInterVersion at the end of the class.
        /// </summary>
        public short? BQ_FormatVirInter
        {
            get => bq_formatvirinter;
            set
            {
                if (bq_formatvirinter != value || IsInitializing)
                {
                    bq_formatvirinter = value;
                    OnPropertyChanged(nameof(BQ_FormatVirInter));
                }
            }
        }

        /// <summary>
        /// First group of the twelve BQ_DelaiHeureNNDH_* groups. The Jour properties are short?
        /// reset to 0, and the Heure properties are strings reset to null.
        /// </summary>
        public short? BQ_DelaiHeure01DH_JourTeletrans
        {
            get => bq_delaiheure01dh_jourteletrans;
            set
            {
                if (bq_delaiheure01dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure01dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure01DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// Set independently of BQ_DelaiHeure01DH_JourTeletrans; the setter checks no relation
        /// between them.
        /// </summary>
        public short? BQ_DelaiHeure01DH_JourFichier
        {
            get => bq_delaiheure01dh_jourfichier;
            set
            {
                if (bq_delaiheure01dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure01dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure01DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// Held as a string, so "9:00" and "09:00" are different values, and replacing one with the
        /// other notifies.
        /// </summary>
        public string BQ_DelaiHeure01DH_HeureTeletrans
        {
            get => bq_delaiheure01dh_heureteletrans;
            set
            {
                if (bq_delaiheure01dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure01dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure01DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// Reset to null; no time format is checked when storing.
        /// </summary>
        public string BQ_DelaiHeure01DH_HeureFichier
        {
            get => bq_delaiheure01dh_heurefichier;
            set
            {
                if (bq_delaiheure01dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure01dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure01DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 02 repeats group 01's types and reset values.
        /// </summary>
        public short? BQ_DelaiHeure02DH_JourTeletrans
        {
            get => bq_delaiheure02dh_jourteletrans;
            set
            {
                if (bq_delaiheure02dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure02dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure02DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure02DH_JourFichier
        {
            get => bq_delaiheure02dh_jourfichier;
            set
            {
                if (bq_delaiheure02dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure02dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure02DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally and reset to null.
        /// </summary>
        public string BQ_DelaiHeure02DH_HeureTeletrans
        {
            get => bq_delaiheure02dh_heureteletrans;
            set
            {
                if (bq_delaiheure02dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure02dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure02DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure02DH_HeureFichier
        {
            get => bq_delaiheure02dh_heurefichier;
            set
            {
                if (bq_delaiheure02dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure02dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure02DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 03, with the same short?/string layout.
        /// </summary>
        public short? BQ_DelaiHeure03DH_JourTeletrans
        {
            get => bq_delaiheure03dh_jourteletrans;
            set
            {
                if (bq_delaiheure03dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure03dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure03DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure03DH_JourFichier
        {
            get => bq_delaiheure03dh_jourfichier;
            set
            {
                if (bq_delaiheure03dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure03dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure03DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String, stored exactly as given.
        /// </summary>
        public string BQ_DelaiHeure03DH_HeureTeletrans
        {
            get => bq_delaiheure03dh_heureteletrans;
            set
            {
                if (bq_delaiheure03dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure03dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure03DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure03DH_HeureFichier
        {
            get => bq_delaiheure03dh_heurefichier;
            set
            {
                if (bq_delaiheure03dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure03dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure03DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 04, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure04DH_JourTeletrans
        {
            get => bq_delaiheure04dh_jourteletrans;
            set
            {
                if (bq_delaiheure04dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure04dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure04DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure04DH_JourFichier
        {
            get => bq_delaiheure04dh_jourfichier;
            set
            {
                if (bq_delaiheure04dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure04dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure04DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally.
        /// </summary>
        public string BQ_DelaiHeure04DH_HeureTeletrans
        {
            get => bq_delaiheure04dh_heureteletrans;
            set
            {
                if (bq_delaiheure04dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure04dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure04DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure04DH_HeureFichier
        {
            get => bq_delaiheure04dh_heurefichier;
            set
            {
                if (bq_delaiheure04dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure04dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure04DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 05, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure05DH_JourTeletrans
        {
            get => bq_delaiheure05dh_jourteletrans;
            set
            {
                if (bq_delaiheure05dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure05dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure05DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure05DH_JourFichier
        {
            get => bq_delaiheure05dh_jourfichier;
            set
            {
                if (bq_delaiheure05dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure05dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure05DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String stored without time parsing.
        /// </summary>
        public string BQ_DelaiHeure05DH_HeureTeletrans
        {
            get => bq_delaiheure05dh_heureteletrans;
            set
            {
                if (bq_delaiheure05dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure05dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure05DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure05DH_HeureFichier
        {
            get => bq_delaiheure05dh_heurefichier;
            set
            {
                if (bq_delaiheure05dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure05dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure05DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 06, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure06DH_JourTeletrans
        {
            get => bq_delaiheure06dh_jourteletrans;
            set
            {
                if (bq_delaiheure06dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure06dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure06DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure06DH_JourFichier
        {
            get => bq_delaiheure06dh_jourfichier;
            set
            {
                if (bq_delaiheure06dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure06dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure06DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally.
        /// </summary>
        public string BQ_DelaiHeure06DH_HeureTeletrans
        {
            get => bq_delaiheure06dh_heureteletrans;
            set
            {
                if (bq_delaiheure06dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure06dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure06DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure06DH_HeureFichier
        {
            get => bq_delaiheure06dh_heurefichier;
            set
            {
                if (bq_delaiheure06dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure06dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure06DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 07, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure07DH_JourTeletrans
        {
            get => bq_delaiheure07dh_jourteletrans;
            set
            {
                if (bq_delaiheure07dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure07dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure07DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure07DH_JourFichier
        {
            get => bq_delaiheure07dh_jourfichier;
            set
            {
                if (bq_delaiheure07dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure07dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure07DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String stored as given.
        /// </summary>
        public string BQ_DelaiHeure07DH_HeureTeletrans
        {
            get => bq_delaiheure07dh_heureteletrans;
            set
            {
                if (bq_delaiheure07dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure07dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure07DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure07DH_HeureFichier
        {
            get => bq_delaiheure07dh_heurefichier;
            set
            {
                if (bq_delaiheure07dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure07dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure07DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 08, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure08DH_JourTeletrans
        {
            get => bq_delaiheure08dh_jourteletrans;
            set
            {
                if (bq_delaiheure08dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure08dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure08DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure08DH_JourFichier
        {
            get => bq_delaiheure08dh_jourfichier;
            set
            {
                if (bq_delaiheure08dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure08dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure08DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally.
        /// </summary>
        public string BQ_DelaiHeure08DH_HeureTeletrans
        {
            get => bq_delaiheure08dh_heureteletrans;
            set
            {
                if (bq_delaiheure08dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure08dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure08DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure08DH_HeureFichier
        {
            get => bq_delaiheure08dh_heurefichier;
            set
            {
                if (bq_delaiheure08dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure08dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure08DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 09, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure09DH_JourTeletrans
        {
            get => bq_delaiheure09dh_jourteletrans;
            set
            {
                if (bq_delaiheure09dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure09dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure09DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure09DH_JourFichier
        {
            get => bq_delaiheure09dh_jourfichier;
            set
            {
                if (bq_delaiheure09dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure09dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure09DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String stored without validation.
        /// </summary>
        public string BQ_DelaiHeure09DH_HeureTeletrans
        {
            get => bq_delaiheure09dh_heureteletrans;
            set
            {
                if (bq_delaiheure09dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure09dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure09DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure09DH_HeureFichier
        {
            get => bq_delaiheure09dh_heurefichier;
            set
            {
                if (bq_delaiheure09dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure09dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure09DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 10, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure10DH_JourTeletrans
        {
            get => bq_delaiheure10dh_jourteletrans;
            set
            {
                if (bq_delaiheure10dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure10dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure10DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure10DH_JourFichier
        {
            get => bq_delaiheure10dh_jourfichier;
            set
            {
                if (bq_delaiheure10dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure10dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure10DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally.
        /// </summary>
        public string BQ_DelaiHeure10DH_HeureTeletrans
        {
            get => bq_delaiheure10dh_heureteletrans;
            set
            {
                if (bq_delaiheure10dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure10dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure10DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure10DH_HeureFichier
        {
            get => bq_delaiheure10dh_heurefichier;
            set
            {
                if (bq_delaiheure10dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure10dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure10DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 11, same layout and resets.
        /// </summary>
        public short? BQ_DelaiHeure11DH_JourTeletrans
        {
            get => bq_delaiheure11dh_jourteletrans;
            set
            {
                if (bq_delaiheure11dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure11dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure11DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure11DH_JourFichier
        {
            get => bq_delaiheure11dh_jourfichier;
            set
            {
                if (bq_delaiheure11dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure11dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure11DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String stored as given.
        /// </summary>
        public string BQ_DelaiHeure11DH_HeureTeletrans
        {
            get => bq_delaiheure11dh_heureteletrans;
            set
            {
                if (bq_delaiheure11dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure11dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure11DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_DelaiHeure11DH_HeureFichier
        {
            get => bq_delaiheure11dh_heurefichier;
            set
            {
                if (bq_delaiheure11dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure11dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure11DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// Group 12, the last of the numbered groups.
        /// </summary>
        public short? BQ_DelaiHeure12DH_JourTeletrans
        {
            get => bq_delaiheure12dh_jourteletrans;
            set
            {
                if (bq_delaiheure12dh_jourteletrans != value || IsInitializing)
                {
                    bq_delaiheure12dh_jourteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure12DH_JourTeletrans));
                }
            }
        }

        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_DelaiHeure12DH_JourFichier
        {
            get => bq_delaiheure12dh_jourfichier;
            set
            {
                if (bq_delaiheure12dh_jourfichier != value || IsInitializing)
                {
                    bq_delaiheure12dh_jourfichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure12DH_JourFichier));
                }
            }
        }

        /// <summary>
        /// String compared ordinally.
        /// </summary>
        public string BQ_DelaiHeure12DH_HeureTeletrans
        {
            get => bq_delaiheure12dh_heureteletrans;
            set
            {
                if (bq_delaiheure12dh_heureteletrans != value || IsInitializing)
                {
                    bq_delaiheure12dh_heureteletrans = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure12DH_HeureTeletrans));
                }
            }
        }

        /// <summary>
        /// Last Heure string, reset to null.
        /// </summary>
        public string BQ_DelaiHeure12DH_HeureFichier
        {
            get => bq_delaiheure12dh_heurefichier;
            set
            {
                if (bq_delaiheure12dh_heurefichier != value || IsInitializing)
                {
                    bq_delaiheure12dh_heurefichier = value;
                    OnPropertyChanged(nameof(BQ_DelaiHeure12DH_HeureFichier));
                }
            }
        }

        /// <summary>
        /// String, unlike the short? BQ_VT* properties above; reset to null.
        /// </summary>
        public string BQ_VTCodeService
        {
            get => bq_vtcodeservice;
            set
            {
                if (bq_vtcodeservice != value || IsInitializing)
                {
                    bq_vtcodeservice = value;
                    OnPropertyChanged(nameof(BQ_VTCodeService));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, set independently of BQ_FormatPrelVersion.
        /// </summary>
        public short? BQ_FormatPrel
        {
            get => bq_formatprel;
            set
            {
                if (bq_formatprel != value || IsInitializing)
                {
                    bq_formatprel = value;
                    OnPropertyChanged(nameof(BQ_FormatPrel));
                }
            }
        }

        /// <summary>
        /// short? reset to 0; the setter checks no relation with BQ_FormatPrel.
        /// </summary>
        public short? BQ_FormatPrelVersion
        {
            get => bq_formatprelversion;
            set
            {
                if (bq_formatprelversion != value || IsInitializing)
                {
                    bq_formatprelversion = value;
                    OnPropertyChanged(nameof(BQ_FormatPrelVersion));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, independent of BQ_FormatVir.
        /// </summary>
        public short? BQ_FormatVirVersion
        {
            get => bq_formatvirversion;
            set
            {
                if (bq_formatvirversion != value || IsInitializing)
                {
                    bq_formatvirversion = value;
                    OnPropertyChanged(nameof(BQ_FormatVirVersion));
                }
            }
        }

        /// <summary>
        /// First of four CG_* string properties, each reset to null.
        /// </summary>
        public string CG_NumFraisOPCVM
        {
            get => cg_numfraisopcvm;
            set
            {
                if (cg_numfraisopcvm != value || IsInitializing)
                {
                    cg_numfraisopcvm = value;
                    OnPropertyChanged(nameof(CG_NumFraisOPCVM));
                }
            }
        }

        /// <summary>
        /// String compared ordinally, so case differences count as changes.
        /// </summary>
        public string CG_NumTVAOPCVM
        {
            get => cg_numtvaopcvm;
            set
            {
                if (cg_numtvaopcvm != value || IsInitializing)
                {
                    cg_numtvaopcvm = value;
                    OnPropertyChanged(nameof(CG_NumTVAOPCVM));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string CG_NumMoinsValueOPCVM
        {
            get => cg_nummoinsvalueopcvm;
            set
            {
                if (cg_nummoinsvalueopcvm != value || IsInitializing)
                {
                    cg_nummoinsvalueopcvm = value;
                    OnPropertyChanged(nameof(CG_NumMoinsValueOPCVM));
                }
            }
        }

        /// <summary>
        /// Last CG_* string, reset to null.
        /// </summary>
        public string CG_NumPlusValueOPCVM
        {
            get => cg_numplusvalueopcvm;
            set
            {
                if (cg_numplusvalueopcvm != value || IsInitializing)
                {
                    cg_numplusvalueopcvm = value;
                    OnPropertyChanged(nameof(CG_NumPlusValueOPCVM));
                }
            }
        }

        /// <summary>
        /// short? reset to 0, declared apart from the other BQ_VT* short? properties.
        /// </summary>
        public short? BQ_VTImputation
        {
            get => bq_vtimputation;
            set
            {
                if (bq_vtimputation != value || IsInitializing)
                {
                    bq_vtimputation = value;
                    OnPropertyChanged(nameof(BQ_VTImputation));
                }
            }
        }

        /// <summary>
        /// String reset to null.
        /// </summary>
        public string BQ_ModeleParam
        {
            get => bq_modeleparam;
            set
            {
                if (bq_modeleparam != value || IsInitializing)
                {
                    bq_modeleparam = value;
                    OnPropertyChanged(nameof(BQ_ModeleParam));
                }
            }
        }

        /// <summary>
        /// Its name starts in lowercase, and nameof reports exactly "cbCreateur".
        /// </summary>
        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged(nameof(cbCreateur));
                }
            }
        }

        /// <summary>
        /// DateTime? compared by ticks only; Initialize sets it to SqlDateTime.MinValue.
        /// </summary>
        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged(nameof(cbModification));
                }
            }
        }

        /// <summary>
        /// Reset to SqlDateTime.MinValue like cbModification; each has its own field and
        /// notification.
        /// </summary>
        public DateTime? cbCreation
        {
            get => cbcreation;
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged(nameof(cbCreation));
                }
            }
        }

        /// <summary>
        /// Guid? compared by value. Initialize sets null, so a reset of a fresh instance changes
        /// nothing here and notifies only if IsInitializing is true.
        /// </summary>
        public Guid? cbCreationUser
        {
            get => cbcreationuser;
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged(nameof(cbCreationUser));
                }
            }
        }
        /// <summary>
        /// short? reset to 0, set independently of BQ_FormatExtrVersion.
        /// </summary>
        public short? BQ_FormatExtr
        {
            get => bq_formatextr;
            set
            {
                if (bq_formatextr != value || IsInitializing)
                {
                    bq_formatextr = value;
                    OnPropertyChanged(nameof(BQ_FormatExtr));
                }
            }
        }
        /// <summary>
        /// short? reset to 0.
        /// </summary>
        public short? BQ_FormatExtrVersion
        {
            get => bq_formatextrversion;
            set
            {
                if (bq_formatextrversion != value || IsInitializing)
                {
                    bq_formatextrversion = value;
                    OnPropertyChanged(nameof(BQ_FormatExtrVersion));
                }
            }
        }
        /// <summary>
        /// Last property of the class, a short? reset to 0, independent of BQ_FormatVirInter.
        /// </summary>
        public short? BQ_FormatVirInterVersion
        {
            get => bq_formatvirinterversion;
            set
            {
                if (bq_formatvirinterversion != value || IsInitializing)
                {
                    bq_formatvirinterversion = value;
                    OnPropertyChanged(nameof(BQ_FormatVirInterVersion));
                }
            }
        }
        /// <summary>
        /// Resets through the property setters rather than the fields. Each reset value is compared
        /// with the stored one and, when it differs or IsInitializing is true, reported through
        /// OnPropertyChanged. On a fresh instance with IsInitializing false, BQ_No stays 0
        /// silently, strings stay null silently, and each short?, int? and decimal? property goes
        /// from null to 0 and notifies once.
        /// </summary>
        public override void Initialize()
        {
            // 0 matches a fresh instance's default, so this assignment notifies only when a number
            // was stored or IsInitializing is true.
            BQ_No = 0;
            // Strings are set to null, not "", so after a reset a string property compares unequal
            // to the empty string.
            BQ_Intitule = null;
            BQ_Adresse = null;
            BQ_Complement = null;
            BQ_CodePostal = null;
            BQ_Ville = null;
            BQ_CodeRegion = null;
            BQ_Pays = null;
            BQ_Contact = null;
            BQ_Abrege = null;
            // From here on the numeric nullable properties receive 0 rather than null, so HasValue
            // is true after a reset.
            BQ_ModeRemise = 0;
            BQ_BordRemise = 0;
            // Receives SqlDateTime.MinValue rather than null; code that tests for null does not
            // see an empty date after a reset.
            BQ_DaillyDateConv = SqlDateTime.MinValue;
            BQ_DaillyNatJur = null;
            BQ_DaillyAdresse = null;
            BQ_DaillyComplement = null;
            BQ_DaillyCodePostal = null;
            BQ_DaillyVille = null;
            BQ_DaillyRCS = null;
            BQ_BIC = null;
            BQ_CodeIdent = null;
            // Flag-like short? values are set to 0 one by one, each through its own setter.
            BQ_Achat = 0;
            BQ_Remise = 0;
            BQ_DOAdresse = 0;
            BQ_DOVille = 0;
            BQ_DOCodePostal = 0;
            BQ_DOSiret = 0;
            BQ_DOCodeIdent = 0;
            BQ_DOAgenceVille = 0;
            BQ_DOAgenceCP = 0;
            BQ_DOTypeIdent = 0;
            BQ_DOCle = 0;
            BQ_VTAdresse = 0;
            BQ_VTVille = 0;
            BQ_VTCodePostal = 0;
            BQ_VTSiret = 0;
            BQ_VTPays = 0;
            BQ_VTContrat = 0;
            BQ_VTDateAchat = 0;
            BQ_VTTauxChange = 0;
            BQ_VTInstruction = 0;
            BQ_BBIntitule = 0;
            BQ_BBBIC = 0;
            BQ_BBAdresse = 0;
            BQ_BBVille = 0;
            BQ_BBCodePostal = 0;
            BQ_BBCompte = 0;
            BQ_BIIntitule = 0;
            BQ_BIBIC = 0;
            BQ_BIAdresse = 0;
            BQ_BIVille = 0;
            BQ_BICodePostal = 0;
            BQ_BIPays = 0;
            // The contact strings return to null.
            BQ_Telephone = null;
            BQ_Telecopie = null;
            BQ_EMail = null;
            BQ_Site = null;
            BQ_CondDecouvertCD_TypePlafond = 0;
            BQ_CondDecouvertCD_BaseCalcul = 0;
            // int? properties get 0 like the short? ones.
            BQ_CondDecouvertTR_No = 0;
            // decimal? properties get 0. If a stored 0.00m exists, it equals 0m, so no
            // notification is raised and its scale is kept.
            BQ_CondDecouvertCD_ValeurTaux = 0;
            BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0;
            BQ_CondDecouvertCD_Plafond01CD_Marge = 0;
            BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0;
            BQ_CondDecouvertCD_Plafond02CD_Marge = 0;
            BQ_CondInteretCI_Type = 0;
            BQ_CondInteretTR_No = 0;
            BQ_CondInteretCI_Taux = 0;
            BQ_CondInteretCI_Assiette = 0;
            BQ_CondInteretCI_Limite = 0;
            BQ_CondInteretCI_BaseCalcul = 0;
            BQ_CondCommissionCC_Type = 0;
            // int? reset to 0, the same as the short? BQ_CondInteretCI_Limite above.
            BQ_CondCommissionCC_Limite = 0;
            BQ_CondCommissionCC_Taux = 0;
            BQ_CondFraisCF_Commission = 0;
            BQ_CondFraisCF_Compte = 0;
            BQ_CondFraisCF_Periodicite = 0;
            BQ_CondFraisCF_SeuilExoneration = 0;
            BQ_CondFraisCF_TypeExoneration = 0;
            BQ_CondFraisCF_SeuilCrediteur = 0;
            BQ_CondFraisCF_ModePerception = 0;
            BQ_CondFraisCF_MontantVariableHT = 0;
            BQ_CondFraisCF_MinimumPercu = 0;
            BQ_CondFraisCF_MaximumPercu = 0;
            BQ_CondFraisCF_AssujetTVACommission = 0;
            BQ_CondFraisCF_AssujetTVAFrais = 0;
            // String reset to null.
            BQ_TransEMailEnvoi = null;
            BQ_TransSite = null;
            BQ_FormatVir = 0;
            BQ_FormatVirInter = 0;
            // The twelve BQ_DelaiHeure groups are reset in order, Jour values to 0 and Heure
            // values to null.
            BQ_DelaiHeure01DH_JourTeletrans = 0;
            BQ_DelaiHeure01DH_JourFichier = 0;
            BQ_DelaiHeure01DH_HeureTeletrans = null;
            BQ_DelaiHeure01DH_HeureFichier = null;
            BQ_DelaiHeure02DH_JourTeletrans = 0;
            BQ_DelaiHeure02DH_JourFichier = 0;
            BQ_DelaiHeure02DH_HeureTeletrans = null;
            BQ_DelaiHeure02DH_HeureFichier = null;
            BQ_DelaiHeure03DH_JourTeletrans = 0;
            BQ_DelaiHeure03DH_JourFichier = 0;
            BQ_DelaiHeure03DH_HeureTeletrans = null;
            BQ_DelaiHeure03DH_HeureFichier = null;
            BQ_DelaiHeure04DH_JourTeletrans = 0;
            BQ_DelaiHeure04DH_JourFichier = 0;
            BQ_DelaiHeure04DH_HeureTeletrans = null;
            BQ_DelaiHeure04DH_HeureFichier = null;
            BQ_DelaiHeure05DH_JourTeletrans = 0;
            BQ_DelaiHeure05DH_JourFichier = 0;
            BQ_DelaiHeure05DH_HeureTeletrans = null;
            BQ_DelaiHeure05DH_HeureFichier = null;
            BQ_DelaiHeure06DH_JourTeletrans = 0;
            BQ_DelaiHeure06DH_JourFichier = 0;
            BQ_DelaiHeure06DH_HeureTeletrans = null;
            BQ_DelaiHeure06DH_HeureFichier = null;
            BQ_DelaiHeure07DH_JourTeletrans = 0;
            BQ_DelaiHeure07DH_JourFichier = 0;
            BQ_DelaiHeure07DH_HeureTeletrans = null;
            BQ_DelaiHeure07DH_HeureFichier = null;
            BQ_DelaiHeure08DH_JourTeletrans = 0;
            BQ_DelaiHeure08DH_JourFichier = 0;
            BQ_DelaiHeure08DH_HeureTeletrans = null;
            BQ_DelaiHeure08DH_HeureFichier = null;
            BQ_DelaiHeure09DH_JourTeletrans = 0;
            BQ_DelaiHeure09DH_JourFichier = 0;
            BQ_DelaiHeure09DH_HeureTeletrans = null;
            BQ_DelaiHeure09DH_HeureFichier = null;
            BQ_DelaiHeure10DH_JourTeletrans = 0;
            BQ_DelaiHeure10DH_JourFichier = 0;
            BQ_DelaiHeure10DH_HeureTeletrans = null;
            BQ_DelaiHeure10DH_HeureFichier = null;
            BQ_DelaiHeure11DH_JourTeletrans = 0;
            BQ_DelaiHeure11DH_JourFichier = 0;
            BQ_DelaiHeure11DH_HeureTeletrans = null;
            BQ_DelaiHeure11DH_HeureFichier = null;
            BQ_DelaiHeure12DH_JourTeletrans = 0;
            BQ_DelaiHeure12DH_JourFichier = 0;
            BQ_DelaiHeure12DH_HeureTeletrans = null;
            BQ_DelaiHeure12DH_HeureFichier = null;
            // String reset to null, between numeric resets.
            BQ_VTCodeService = null;
            BQ_FormatPrel = 0;
            BQ_FormatPrelVersion = 0;
            BQ_FormatVirVersion = 0;
            // The four CG_* strings return to null.
            CG_NumFraisOPCVM = null;
            CG_NumTVAOPCVM = null;
            CG_NumMoinsValueOPCVM = null;
            CG_NumPlusValueOPCVM = null;
            BQ_VTImputation = 0;
            BQ_ModeleParam = null;
            // The audit values are reset through their setters like every other property.
            cbCreateur = null;
            // Both audit dates receive SqlDateTime.MinValue rather than null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // Guid? reset to null, the one nullable value-type property that Initialize sets to
            // null.
            cbCreationUser = null;
            // The three properties declared last are reset last, in declaration order.
            BQ_FormatExtr = 0;
            BQ_FormatExtrVersion = 0;
            // Last reset assignment; its notification, when raised, is the final one from this
            // method.
            BQ_FormatVirInterVersion = 0;
        }
        #endregion
    }
}
