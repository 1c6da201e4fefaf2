/*
 * Holds one record's typed column values in a class derived from SageObjectV1. Each value sits
 * behind a property whose setter stores the new value and calls the base class's OnPropertyChanged
 * with the property's name. A setter skips both steps when the new value equals the stored one,
 * unless the base class's IsInitializing flag is set, in which case it stores and notifies anyway.
 * The attributes on each property (AllowUpdate, MaxLength, ReadOnly) are metadata for other code
 * to read, and nothing here enforces them. Initialize overrides the base method and resets every
 * property through its setter to a zero, null or SqlDateTime.MinValue starting value.
 */
using Veldevo.SageFramework.Dal.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Every property has the same shape: a backing field plus a guarded setter. Adding a column
    /// means copying one block, renaming the field, the property and the string passed to
    /// OnPropertyChanged, and adding a matching line to Initialize so the reset covers it.
    /// </summary>
    internal class F_ABOLIGNE : SageObjectV1
    {
        /// <summary>
        /// The getter reads this backing field and only the setter below writes it. Writing the
        /// field directly inside the class would change the value without raising any change
        /// notification.
        /// </summary>
        private int ab_no;
        /// <summary>
        /// AllowUpdate comes from the Common namespace and only records a flag on the property.
        /// Every property here is marked true except cbModification, cbCreation and cbCreationUser,
        /// which are marked false.
        /// </summary>
        [AllowUpdate(true)]
        public int AB_No
        {
            get
            {
                return ab_no;
            }
            // AB_No is the only value-typed property that is not nullable. It can never hold null,
            // and before any assignment it holds the int default of 0.
            set
            {
                // The comparison lets a repeated assignment of the same value pass silently:
                // setting AB_No to 5 twice stores and notifies only once. While IsInitializing is
                // true the guard is bypassed, so assigning a value equal to the current one still
                // writes the field and raises a notification. An Initialize call made while the
                // flag is set therefore announces every property, including those already equal to
                // their reset value.
                if ((ab_no != value) || IsInitializing)
                {
                    ab_no = value;
                    // The property name is passed as a string literal, so it has to be kept in
                    // step with the property by hand. If the property is renamed without editing
                    // this string, listeners receive a name that matches no property.
                    OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// Unlike AB_No, this number is nullable, and the lifted != operator treats two nulls as
        /// equal but null and 0 as different. Changing null to 0 therefore stores and notifies,
        /// while setting null over null does nothing.
        /// </summary>
        private Nullable<int> al_ligne;
        [AllowUpdate(true)]
        public Nullable<int> AL_Ligne
        {
            get
            {
                return al_ligne;
            }
            set
            {
                if ((al_ligne != value) || IsInitializing)
                {
                    al_ligne = value;
                    OnPropertyChanged("AL_Ligne");
                }
            }
        }

        /// <summary>
        /// String fields hold null until they are set. Initialize assigns default(string), which is
        /// also null, so a reset leaves them null rather than empty.
        /// </summary>
        private string al_ref;
        /// <summary>
        /// MaxLength from System.ComponentModel.DataAnnotations is only metadata here, because the
        /// setter neither truncates nor rejects a value. A 20-character value assigned to AL_Ref is
        /// stored and notified as given, so any length check has to happen in code that reads the
        /// attribute.
        /// </summary>
        [AllowUpdate(true)]
        [MaxLength(16)]
        public string AL_Ref
        {
            get
            {
                return al_ref;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "abc" with
                // "ABC" counts as a change, while assigning a different string instance with the
                // same characters does not.
                if ((al_ref != value) || IsInitializing)
                {
                    al_ref = value;
                    OnPropertyChanged("AL_Ref");
                }
            }
        }

        /// <summary>
        /// Properties of type short? use the same guard. Initialize resets them to (short)0, not to
        /// null.
        /// </summary>
        private Nullable<short> al_trempied;
        [AllowUpdate(true)]
        public Nullable<short> AL_TRemPied
        {
            get
            {
                return al_trempied;
            }
            set
            {
                if ((al_trempied != value) || IsInitializing)
                {
                    al_trempied = value;
                    OnPropertyChanged("AL_TRemPied");
                }
            }
        }

        private Nullable<short> al_tremexep;
        [AllowUpdate(true)]
        public Nullable<short> AL_TRemExep
        {
            get
            {
                return al_tremexep;
            }
            set
            {
                if ((al_tremexep != value) || IsInitializing)
                {
                    al_tremexep = value;
                    OnPropertyChanged("AL_TRemExep");
                }
            }
        }

        /// <summary>
        /// AR_Ref has the same 16-character limit as AL_Ref but its own field, so setting one never
        /// touches the other.
        /// </summary>
        private string ar_ref;
        [AllowUpdate(true)]
        [MaxLength(16)]
        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                if ((ar_ref != value) || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        private string al_design;
        [AllowUpdate(true)]
        [MaxLength(67)]
        public string AL_Design
        {
            get
            {
                return al_design;
            }
            set
            {
                if ((al_design != value) || IsInitializing)
                {
                    al_design = value;
                    OnPropertyChanged("AL_Design");
                }
            }
        }

        /// <summary>
        /// Decimal properties compare by numeric value, not by representation, which affects how
        /// the guard below treats changes in scale.
        /// </summary>
        private Nullable<decimal> al_qte;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Qte
        {
            get
            {
                return al_qte;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m when the field holds 1.0m
                // counts as no change. The field keeps 1.0m and no notification fires, unless
                // IsInitializing is true, in which case 1.00m replaces it.
                if ((al_qte != value) || IsInitializing)
                {
                    al_qte = value;
                    OnPropertyChanged("AL_Qte");
                }
            }
        }

        /// <summary>
        /// AL_PoidsNet and AL_PoidsBrut are independent values. Nothing here relates one to the
        /// other or keeps either of them non-negative.
        /// </summary>
        private Nullable<decimal> al_poidsnet;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PoidsNet
        {
            get
            {
                return al_poidsnet;
            }
            set
            {
                if ((al_poidsnet != value) || IsInitializing)
                {
                    al_poidsnet = value;
                    OnPropertyChanged("AL_PoidsNet");
                }
            }
        }

        private Nullable<decimal> al_poidsbrut;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PoidsBrut
        {
            get
            {
                return al_poidsbrut;
            }
            set
            {
                if ((al_poidsbrut != value) || IsInitializing)
                {
                    al_poidsbrut = value;
                    OnPropertyChanged("AL_PoidsBrut");
                }
            }
        }

        /// <summary>
        /// The three numbered groups, 01 to 03, each pair a decimal _Valeur with a short _Type.
        /// Each half of a pair is a separate property with its own notification, so code that
        /// changes a whole pair sees two events, one per property, in the order it assigns them.
        /// </summary>
        private Nullable<decimal> al_remise01rem_valeur;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Remise01REM_Valeur
        {
            get
            {
                return al_remise01rem_valeur;
            }
            set
            {
                if ((al_remise01rem_valeur != value) || IsInitializing)
                {
                    al_remise01rem_valeur = value;
                    OnPropertyChanged("AL_Remise01REM_Valeur");
                }
            }
        }

        private Nullable<short> al_remise01rem_type;
        [AllowUpdate(true)]
        public Nullable<short> AL_Remise01REM_Type
        {
            get
            {
                return al_remise01rem_type;
            }
            set
            {
                if ((al_remise01rem_type != value) || IsInitializing)
                {
                    al_remise01rem_type = value;
                    OnPropertyChanged("AL_Remise01REM_Type");
                }
            }
        }

        private Nullable<decimal> al_remise02rem_valeur;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Remise02REM_Valeur
        {
            get
            {
                return al_remise02rem_valeur;
            }
            set
            {
                if ((al_remise02rem_valeur != value) || IsInitializing)
                {
                    al_remise02rem_valeur = value;
                    OnPropertyChanged("AL_Remise02REM_Valeur");
                }
            }
        }

        private Nullable<short> al_remise02rem_type;
        [AllowUpdate(true)]
        public Nullable<short> AL_Remise02REM_Type
        {
            get
            {
                return al_remise02rem_type;
            }
            set
            {
                if ((al_remise02rem_type != value) || IsInitializing)
                {
                    al_remise02rem_type = value;
                    OnPropertyChanged("AL_Remise02REM_Type");
                }
            }
        }

        private Nullable<decimal> al_remise03rem_valeur;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Remise03REM_Valeur
        {
            get
            {
                return al_remise03rem_valeur;
            }
            set
            {
                if ((al_remise03rem_valeur != value) || IsInitializing)
                {
                    al_remise03rem_valeur = value;
                    OnPropertyChanged("AL_Remise03REM_Valeur");
                }
            }
        }

        private Nullable<short> al_remise03rem_type;
        [AllowUpdate(true)]
        public Nullable<short> AL_Remise03REM_Type
        {
            get
            {
                return al_remise03rem_type;
            }
            set
            {
                if ((al_remise03rem_type != value) || IsInitializing)
                {
                    al_remise03rem_type = value;
                    OnPropertyChanged("AL_Remise03REM_Type");
                }
            }
        }

        /// <summary>
        /// This class computes no derived values. AL_PrixUnitaire, AL_PUDevise, AL_PUTTC,
        /// AL_MontantHT, AL_MontantTTC and the rest are stored exactly as assigned, and changing
        /// one never updates another.
        /// </summary>
        private Nullable<decimal> al_prixunitaire;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PrixUnitaire
        {
            get
            {
                return al_prixunitaire;
            }
            set
            {
                if ((al_prixunitaire != value) || IsInitializing)
                {
                    al_prixunitaire = value;
                    OnPropertyChanged("AL_PrixUnitaire");
                }
            }
        }

        /// <summary>
        /// AL_Taxe1, AL_TypeTaux1 and AL_TypeTaxe1 form the first of three numbered sets. Set 2
        /// follows directly, set 3 appears further down starting at AL_Taxe3, and AL_CodeTaxe1 to
        /// AL_CodeTaxe3 near the end add a 17-character string to each set.
        /// </summary>
        private Nullable<decimal> al_taxe1;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Taxe1
        {
            get
            {
                return al_taxe1;
            }
            set
            {
                if ((al_taxe1 != value) || IsInitializing)
                {
                    al_taxe1 = value;
                    OnPropertyChanged("AL_Taxe1");
                }
            }
        }

        /// <summary>
        /// AL_TypeTaux1 and AL_TypeTaxe1 differ by one letter, and each has its own field and
        /// notification name. When copying a block, the field, the property and the literal must
        /// all carry the same spelling, or one property's change is reported under the other's
        /// name.
        /// </summary>
        private Nullable<short> al_typetaux1;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaux1
        {
            get
            {
                return al_typetaux1;
            }
            set
            {
                if ((al_typetaux1 != value) || IsInitializing)
                {
                    al_typetaux1 = value;
                    OnPropertyChanged("AL_TypeTaux1");
                }
            }
        }

        private Nullable<short> al_typetaxe1;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaxe1
        {
            get
            {
                return al_typetaxe1;
            }
            set
            {
                if ((al_typetaxe1 != value) || IsInitializing)
                {
                    al_typetaxe1 = value;
                    OnPropertyChanged("AL_TypeTaxe1");
                }
            }
        }

        private Nullable<decimal> al_taxe2;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Taxe2
        {
            get
            {
                return al_taxe2;
            }
            set
            {
                if ((al_taxe2 != value) || IsInitializing)
                {
                    al_taxe2 = value;
                    OnPropertyChanged("AL_Taxe2");
                }
            }
        }

        private Nullable<short> al_typetaux2;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaux2
        {
            get
            {
                return al_typetaux2;
            }
            set
            {
                if ((al_typetaux2 != value) || IsInitializing)
                {
                    al_typetaux2 = value;
                    OnPropertyChanged("AL_TypeTaux2");
                }
            }
        }

        private Nullable<short> al_typetaxe2;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaxe2
        {
            get
            {
                return al_typetaxe2;
            }
            set
            {
                if ((al_typetaxe2 != value) || IsInitializing)
                {
                    al_typetaxe2 = value;
                    OnPropertyChanged("AL_TypeTaxe2");
                }
            }
        }

        /// <summary>
        /// The numbers from CO_No through DT_No are nullable ints, but Initialize sets them to 0.
        /// After a reset they read 0 rather than null, so a HasValue test will report them as set.
        /// </summary>
        private Nullable<int> co_no;
        [AllowUpdate(true)]
        public Nullable<int> CO_No
        {
            get
            {
                return co_no;
            }
            set
            {
                if ((co_no != value) || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// AG_No1 and AG_No2 are separate properties with separate notifications; nothing keeps
        /// them distinct or ordered.
        /// </summary>
        private Nullable<int> ag_no1;
        [AllowUpdate(true)]
        public Nullable<int> AG_No1
        {
            get
            {
                return ag_no1;
            }
            set
            {
                if ((ag_no1 != value) || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        private Nullable<int> ag_no2;
        [AllowUpdate(true)]
        public Nullable<int> AG_No2
        {
            get
            {
                return ag_no2;
            }
            set
            {
                if ((ag_no2 != value) || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        private Nullable<int> dt_no;
        [AllowUpdate(true)]
        public Nullable<int> DT_No
        {
            get
            {
                return dt_no;
            }
            set
            {
                if ((dt_no != value) || IsInitializing)
                {
                    dt_no = value;
                    OnPropertyChanged("DT_No");
                }
            }
        }

        private string af_reffourniss;
        [AllowUpdate(true)]
        [MaxLength(16)]
        public string AF_RefFourniss
        {
            get
            {
                return af_reffourniss;
            }
            set
            {
                if ((af_reffourniss != value) || IsInitializing)
                {
                    af_reffourniss = value;
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }

        private string eu_enumere;
        [AllowUpdate(true)]
        [MaxLength(17)]
        public string EU_Enumere
        {
            get
            {
                return eu_enumere;
            }
            set
            {
                if ((eu_enumere != value) || IsInitializing)
                {
                    eu_enumere = value;
                    OnPropertyChanged("EU_Enumere");
                }
            }
        }

        private Nullable<decimal> eu_qte;
        [AllowUpdate(true)]
        public Nullable<decimal> EU_Qte
        {
            get
            {
                return eu_qte;
            }
            set
            {
                if ((eu_qte != value) || IsInitializing)
                {
                    eu_qte = value;
                    OnPropertyChanged("EU_Qte");
                }
            }
        }

        /// <summary>
        /// AL_TTC is a short, not a bool, and this class places no range on it, so any short value
        /// is stored.
        /// </summary>
        private Nullable<short> al_ttc;
        [AllowUpdate(true)]
        public Nullable<short> AL_TTC
        {
            get
            {
                return al_ttc;
            }
            set
            {
                if ((al_ttc != value) || IsInitializing)
                {
                    al_ttc = value;
                    OnPropertyChanged("AL_TTC");
                }
            }
        }

        private Nullable<int> de_no;
        [AllowUpdate(true)]
        public Nullable<int> DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if ((de_no != value) || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        private Nullable<decimal> al_pudevise;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PUDevise
        {
            get
            {
                return al_pudevise;
            }
            set
            {
                if ((al_pudevise != value) || IsInitializing)
                {
                    al_pudevise = value;
                    OnPropertyChanged("AL_PUDevise");
                }
            }
        }

        private Nullable<decimal> al_puttc;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PUTTC
        {
            get
            {
                return al_puttc;
            }
            set
            {
                if ((al_puttc != value) || IsInitializing)
                {
                    al_puttc = value;
                    OnPropertyChanged("AL_PUTTC");
                }
            }
        }

        private string ca_num;
        [AllowUpdate(true)]
        [MaxLength(17)]
        public string CA_Num
        {
            get
            {
                return ca_num;
            }
            set
            {
                if ((ca_num != value) || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        private Nullable<decimal> al_taxe3;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_Taxe3
        {
            get
            {
                return al_taxe3;
            }
            set
            {
                if ((al_taxe3 != value) || IsInitializing)
                {
                    al_taxe3 = value;
                    OnPropertyChanged("AL_Taxe3");
                }
            }
        }

        private Nullable<short> al_typetaux3;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaux3
        {
            get
            {
                return al_typetaux3;
            }
            set
            {
                if ((al_typetaux3 != value) || IsInitializing)
                {
                    al_typetaux3 = value;
                    OnPropertyChanged("AL_TypeTaux3");
                }
            }
        }

        private Nullable<short> al_typetaxe3;
        [AllowUpdate(true)]
        public Nullable<short> AL_TypeTaxe3
        {
            get
            {
                return al_typetaxe3;
            }
            set
            {
                if ((al_typetaxe3 != value) || IsInitializing)
                {
                    al_typetaxe3 = value;
                    OnPropertyChanged("AL_TypeTaxe3");
                }
            }
        }

        /// <summary>
        /// AL_Period, AL_GestAnnee, AL_Prorata and AL_Reconduction are short? values with no range
        /// checks. Any short, or null, is accepted and notified.
        /// </summary>
        private Nullable<short> al_period;
        [AllowUpdate(true)]
        public Nullable<short> AL_Period
        {
            get
            {
                return al_period;
            }
            set
            {
                if ((al_period != value) || IsInitializing)
                {
                    al_period = value;
                    OnPropertyChanged("AL_Period");
                }
            }
        }

        /// <summary>
        /// Date properties are nullable DateTime. Initialize gives AL_Debut and AL_Fin the same
        /// SqlDateTime.MinValue start, and nothing here orders them or checks that AL_Fin comes
        /// after AL_Debut.
        /// </summary>
        private Nullable<DateTime> al_debut;
        [AllowUpdate(true)]
        public Nullable<DateTime> AL_Debut
        {
            get
            {
                return al_debut;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same tick value
                // with Kind changed from Unspecified to Utc therefore counts as no change, and the
                // stored Kind stays as it was with no notification, unless IsInitializing is set.
                if ((al_debut != value) || IsInitializing)
                {
                    al_debut = value;
                    OnPropertyChanged("AL_Debut");
                }
            }
        }

        private Nullable<DateTime> al_fin;
        [AllowUpdate(true)]
        public Nullable<DateTime> AL_Fin
        {
            get
            {
                return al_fin;
            }
            set
            {
                if ((al_fin != value) || IsInitializing)
                {
                    al_fin = value;
                    OnPropertyChanged("AL_Fin");
                }
            }
        }

        private Nullable<short> al_gestannee;
        [AllowUpdate(true)]
        public Nullable<short> AL_GestAnnee
        {
            get
            {
                return al_gestannee;
            }
            set
            {
                if ((al_gestannee != value) || IsInitializing)
                {
                    al_gestannee = value;
                    OnPropertyChanged("AL_GestAnnee");
                }
            }
        }

        private Nullable<short> al_prorata;
        [AllowUpdate(true)]
        public Nullable<short> AL_Prorata
        {
            get
            {
                return al_prorata;
            }
            set
            {
                if ((al_prorata != value) || IsInitializing)
                {
                    al_prorata = value;
                    OnPropertyChanged("AL_Prorata");
                }
            }
        }

        private Nullable<short> al_reconduction;
        [AllowUpdate(true)]
        public Nullable<short> AL_Reconduction
        {
            get
            {
                return al_reconduction;
            }
            set
            {
                if ((al_reconduction != value) || IsInitializing)
                {
                    al_reconduction = value;
                    OnPropertyChanged("AL_Reconduction");
                }
            }
        }

        private Nullable<decimal> al_prixru;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_PrixRU
        {
            get
            {
                return al_prixru;
            }
            set
            {
                if ((al_prixru != value) || IsInitializing)
                {
                    al_prixru = value;
                    OnPropertyChanged("AL_PrixRU");
                }
            }
        }

        private Nullable<decimal> al_cmup;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_CMUP
        {
            get
            {
                return al_cmup;
            }
            set
            {
                if ((al_cmup != value) || IsInitializing)
                {
                    al_cmup = value;
                    OnPropertyChanged("AL_CMUP");
                }
            }
        }

        private Nullable<short> al_valorise;
        [AllowUpdate(true)]
        public Nullable<short> AL_Valorise
        {
            get
            {
                return al_valorise;
            }
            set
            {
                if ((al_valorise != value) || IsInitializing)
                {
                    al_valorise = value;
                    OnPropertyChanged("AL_Valorise");
                }
            }
        }

        private string ar_refcompose;
        [AllowUpdate(true)]
        [MaxLength(16)]
        public string AR_RefCompose
        {
            get
            {
                return ar_refcompose;
            }
            set
            {
                if ((ar_refcompose != value) || IsInitializing)
                {
                    ar_refcompose = value;
                    OnPropertyChanged("AR_RefCompose");
                }
            }
        }

        private string ac_refclient;
        [AllowUpdate(true)]
        [MaxLength(35)]
        public string AC_RefClient
        {
            get
            {
                return ac_refclient;
            }
            set
            {
                if ((ac_refclient != value) || IsInitializing)
                {
                    ac_refclient = value;
                    OnPropertyChanged("AC_RefClient");
                }
            }
        }

        private Nullable<decimal> al_montantht;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_MontantHT
        {
            get
            {
                return al_montantht;
            }
            set
            {
                if ((al_montantht != value) || IsInitializing)
                {
                    al_montantht = value;
                    OnPropertyChanged("AL_MontantHT");
                }
            }
        }

        private Nullable<decimal> al_montantttc;
        [AllowUpdate(true)]
        public Nullable<decimal> AL_MontantTTC
        {
            get
            {
                return al_montantttc;
            }
            set
            {
                if ((al_montantttc != value) || IsInitializing)
                {
                    al_montantttc = value;
                    OnPropertyChanged("AL_MontantTTC");
                }
            }
        }

        private Nullable<short> al_factpoids;
        [AllowUpdate(true)]
        public Nullable<short> AL_FactPoids
        {
            get
            {
                return al_factpoids;
            }
            set
            {
                if ((al_factpoids != value) || IsInitializing)
                {
                    al_factpoids = value;
                    OnPropertyChanged("AL_FactPoids");
                }
            }
        }

        private Nullable<short> al_escompte;
        [AllowUpdate(true)]
        public Nullable<short> AL_Escompte
        {
            get
            {
                return al_escompte;
            }
            set
            {
                if ((al_escompte != value) || IsInitializing)
                {
                    al_escompte = value;
                    OnPropertyChanged("AL_Escompte");
                }
            }
        }

        private string rp_code;
        [AllowUpdate(true)]
        [MaxLength(18)]
        public string RP_Code
        {
            get
            {
                return rp_code;
            }
            set
            {
                if ((rp_code != value) || IsInitializing)
                {
                    rp_code = value;
                    OnPropertyChanged("RP_Code");
                }
            }
        }

        /// <summary>
        /// AL_QteRessource is an int?, unlike AL_Qte and EU_Qte, which are decimal?. Assigning a
        /// fractional value here needs an explicit conversion in the caller.
        /// </summary>
        private Nullable<int> al_qteressource;
        [AllowUpdate(true)]
        public Nullable<int> AL_QteRessource
        {
            get
            {
                return al_qteressource;
            }
            set
            {
                if ((al_qteressource != value) || IsInitializing)
                {
                    al_qteressource = value;
                    OnPropertyChanged("AL_QteRessource");
                }
            }
        }

        /// <summary>
        /// AL_No is a nullable int separate from AB_No. Initialize sets both to 0, and this class
        /// never assigns one from the other.
        /// </summary>
        private Nullable<int> al_no;
        [AllowUpdate(true)]
        public Nullable<int> AL_No
        {
            get
            {
                return al_no;
            }
            set
            {
                if ((al_no != value) || IsInitializing)
                {
                    al_no = value;
                    OnPropertyChanged("AL_No");
                }
            }
        }

        private string al_codetaxe1;
        [AllowUpdate(true)]
        [MaxLength(17)]
        public string AL_CodeTaxe1
        {
            get
            {
                return al_codetaxe1;
            }
            set
            {
                if ((al_codetaxe1 != value) || IsInitializing)
                {
                    al_codetaxe1 = value;
                    OnPropertyChanged("AL_CodeTaxe1");
                }
            }
        }

        private string al_codetaxe2;
        [AllowUpdate(true)]
        [MaxLength(17)]
        public string AL_CodeTaxe2
        {
            get
            {
                return al_codetaxe2;
            }
            set
            {
                if ((al_codetaxe2 != value) || IsInitializing)
                {
                    al_codetaxe2 = value;
                    OnPropertyChanged("AL_CodeTaxe2");
                }
            }
        }

        private string al_codetaxe3;
        [AllowUpdate(true)]
        [MaxLength(17)]
        public string AL_CodeTaxe3
        {
            get
            {
                return al_codetaxe3;
            }
            set
            {
                if ((al_codetaxe3 != value) || IsInitializing)
                {
                    al_codetaxe3 = value;
                    OnPropertyChanged("AL_CodeTaxe3");
                }
            }
        }

        private Nullable<int> al_nosoustotal;
        [AllowUpdate(true)]
        public Nullable<int> AL_NoSousTotal
        {
            get
            {
                return al_nosoustotal;
            }
            set
            {
                if ((al_nosoustotal != value) || IsInitializing)
                {
                    al_nosoustotal = value;
                    OnPropertyChanged("AL_NoSousTotal");
                }
            }
        }

        /// <summary>
        /// cbCreateur is marked AllowUpdate(true) and has no ReadOnly attribute, so its metadata
        /// marks it as updatable. The three cb properties below are marked the other way.
        /// </summary>
        private string cbcreateur;
        [AllowUpdate(true)]
        [MaxLength(35)]
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if ((cbcreateur != value) || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification, cbCreation and cbCreationUser carry AllowUpdate(false) and
        /// ReadOnly(true), but both are metadata only. Their public setters still store and notify,
        /// which is what lets Initialize reset them.
        /// </summary>
        private Nullable<DateTime> cbmodification;
        [AllowUpdate(false)]
        [MaxLength(23)]
        [ReadOnly(true)]
        public Nullable<DateTime> cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if ((cbmodification != value) || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        private Nullable<DateTime> cbcreation;
        [AllowUpdate(false)]
        [MaxLength(23)]
        [ReadOnly(true)]
        public Nullable<DateTime> cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if ((cbcreation != value) || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// cbCreationUser holds the only Guid value in this class and is nullable.
        /// </summary>
        private Nullable<Guid> cbcreationuser;
        [AllowUpdate(false)]
        [ReadOnly(true)]
        public Nullable<Guid> cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // Guid comparison is by value, so assigning a different Guid instance built from
                // the same bytes counts as no change.
                if ((cbcreationuser != value) || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Resets the object through the public setters rather than the fields, so each assignment
        /// goes through the change guard. Whether a value equal to the current one raises a
        /// notification depends on IsInitializing at the time of the call. Assignments follow
        /// declaration order, which fixes the order of any notifications raised.
        /// </summary>
        public override void Initialize()
        {
            // AB_No and the nullable int properties are reset to 0, so a reset object does not
            // distinguish an unset int? from an explicit zero.
            AB_No = 0;
            AL_Ligne = 0;
            // Every string property is reset to default(string), which is null.
            AL_Ref = default(string);
            // The short? properties are reset to zero through an explicit (short) cast on the
            // literal.
            AL_TRemPied = (short)0;
            AL_TRemExep = (short)0;
            AR_Ref = default(string);
            AL_Design = default(string);
            // Decimals are reset to decimal.Zero. Because decimal equality ignores scale, a field
            // holding 0.00m keeps that scale after the reset unless IsInitializing is true.
            AL_Qte = decimal.Zero;
            AL_PoidsNet = decimal.Zero;
            AL_PoidsBrut = decimal.Zero;
            AL_Remise01REM_Valeur = decimal.Zero;
            AL_Remise01REM_Type = (short)0;
            AL_Remise02REM_Valeur = decimal.Zero;
            AL_Remise02REM_Type = (short)0;
            AL_Remise03REM_Valeur = decimal.Zero;
            AL_Remise03REM_Type = (short)0;
            AL_PrixUnitaire = decimal.Zero;
            AL_Taxe1 = decimal.Zero;
            AL_TypeTaux1 = (short)0;
            AL_TypeTaxe1 = (short)0;
            AL_Taxe2 = decimal.Zero;
            AL_TypeTaux2 = (short)0;
            AL_TypeTaxe2 = (short)0;
            CO_No = 0;
            AG_No1 = 0;
            AG_No2 = 0;
            DT_No = 0;
            AF_RefFourniss = default(string);
            EU_Enumere = default(string);
            EU_Qte = decimal.Zero;
            AL_TTC = (short)0;
            DE_No = 0;
            AL_PUDevise = decimal.Zero;
            AL_PUTTC = decimal.Zero;
            CA_Num = default(string);
            AL_Taxe3 = decimal.Zero;
            AL_TypeTaux3 = (short)0;
            AL_TypeTaxe3 = (short)0;
            AL_Period = (short)0;
            // Both dates are reset to SqlDateTime.MinValue, as are cbModification and cbCreation
            // below, instead of to default(Nullable<DateTime>) as cbCreationUser is.
            AL_Debut = SqlDateTime.MinValue;
            AL_Fin = SqlDateTime.MinValue;
            AL_GestAnnee = (short)0;
            AL_Prorata = (short)0;
            AL_Reconduction = (short)0;
            AL_PrixRU = decimal.Zero;
            AL_CMUP = decimal.Zero;
            AL_Valorise = (short)0;
            AR_RefCompose = default(string);
            AC_RefClient = default(string);
            AL_MontantHT = decimal.Zero;
            AL_MontantTTC = decimal.Zero;
            AL_FactPoids = (short)0;
            AL_Escompte = (short)0;
            RP_Code = default(string);
            AL_QteRessource = 0;
            AL_No = 0;
            AL_CodeTaxe1 = default(string);
            AL_CodeTaxe2 = default(string);
            AL_CodeTaxe3 = default(string);
            AL_NoSousTotal = 0;
            cbCreateur = default(string);
            // The cb dates are assigned here like any other property; their AllowUpdate(false) and
            // ReadOnly(true) attributes do not stop Initialize from writing them.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the only nullable value-typed property reset to null. Every int?,
            // short? and decimal? property is reset to zero instead.
            cbCreationUser = default(Nullable<Guid>);
        }
    }
}
