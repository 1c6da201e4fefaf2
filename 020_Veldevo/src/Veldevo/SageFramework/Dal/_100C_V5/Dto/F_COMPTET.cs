/*
 * Holds the column values of one record as nullable properties, each backed by a private field,
 * and reports edits through OnPropertyChanged and IsInitializing, which come from the base class
 * SageObjectV1. Every setter writes its field and then raises a notification carrying the
 * property's own name, but only when the new value differs from the stored one or while
 * IsInitializing is true. Initialize overrides a base hook and assigns a value to every property
 * through its setter, so these starting values follow the same notification path as any later
 * edit. The field declarations carry no initializers and the constructor body assigns nothing, so
 * each field starts at null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Newtonsoft.Json;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Objet métier F_COMPTET
    /// </summary>
    internal class F_COMPTET : SageObjectV1
    {		
        #region propriétés

        /// <summary>
        /// CT_Num is the first of the properties and sets the pattern the rest repeat. The getter
        /// hands back the backing field exactly as stored, with no trimming, fallback or lazy
        /// default. A caller therefore reads null on a fresh instance and String.Empty right after
        /// Initialize. Reading never raises a notification; only the setter below does, and only
        /// through its guard.
        /// </summary>
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares content ordinally, not references, so an equal string built
                // elsewhere counts as no change. Null and String.Empty are distinct values here:
                // with ct_num at String.Empty, assigning null passes the test and notifies, while
                // assigning String.Empty again is skipped unless IsInitializing is true. Case
                // matters too, so "a01" replacing "A01" is a change and notifies.
                if (ct_num != value || IsInitializing)
                {
                    // The field is written before the notification is raised. A handler that reads
                    // CT_Num back from inside OnPropertyChanged therefore already sees the new
                    // value. Swapping these two lines would hand every listener the stale value
                    // instead.
                    ct_num = value;
                    // The name is passed as a literal rather than derived from the property.
                    // Renaming CT_Num without editing this string leaves listeners watching a name
                    // that no longer exists, and the compiler will not flag it. The same holds for
                    // every setter in the class, so a rename must touch the property, the literal
                    // and, if wanted, the field together.
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>
        /// Private backing field with no initializer, so it starts at null. In the shown code the
        /// setter is the only place that writes it, which keeps the stored value and the
        /// notifications in step. Writing the field directly from new code would skip the
        /// notification entirely.
        /// </summary>
        string ct_num; 
                				
        /// <summary>
        /// CT_Intitule has the same shape as CT_Num, but Initialize sets it to null rather than
        /// String.Empty. Right after Initialize the two therefore differ: CT_Num reads as an empty
        /// string, while CT_Intitule reads as null, and calling Length or Trim on it throws. This
        /// null-versus-empty split applies to every string property except CT_Num.
        /// </summary>
        public string CT_Intitule
        {
            get { return ct_intitule; }
            set
            {
                if (ct_intitule != value || IsInitializing)
                {
                    ct_intitule = value;
                    OnPropertyChanged("CT_Intitule");
                }
            }
        }
        string ct_intitule; 
                				
        /// <summary>
        /// CT_Type is the first short? property. Null and 0 are separate states for it: a fresh
        /// instance reads null, and after Initialize it reads 0. The getter returns the nullable as
        /// is, so callers must handle both HasValue cases.
        /// </summary>
        public short? CT_Type
        {
            get { return ct_type; }
            set
            {
                // For nullable shorts the comparison is lifted. null != null is false, null != 0
                // is true, and two non-null values compare numerically. So moving CT_Type from
                // null to 0 notifies, 0 to 0 does not unless IsInitializing is true, and 0 back to
                // null notifies again. No range or list of allowed codes is checked, so any short,
                // such as -1 or 32767, is stored as given.
                if (ct_type != value || IsInitializing)
                {
                    ct_type = value;
                    OnPropertyChanged("CT_Type");
                }
            }
        }
        short? ct_type; 
                				
        public string CG_NumPrinc
        {
            get { return cg_numprinc; }
            set
            {
                if (cg_numprinc != value || IsInitializing)
                {
                    cg_numprinc = value;
                    OnPropertyChanged("CG_NumPrinc");
                }
            }
        }
        string cg_numprinc; 
                				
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
        string ct_qualite; 
                				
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
        string ct_classement; 
                				
        /// <summary>
        /// CT_Contact, like the other plain string properties, accepts any length and any content.
        /// Nothing trims whitespace, caps the size or rejects control characters. A leading or
        /// trailing space therefore makes "X " and "X" different values, so switching between them
        /// raises a notification.
        /// </summary>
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
        string ct_contact; 
                				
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
        string ct_adresse; 
                				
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
        string ct_complement; 
                				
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
        string ct_codepostal; 
                				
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
        string ct_ville; 
                				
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
        string ct_coderegion; 
                				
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
        string ct_pays; 
                				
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
        string ct_raccourci; 
                				
        /// <summary>
        /// BT_Num follows the same short? shape as CT_Type, so values are bounded to -32768 through
        /// 32767 plus null. A caller holding an int must cast it before assigning. In an unchecked
        /// context, 40000 cast to short becomes -25536 before this setter ever sees it, and the
        /// setter stores that wrapped value without complaint.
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
        short? bt_num; 
                				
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
        short? n_devise; 
                				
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
        string ct_ape; 
                				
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
        string ct_identifiant; 
                				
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
        string ct_siret; 
                				
        /// <summary>
        /// CT_Statistique01 through CT_Statistique10 are ten string properties of identical shape,
        /// each with its own field and its own notification literal. They share no storage. Setting
        /// one never raises a notification for another, and Initialize sets all ten to null one by
        /// one.
        /// </summary>
        public string CT_Statistique01
        {
            get { return ct_statistique01; }
            set
            {
                if (ct_statistique01 != value || IsInitializing)
                {
                    ct_statistique01 = value;
                    OnPropertyChanged("CT_Statistique01");
                }
            }
        }
        string ct_statistique01; 
                				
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
        string ct_statistique02; 
                				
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
        string ct_statistique03; 
                				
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
        string ct_statistique04; 
                				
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
        string ct_statistique05; 
                				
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
        string ct_statistique06; 
                				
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
        string ct_statistique07; 
                				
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
        string ct_statistique08; 
                				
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
        string ct_statistique09; 
                				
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
        string ct_statistique10; 
                				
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
        string ct_commentaire; 
                				
        /// <summary>
        /// CT_Encours is the first decimal? property. The setter stores the value with whatever
        /// scale the caller supplied, so a first write keeps 150m as 150 and 150.00m as 150.00. It
        /// does no rounding and no sign check.
        /// </summary>
        public decimal? CT_Encours
        {
            get { return ct_encours; }
            set
            {
                // Decimal equality ignores trailing zeros. Once ct_encours holds 150m, assigning
                // 150.00m is judged equal and skipped: the field keeps scale 0 and no notification
                // fires, unless IsInitializing is true. Anything that depends on the stored scale,
                // formatting for example, sees the first representation that got through this
                // guard.
                if (ct_encours != value || IsInitializing)
                {
                    ct_encours = value;
                    OnPropertyChanged("CT_Encours");
                }
            }
        }
        decimal? ct_encours; 
                				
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
        decimal? ct_assurance; 
                				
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
        string ct_numpayeur; 
                				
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
        short? n_risque; 
                				
        /// <summary>
        /// CO_No is the first int? property. Like the short? ones, it has no bounds check, and the
        /// lifted != keeps null and 0 distinct, so it reads null on a fresh instance and 0 after
        /// Initialize. Negative numbers and int.MaxValue are stored just like any other value.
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
        int? co_no; 
                				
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
        short? n_cattarif; 
                				
        /// <summary>
        /// CT_Taux01 through CT_Taux04 are four decimal? properties that behave like CT_Encours,
        /// including the scale rule in the guard: 0.5m replacing 0.50m is not treated as a change.
        /// None of the four setters validates sign or magnitude, and none looks at the others.
        /// </summary>
        public decimal? CT_Taux01
        {
            get { return ct_taux01; }
            set
            {
                if (ct_taux01 != value || IsInitializing)
                {
                    ct_taux01 = value;
                    OnPropertyChanged("CT_Taux01");
                }
            }
        }
        decimal? ct_taux01; 
                				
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
        decimal? ct_taux02; 
                				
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
        decimal? ct_taux03; 
                				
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
        decimal? ct_taux04; 
                				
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
        short? n_catcompta; 
                				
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
        short? n_period; 
                				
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
        short? ct_facture; 
                				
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
        short? ct_blfact; 
                				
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
        short? ct_langue; 
                				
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
        short? n_expedition; 
                				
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
        short? n_condition; 
                				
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
        short? ct_saut; 
                				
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
        short? ct_lettrage; 
                				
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
        short? ct_validech; 
                				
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
        short? ct_sommeil; 
                				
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
        int? de_no; 
                				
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
        short? ct_controlenc; 
                				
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
        short? ct_notrappel; 
                				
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
        short? n_analytique; 
                				
        /// <summary>
        /// CA_Num and CA_NumIFRS further down are separate string properties with separate fields.
        /// Setting one neither copies into nor clears the other, and each raises only its own
        /// notification name.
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
        string ca_num; 
                				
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
        string ct_telephone; 
                				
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
        string ct_telecopie; 
                				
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
        string ct_email; 
                				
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
        string ct_site; 
                				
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
        string ct_coface; 
                				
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
        short? ct_surveillance; 
                				
        /// <summary>
        /// CT_SvDateCreate is the first DateTime? property. On a first write the value is stored
        /// whole, including date, time of day and Kind, with no truncation to the day and no
        /// conversion between local time and UTC.
        /// </summary>
        public DateTime? CT_SvDateCreate
        {
            get { return ct_svdatecreate; }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. If the field holds a
                // Local value and a value with the same tick count arrives marked Utc, the guard
                // sees no change: the old Kind is kept and no notification fires. A value that
                // differs by a single tick passes the test and notifies.
                if (ct_svdatecreate != value || IsInitializing)
                {
                    ct_svdatecreate = value;
                    OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }
        DateTime? ct_svdatecreate; 
                				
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
        string ct_svformejuri; 
                				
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
        string ct_sveffectif; 
                				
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
        decimal? ct_svca; 
                				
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
        decimal? ct_svresultat; 
                				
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
        short? ct_svincident; 
                				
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
        DateTime? ct_svdateincid; 
                				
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
        short? ct_svprivil; 
                				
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
        string ct_svregul; 
                				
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
        string ct_svcotation; 
                				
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
        DateTime? ct_svdatemaj; 
                				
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
        string ct_svobjetmaj; 
                				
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
        DateTime? ct_svdatebilan; 
                				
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
        short? ct_svnbmoisbilan; 
                				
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
        short? n_analytiqueifrs; 
                				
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
        string ca_numifrs; 
                				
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
        short? ct_prioritelivr; 
                				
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
        short? ct_livrpartielle; 
                				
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
        int? mr_no; 
                				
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
        short? ct_notpenal; 
                				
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
        int? eb_no; 
                				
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
        string ct_numcentrale; 
                				
        /// <summary>
        /// CT_DateFermeDebut and CT_DateFermeFin are set independently, and neither setter reads
        /// the other. A pair whose end precedes its start is therefore stored as given. Initialize
        /// assigns both from SqlDateTime.MinValue.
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
        DateTime? ct_datefermedebut; 
                				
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
        DateTime? ct_datefermefin; 
                				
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
        short? ct_factureelec; 
                				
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
        short? ct_typenif; 
                				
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
        string ct_representint; 
                				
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
        string ct_representnif; 
                				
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
        short? ct_edicodetype; 
                				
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
        string ct_edicode; 
                				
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
        string ct_edicodesage; 
                				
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
        short? ct_profilsoc; 
                				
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
        short? ct_statutcontrat; 
                				
        /// <summary>
        /// CT_DateMAJ is a plain property. Nothing in this class stamps it with the current time
        /// when other properties change, so it moves only when a caller assigns it or Initialize
        /// resets it.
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
        DateTime? ct_datemaj; 
                				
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
        short? ct_echangerappro; 
                				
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
        short? ct_echangecr; 
                				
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
        int? pi_noechange; 
                				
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
        short? ct_bonapayer; 
                				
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
        short? ct_delaitransport; 
                				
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
        short? ct_delaiappro; 
                				
        /// <summary>
        /// CT_LangueISO2 is a plain string like the rest. Nothing here checks its length or its
        /// characters, so any string, an empty one or null is stored and, when it differs from the
        /// current value, notified.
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
        string ct_langueiso2; 
                				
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
        short? ct_annulationcr; 
                				
        public short? CT_CessionCreance
        {
            get { return ct_cessioncreance; }
            set
            {
                if (ct_cessioncreance != value || IsInitializing)
                {
                    ct_cessioncreance = value;
                    OnPropertyChanged("CT_CessionCreance");
                }
            }
        }
        short? ct_cessioncreance; 
                				
        /// <summary>
        /// cbCreateur starts with lowercase letters but works like the other string properties. The
        /// notification literal matches the property name exactly, casing included, while the
        /// backing field is cbcreateur in all lowercase. A listener matching on the field's
        /// spelling would miss it.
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
        string cbcreateur; 
                				
        /// <summary>
        /// cbModification, like cbCreation further down, gets no automatic update in this class.
        /// Editing other properties leaves it untouched, and it changes only through this setter or
        /// Initialize.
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
        DateTime? cbmodification; 
                				
        public string CT_Facebook
        {
            get { return ct_facebook; }
            set
            {
                if (ct_facebook != value || IsInitializing)
                {
                    ct_facebook = value;
                    OnPropertyChanged("CT_Facebook");
                }
            }
        }
        string ct_facebook; 
                				
        public string CT_LinkedIn
        {
            get { return ct_linkedin; }
            set
            {
                if (ct_linkedin != value || IsInitializing)
                {
                    ct_linkedin = value;
                    OnPropertyChanged("CT_LinkedIn");
                }
            }
        }
        string ct_linkedin; 
                				
        public short? CT_ExclureTrait
        {
            get { return ct_excluretrait; }
            set
            {
                if (ct_excluretrait != value || IsInitializing)
                {
                    ct_excluretrait = value;
                    OnPropertyChanged("CT_ExclureTrait");
                }
            }
        }
        short? ct_excluretrait; 
                				
        public short? CT_GDPR
        {
            get { return ct_gdpr; }
            set
            {
                if (ct_gdpr != value || IsInitializing)
                {
                    ct_gdpr = value;
                    OnPropertyChanged("CT_GDPR");
                }
            }
        }
        short? ct_gdpr; 
                				
        public short? CT_Prospect
        {
            get { return ct_prospect; }
            set
            {
                if (ct_prospect != value || IsInitializing)
                {
                    ct_prospect = value;
                    OnPropertyChanged("CT_Prospect");
                }
            }
        }
        short? ct_prospect; 
                				
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        DateTime? cbcreation; 
                				
        /// <summary>
        /// cbCreationUser is the only Guid? property. The lifted comparison treats Guid.Empty and
        /// null as different, so replacing null with Guid.Empty notifies. Two Guids with the same
        /// 16 bytes compare equal whichever instance produced them, so reassigning an equal Guid is
        /// skipped unless IsInitializing is true.
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        Guid? cbcreationuser; 
                
        #endregion propriétés


        #region Constructeur

        /// <summary>
        /// The constructor body is empty. It assigns no field and does not itself call Initialize,
        /// so the values a new object shows depend on whether and when Initialize is invoked.
        /// </summary>
        public F_COMPTET()
        {
        }

        #endregion

        #region Methodes SageObjetV1
        /// <summary>
        /// Initialisations communes à tous les constructeurs
        /// </summary>
        public override void Initialize()
        {
            // Initialize writes through the public setters rather than the fields, so every line
            // is subject to the setter guard. When IsInitializing is true, each assignment raises
            // a notification. When it is false, only properties whose value actually moves do, for
            // example CT_Type going from null to 0. CT_Num is the only string set to String.Empty;
            // every other string gets null.
            CT_Num = String.Empty;
            // Assigning null to a field that already holds null is skipped by the guard unless
            // IsInitializing is true, so on a fresh instance these null lines may raise nothing.
            // On an instance that already holds data, they clear the old text and notify for each
            // string that had a value.
            CT_Intitule = null;
            // The literal 0 is an int constant that converts implicitly to short? because it fits
            // the range. Every short? and int? property is set to 0 here and none to null, so
            // after this method a HasValue test on any of them is true.
            CT_Type = 0;
            CG_NumPrinc = null;
            CT_Qualite = null;
            CT_Classement = null;
            CT_Contact = null;
            CT_Adresse = null;
            CT_Complement = null;
            CT_CodePostal = null;
            CT_Ville = null;
            CT_CodeRegion = null;
            CT_Pays = null;
            CT_Raccourci = null;
            BT_Num = 0;
            N_Devise = 0;
            CT_Ape = null;
            CT_Identifiant = null;
            CT_Siret = null;
            CT_Statistique01 = null;
            CT_Statistique02 = null;
            CT_Statistique03 = null;
            CT_Statistique04 = null;
            CT_Statistique05 = null;
            CT_Statistique06 = null;
            CT_Statistique07 = null;
            CT_Statistique08 = null;
            CT_Statistique09 = null;
            CT_Statistique10 = null;
            CT_Commentaire = null;
            // The int literal 0 converts to decimal 0 with scale 0. Because of the decimal
            // equality rule, a later write of 0.00m to CT_Encours is judged equal and leaves this
            // scale in place. All decimal? properties start at 0 here.
            CT_Encours =  0;
            CT_Assurance =  0;
            CT_NumPayeur = null;
            N_Risque = 0;
            CO_No = 0;
            N_CatTarif = 0;
            CT_Taux01 =  0;
            CT_Taux02 =  0;
            CT_Taux03 =  0;
            CT_Taux04 =  0;
            N_CatCompta = 0;
            N_Period = 0;
            CT_Facture = 0;
            CT_BLFact = 0;
            CT_Langue = 0;
            N_Expedition = 0;
            N_Condition = 0;
            CT_Saut = 0;
            CT_Lettrage = 0;
            CT_ValidEch = 0;
            CT_Sommeil = 0;
            DE_No = 0;
            CT_ControlEnc = 0;
            CT_NotRappel = 0;
            N_Analytique = 0;
            CA_Num = null;
            CT_Telephone = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Site = null;
            CT_Coface = null;
            CT_Surveillance = 0;
            // The date properties start at SqlDateTime.MinValue from
            // Veldevo.SageFramework.Dal.Common rather than at null. Spelling out the full
            // namespace keeps the reference on that type even if another SqlDateTime, such as the
            // one in System.Data.SqlTypes, is brought into scope. The value must convert to
            // DateTime? for this assignment to compile.
            CT_SvDateCreate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_SvFormeJuri = null;
            CT_SvEffectif = null;
            CT_SvCA =  0;
            CT_SvResultat =  0;
            CT_SvIncident = 0;
            CT_SvDateIncid = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_SvPrivil = 0;
            CT_SvRegul = null;
            CT_SvCotation = null;
            CT_SvDateMaj = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_SvObjetMaj = null;
            CT_SvDateBilan = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_SvNbMoisBilan = 0;
            N_AnalytiqueIFRS = 0;
            CA_NumIFRS = null;
            CT_PrioriteLivr = 0;
            CT_LivrPartielle = 0;
            MR_No = 0;
            CT_NotPenal = 0;
            EB_No = 0;
            CT_NumCentrale = null;
            CT_DateFermeDebut = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_DateFermeFin = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_FactureElec = 0;
            CT_TypeNIF = 0;
            CT_RepresentInt = null;
            CT_RepresentNIF = null;
            CT_EdiCodeType = 0;
            CT_EdiCode = null;
            CT_EdiCodeSage = null;
            CT_ProfilSoc = 0;
            CT_StatutContrat = 0;
            CT_DateMAJ = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_EchangeRappro = 0;
            CT_EchangeCR = 0;
            PI_NoEchange = 0;
            CT_BonAPayer = 0;
            CT_DelaiTransport = 0;
            CT_DelaiAppro = 0;
            CT_LangueISO2 = null;
            CT_AnnulationCR = 0;
            CT_CessionCreance = 0;
            cbCreateur = null;
            // cbModification and cbCreation, despite their lowercase prefix, get the same
            // SqlDateTime.MinValue starting expression as the CT_ dates, whereas the string
            // cbCreateur just above starts at null.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            CT_Facebook = null;
            CT_LinkedIn = null;
            CT_ExclureTrait = 0;
            CT_GDPR = 0;
            CT_Prospect = 0;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // cbCreationUser is the only non-string property assigned a literal null here rather
            // than a number or SqlDateTime.MinValue, so its HasValue is false after Initialize.
            // The closing brace of Initialize shares this line.
            cbCreationUser = null; }

        #endregion
    }
}
