namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
    using System;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// One row of a subscription line, exposed as properties. Every setter follows the same rule:
    /// store and raise a change notice only when the value differs, or always while the base class
    /// reports IsInitializing. All fields except AB_No are nullable, so a freshly constructed
    /// instance holds null in every one of them until Initialize runs.
    /// </summary>
    internal class F_ABOLIGNE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        // Private fields.
        private int ab_no;
        private int? al_ligne;
        private string al_ref;
        private short? al_trempied;
        private short? al_tremexep;
        private string ar_ref;
        private string al_design;
        private decimal? al_qte;
        private decimal? al_poidsnet;
        private decimal? al_poidsbrut;
        private decimal? al_remise01rem_valeur;
        private short? al_remise01rem_type;
        private decimal? al_remise02rem_valeur;
        private short? al_remise02rem_type;
        private decimal? al_remise03rem_valeur;
        private short? al_remise03rem_type;
        private decimal? al_prixunitaire;
        private decimal? al_taxe1;
        private short? al_typetaux1;
        private short? al_typetaxe1;
        private decimal? al_taxe2;
        private short? al_typetaux2;
        private short? al_typetaxe2;
        private int? co_no;
        private int? ag_no1;
        private int? ag_no2;
        private int? dt_no;
        private string af_reffourniss;
        private string eu_enumere;
        private decimal? eu_qte;
        private short? al_ttc;
        private int? de_no;
        private decimal? al_pudevise;
        private decimal? al_puttc;
        private string ca_num;
        private decimal? al_taxe3;
        private short? al_typetaux3;
        private short? al_typetaxe3;
        private short? al_period;
        private DateTime? al_debut;
        private DateTime? al_fin;
        private short? al_gestannee;
        private short? al_prorata;
        private short? al_reconduction;
        private decimal? al_prixru;
        private decimal? al_cmup;
        private short? al_valorise;
        private string ar_refcompose;
        private string ac_refclient;
        private decimal? al_montantht;
        private decimal? al_montantttc;
        private short? al_factpoids;
        private short? al_escompte;
        private string rp_code;
        private int? al_qteressource;
        private int? al_no;
        private string al_codetaxe1;
        private string al_codetaxe2;
        private string al_codetaxe3;
        private int? al_nosoustotal;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private short? al_nbperiodes;
        private string al_refexterne;

        /// <summary>
        /// Instantiates a new instance of this type.
        /// </summary>
        public F_ABOLIGNE() : base() { }

        // Public properties.
        public int AB_No
        {
            get { return this.ab_no; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ab_no != value || this.IsInitializing == true)
                {
                    this.ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }
        public int? AL_Ligne
        {
            get { return this.al_ligne; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_ligne != value || this.IsInitializing == true)
                {
                    this.al_ligne = value;
                    OnPropertyChanged("AL_Ligne");
                }
            }
        }
        public string AL_Ref
        {
            get { return this.al_ref; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_ref != value || this.IsInitializing == true)
                {
                    this.al_ref = value;
                    OnPropertyChanged("AL_Ref");
                }
            }
        }
        public short? AL_TRemPied
        {
            get { return this.al_trempied; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_trempied != value || this.IsInitializing == true)
                {
                    this.al_trempied = value;
                    OnPropertyChanged("AL_TRemPied");
                }
            }
        }
        public short? AL_TRemExep
        {
            get { return this.al_tremexep; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_tremexep != value || this.IsInitializing == true)
                {
                    this.al_tremexep = value;
                    OnPropertyChanged("AL_TRemExep");
                }
            }
        }
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ar_ref != value || this.IsInitializing == true)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public string AL_Design
        {
            get { return this.al_design; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_design != value || this.IsInitializing == true)
                {
                    this.al_design = value;
                    OnPropertyChanged("AL_Design");
                }
            }
        }
        public decimal? AL_Qte
        {
            get { return this.al_qte; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_qte != value || this.IsInitializing == true)
                {
                    this.al_qte = value;
                    OnPropertyChanged("AL_Qte");
                }
            }
        }
        public decimal? AL_PoidsNet
        {
            get { return this.al_poidsnet; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_poidsnet != value || this.IsInitializing == true)
                {
                    this.al_poidsnet = value;
                    OnPropertyChanged("AL_PoidsNet");
                }
            }
        }
        public decimal? AL_PoidsBrut
        {
            get { return this.al_poidsbrut; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_poidsbrut != value || this.IsInitializing == true)
                {
                    this.al_poidsbrut = value;
                    OnPropertyChanged("AL_PoidsBrut");
                }
            }
        }
        public decimal? AL_Remise01REM_Valeur
        {
            get { return this.al_remise01rem_valeur; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise01rem_valeur != value || this.IsInitializing == true)
                {
                    this.al_remise01rem_valeur = value;
                    OnPropertyChanged("AL_Remise01REM_Valeur");
                }
            }
        }
        public short? AL_Remise01REM_Type
        {
            get { return this.al_remise01rem_type; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise01rem_type != value || this.IsInitializing == true)
                {
                    this.al_remise01rem_type = value;
                    OnPropertyChanged("AL_Remise01REM_Type");
                }
            }
        }
        public decimal? AL_Remise02REM_Valeur
        {
            get { return this.al_remise02rem_valeur; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise02rem_valeur != value || this.IsInitializing == true)
                {
                    this.al_remise02rem_valeur = value;
                    OnPropertyChanged("AL_Remise02REM_Valeur");
                }
            }
        }
        public short? AL_Remise02REM_Type
        {
            get { return this.al_remise02rem_type; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise02rem_type != value || this.IsInitializing == true)
                {
                    this.al_remise02rem_type = value;
                    OnPropertyChanged("AL_Remise02REM_Type");
                }
            }
        }
        public decimal? AL_Remise03REM_Valeur
        {
            get { return this.al_remise03rem_valeur; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise03rem_valeur != value || this.IsInitializing == true)
                {
                    this.al_remise03rem_valeur = value;
                    OnPropertyChanged("AL_Remise03REM_Valeur");
                }
            }
        }
        public short? AL_Remise03REM_Type
        {
            get { return this.al_remise03rem_type; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_remise03rem_type != value || this.IsInitializing == true)
                {
                    this.al_remise03rem_type = value;
                    OnPropertyChanged("AL_Remise03REM_Type");
                }
            }
        }
        public decimal? AL_PrixUnitaire
        {
            get { return this.al_prixunitaire; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_prixunitaire != value || this.IsInitializing == true)
                {
                    this.al_prixunitaire = value;
                    OnPropertyChanged("AL_PrixUnitaire");
                }
            }
        }
        public decimal? AL_Taxe1
        {
            get { return this.al_taxe1; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_taxe1 != value || this.IsInitializing == true)
                {
                    this.al_taxe1 = value;
                    OnPropertyChanged("AL_Taxe1");
                }
            }
        }
        public short? AL_TypeTaux1
        {
            get { return this.al_typetaux1; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaux1 != value || this.IsInitializing == true)
                {
                    this.al_typetaux1 = value;
                    OnPropertyChanged("AL_TypeTaux1");
                }
            }
        }
        public short? AL_TypeTaxe1
        {
            get { return this.al_typetaxe1; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaxe1 != value || this.IsInitializing == true)
                {
                    this.al_typetaxe1 = value;
                    OnPropertyChanged("AL_TypeTaxe1");
                }
            }
        }
        public decimal? AL_Taxe2
        {
            get { return this.al_taxe2; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_taxe2 != value || this.IsInitializing == true)
                {
                    this.al_taxe2 = value;
                    OnPropertyChanged("AL_Taxe2");
                }
            }
        }
        public short? AL_TypeTaux2
        {
            get { return this.al_typetaux2; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaux2 != value || this.IsInitializing == true)
                {
                    this.al_typetaux2 = value;
                    OnPropertyChanged("AL_TypeTaux2");
                }
            }
        }
        public short? AL_TypeTaxe2
        {
            get { return this.al_typetaxe2; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaxe2 != value || this.IsInitializing == true)
                {
                    this.al_typetaxe2 = value;
                    OnPropertyChanged("AL_TypeTaxe2");
                }
            }
        }
        public int? CO_No
        {
            get { return this.co_no; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.co_no != value || this.IsInitializing == true)
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        public int? AG_No1
        {
            get { return this.ag_no1; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ag_no1 != value || this.IsInitializing == true)
                {
                    this.ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        public int? AG_No2
        {
            get { return this.ag_no2; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ag_no2 != value || this.IsInitializing == true)
                {
                    this.ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        public int? DT_No
        {
            get { return this.dt_no; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.dt_no != value || this.IsInitializing == true)
                {
                    this.dt_no = value;
                    OnPropertyChanged("DT_No");
                }
            }
        }
        public string AF_RefFourniss
        {
            get { return this.af_reffourniss; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.af_reffourniss != value || this.IsInitializing == true)
                {
                    this.af_reffourniss = value;
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }
        public string EU_Enumere
        {
            get { return this.eu_enumere; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.eu_enumere != value || this.IsInitializing == true)
                {
                    this.eu_enumere = value;
                    OnPropertyChanged("EU_Enumere");
                }
            }
        }
        public decimal? EU_Qte
        {
            get { return this.eu_qte; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.eu_qte != value || this.IsInitializing == true)
                {
                    this.eu_qte = value;
                    OnPropertyChanged("EU_Qte");
                }
            }
        }
        public short? AL_TTC
        {
            get { return this.al_ttc; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_ttc != value || this.IsInitializing == true)
                {
                    this.al_ttc = value;
                    OnPropertyChanged("AL_TTC");
                }
            }
        }
        public int? DE_No
        {
            get { return this.de_no; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.de_no != value || this.IsInitializing == true)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public decimal? AL_PUDevise
        {
            get { return this.al_pudevise; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_pudevise != value || this.IsInitializing == true)
                {
                    this.al_pudevise = value;
                    OnPropertyChanged("AL_PUDevise");
                }
            }
        }
        public decimal? AL_PUTTC
        {
            get { return this.al_puttc; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_puttc != value || this.IsInitializing == true)
                {
                    this.al_puttc = value;
                    OnPropertyChanged("AL_PUTTC");
                }
            }
        }
        public string CA_Num
        {
            get { return this.ca_num; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ca_num != value || this.IsInitializing == true)
                {
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        public decimal? AL_Taxe3
        {
            get { return this.al_taxe3; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_taxe3 != value || this.IsInitializing == true)
                {
                    this.al_taxe3 = value;
                    OnPropertyChanged("AL_Taxe3");
                }
            }
        }
        public short? AL_TypeTaux3
        {
            get { return this.al_typetaux3; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaux3 != value || this.IsInitializing == true)
                {
                    this.al_typetaux3 = value;
                    OnPropertyChanged("AL_TypeTaux3");
                }
            }
        }
        public short? AL_TypeTaxe3
        {
            get { return this.al_typetaxe3; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_typetaxe3 != value || this.IsInitializing == true)
                {
                    this.al_typetaxe3 = value;
                    OnPropertyChanged("AL_TypeTaxe3");
                }
            }
        }
        public short? AL_Period
        {
            get { return this.al_period; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_period != value || this.IsInitializing == true)
                {
                    this.al_period = value;
                    OnPropertyChanged("AL_Period");
                }
            }
        }
        public DateTime? AL_Debut
        {
            get { return this.al_debut; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_debut != value || this.IsInitializing == true)
                {
                    this.al_debut = value;
                    OnPropertyChanged("AL_Debut");
                }
            }
        }
        public DateTime? AL_Fin
        {
            get { return this.al_fin; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_fin != value || this.IsInitializing == true)
                {
                    this.al_fin = value;
                    OnPropertyChanged("AL_Fin");
                }
            }
        }
        public short? AL_GestAnnee
        {
            get { return this.al_gestannee; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_gestannee != value || this.IsInitializing == true)
                {
                    this.al_gestannee = value;
                    OnPropertyChanged("AL_GestAnnee");
                }
            }
        }
        public short? AL_Prorata
        {
            get { return this.al_prorata; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_prorata != value || this.IsInitializing == true)
                {
                    this.al_prorata = value;
                    OnPropertyChanged("AL_Prorata");
                }
            }
        }
        public short? AL_Reconduction
        {
            get { return this.al_reconduction; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_reconduction != value || this.IsInitializing == true)
                {
                    this.al_reconduction = value;
                    OnPropertyChanged("AL_Reconduction");
                }
            }
        }
        public decimal? AL_PrixRU
        {
            get { return this.al_prixru; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_prixru != value || this.IsInitializing == true)
                {
                    this.al_prixru = value;
                    OnPropertyChanged("AL_PrixRU");
                }
            }
        }
        public decimal? AL_CMUP
        {
            get { return this.al_cmup; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_cmup != value || this.IsInitializing == true)
                {
                    this.al_cmup = value;
                    OnPropertyChanged("AL_CMUP");
                }
            }
        }
        public short? AL_Valorise
        {
            get { return this.al_valorise; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_valorise != value || this.IsInitializing == true)
                {
                    this.al_valorise = value;
                    OnPropertyChanged("AL_Valorise");
                }
            }
        }
        public string AR_RefCompose
        {
            get { return this.ar_refcompose; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ar_refcompose != value || this.IsInitializing == true)
                {
                    this.ar_refcompose = value;
                    OnPropertyChanged("AR_RefCompose");
                }
            }
        }
        public string AC_RefClient
        {
            get { return this.ac_refclient; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.ac_refclient != value || this.IsInitializing == true)
                {
                    this.ac_refclient = value;
                    OnPropertyChanged("AC_RefClient");
                }
            }
        }
        public decimal? AL_MontantHT
        {
            get { return this.al_montantht; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_montantht != value || this.IsInitializing == true)
                {
                    this.al_montantht = value;
                    OnPropertyChanged("AL_MontantHT");
                }
            }
        }
        public decimal? AL_MontantTTC
        {
            get { return this.al_montantttc; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_montantttc != value || this.IsInitializing == true)
                {
                    this.al_montantttc = value;
                    OnPropertyChanged("AL_MontantTTC");
                }
            }
        }
        public short? AL_FactPoids
        {
            get { return this.al_factpoids; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_factpoids != value || this.IsInitializing == true)
                {
                    this.al_factpoids = value;
                    OnPropertyChanged("AL_FactPoids");
                }
            }
        }
        public short? AL_Escompte
        {
            get { return this.al_escompte; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_escompte != value || this.IsInitializing == true)
                {
                    this.al_escompte = value;
                    OnPropertyChanged("AL_Escompte");
                }
            }
        }
        public string RP_Code
        {
            get { return this.rp_code; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.rp_code != value || this.IsInitializing == true)
                {
                    this.rp_code = value;
                    OnPropertyChanged("RP_Code");
                }
            }
        }
        public int? AL_QteRessource
        {
            get { return this.al_qteressource; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_qteressource != value || this.IsInitializing == true)
                {
                    this.al_qteressource = value;
                    OnPropertyChanged("AL_QteRessource");
                }
            }
        }
        public int? AL_No
        {
            get { return this.al_no; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_no != value || this.IsInitializing == true)
                {
                    this.al_no = value;
                    OnPropertyChanged("AL_No");
                }
            }
        }
        public string AL_CodeTaxe1
        {
            get { return this.al_codetaxe1; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_codetaxe1 != value || this.IsInitializing == true)
                {
                    this.al_codetaxe1 = value;
                    OnPropertyChanged("AL_CodeTaxe1");
                }
            }
        }
        public string AL_CodeTaxe2
        {
            get { return this.al_codetaxe2; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_codetaxe2 != value || this.IsInitializing == true)
                {
                    this.al_codetaxe2 = value;
                    OnPropertyChanged("AL_CodeTaxe2");
                }
            }
        }
        public string AL_CodeTaxe3
        {
            get { return this.al_codetaxe3; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_codetaxe3 != value || this.IsInitializing == true)
                {
                    this.al_codetaxe3 = value;
                    OnPropertyChanged("AL_CodeTaxe3");
                }
            }
        }
        public int? AL_NoSousTotal
        {
            get { return this.al_nosoustotal; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_nosoustotal != value || this.IsInitializing == true)
                {
                    this.al_nosoustotal = value;
                    OnPropertyChanged("AL_NoSousTotal");
                }
            }
        }
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.cbcreateur != value || this.IsInitializing == true)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.cbmodification != value || this.IsInitializing == true)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.cbcreation != value || this.IsInitializing == true)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.cbcreationuser != value || this.IsInitializing == true)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        public short? AL_NbPeriodes
        {
            get { return this.al_nbperiodes; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_nbperiodes != value || this.IsInitializing == true)
                {
                    this.al_nbperiodes = value;
                    OnPropertyChanged("AL_NbPeriodes");
                }
            }
        }
        public string AL_RefExterne
        {
            get { return this.al_refexterne; }
            set
            {
                // Let validation occur only if the value has changed or if this instance is only just being initialized.
                if (this.al_refexterne != value || this.IsInitializing == true)
                {
                    this.al_refexterne = value;
                    OnPropertyChanged("AL_RefExterne");
                }
            }
        }

        /// <summary>
        /// Initializes this instance with default values.
        /// </summary>
        public override void Initialize()
        {
            // AB_No is reset to 0 like the others, so a reset instance carries key 0 until a real
            // key is assigned.
            this.AB_No = default(int);
            this.AL_Ligne = default(int);
            // default(string) is null, not an empty string. String fields end up null after a
            // reset.
            this.AL_Ref = default(string);
            this.AL_TRemPied = default(short);
            this.AL_TRemExep = default(short);
            this.AR_Ref = default(string);
            this.AL_Design = default(string);
            this.AL_Qte = default(decimal);
            this.AL_PoidsNet = default(decimal);
            this.AL_PoidsBrut = default(decimal);
            this.AL_Remise01REM_Valeur = default(decimal);
            this.AL_Remise01REM_Type = default(short);
            this.AL_Remise02REM_Valeur = default(decimal);
            this.AL_Remise02REM_Type = default(short);
            this.AL_Remise03REM_Valeur = default(decimal);
            this.AL_Remise03REM_Type = default(short);
            this.AL_PrixUnitaire = default(decimal);
            this.AL_Taxe1 = default(decimal);
            this.AL_TypeTaux1 = default(short);
            this.AL_TypeTaxe1 = default(short);
            this.AL_Taxe2 = default(decimal);
            this.AL_TypeTaux2 = default(short);
            this.AL_TypeTaxe2 = default(short);
            this.CO_No = default(int);
            this.AG_No1 = default(int);
            this.AG_No2 = default(int);
            this.DT_No = default(int);
            this.AF_RefFourniss = default(string);
            this.EU_Enumere = default(string);
            this.EU_Qte = default(decimal);
            this.AL_TTC = default(short);
            this.DE_No = default(int);
            this.AL_PUDevise = default(decimal);
            this.AL_PUTTC = default(decimal);
            this.CA_Num = default(string);
            this.AL_Taxe3 = default(decimal);
            this.AL_TypeTaux3 = default(short);
            this.AL_TypeTaxe3 = default(short);
            this.AL_Period = default(short);
            // Dates are set to the SQL Server datetime minimum, not to DateTime.MinValue.
            // DateTime.MinValue (year 1) lies outside the datetime column range, which starts in
            // 1753, and would be rejected when written.
            this.AL_Debut = SqlDateTime.MinValue;
            this.AL_Fin = SqlDateTime.MinValue;
            this.AL_GestAnnee = default(short);
            this.AL_Prorata = default(short);
            this.AL_Reconduction = default(short);
            this.AL_PrixRU = default(decimal);
            this.AL_CMUP = default(decimal);
            this.AL_Valorise = default(short);
            this.AR_RefCompose = default(string);
            this.AC_RefClient = default(string);
            this.AL_MontantHT = default(decimal);
            this.AL_MontantTTC = default(decimal);
            this.AL_FactPoids = default(short);
            this.AL_Escompte = default(short);
            this.RP_Code = default(string);
            this.AL_QteRessource = default(int);
            this.AL_No = default(int);
            this.AL_CodeTaxe1 = default(string);
            this.AL_CodeTaxe2 = default(string);
            this.AL_CodeTaxe3 = default(string);
            this.AL_NoSousTotal = default(int);
            this.cbCreateur = default(string);
            // The audit dates use the same SQL minimum as the period dates, so "never set" shows
            // up as that minimum rather than null.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // This is the only field reset to null. Guid? has no numeric zero default here, so
            // after Initialize it stays null rather than Guid.Empty.
            this.cbCreationUser = default(Guid?);
            this.AL_NbPeriodes = default(short);
            this.AL_RefExterne = default(string);
        }
    }
}
