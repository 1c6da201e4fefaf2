/*
 * Holds the values of one F_ABOLIGNE record as typed properties on top of SageObjectV1, from which
 * it takes IsInitializing, OnPropertyChanged and the overridden Initialize hook. Each property
 * reads and writes one private backing field. Its setter stores the value and calls
 * OnPropertyChanged with the property's own name, but only when the value differs from what is
 * stored or while IsInitializing is true. Initialize resets every property through those same
 * setters: numbers become zero, strings become null, and dates become SqlSmallDateTime.MinValue.
 * Notifications during a reset therefore follow the same rules as ordinary assignments.
 */
using System;
using Veldevo.SageFramework.Dal.Common;




namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Classe "F_ABOLIGNE"
    /// </summary>
    internal class F_ABOLIGNE : SageObjectV1
    {
        // Champs privés
        private Int32 ab_no;
        /// <summary>
        /// Apart from ab_no, every backing field is a Nullable value or a string, so null can be
        /// stored in any of them. Initialize never leaves a Nullable field null; it replaces each
        /// one with zero or a minimum date, and only the string fields end up null.
        /// </summary>
        private Nullable<Int32> al_ligne;
        /// <summary>
        /// String fields are compared in the setters with the string != operator, which compares
        /// contents case-sensitively rather than references. An empty string and null count as
        /// different values.
        /// </summary>
        private String al_ref;
        private Nullable<Int16> al_trempied;
        private Nullable<Int16> al_tremexep;
        private String ar_ref;
        private String al_design;
        /// <summary>
        /// Decimal fields keep the scale of whatever value was last stored, because 0.0M and 0.00M
        /// compare equal. Assigning 0.00M over a stored 0.0M is treated as no change, so the field
        /// keeps the 0.0M form.
        /// </summary>
        private Nullable<Decimal> al_qte;
        private Nullable<Decimal> al_poidsnet;
        private Nullable<Decimal> al_poidsbrut;
        private Nullable<Decimal> al_remise01rem_valeur;
        private Nullable<Int16> al_remise01rem_type;
        private Nullable<Decimal> al_remise02rem_valeur;
        private Nullable<Int16> al_remise02rem_type;
        private Nullable<Decimal> al_remise03rem_valeur;
        private Nullable<Int16> al_remise03rem_type;
        private Nullable<Decimal> al_prixunitaire;
        private Nullable<Decimal> al_taxe1;
        private Nullable<Int16> al_typetaux1;
        private Nullable<Int16> al_typetaxe1;
        private Nullable<Decimal> al_taxe2;
        private Nullable<Int16> al_typetaux2;
        private Nullable<Int16> al_typetaxe2;
        private Nullable<Int32> co_no;
        private Nullable<Int32> ag_no1;
        private Nullable<Int32> ag_no2;
        private Nullable<Int32> dt_no;
        private String af_reffourniss;
        private String eu_enumere;
        private Nullable<Decimal> eu_qte;
        private Nullable<Int16> al_ttc;
        private Nullable<Int32> de_no;
        private Nullable<Decimal> al_pudevise;
        private Nullable<Decimal> al_puttc;
        private String ca_num;
        private Nullable<Decimal> al_taxe3;
        private Nullable<Int16> al_typetaux3;
        private Nullable<Int16> al_typetaxe3;
        private Nullable<Int16> al_period;
        /// <summary>
        /// DateTime comparison in the setters uses ticks only and ignores DateTimeKind. A new value
        /// that differs from the stored one only in Kind is therefore dropped and raises no
        /// notification.
        /// </summary>
        private Nullable<DateTime> al_debut;
        private Nullable<DateTime> al_fin;
        private Nullable<Int16> al_gestannee;
        private Nullable<Int16> al_prorata;
        private Nullable<Int16> al_reconduction;
        private Nullable<Decimal> al_prixru;
        private Nullable<Decimal> al_cmup;
        private Nullable<Int16> al_valorise;
        private String ar_refcompose;
        private String ac_refclient;
        private Nullable<Decimal> al_montantht;
        private Nullable<Decimal> al_montantttc;
        private Nullable<Int16> al_factpoids;
        private Nullable<Int16> al_escompte;
        private String rp_code;
        private Nullable<Int32> al_qteressource;
        private Nullable<Int32> al_no;
        private String al_codetaxe1;
        private String al_codetaxe2;
        private String al_codetaxe3;
        private String cbcreateur;
        /// <summary>
        /// Like al_debut and al_fin, this field is set to SqlSmallDateTime.MinValue by Initialize
        /// rather than being left null.
        /// </summary>
        private Nullable<DateTime> cbmodification;
        
         

        // Propriétés
        public Int32 AB_No
        {
            // The getter returns the stored int directly; a fresh instance reads 0 here before
            // Initialize runs, because Int32 fields default to zero.
            get { return ab_no; }
            set 
            {
                // The value is stored and the notification raised only when it actually changes,
                // unless IsInitializing is true, in which case even an identical value is written
                // and notified. Every setter in the class repeats this guard.
                if (ab_no != value || this.IsInitializing)                
                {
                    ab_no = value;                    
                    // The string literal must match the property name exactly, so renaming a
                    // property means updating its literal as well. Every property in the class
                    // follows this pairing.
                    OnPropertyChanged("AB_No");
                }
            }
        }
        
        /// <summary>
        /// This is the first of the Nullable&lt;Int32&gt; properties. Its setter's != is the lifted
        /// operator: null equals null, and null never equals a number.
        /// </summary>
        public Nullable<Int32> AL_Ligne
        {
            get { return al_ligne; }
            set 
            {
                // Example: with al_ligne null, assigning 0 counts as a change (null != 0) and
                // notifies. Assigning 0 again compares 0 != 0, which is false, so nothing happens
                // unless IsInitializing is set.
                if (al_ligne != value || this.IsInitializing)                
                {
                    al_ligne = value;                    
                    OnPropertyChanged("AL_Ligne");
                }
            }
        }
        
        /// <summary>
        /// AL_Ref accepts null, which is also the value Initialize assigns. Replacing null with ""
        /// is a change and raises a notification.
        /// </summary>
        public String AL_Ref
        {
            get { return al_ref; }
            set 
            {
                if (al_ref != value || this.IsInitializing)                
                {
                    al_ref = value;                    
                    OnPropertyChanged("AL_Ref");
                }
            }
        }
        
        /// <summary>
        /// AL_TRemPied holds a Nullable&lt;Int16&gt;. Initialize assigns the int literal 0, which
        /// converts implicitly to short because it is a constant in range.
        /// </summary>
        public Nullable<Int16> AL_TRemPied
        {
            get { return al_trempied; }
            set 
            {
                if (al_trempied != value || this.IsInitializing)                
                {
                    al_trempied = value;                    
                    OnPropertyChanged("AL_TRemPied");
                }
            }
        }
        
        public Nullable<Int16> AL_TRemExep
        {
            get { return al_tremexep; }
            set 
            {
                if (al_tremexep != value || this.IsInitializing)                
                {
                    al_tremexep = value;                    
                    OnPropertyChanged("AL_TRemExep");
                }
            }
        }
        
        public String AR_Ref
        {
            get { return ar_ref; }
            set 
            {
                if (ar_ref != value || this.IsInitializing)                
                {
                    ar_ref = value;                    
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        
        public String AL_Design
        {
            get { return al_design; }
            set 
            {
                if (al_design != value || this.IsInitializing)                
                {
                    al_design = value;                    
                    OnPropertyChanged("AL_Design");
                }
            }
        }
        
        /// <summary>
        /// AL_Qte is compared by decimal value, not by representation. Going from 1.0M to 1.00M is
        /// no change, so the stored scale stays 1.0M.
        /// </summary>
        public Nullable<Decimal> AL_Qte
        {
            get { return al_qte; }
            set 
            {
                // Example: with al_qte at 2.5M, assigning 2.50M makes the guard evaluate 2.5M !=
                // 2.50M as false, so the field keeps 2.5M and no notification is raised.
                if (al_qte != value || this.IsInitializing)                
                {
                    al_qte = value;                    
                    OnPropertyChanged("AL_Qte");
                }
            }
        }
        
        public Nullable<Decimal> AL_PoidsNet
        {
            get { return al_poidsnet; }
            set 
            {
                if (al_poidsnet != value || this.IsInitializing)                
                {
                    al_poidsnet = value;                    
                    OnPropertyChanged("AL_PoidsNet");
                }
            }
        }
        
        public Nullable<Decimal> AL_PoidsBrut
        {
            get { return al_poidsbrut; }
            set 
            {
                if (al_poidsbrut != value || this.IsInitializing)                
                {
                    al_poidsbrut = value;                    
                    OnPropertyChanged("AL_PoidsBrut");
                }
            }
        }
        
        /// <summary>
        /// The three discount slots (01, 02 and 03) each pair a decimal value with an Int16 type.
        /// Each member of a pair has its own setter and notification, so changing both raises two
        /// separate notifications.
        /// </summary>
        public Nullable<Decimal> AL_Remise01REM_Valeur
        {
            get { return al_remise01rem_valeur; }
            set 
            {
                if (al_remise01rem_valeur != value || this.IsInitializing)                
                {
                    al_remise01rem_valeur = value;                    
                    OnPropertyChanged("AL_Remise01REM_Valeur");
                }
            }
        }
        
        /// <summary>
        /// AL_Remise01REM_Type is set independently of AL_Remise01REM_Valeur. No code here keeps
        /// the pair consistent or checks the range of the short.
        /// </summary>
        public Nullable<Int16> AL_Remise01REM_Type
        {
            get { return al_remise01rem_type; }
            set 
            {
                if (al_remise01rem_type != value || this.IsInitializing)                
                {
                    al_remise01rem_type = value;                    
                    OnPropertyChanged("AL_Remise01REM_Type");
                }
            }
        }
        
        public Nullable<Decimal> AL_Remise02REM_Valeur
        {
            get { return al_remise02rem_valeur; }
            set 
            {
                if (al_remise02rem_valeur != value || this.IsInitializing)                
                {
                    al_remise02rem_valeur = value;                    
                    OnPropertyChanged("AL_Remise02REM_Valeur");
                }
            }
        }
        
        public Nullable<Int16> AL_Remise02REM_Type
        {
            get { return al_remise02rem_type; }
            set 
            {
                if (al_remise02rem_type != value || this.IsInitializing)                
                {
                    al_remise02rem_type = value;                    
                    OnPropertyChanged("AL_Remise02REM_Type");
                }
            }
        }
        
        public Nullable<Decimal> AL_Remise03REM_Valeur
        {
            get { return al_remise03rem_valeur; }
            set 
            {
                if (al_remise03rem_valeur != value || this.IsInitializing)                
                {
                    al_remise03rem_valeur = value;                    
                    OnPropertyChanged("AL_Remise03REM_Valeur");
                }
            }
        }
        
        public Nullable<Int16> AL_Remise03REM_Type
        {
            get { return al_remise03rem_type; }
            set 
            {
                if (al_remise03rem_type != value || this.IsInitializing)                
                {
                    al_remise03rem_type = value;                    
                    OnPropertyChanged("AL_Remise03REM_Type");
                }
            }
        }
        
        /// <summary>
        /// AL_PrixUnitaire follows the same decimal equality rule as the other
        /// Nullable&lt;Decimal&gt; properties: a null stored value differs from any number,
        /// including 0.0M.
        /// </summary>
        public Nullable<Decimal> AL_PrixUnitaire
        {
            get { return al_prixunitaire; }
            set 
            {
                if (al_prixunitaire != value || this.IsInitializing)                
                {
                    al_prixunitaire = value;                    
                    OnPropertyChanged("AL_PrixUnitaire");
                }
            }
        }
        
        /// <summary>
        /// The three tax slots each pair a decimal Taxe with Int16 TypeTaux and TypeTaxe values,
        /// and each slot also has an AL_CodeTaxe string further down. Nothing in this class ties
        /// the four values of a slot together.
        /// </summary>
        public Nullable<Decimal> AL_Taxe1
        {
            get { return al_taxe1; }
            set 
            {
                if (al_taxe1 != value || this.IsInitializing)                
                {
                    al_taxe1 = value;                    
                    OnPropertyChanged("AL_Taxe1");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaux1
        {
            get { return al_typetaux1; }
            set 
            {
                if (al_typetaux1 != value || this.IsInitializing)                
                {
                    al_typetaux1 = value;                    
                    OnPropertyChanged("AL_TypeTaux1");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaxe1
        {
            get { return al_typetaxe1; }
            set 
            {
                if (al_typetaxe1 != value || this.IsInitializing)                
                {
                    al_typetaxe1 = value;                    
                    OnPropertyChanged("AL_TypeTaxe1");
                }
            }
        }
        
        public Nullable<Decimal> AL_Taxe2
        {
            get { return al_taxe2; }
            set 
            {
                if (al_taxe2 != value || this.IsInitializing)                
                {
                    al_taxe2 = value;                    
                    OnPropertyChanged("AL_Taxe2");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaux2
        {
            get { return al_typetaux2; }
            set 
            {
                if (al_typetaux2 != value || this.IsInitializing)                
                {
                    al_typetaux2 = value;                    
                    OnPropertyChanged("AL_TypeTaux2");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaxe2
        {
            get { return al_typetaxe2; }
            set 
            {
                if (al_typetaxe2 != value || this.IsInitializing)                
                {
                    al_typetaxe2 = value;                    
                    OnPropertyChanged("AL_TypeTaxe2");
                }
            }
        }
        
        /// <summary>
        /// CO_No is a Nullable&lt;Int32&gt;, so clearing it to null is a change from any number and
        /// raises a notification.
        /// </summary>
        public Nullable<Int32> CO_No
        {
            get { return co_no; }
            set 
            {
                if (co_no != value || this.IsInitializing)                
                {
                    co_no = value;                    
                    OnPropertyChanged("CO_No");
                }
            }
        }
        
        /// <summary>
        /// AG_No1 and AG_No2 are independent Nullable&lt;Int32&gt; properties. Setting one never
        /// touches the other.
        /// </summary>
        public Nullable<Int32> AG_No1
        {
            get { return ag_no1; }
            set 
            {
                if (ag_no1 != value || this.IsInitializing)                
                {
                    ag_no1 = value;                    
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        
        public Nullable<Int32> AG_No2
        {
            get { return ag_no2; }
            set 
            {
                if (ag_no2 != value || this.IsInitializing)                
                {
                    ag_no2 = value;                    
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        
        public Nullable<Int32> DT_No
        {
            get { return dt_no; }
            set 
            {
                if (dt_no != value || this.IsInitializing)                
                {
                    dt_no = value;                    
                    OnPropertyChanged("DT_No");
                }
            }
        }
        
        /// <summary>
        /// AF_RefFourniss is a plain string property whose change test is case-sensitive. "abc"
        /// replacing "ABC" raises a notification.
        /// </summary>
        public String AF_RefFourniss
        {
            get { return af_reffourniss; }
            set 
            {
                if (af_reffourniss != value || this.IsInitializing)                
                {
                    af_reffourniss = value;                    
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }
        
        public String EU_Enumere
        {
            get { return eu_enumere; }
            set 
            {
                if (eu_enumere != value || this.IsInitializing)                
                {
                    eu_enumere = value;                    
                    OnPropertyChanged("EU_Enumere");
                }
            }
        }
        
        /// <summary>
        /// EU_Qte is a decimal quantity stored separately from AL_Qte. No conversion or link
        /// between the two is made here.
        /// </summary>
        public Nullable<Decimal> EU_Qte
        {
            get { return eu_qte; }
            set 
            {
                if (eu_qte != value || this.IsInitializing)                
                {
                    eu_qte = value;                    
                    OnPropertyChanged("EU_Qte");
                }
            }
        }
        
        /// <summary>
        /// AL_TTC is an Int16 flag-like value, but the setter accepts any short. Nothing here
        /// restricts it to particular values.
        /// </summary>
        public Nullable<Int16> AL_TTC
        {
            get { return al_ttc; }
            set 
            {
                if (al_ttc != value || this.IsInitializing)                
                {
                    al_ttc = value;                    
                    OnPropertyChanged("AL_TTC");
                }
            }
        }
        
        public Nullable<Int32> DE_No
        {
            get { return de_no; }
            set 
            {
                if (de_no != value || this.IsInitializing)                
                {
                    de_no = value;                    
                    OnPropertyChanged("DE_No");
                }
            }
        }
        
        /// <summary>
        /// AL_PUDevise and AL_PUTTC are separate decimals alongside AL_PrixUnitaire. Setting one
        /// never recalculates the others.
        /// </summary>
        public Nullable<Decimal> AL_PUDevise
        {
            get { return al_pudevise; }
            set 
            {
                if (al_pudevise != value || this.IsInitializing)                
                {
                    al_pudevise = value;                    
                    OnPropertyChanged("AL_PUDevise");
                }
            }
        }
        
        public Nullable<Decimal> AL_PUTTC
        {
            get { return al_puttc; }
            set 
            {
                if (al_puttc != value || this.IsInitializing)                
                {
                    al_puttc = value;                    
                    OnPropertyChanged("AL_PUTTC");
                }
            }
        }
        
        /// <summary>
        /// CA_Num is a string property that Initialize resets to null.
        /// </summary>
        public String CA_Num
        {
            get { return ca_num; }
            set 
            {
                if (ca_num != value || this.IsInitializing)                
                {
                    ca_num = value;                    
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        
        public Nullable<Decimal> AL_Taxe3
        {
            get { return al_taxe3; }
            set 
            {
                if (al_taxe3 != value || this.IsInitializing)                
                {
                    al_taxe3 = value;                    
                    OnPropertyChanged("AL_Taxe3");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaux3
        {
            get { return al_typetaux3; }
            set 
            {
                if (al_typetaux3 != value || this.IsInitializing)                
                {
                    al_typetaux3 = value;                    
                    OnPropertyChanged("AL_TypeTaux3");
                }
            }
        }
        
        public Nullable<Int16> AL_TypeTaxe3
        {
            get { return al_typetaxe3; }
            set 
            {
                if (al_typetaxe3 != value || this.IsInitializing)                
                {
                    al_typetaxe3 = value;                    
                    OnPropertyChanged("AL_TypeTaxe3");
                }
            }
        }
        
        /// <summary>
        /// AL_Period is a short that is stored without range checking.
        /// </summary>
        public Nullable<Int16> AL_Period
        {
            get { return al_period; }
            set 
            {
                if (al_period != value || this.IsInitializing)                
                {
                    al_period = value;                    
                    OnPropertyChanged("AL_Period");
                }
            }
        }
        
        /// <summary>
        /// AL_Debut starts null on a new instance and becomes SqlSmallDateTime.MinValue after
        /// Initialize, so code reading it must handle both states.
        /// </summary>
        public Nullable<DateTime> AL_Debut
        {
            get { return al_debut; }
            set 
            {
                if (al_debut != value || this.IsInitializing)                
                {
                    al_debut = value;                    
                    OnPropertyChanged("AL_Debut");
                }
            }
        }
        
        /// <summary>
        /// No ordering between AL_Debut and AL_Fin is enforced. AL_Fin may be set earlier than
        /// AL_Debut.
        /// </summary>
        public Nullable<DateTime> AL_Fin
        {
            get { return al_fin; }
            set 
            {
                // Example: with al_fin at SqlSmallDateTime.MinValue, assigning the same DateTime
                // again is no change. Assigning null is a change, because the lifted != treats
                // null as different from any date.
                if (al_fin != value || this.IsInitializing)                
                {
                    al_fin = value;                    
                    OnPropertyChanged("AL_Fin");
                }
            }
        }
        
        public Nullable<Int16> AL_GestAnnee
        {
            get { return al_gestannee; }
            set 
            {
                if (al_gestannee != value || this.IsInitializing)                
                {
                    al_gestannee = value;                    
                    OnPropertyChanged("AL_GestAnnee");
                }
            }
        }
        
        public Nullable<Int16> AL_Prorata
        {
            get { return al_prorata; }
            set 
            {
                if (al_prorata != value || this.IsInitializing)                
                {
                    al_prorata = value;                    
                    OnPropertyChanged("AL_Prorata");
                }
            }
        }
        
        public Nullable<Int16> AL_Reconduction
        {
            get { return al_reconduction; }
            set 
            {
                if (al_reconduction != value || this.IsInitializing)                
                {
                    al_reconduction = value;                    
                    OnPropertyChanged("AL_Reconduction");
                }
            }
        }
        
        /// <summary>
        /// AL_PrixRU and AL_CMUP are independent decimals. Neither is derived from the other or
        /// from the unit prices above.
        /// </summary>
        public Nullable<Decimal> AL_PrixRU
        {
            get { return al_prixru; }
            set 
            {
                if (al_prixru != value || this.IsInitializing)                
                {
                    al_prixru = value;                    
                    OnPropertyChanged("AL_PrixRU");
                }
            }
        }
        
        public Nullable<Decimal> AL_CMUP
        {
            get { return al_cmup; }
            set 
            {
                if (al_cmup != value || this.IsInitializing)                
                {
                    al_cmup = value;                    
                    OnPropertyChanged("AL_CMUP");
                }
            }
        }
        
        public Nullable<Int16> AL_Valorise
        {
            get { return al_valorise; }
            set 
            {
                if (al_valorise != value || this.IsInitializing)                
                {
                    al_valorise = value;                    
                    OnPropertyChanged("AL_Valorise");
                }
            }
        }
        
        /// <summary>
        /// AR_RefCompose is a string held separately from AR_Ref. The two are not compared or
        /// synchronised anywhere in this class.
        /// </summary>
        public String AR_RefCompose
        {
            get { return ar_refcompose; }
            set 
            {
                if (ar_refcompose != value || this.IsInitializing)                
                {
                    ar_refcompose = value;                    
                    OnPropertyChanged("AR_RefCompose");
                }
            }
        }
        
        public String AC_RefClient
        {
            get { return ac_refclient; }
            set 
            {
                if (ac_refclient != value || this.IsInitializing)                
                {
                    ac_refclient = value;                    
                    OnPropertyChanged("AC_RefClient");
                }
            }
        }
        
        /// <summary>
        /// AL_MontantHT and AL_MontantTTC are stored as given. They are not computed from quantity,
        /// price, discounts or taxes in this class.
        /// </summary>
        public Nullable<Decimal> AL_MontantHT
        {
            get { return al_montantht; }
            set 
            {
                if (al_montantht != value || this.IsInitializing)                
                {
                    al_montantht = value;                    
                    OnPropertyChanged("AL_MontantHT");
                }
            }
        }
        
        public Nullable<Decimal> AL_MontantTTC
        {
            get { return al_montantttc; }
            set 
            {
                if (al_montantttc != value || this.IsInitializing)                
                {
                    al_montantttc = value;                    
                    OnPropertyChanged("AL_MontantTTC");
                }
            }
        }
        
        public Nullable<Int16> AL_FactPoids
        {
            get { return al_factpoids; }
            set 
            {
                if (al_factpoids != value || this.IsInitializing)                
                {
                    al_factpoids = value;                    
                    OnPropertyChanged("AL_FactPoids");
                }
            }
        }
        
        public Nullable<Int16> AL_Escompte
        {
            get { return al_escompte; }
            set 
            {
                if (al_escompte != value || this.IsInitializing)                
                {
                    al_escompte = value;                    
                    OnPropertyChanged("AL_Escompte");
                }
            }
        }
        
        public String RP_Code
        {
            get { return rp_code; }
            set 
            {
                if (rp_code != value || this.IsInitializing)                
                {
                    rp_code = value;                    
                    OnPropertyChanged("RP_Code");
                }
            }
        }
        
        /// <summary>
        /// AL_QteRessource is an integer (Nullable&lt;Int32&gt;), unlike the decimal quantities
        /// AL_Qte and EU_Qte. Fractional values cannot be stored here.
        /// </summary>
        public Nullable<Int32> AL_QteRessource
        {
            get { return al_qteressource; }
            set 
            {
                if (al_qteressource != value || this.IsInitializing)                
                {
                    al_qteressource = value;                    
                    OnPropertyChanged("AL_QteRessource");
                }
            }
        }
        
        /// <summary>
        /// AL_No is nullable, unlike AB_No, which is the only non-nullable property in the class.
        /// </summary>
        public Nullable<Int32> AL_No
        {
            get { return al_no; }
            set 
            {
                if (al_no != value || this.IsInitializing)                
                {
                    al_no = value;                    
                    OnPropertyChanged("AL_No");
                }
            }
        }
        
        /// <summary>
        /// AL_CodeTaxe1 to AL_CodeTaxe3 are strings that Initialize resets to null, unlike the
        /// numeric tax fields, which it resets to zero.
        /// </summary>
        public String AL_CodeTaxe1
        {
            get { return al_codetaxe1; }
            set 
            {
                if (al_codetaxe1 != value || this.IsInitializing)                
                {
                    al_codetaxe1 = value;                    
                    OnPropertyChanged("AL_CodeTaxe1");
                }
            }
        }
        
        public String AL_CodeTaxe2
        {
            get { return al_codetaxe2; }
            set 
            {
                if (al_codetaxe2 != value || this.IsInitializing)                
                {
                    al_codetaxe2 = value;                    
                    OnPropertyChanged("AL_CodeTaxe2");
                }
            }
        }
        
        public String AL_CodeTaxe3
        {
            get { return al_codetaxe3; }
            set 
            {
                if (al_codetaxe3 != value || this.IsInitializing)                
                {
                    al_codetaxe3 = value;                    
                    OnPropertyChanged("AL_CodeTaxe3");
                }
            }
        }
        
        /// <summary>
        /// cbCreateur follows the same string rules as the other text properties: case-sensitive
        /// comparison, and null differs from "".
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set 
            {
                if (cbcreateur != value || this.IsInitializing)                
                {
                    cbcreateur = value;                    
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        /// <summary>
        /// cbModification is a Nullable&lt;DateTime&gt; reset to SqlSmallDateTime.MinValue by
        /// Initialize, so after a reset it never reads as null.
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set 
            {
                if (cbmodification != value || this.IsInitializing)                
                {
                    cbmodification = value;                    
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Initialize assigns every property through its public setter, in declaration order, so
        /// each assignment can raise its own notification. Whether a notification fires depends on
        /// the current value and on IsInitializing, which this method does not change.
        /// </summary>
        public override  void Initialize()
        {
            // On a new instance ab_no is already 0, so this assignment only notifies when
            // IsInitializing is true. If the object held AB_No 7, it changes to 0 and notifies
            // either way.
            AB_No =  0;
            // On a new instance al_ligne is null, so assigning 0 is a real change and always
            // notifies. The other Nullable numeric fields below behave the same way.
            AL_Ligne =  0;
            // al_ref is null on a new instance, so this null assignment is no change and notifies
            // only under IsInitializing.
            AL_Ref =  null;
            AL_TRemPied =  0;
            AL_TRemExep =  0;
            AR_Ref =  null;
            AL_Design =  null;
            // Decimal properties are reset to 0.0M. A later assignment of 0M or 0.00M compares
            // equal and is ignored, so the stored value keeps the 0.0M form.
            AL_Qte =  0.0M;
            AL_PoidsNet =  0.0M;
            AL_PoidsBrut =  0.0M;
            AL_Remise01REM_Valeur =  0.0M;
            AL_Remise01REM_Type =  0;
            AL_Remise02REM_Valeur =  0.0M;
            AL_Remise02REM_Type =  0;
            AL_Remise03REM_Valeur =  0.0M;
            AL_Remise03REM_Type =  0;
            AL_PrixUnitaire =  0.0M;
            AL_Taxe1 =  0.0M;
            AL_TypeTaux1 =  0;
            AL_TypeTaxe1 =  0;
            AL_Taxe2 =  0.0M;
            AL_TypeTaux2 =  0;
            AL_TypeTaxe2 =  0;
            CO_No =  0;
            AG_No1 =  0;
            AG_No2 =  0;
            DT_No =  0;
            AF_RefFourniss =  null;
            EU_Enumere =  null;
            EU_Qte =  0.0M;
            AL_TTC =  0;
            DE_No =  0;
            AL_PUDevise =  0.0M;
            AL_PUTTC =  0.0M;
            CA_Num =  null;
            AL_Taxe3 =  0.0M;
            AL_TypeTaux3 =  0;
            AL_TypeTaxe3 =  0;
            AL_Period =  0;
            // Dates are reset to SqlSmallDateTime.MinValue rather than null. After Initialize, a
            // null check on AL_Debut, AL_Fin or cbModification no longer detects an unset date.
            AL_Debut =  SqlSmallDateTime.MinValue;
            AL_Fin =  SqlSmallDateTime.MinValue;
            AL_GestAnnee =  0;
            AL_Prorata =  0;
            AL_Reconduction =  0;
            AL_PrixRU =  0.0M;
            AL_CMUP =  0.0M;
            AL_Valorise =  0;
            AR_RefCompose =  null;
            AC_RefClient =  null;
            AL_MontantHT =  0.0M;
            AL_MontantTTC =  0.0M;
            AL_FactPoids =  0;
            AL_Escompte =  0;
            RP_Code =  null;
            AL_QteRessource =  0;
            AL_No =  0;
            AL_CodeTaxe1 =  null;
            AL_CodeTaxe2 =  null;
            AL_CodeTaxe3 =  null;
            cbCreateur =  null;
            // This is the last reset. After Initialize returns, no Nullable property holds null;
            // only the string properties do.
            cbModification =  SqlSmallDateTime.MinValue;
        }
    }
}
