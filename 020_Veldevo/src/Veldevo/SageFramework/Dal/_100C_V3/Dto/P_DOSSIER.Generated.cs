using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// P_DOSSIER
    /// Représente un dossier sur V3
    /// </summary>
    internal class P_DOSSIER
        : SageObjectV1
    {
        #region Properties fields
        //P_DOSSIER.D_RaisonSoc
        private string d_raisonsoc;
        
        //P_DOSSIER.D_Profession
        private string d_profession;
        
        //P_DOSSIER.D_Adresse
        private string d_adresse;
        
        //P_DOSSIER.D_Complement
        private string d_complement;
        
        //P_DOSSIER.D_CodePostal
        private string d_codepostal;
        
        //P_DOSSIER.D_Ville
        private string d_ville;
        
        //P_DOSSIER.D_CodeRegion
        private string d_coderegion;
        
        //P_DOSSIER.D_Pays
        private string d_pays;
        
        //P_DOSSIER.D_Commentaire
        private string d_commentaire;
        
        //P_DOSSIER.D_Siret
        private string d_siret;
        
        //P_DOSSIER.D_Ape
        private string d_ape;
        
        //P_DOSSIER.D_Identifiant
        private string d_identifiant;
        
        //P_DOSSIER.D_DebutExo01
        private DateTime? d_debutexo01;
        
        //P_DOSSIER.D_DebutExo02
        private DateTime? d_debutexo02;
        
        //P_DOSSIER.D_DebutExo03
        private DateTime? d_debutexo03;
        
        //P_DOSSIER.D_DebutExo04
        private DateTime? d_debutexo04;
        
        //P_DOSSIER.D_DebutExo05
        private DateTime? d_debutexo05;
        
        //P_DOSSIER.D_FinExo01
        private DateTime? d_finexo01;
        
        //P_DOSSIER.D_FinExo02
        private DateTime? d_finexo02;
        
        //P_DOSSIER.D_FinExo03
        private DateTime? d_finexo03;
        
        //P_DOSSIER.D_FinExo04
        private DateTime? d_finexo04;
        
        //P_DOSSIER.D_FinExo05
        private DateTime? d_finexo05;
        
        //P_DOSSIER.D_LgCg
        private short? d_lgcg;
        
        //P_DOSSIER.D_LgAn
        private short? d_lgan;
        
        //P_DOSSIER.D_FormatQtes
        private string d_formatqtes;
        
        //P_DOSSIER.D_CodeTrait
        private short? d_codetrait;
        
        //P_DOSSIER.D_ConfSupp
        private short? d_confsupp;
        
        //P_DOSSIER.D_AnalyseGL01
        private short? d_analysegl01;
        
        //P_DOSSIER.D_AnalyseGL02
        private short? d_analysegl02;
        
        //P_DOSSIER.D_AnalyseGL03
        private short? d_analysegl03;
        
        //P_DOSSIER.D_Delai
        private short? d_delai;
        
        //P_DOSSIER.D_OuvCompte
        private short? d_ouvcompte;
        
        //P_DOSSIER.D_Budget
        private short? d_budget;
        
        //P_DOSSIER.D_SuppEc
        private short? d_suppec;
        
        //P_DOSSIER.D_RegTaxe
        private short? d_regtaxe;
        
        //P_DOSSIER.D_Ventil
        private short? d_ventil;
        
        //P_DOSSIER.D_Edi
        private short? d_edi;
        
        //P_DOSSIER.D_Archivage01
        private short? d_archivage01;
        
        //P_DOSSIER.D_Archivage02
        private short? d_archivage02;
        
        //P_DOSSIER.D_Archivage03
        private short? d_archivage03;
        
        //P_DOSSIER.D_Archivage04
        private short? d_archivage04;
        
        //P_DOSSIER.D_Archivage05
        private short? d_archivage05;
        
        //P_DOSSIER.D_RBSupp
        private short? d_rbsupp;
        
        //P_DOSSIER.D_MajImport
        private short? d_majimport;
        
        //P_DOSSIER.D_SaisCab
        private short? d_saiscab;
        
        //P_DOSSIER.D_TypeValid
        private short? d_typevalid;
        
        //P_DOSSIER.D_ImpressZero
        private short? d_impresszero;
        
        //P_DOSSIER.N_DeviseCompte
        private short? n_devisecompte;
        
        //P_DOSSIER.N_DeviseEquival
        private short? n_deviseequival;
        
        //P_DOSSIER.D_ANSais
        private short? d_ansais;
        
        //P_DOSSIER.JO_NumAN
        private string jo_numan;
        
        //P_DOSSIER.CG_NumANOuv
        private string cg_numanouv;
        
        //P_DOSSIER.CG_NumANBenef
        private string cg_numanbenef;
        
        //P_DOSSIER.CG_NumANPerte
        private string cg_numanperte;
        
        //P_DOSSIER.D_TVAEncReg
        private short? d_tvaencreg;
        
        //P_DOSSIER.D_TVAEncAffect
        private short? d_tvaencaffect;
        
        //P_DOSSIER.D_DeviseEq
        private short? d_deviseeq;
        
        //P_DOSSIER.D_AnAffect
        private short? d_anaffect;
        
        //P_DOSSIER.D_ReglPiece
        private short? d_reglpiece;
        
        //P_DOSSIER.D_ExtNeg
        private short? d_extneg;
        
        //P_DOSSIER.D_RapproDevise
        private short? d_rapprodevise;
        
        //P_DOSSIER.D_ImportEqJo
        private short? d_importeqjo;
        
        //P_DOSSIER.D_ImportEqAn
        private short? d_importeqan;
        
        //P_DOSSIER.CG_NumImportDebit
        private string cg_numimportdebit;
        
        //P_DOSSIER.CG_NumImportCredit
        private string cg_numimportcredit;
        
        //P_DOSSIER.N_Analytique
        private short? n_analytique;
        
        //P_DOSSIER.D_NumDoss
        private string d_numdoss;
        
        //P_DOSSIER.D_EMail
        private string d_email;
        
        //P_DOSSIER.D_EMailExpert
        private string d_emailexpert;
        
        //P_DOSSIER.D_Expert
        private string d_expert;
        
        //P_DOSSIER.D_Telephone
        private string d_telephone;
        
        //P_DOSSIER.D_Telecopie
        private string d_telecopie;
        
        //P_DOSSIER.D_EMailSoc
        private string d_emailsoc;
        
        //P_DOSSIER.D_Site
        private string d_site;
        
        //P_DOSSIER.D_AppelTiers
        private short? d_appeltiers;
        
        //P_DOSSIER.D_AppelSection
        private short? d_appelsection;
        
        //P_DOSSIER.D_ProtPiece
        private short? d_protpiece;
        
        //P_DOSSIER.D_NumCont
        private short? d_numcont;
        
        //P_DOSSIER.D_DateClot
        private DateTime? d_dateclot;
        
        //P_DOSSIER.D_CompteGTotal
        private short? d_comptegtotal;
        
        //P_DOSSIER.D_RapproRecherche
        private short? d_rapprorecherche;
        
        //P_DOSSIER.D_RapproEcart
        private decimal? d_rapproecart;
        
        //P_DOSSIER.CG_NumRappro
        private string cg_numrappro;
        
        //P_DOSSIER.D_RapproContrepartie
        private short? d_rapprocontrepartie;
        
        //P_DOSSIER.D_ComSens
        private short? d_comsens;
        
        //P_DOSSIER.D_ComType
        private short? d_comtype;
        
        //P_DOSSIER.D_ComMoyen
        private short? d_commoyen;
        
        //P_DOSSIER.D_ComSoft
        private short? d_comsoft;
        
        //P_DOSSIER.D_ComCodeExpert
        private string d_comcodeexpert;
        
        //P_DOSSIER.D_ComDateSynchro
        private DateTime? d_comdatesynchro;
        
        //P_DOSSIER.D_ComGUID
        private Guid? d_comguid;
        
        //P_DOSSIER.D_RapproTypeEcart
        private short? d_rapprotypeecart;
        
        //P_DOSSIER.D_RapproReport
        private short? d_rapproreport;
        
        //P_DOSSIER.JO_NumRapproEscCl
        private string jo_numrapproesccl;
        
        //P_DOSSIER.PI_NoRapproEscCl
        private int? pi_norapproesccl;
        
        //P_DOSSIER.JO_NumRapproEscFr
        private string jo_numrapproescfr;
        
        //P_DOSSIER.PI_NoRapproEscFr
        private int? pi_norapproescfr;
        
        //P_DOSSIER.D_GestionIFRS
        private short? d_gestionifrs;
        
        //P_DOSSIER.D_SaisieIFRS
        private short? d_saisieifrs;
        
        //P_DOSSIER.N_AnalytiqueIFRS
        private short? n_analytiqueifrs;
        
        //P_DOSSIER.JA_NumAN
        private string ja_numan;
        
        //P_DOSSIER.JO_NumANIFRS
        private string jo_numanifrs;
        
        //P_DOSSIER.JA_NumANIFRS
        private string ja_numanifrs;
        
        //P_DOSSIER.D_RappelSoldeMin
        private decimal? d_rappelsoldemin;
        
        //P_DOSSIER.D_ImportVentil
        private short? d_importventil;
        
        //P_DOSSIER.D_PenalTaux
        private decimal? d_penaltaux;
        
        //P_DOSSIER.D_PenalImputation
        private short? d_penalimputation;
        
        //P_DOSSIER.JO_NumPenal
        private string jo_numpenal;
        
        //P_DOSSIER.PI_NoPenal
        private int? pi_nopenal;
        
        //P_DOSSIER.JO_NumImpayes
        private string jo_numimpayes;
        
        //P_DOSSIER.PI_NoImpayes
        private int? pi_noimpayes;
        
        //P_DOSSIER.D_ImpressFactRef
        private short? d_impressfactref;
        
        //P_DOSSIER.D_SeuilTVA
        private decimal? d_seuiltva;
        
        //P_DOSSIER.D_NotSaisieSommeil
        private short? d_notsaisiesommeil;
        
        //P_DOSSIER.D_ArchivePeriod
        private DateTime? d_archiveperiod;
        
        //P_DOSSIER.D_ECNoCloture01
        private int? d_ecnocloture01;
        
        //P_DOSSIER.D_ECNoCloture02
        private int? d_ecnocloture02;
        
        //P_DOSSIER.D_ECNoCloture03
        private int? d_ecnocloture03;
        
        //P_DOSSIER.D_ECNoCloture04
        private int? d_ecnocloture04;
        
        //P_DOSSIER.D_ECNoCloture05
        private int? d_ecnocloture05;
        
        //P_DOSSIER.D_CloturePeriod
        private DateTime? d_clotureperiod;
        
        //P_DOSSIER.D_MaterialPiece
        private short? d_materialpiece;
        
        //P_DOSSIER.D_BudgetAn
        private short? d_budgetan;
        
        //P_DOSSIER.D_Capital
        private decimal? d_capital;
        
        //P_DOSSIER.D_FormeJuridique
        private string d_formejuridique;
        
        //P_DOSSIER.D_ForfaitImpayes
        private decimal? d_forfaitimpayes;
        
        //P_DOSSIER.D_CodeOctave
        private string d_codeoctave;
        
        //P_DOSSIER.D_FinexKap
        private short? d_finexkap;
        
        //P_DOSSIER.JO_NumFinexKap
        private string jo_numfinexkap;
        
        //P_DOSSIER.PI_NoFinexKap
        private int? pi_nofinexkap;
        
        //P_DOSSIER.D_Facebook
        private string d_facebook;
        
        //P_DOSSIER.D_LinkedIn
        private string d_linkedin;
        
        //P_DOSSIER.D_UpdateDevise
        private short? d_updatedevise;
        
        //P_DOSSIER.D_UpdateDeviseSaisie
        private short? d_updatedevisesaisie;
        #endregion

        #region Properties
        /// <summary>
        /// P_DOSSIER.D_RaisonSoc
        /// Raison sociale utilisée pour les états
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_RaisonSoc							
        {
            // Returns null after Initialize, because strings are reset to null rather than to an
            // empty string.
            get { return d_raisonsoc; }
            // The setter does not check length. A value longer than the 256 characters noted for
            // the column is stored and announced as given.
            set 
            {
                // The guard has two jobs. Outside initialization, an assignment equal to the
                // stored value changes nothing and raises no notification, so listeners only hear
                // about real changes. While IsInitializing is true, the value is always written
                // and the notification always raised, even when it is unchanged. Initialize
                // depends on this so that every default it assigns is announced.
                if (this.d_raisonsoc != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged, so a handler that reads
                    // D_RaisonSoc back already sees the new value. Swapping these two lines would
                    // give handlers the old value.
                    this.d_raisonsoc = value;
                    // The event name must match the property name exactly, or bindings on this
                    // property will not refresh. Copying a property block without updating this
                    // string is the easy mistake to make.
                    OnPropertyChanged("D_RaisonSoc");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Profession
        /// Profession du dossier
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_Profession							
        {
            get { return d_profession; }
            set 
            {
                // String != compares content ordinally. Setting "Avocat" over "Avocat" raises
                // nothing, while "avocat" over "Avocat" counts as a change. null and "" are
                // different values, so replacing null with "" notifies.
                if (this.d_profession != value || IsInitializing)
                {
                    this.d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Adresse
        /// Adresse
		/// [VarChar] | Length = 104
        /// </summary>
        public string D_Adresse							
        {
            get { return d_adresse; }
            set 
            {
                // A string longer than the 104 characters noted for the column is kept here as is,
                // because the setter stores whatever it receives.
                if (this.d_adresse != value || IsInitializing)
                {
                    this.d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Complement
        /// Complément d'adresse
		/// [VarChar] | Length = 104
        /// </summary>
        public string D_Complement							
        {
            get { return d_complement; }
            set 
            {
                if (this.d_complement != value || IsInitializing)
                {
                    this.d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CodePostal
        /// Code postal
		/// [VarChar] | Length = 37
        /// </summary>
        public string D_CodePostal							
        {
            get { return d_codepostal; }
            set 
            {
                // Postal codes are compared as text, so "75001" and " 75001" are different and the
                // second one notifies.
                if (this.d_codepostal != value || IsInitializing)
                {
                    this.d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Ville
        /// Ville
		/// [VarChar] | Length = 160
        /// </summary>
        public string D_Ville							
        {
            get { return d_ville; }
            set 
            {
                if (this.d_ville != value || IsInitializing)
                {
                    this.d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CodeRegion
        /// Code region
		/// [VarChar] | Length = 169
        /// </summary>
        public string D_CodeRegion							
        {
            get { return d_coderegion; }
            set 
            {
                if (this.d_coderegion != value || IsInitializing)
                {
                    this.d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Pays
        /// Pays
		/// [VarChar] | Length = 169
        /// </summary>
        public string D_Pays							
        {
            get { return d_pays; }
            set 
            {
                if (this.d_pays != value || IsInitializing)
                {
                    this.d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Commentaire
        /// Commentaire sur le dossier
		/// [VarChar] | Length = 104
        /// </summary>
        public string D_Commentaire							
        {
            get { return d_commentaire; }
            set 
            {
                if (this.d_commentaire != value || IsInitializing)
                {
                    this.d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Siret
        /// SIRET de l'entreprise
		/// [VarChar] | Length = 29
        /// </summary>
        public string D_Siret							
        {
            get { return d_siret; }
            set 
            {
                // The value is not checked against any SIRET format here; any string, including
                // null, is accepted.
                if (this.d_siret != value || IsInitializing)
                {
                    this.d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Ape
        /// Code APE de l'entreprise
		/// [VarChar] | Length = 7
        /// </summary>
        public string D_Ape							
        {
            get { return d_ape; }
            set 
            {
                // The column is noted at 7 characters, but the setter enforces no limit.
                if (this.d_ape != value || IsInitializing)
                {
                    this.d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Identifiant
        /// Identifiant intracommunautaire du dossier
		/// [VarChar] | Length = 13
        /// </summary>
        public string D_Identifiant							
        {
            get { return d_identifiant; }
            set 
            {
                if (this.d_identifiant != value || IsInitializing)
                {
                    this.d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DebutExo01
        /// Date de début de l'exercice n° 1
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DebutExo01							
        {
            // After Initialize this holds the date Initialize assigns, not null. Code that tests
            // HasValue to mean "fiscal year set" therefore sees true.
            get { return d_debutexo01; }
            set 
            {
                // DateTime? comparison is lifted. Two nulls are equal, so no notification is
                // raised; null against a date counts as a change. Two dates are compared by ticks
                // only, so a value that differs only in DateTimeKind is treated as equal and is
                // not stored.
                if (this.d_debutexo01 != value || IsInitializing)
                {
                    this.d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DebutExo02
        /// Date de début de l'exercice n° 2
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DebutExo02							
        {
            get { return d_debutexo02; }
            set 
            {
                if (this.d_debutexo02 != value || IsInitializing)
                {
                    this.d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DebutExo03
        /// Date de début de l'exercice n° 3
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DebutExo03							
        {
            get { return d_debutexo03; }
            set 
            {
                if (this.d_debutexo03 != value || IsInitializing)
                {
                    this.d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DebutExo04
        /// Date de début de l'exercice n° 4
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DebutExo04							
        {
            get { return d_debutexo04; }
            set 
            {
                if (this.d_debutexo04 != value || IsInitializing)
                {
                    this.d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DebutExo05
        /// Date de début de l'exercice n° 5
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DebutExo05							
        {
            get { return d_debutexo05; }
            set 
            {
                if (this.d_debutexo05 != value || IsInitializing)
                {
                    this.d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinExo01
        /// Date de fin de l'exercice n° 1
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_FinExo01							
        {
            get { return d_finexo01; }
            set 
            {
                // Start and end dates are independent properties. Nothing here checks that
                // D_FinExo01 falls after D_DebutExo01, so callers must set both consistently.
                if (this.d_finexo01 != value || IsInitializing)
                {
                    this.d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinExo02
        /// Date de fin de l'exercice n° 2
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_FinExo02							
        {
            get { return d_finexo02; }
            set 
            {
                if (this.d_finexo02 != value || IsInitializing)
                {
                    this.d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinExo03
        /// Date de fin de l'exercice n° 3
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_FinExo03							
        {
            get { return d_finexo03; }
            set 
            {
                if (this.d_finexo03 != value || IsInitializing)
                {
                    this.d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinExo04
        /// Date de fin de l'exercice n° 4
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_FinExo04							
        {
            get { return d_finexo04; }
            set 
            {
                if (this.d_finexo04 != value || IsInitializing)
                {
                    this.d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinExo05
        /// Date de fin de l'exercice n° 5
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_FinExo05							
        {
            get { return d_finexo05; }
            set 
            {
                // The fifth fiscal-year end follows the same rule as the other four: equal ticks
                // mean no notification, and a differing Kind alone is not kept.
                if (this.d_finexo05 != value || IsInitializing)
                {
                    this.d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_LgCg
        /// Longueur des comptes généraux
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_LgCg							
        {
            // Initialize resets this to 0, not null, so after a reset null means only "never
            // initialized or explicitly cleared".
            get { return d_lgcg; }
            set 
            {
                // short? comparison is lifted. null against 0 counts as a change, so assigning 0
                // to a freshly constructed object (field null) notifies even outside
                // initialization. Assigning 0 again afterwards does not.
                if (this.d_lgcg != value || IsInitializing)
                {
                    this.d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_LgAn
        /// Longueur des analytiques
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_LgAn							
        {
            get { return d_lgan; }
            set 
            {
                if (this.d_lgan != value || IsInitializing)
                {
                    this.d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FormatQtes
        /// Format des quantités dans les bases de données V3
		/// [VarChar] | Length = 64
        /// </summary>
        public string D_FormatQtes							
        {
            get { return d_formatqtes; }
            set 
            {
                // The format string is stored as text and not parsed here, so a malformed format
                // is accepted without error.
                if (this.d_formatqtes != value || IsInitializing)
                {
                    this.d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CodeTrait
        /// Code traitement de règlement dans le dossier
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_CodeTrait							
        {
            get { return d_codetrait; }
            set 
            {
                if (this.d_codetrait != value || IsInitializing)
                {
                    this.d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ConfSupp
        /// Confirmation à la suppression dans les pièces et les lettrages
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ConfSupp							
        {
            get { return d_confsupp; }
            set 
            {
                if (this.d_confsupp != value || IsInitializing)
                {
                    this.d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AnalyseGL01
        /// Analyse by groups for accounts corresponding to declaration integrale (03/2011)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AnalyseGL01							
        {
            get { return d_analysegl01; }
            set 
            {
                // The three D_AnalyseGL flags are separate fields. Changing one raises only its
                // own notification.
                if (this.d_analysegl01 != value || IsInitializing)
                {
                    this.d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AnalyseGL02
        /// Analyse by groups for accounts corresponding to distribution versement
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AnalyseGL02							
        {
            get { return d_analysegl02; }
            set 
            {
                if (this.d_analysegl02 != value || IsInitializing)
                {
                    this.d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AnalyseGL03
        /// Analyse by groups for accounts corresponding to balance amanague
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AnalyseGL03							
        {
            get { return d_analysegl03; }
            set 
            {
                if (this.d_analysegl03 != value || IsInitializing)
                {
                    this.d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Delai
        /// Utilisation historique. Gestion des émissions en partefeuille hors Cogilog
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Delai							
        {
            get { return d_delai; }
            set 
            {
                if (this.d_delai != value || IsInitializing)
                {
                    this.d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_OuvCompte
        /// Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_OuvCompte							
        {
            get { return d_ouvcompte; }
            set 
            {
                if (this.d_ouvcompte != value || IsInitializing)
                {
                    this.d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Budget
        /// Gestion des budgets dans le dossier
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Budget							
        {
            get { return d_budget; }
            set 
            {
                if (this.d_budget != value || IsInitializing)
                {
                    this.d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_SuppEc
        /// Confirmation à la suppression dans les écritures
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_SuppEc							
        {
            get { return d_suppec; }
            set 
            {
                if (this.d_suppec != value || IsInitializing)
                {
                    this.d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RegTaxe
        /// Répartition de la TVA sur les écritures provenant des codes clients/fournisseurs
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RegTaxe							
        {
            get { return d_regtaxe; }
            set 
            {
                if (this.d_regtaxe != value || IsInitializing)
                {
                    this.d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Ventil
        /// Contrôle de la "signification" des codes rubriques. billeterie, doucmentaire,export compta...
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Ventil							
        {
            get { return d_ventil; }
            set 
            {
                if (this.d_ventil != value || IsInitializing)
                {
                    this.d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Edi
        /// Indique si un échange informatisé est en mode "production" sur le dossier
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Edi							
        {
            get { return d_edi; }
            set 
            {
                if (this.d_edi != value || IsInitializing)
                {
                    this.d_edi = value;
                    OnPropertyChanged("D_Edi");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Archivage01
        /// Contrôle de départ de l'archivage n° 1 (09/06)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Archivage01							
        {
            get { return d_archivage01; }
            set 
            {
                // The five D_Archivage flags are independent. Setting one never touches another,
                // and each raises its own event name.
                if (this.d_archivage01 != value || IsInitializing)
                {
                    this.d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Archivage02
        /// Contrôle de départ de l'archivage n° 2
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Archivage02							
        {
            get { return d_archivage02; }
            set 
            {
                if (this.d_archivage02 != value || IsInitializing)
                {
                    this.d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Archivage03
        /// Contrôle de départ de l'archivage n° 3
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Archivage03							
        {
            get { return d_archivage03; }
            set 
            {
                if (this.d_archivage03 != value || IsInitializing)
                {
                    this.d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Archivage04
        /// Contrôle de départ de l'archivage n° 4
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Archivage04							
        {
            get { return d_archivage04; }
            set 
            {
                if (this.d_archivage04 != value || IsInitializing)
                {
                    this.d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Archivage05
        /// Contrôle de départ de l'archivage n° 5
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_Archivage05							
        {
            get { return d_archivage05; }
            set 
            {
                if (this.d_archivage05 != value || IsInitializing)
                {
                    this.d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RBSupp
        /// Confirmation à la suppression des reports à nouveau
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RBSupp							
        {
            get { return d_rbsupp; }
            set 
            {
                if (this.d_rbsupp != value || IsInitializing)
                {
                    this.d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_MajImport
        /// Type de mises à jour des tables prédéfinies
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_MajImport							
        {
            get { return d_majimport; }
            set 
            {
                if (this.d_majimport != value || IsInitializing)
                {
                    this.d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_SaisCab
        /// Mémorisation des saisies de l'encours de cabinet
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_SaisCab							
        {
            get { return d_saiscab; }
            set 
            {
                if (this.d_saiscab != value || IsInitializing)
                {
                    this.d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_TypeValid
        /// Type de saisie des pièces
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_TypeValid							
        {
            get { return d_typevalid; }
            set 
            {
                if (this.d_typevalid != value || IsInitializing)
                {
                    this.d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ImpressZero
        /// Impression des comptes à zéro en situation
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ImpressZero							
        {
            get { return d_impresszero; }
            set 
            {
                if (this.d_impresszero != value || IsInitializing)
                {
                    this.d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.N_DeviseCompte
        /// Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? N_DeviseCompte							
        {
            get { return n_devisecompte; }
            set 
            {
                if (this.n_devisecompte != value || IsInitializing)
                {
                    this.n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.N_DeviseEquival
        /// Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? N_DeviseEquival							
        {
            get { return n_deviseequival; }
            set 
            {
                if (this.n_deviseequival != value || IsInitializing)
                {
                    this.n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ANSais
        /// Utilisation des comptes génériques dans les pièces
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ANSais							
        {
            get { return d_ansais; }
            set 
            {
                if (this.d_ansais != value || IsInitializing)
                {
                    this.d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumAN
        /// Code journal posion pour écritures automatiques d'A-Noveaux
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumAN							
        {
            get { return jo_numan; }
            set 
            {
                // Journal codes are noted at 17 characters, but the setter neither trims nor
                // checks length.
                if (this.jo_numan != value || IsInitializing)
                {
                    this.jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumANOuv
        /// Contrepartie des comptes d'ouverture
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumANOuv							
        {
            get { return cg_numanouv; }
            set 
            {
                // Account numbers are compared as strings, so "401" and "0401" are distinct values
                // and a change between them notifies.
                if (this.cg_numanouv != value || IsInitializing)
                {
                    this.cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumANBenef
        /// Contrepartie des écritures de bénéfice dans a-nouveau
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumANBenef							
        {
            get { return cg_numanbenef; }
            set 
            {
                if (this.cg_numanbenef != value || IsInitializing)
                {
                    this.cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumANPerte
        /// Contrepartie des écritures de perte dans a-nouveau
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumANPerte							
        {
            get { return cg_numanperte; }
            set 
            {
                if (this.cg_numanperte != value || IsInitializing)
                {
                    this.cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_TVAEncReg
        /// Contrôle du régime des encaissements-débits: Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_TVAEncReg							
        {
            get { return d_tvaencreg; }
            set 
            {
                if (this.d_tvaencreg != value || IsInitializing)
                {
                    this.d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_TVAEncAffect
        /// Contrôle d'affectation de TVA par les lignes d'écritures contreparties: Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_TVAEncAffect							
        {
            get { return d_tvaencaffect; }
            set 
            {
                if (this.d_tvaencaffect != value || IsInitializing)
                {
                    this.d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DeviseEq
        /// Utilisation de la colonne des montants en devise.
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_DeviseEq							
        {
            get { return d_deviseeq; }
            set 
            {
                if (this.d_deviseeq != value || IsInitializing)
                {
                    this.d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AnAffect
        /// Record en analytique le compte de contrepartie des autres comptes.
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AnAffect							
        {
            get { return d_anaffect; }
            set 
            {
                if (this.d_anaffect != value || IsInitializing)
                {
                    this.d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ReglPiece
        /// Contrôle d'équilibre des totaux de pièces
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ReglPiece							
        {
            get { return d_reglpiece; }
            set 
            {
                if (this.d_reglpiece != value || IsInitializing)
                {
                    this.d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ExtNeg
        /// Autorise les montants négatifs dans les codes rubriques
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ExtNeg							
        {
            get { return d_extneg; }
            set 
            {
                if (this.d_extneg != value || IsInitializing)
                {
                    this.d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproDevise
        /// Mode d'affichage des écritures en devise dans la gestion de rapprochement bancaire
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RapproDevise							
        {
            get { return d_rapprodevise; }
            set 
            {
                if (this.d_rapprodevise != value || IsInitializing)
                {
                    this.d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ImportEqJo
        /// Change journal into DO_Piece imported document
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ImportEqJo							
        {
            get { return d_importeqjo; }
            set 
            {
                if (this.d_importeqjo != value || IsInitializing)
                {
                    this.d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ImportEqAn
        /// Create new analytical line for imported piece
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ImportEqAn							
        {
            get { return d_importeqan; }
            set 
            {
                if (this.d_importeqan != value || IsInitializing)
                {
                    this.d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumImportDebit
        /// Compte état A débiteur.
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumImportDebit							
        {
            get { return cg_numimportdebit; }
            set 
            {
                if (this.cg_numimportdebit != value || IsInitializing)
                {
                    this.cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumImportCredit
        /// Compte état A créditeur.
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumImportCredit							
        {
            get { return cg_numimportcredit; }
            set 
            {
                if (this.cg_numimportcredit != value || IsInitializing)
                {
                    this.cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.N_Analytique
        /// Obsolete
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? N_Analytique							
        {
            get { return n_analytique; }
            set 
            {
                if (this.n_analytique != value || IsInitializing)
                {
                    this.n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_NumDoss
        /// Code dossier.
		/// [VarChar] | Length = 32
        /// </summary>
        public string D_NumDoss							
        {
            get { return d_numdoss; }
            set 
            {
                if (this.d_numdoss != value || IsInitializing)
                {
                    this.d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_EMail
        /// Email du cabinet
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_EMail							
        {
            get { return d_email; }
            set 
            {
                if (this.d_email != value || IsInitializing)
                {
                    this.d_email = value;
                    OnPropertyChanged("D_EMail");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_EMailExpert
        /// Email du commissaire au compte
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_EMailExpert							
        {
            get { return d_emailexpert; }
            set 
            {
                if (this.d_emailexpert != value || IsInitializing)
                {
                    this.d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Expert
        /// Commissaire aux comptes
		/// [VarChar] | Length = 128
        /// </summary>
        public string D_Expert							
        {
            get { return d_expert; }
            set 
            {
                if (this.d_expert != value || IsInitializing)
                {
                    this.d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Telephone
        /// Téléphone
		/// [VarChar] | Length = 71
        /// </summary>
        public string D_Telephone							
        {
            get { return d_telephone; }
            set 
            {
                if (this.d_telephone != value || IsInitializing)
                {
                    this.d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Telecopie
        /// Télécopie
		/// [VarChar] | Length = 71
        /// </summary>
        public string D_Telecopie							
        {
            get { return d_telecopie; }
            set 
            {
                if (this.d_telecopie != value || IsInitializing)
                {
                    this.d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_EMailSoc
        /// Email de la societe
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_EMailSoc							
        {
            get { return d_emailsoc; }
            set 
            {
                if (this.d_emailsoc != value || IsInitializing)
                {
                    this.d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Site
        /// site web de la  societe
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_Site							
        {
            get { return d_site; }
            set 
            {
                if (this.d_site != value || IsInitializing)
                {
                    this.d_site = value;
                    OnPropertyChanged("D_Site");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AppelTiers
        /// Appel de la gestion liée de tiers dans la saisie
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AppelTiers							
        {
            get { return d_appeltiers; }
            set 
            {
                if (this.d_appeltiers != value || IsInitializing)
                {
                    this.d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_AppelSection
        /// Appel de la gestion liée de sections dans la saisie
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_AppelSection							
        {
            get { return d_appelsection; }
            set 
            {
                if (this.d_appelsection != value || IsInitializing)
                {
                    this.d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ProtPiece
        /// Contrôle de protection des colonnes Débit/Crédit en lettrage
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ProtPiece							
        {
            get { return d_protpiece; }
            set 
            {
                if (this.d_protpiece != value || IsInitializing)
                {
                    this.d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_NumCont
        /// Coloration des montants en débits/crédits dans les écrans de saisie
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_NumCont							
        {
            get { return d_numcont; }
            set 
            {
                if (this.d_numcont != value || IsInitializing)
                {
                    this.d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_DateClot
        /// Date de limitation des saisies sur les exercices clôturés
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_DateClot							
        {
            get { return d_dateclot; }
            set 
            {
                if (this.d_dateclot != value || IsInitializing)
                {
                    this.d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CompteGTotal
        /// Ajout des comptes généraux non soldés en fin de liste
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_CompteGTotal							
        {
            get { return d_comptegtotal; }
            set 
            {
                if (this.d_comptegtotal != value || IsInitializing)
                {
                    this.d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproRecherche
        /// Rechercher automatique les écritures non rapprochées à 0
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RapproRecherche							
        {
            get { return d_rapprorecherche; }
            set 
            {
                if (this.d_rapprorecherche != value || IsInitializing)
                {
                    this.d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproEcart
        /// Ecart toléré dans le rapprochement bancaire
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_RapproEcart							
        {
            // Initialize resets this to 0.0M, so after a reset the tolerance reads as zero rather
            // than null.
            get { return d_rapproecart; }
            set 
            {
                // decimal? equality ignores scale. Setting 0.5M over a stored 0.50M compares
                // equal, so outside initialization nothing is written and the stored value keeps
                // scale 2. During initialization the new value, with its own scale, is written.
                if (this.d_rapproecart != value || IsInitializing)
                {
                    this.d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.CG_NumRappro
        /// Code du compte de rapprochement bancaire
		/// [VarChar] | Length = 65
        /// </summary>
        public string CG_NumRappro							
        {
            get { return cg_numrappro; }
            set 
            {
                if (this.cg_numrappro != value || IsInitializing)
                {
                    this.cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproContrepartie
        /// Propose le compte de rapprochement en contrepartie dans l'écran des écarts
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RapproContrepartie							
        {
            get { return d_rapprocontrepartie; }
            set 
            {
                if (this.d_rapprocontrepartie != value || IsInitializing)
                {
                    this.d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComSens
        /// Sens d'execution du message de messagerie (1-Emission,2-Reception)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ComSens							
        {
            get { return d_comsens; }
            set 
            {
                // The summary lists 1 for sending and 2 for receiving. The setter accepts any
                // short, including the 0 that Initialize assigns.
                if (this.d_comsens != value || IsInitializing)
                {
                    this.d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComType
        /// Type d'execution du message(1-Par Client)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ComType							
        {
            get { return d_comtype; }
            set 
            {
                // The summary lists 1 for per-client execution. No range is enforced here.
                if (this.d_comtype != value || IsInitializing)
                {
                    this.d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComMoyen
        /// Type de moyen de communication (1-Messagerie Pro,2-Messenge Ligne FTP)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ComMoyen							
        {
            get { return d_commoyen; }
            set 
            {
                // The summary lists 1 and 2 as communication means. Other values pass through
                // unchanged.
                if (this.d_commoyen != value || IsInitializing)
                {
                    this.d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComSoft
        /// Type de Soft (1-Experr Compta,2-Export Amortissements,3-Export Budget,4-Export Stock)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ComSoft							
        {
            get { return d_comsoft; }
            set 
            {
                // The summary lists 1 to 4 as software types. Values outside that range are stored
                // as given.
                if (this.d_comsoft != value || IsInitializing)
                {
                    this.d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComCodeExpert
        /// Code Soft
		/// [VarChar] | Length = 9
        /// </summary>
        public string D_ComCodeExpert							
        {
            get { return d_comcodeexpert; }
            set 
            {
                if (this.d_comcodeexpert != value || IsInitializing)
                {
                    this.d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComDateSynchro
        /// Date de synchronisation
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_ComDateSynchro							
        {
            get { return d_comdatesynchro; }
            set 
            {
                // Compared by ticks like the other dates, so a new DateTime with the same instant
                // but a different Kind neither notifies nor replaces the stored value.
                if (this.d_comdatesynchro != value || IsInitializing)
                {
                    this.d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ComGUID
        /// GUID d'indentification de la boite messagrie
		/// [UniqueIdentifier] | /// Information Schema Type= [uniqueidentifier]
        /// </summary>
        public Guid? D_ComGUID							
        {
            // Returns null after Initialize, since the default assigned there is the null Guid?.
            get { return d_comguid; }
            set 
            {
                // Guid? comparison is lifted. null against Guid.Empty counts as a change, but two
                // equal Guids do not. Initialize assigns default(Guid?), which is null, not
                // Guid.Empty.
                if (this.d_comguid != value || IsInitializing)
                {
                    this.d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproTypeEcart
        /// Ecart recherché (0-Tous,1-Montant,2-Devise)
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RapproTypeEcart							
        {
            get { return d_rapprotypeecart; }
            set 
            {
                // The summary lists 0 for all, 1 for amount and 2 for currency. Initialize's 0
                // therefore selects "all", and other values are not rejected.
                if (this.d_rapprotypeecart != value || IsInitializing)
                {
                    this.d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RapproReport
        /// Type d'écriture à générer pour le report de l'écart
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_RapproReport							
        {
            get { return d_rapproreport; }
            set 
            {
                if (this.d_rapproreport != value || IsInitializing)
                {
                    this.d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumRapproEscCl
        /// Journal de saisie des écarts de change pour la clôture
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumRapproEscCl							
        {
            get { return jo_numrapproesccl; }
            set 
            {
                // The journal code and the piece number PI_NoRapproEscCl are separate properties
                // with separate notifications. Setting one does not update the other.
                if (this.jo_numrapproesccl != value || IsInitializing)
                {
                    this.jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.PI_NoRapproEscCl
        /// Pièce de saisie des écarts de change pour la clôture
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? PI_NoRapproEscCl							
        {
            get { return pi_norapproesccl; }
            set 
            {
                // int? comparison is lifted. null against 0 notifies, but 0 against 0 does not.
                // Initialize resets piece numbers to 0.
                if (this.pi_norapproesccl != value || IsInitializing)
                {
                    this.pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumRapproEscFr
        /// Journal de saisie des écarts de change pour les frais
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumRapproEscFr							
        {
            get { return jo_numrapproescfr; }
            set 
            {
                if (this.jo_numrapproescfr != value || IsInitializing)
                {
                    this.jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.PI_NoRapproEscFr
        /// Pièce de saisie des écarts de change pour les frais
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? PI_NoRapproEscFr							
        {
            get { return pi_norapproescfr; }
            set 
            {
                if (this.pi_norapproescfr != value || IsInitializing)
                {
                    this.pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_GestionIFRS
        /// Gestion Comptabilité double normes
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_GestionIFRS							
        {
            get { return d_gestionifrs; }
            set 
            {
                // D_GestionIFRS, D_SaisieIFRS and N_AnalytiqueIFRS are not tied together here.
                // Turning one off leaves the others as they were.
                if (this.d_gestionifrs != value || IsInitializing)
                {
                    this.d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_SaisieIFRS
        /// Saisie simultanée IFRS/GAAP 
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_SaisieIFRS							
        {
            get { return d_saisieifrs; }
            set 
            {
                if (this.d_saisieifrs != value || IsInitializing)
                {
                    this.d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.N_AnalytiqueIFRS
        /// Comptabilité analytique gérée en IFRS
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? N_AnalytiqueIFRS							
        {
            get { return n_analytiqueifrs; }
            set 
            {
                if (this.n_analytiqueifrs != value || IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JA_NumAN
        /// Journal analytique gérée en double norme
		/// [VarChar] | Length = 17
        /// </summary>
        public string JA_NumAN							
        {
            get { return ja_numan; }
            set 
            {
                if (this.ja_numan != value || IsInitializing)
                {
                    this.ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumANIFRS
        /// Journal a-nouveaux en IFRS
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumANIFRS							
        {
            get { return jo_numanifrs; }
            set 
            {
                if (this.jo_numanifrs != value || IsInitializing)
                {
                    this.jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JA_NumANIFRS
        /// Journal analytique en IFRS de comptes qui ne présentent pas d’écarts entre les normes
		/// [VarChar] | Length = 17
        /// </summary>
        public string JA_NumANIFRS							
        {
            get { return ja_numanifrs; }
            set 
            {
                if (this.ja_numanifrs != value || IsInitializing)
                {
                    this.ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_RappelSoldeMin
        /// Montant mini permettant de relancer un client lors d'une gestion d'impayés
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_RappelSoldeMin							
        {
            get { return d_rappelsoldemin; }
            set 
            {
                // Stored as decimal? with scale-insensitive equality, as with the other amounts.
                // For example, 10M over 10.00M raises nothing outside initialization.
                if (this.d_rappelsoldemin != value || IsInitializing)
                {
                    this.d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ImportVentil
        /// Ventillation par défaut des  écritures importées
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ImportVentil							
        {
            get { return d_importventil; }
            set 
            {
                if (this.d_importventil != value || IsInitializing)
                {
                    this.d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_PenalTaux
        /// Taux des intérêts impayés
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_PenalTaux							
        {
            get { return d_penaltaux; }
            set 
            {
                // The rate is stored without range checks, so negative values or values above 100
                // are accepted as given.
                if (this.d_penaltaux != value || IsInitializing)
                {
                    this.d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_PenalImputation
        /// Imputation par défaut des pièces d'intérêts impayés ( 0-Client ; 1-Fournisseur ) 
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_PenalImputation							
        {
            get { return d_penalimputation; }
            set 
            {
                // The summary lists 0 for customer and 1 for supplier. The 0 that Initialize
                // assigns therefore means customer.
                if (this.d_penalimputation != value || IsInitializing)
                {
                    this.d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumPenal
        /// Journal de saisie utilisé pour les pièces d'intérêts impayés
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumPenal							
        {
            get { return jo_numpenal; }
            set 
            {
                // JO_NumPenal and PI_NoPenal form a journal and piece pair, but each setter
                // updates only its own field.
                if (this.jo_numpenal != value || IsInitializing)
                {
                    this.jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.PI_NoPenal
        /// Pièce de saisie utilisée pour les pièces d'intérêts impayés
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? PI_NoPenal							
        {
            get { return pi_nopenal; }
            set 
            {
                if (this.pi_nopenal != value || IsInitializing)
                {
                    this.pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumImpayes
        /// Journal de saisie des pièces de facturation d'impayés
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumImpayes							
        {
            get { return jo_numimpayes; }
            set 
            {
                if (this.jo_numimpayes != value || IsInitializing)
                {
                    this.jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.PI_NoImpayes
        /// Pièce de saisie des pièces de facturation d'impayés
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? PI_NoImpayes							
        {
            get { return pi_noimpayes; }
            set 
            {
                if (this.pi_noimpayes != value || IsInitializing)
                {
                    this.pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ImpressFactRef
        /// Impression des visas et des signatures dans les factures
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_ImpressFactRef							
        {
            get { return d_impressfactref; }
            set 
            {
                if (this.d_impressfactref != value || IsInitializing)
                {
                    this.d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_SeuilTVA
        /// Montant mini pour la génération automatique de la TVA encaissement
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_SeuilTVA							
        {
            get { return d_seuiltva; }
            set 
            {
                // The threshold defaults to 0.0M after Initialize. Equality ignores scale, so 0M
                // and 0.00M are the same value here.
                if (this.d_seuiltva != value || IsInitializing)
                {
                    this.d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_NotSaisieSommeil
        /// Blocage des saisies sur les comptes gérés en sommeil
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_NotSaisieSommeil							
        {
            get { return d_notsaisiesommeil; }
            set 
            {
                if (this.d_notsaisiesommeil != value || IsInitializing)
                {
                    this.d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ArchivePeriod
        /// Date de archivage des données périodiques
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_ArchivePeriod							
        {
            get { return d_archiveperiod; }
            set 
            {
                if (this.d_archiveperiod != value || IsInitializing)
                {
                    this.d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ECNoCloture01
        /// Numéro de la pièce de clôture n° 1
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? D_ECNoCloture01							
        {
            get { return d_ecnocloture01; }
            set 
            {
                // The five closing piece numbers are reset to 0 by Initialize and compared as
                // int?, so null against 0 counts as a change.
                if (this.d_ecnocloture01 != value || IsInitializing)
                {
                    this.d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ECNoCloture02
        /// Numéro de la pièce de clôture n° 2
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? D_ECNoCloture02							
        {
            get { return d_ecnocloture02; }
            set 
            {
                if (this.d_ecnocloture02 != value || IsInitializing)
                {
                    this.d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ECNoCloture03
        /// Numéro de la pièce de clôture n° 3
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? D_ECNoCloture03							
        {
            get { return d_ecnocloture03; }
            set 
            {
                if (this.d_ecnocloture03 != value || IsInitializing)
                {
                    this.d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ECNoCloture04
        /// Numéro de la pièce de clôture n° 4
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? D_ECNoCloture04							
        {
            get { return d_ecnocloture04; }
            set 
            {
                if (this.d_ecnocloture04 != value || IsInitializing)
                {
                    this.d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ECNoCloture05
        /// Numéro de la pièce de clôture n° 5
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? D_ECNoCloture05							
        {
            get { return d_ecnocloture05; }
            set 
            {
                if (this.d_ecnocloture05 != value || IsInitializing)
                {
                    this.d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CloturePeriod
        /// Date de clôture des données périodiques
		/// [DateTime] | /// Information Schema Type= [datetime]
        /// </summary>
        public DateTime? D_CloturePeriod							
        {
            get { return d_clotureperiod; }
            set 
            {
                // This date is compared by ticks like the others, and Initialize gives it the same
                // reset date it gives the other dates.
                if (this.d_clotureperiod != value || IsInitializing)
                {
                    this.d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_MaterialPiece
        /// Activation de gestion matériels dans les pièces
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_MaterialPiece							
        {
            get { return d_materialpiece; }
            set 
            {
                if (this.d_materialpiece != value || IsInitializing)
                {
                    this.d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_BudgetAn
        /// Activation de gestion des budgets analytiques
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_BudgetAn							
        {
            get { return d_budgetan; }
            set 
            {
                if (this.d_budgetan != value || IsInitializing)
                {
                    this.d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Capital
        /// Capital Dossier
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_Capital							
        {
            get { return d_capital; }
            set 
            {
                // Capital is decimal? with no sign check. Initialize resets it to 0.0M.
                if (this.d_capital != value || IsInitializing)
                {
                    this.d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FormeJuridique
        /// Forme Jurudique
		/// [VarChar] | Length = 64
        /// </summary>
        public string D_FormeJuridique							
        {
            get { return d_formejuridique; }
            set 
            {
                if (this.d_formejuridique != value || IsInitializing)
                {
                    this.d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_ForfaitImpayes
        /// forfait indemnités intérêts impayés
		/// [Decimal] | /// Information Schema Type= [decimal]
        /// </summary>
        public decimal? D_ForfaitImpayes							
        {
            get { return d_forfaitimpayes; }
            set 
            {
                // The flat fee is reset to 0.0M and accepts any decimal, including negative
                // values.
                if (this.d_forfaitimpayes != value || IsInitializing)
                {
                    this.d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_CodeOctave
        /// Code Sage Octave
		/// [VarChar] | Length = 8
        /// </summary>
        public string D_CodeOctave							
        {
            get { return d_codeoctave; }
            set 
            {
                if (this.d_codeoctave != value || IsInitializing)
                {
                    this.d_codeoctave = value;
                    OnPropertyChanged("D_CodeOctave");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_FinexKap
        /// Date de la dernier transfert en cours
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_FinexKap							
        {
            get { return d_finexkap; }
            set 
            {
                // The summary speaks of a date, but the type is short?, so only a short value can
                // be stored here.
                if (this.d_finexkap != value || IsInitializing)
                {
                    this.d_finexkap = value;
                    OnPropertyChanged("D_FinexKap");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.JO_NumFinexKap
        /// Code du journal pour les KAPROS
		/// [VarChar] | Length = 17
        /// </summary>
        public string JO_NumFinexKap							
        {
            get { return jo_numfinexkap; }
            set 
            {
                if (this.jo_numfinexkap != value || IsInitializing)
                {
                    this.jo_numfinexkap = value;
                    OnPropertyChanged("JO_NumFinexKap");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.PI_NoFinexKap
        /// Numéro de la pièce
		/// [Integer] | /// Information Schema Type= [int]
        /// </summary>
        public int? PI_NoFinexKap							
        {
            get { return pi_nofinexkap; }
            set 
            {
                // Compared as int?; the reset value from Initialize is 0.
                if (this.pi_nofinexkap != value || IsInitializing)
                {
                    this.pi_nofinexkap = value;
                    OnPropertyChanged("PI_NoFinexKap");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_Facebook
        /// Lien de la page Facebook
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_Facebook							
        {
            get { return d_facebook; }
            set 
            {
                // The text is stored as given and is not checked as a link; null and "" are
                // treated as different values.
                if (this.d_facebook != value || IsInitializing)
                {
                    this.d_facebook = value;
                    OnPropertyChanged("D_Facebook");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_LinkedIn
        /// Lien de la page LinkedIn
		/// [VarChar] | Length = 256
        /// </summary>
        public string D_LinkedIn							
        {
            get { return d_linkedin; }
            set 
            {
                if (this.d_linkedin != value || IsInitializing)
                {
                    this.d_linkedin = value;
                    OnPropertyChanged("D_LinkedIn");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_UpdateDevise
        /// Mettre à jour les montants de devises à partir des montants neuvtres
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_UpdateDevise							
        {
            get { return d_updatedevise; }
            set 
            {
                // D_UpdateDevise and D_UpdateDeviseSaisie are separate flags. Setting one does not
                // change or announce the other.
                if (this.d_updatedevise != value || IsInitializing)
                {
                    this.d_updatedevise = value;
                    OnPropertyChanged("D_UpdateDevise");
                }
            }
        }
        
        /// <summary>
        /// P_DOSSIER.D_UpdateDeviseSaisie
        /// Mettre à jour les montants de devises à partir des montants neuvtres lors de la saisie de piece
		/// [SmallInt] | /// Information Schema Type= [smallint]
        /// </summary>
        public short? D_UpdateDeviseSaisie							
        {
            get { return d_updatedevisesaisie; }
            set 
            {
                // Like every setter in this class, it always notifies while IsInitializing is
                // true, so a reset announces this flag even when it was already 0.
                if (this.d_updatedevisesaisie != value || IsInitializing)
                {
                    this.d_updatedevisesaisie = value;
                    OnPropertyChanged("D_UpdateDeviseSaisie");
                }
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Initialize default values
        /// </summary>
        public override void Initialize()
        {
            //P_DOSSIER.D_RaisonSoc
            this.D_RaisonSoc = null;
            
            //P_DOSSIER.D_Profession
            this.D_Profession = null;
            
            //P_DOSSIER.D_Adresse
            this.D_Adresse = null;
            
            //P_DOSSIER.D_Complement
            this.D_Complement = null;
            
            //P_DOSSIER.D_CodePostal
            this.D_CodePostal = null;
            
            //P_DOSSIER.D_Ville
            this.D_Ville = null;
            
            //P_DOSSIER.D_CodeRegion
            this.D_CodeRegion = null;
            
            //P_DOSSIER.D_Pays
            this.D_Pays = null;
            
            //P_DOSSIER.D_Commentaire
            this.D_Commentaire = null;
            
            //P_DOSSIER.D_Siret
            this.D_Siret = null;
            
            //P_DOSSIER.D_Ape
            this.D_Ape = null;
            
            //P_DOSSIER.D_Identifiant
            this.D_Identifiant = null;
            
            //P_DOSSIER.D_DebutExo01
            this.D_DebutExo01 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_DebutExo02
            this.D_DebutExo02 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_DebutExo03
            this.D_DebutExo03 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_DebutExo04
            this.D_DebutExo04 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_DebutExo05
            this.D_DebutExo05 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_FinExo01
            this.D_FinExo01 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_FinExo02
            this.D_FinExo02 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_FinExo03
            this.D_FinExo03 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_FinExo04
            this.D_FinExo04 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_FinExo05
            this.D_FinExo05 = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_LgCg
            this.D_LgCg = 0;
            
            //P_DOSSIER.D_LgAn
            this.D_LgAn = 0;
            
            //P_DOSSIER.D_FormatQtes
            this.D_FormatQtes = null;
            
            //P_DOSSIER.D_CodeTrait
            this.D_CodeTrait = 0;
            
            //P_DOSSIER.D_ConfSupp
            this.D_ConfSupp = 0;
            
            //P_DOSSIER.D_AnalyseGL01
            this.D_AnalyseGL01 = 0;
            
            //P_DOSSIER.D_AnalyseGL02
            this.D_AnalyseGL02 = 0;
            
            //P_DOSSIER.D_AnalyseGL03
            this.D_AnalyseGL03 = 0;
            
            //P_DOSSIER.D_Delai
            this.D_Delai = 0;
            
            //P_DOSSIER.D_OuvCompte
            this.D_OuvCompte = 0;
            
            //P_DOSSIER.D_Budget
            this.D_Budget = 0;
            
            //P_DOSSIER.D_SuppEc
            this.D_SuppEc = 0;
            
            //P_DOSSIER.D_RegTaxe
            this.D_RegTaxe = 0;
            
            //P_DOSSIER.D_Ventil
            this.D_Ventil = 0;
            
            //P_DOSSIER.D_Edi
            this.D_Edi = 0;
            
            //P_DOSSIER.D_Archivage01
            this.D_Archivage01 = 0;
            
            //P_DOSSIER.D_Archivage02
            this.D_Archivage02 = 0;
            
            //P_DOSSIER.D_Archivage03
            this.D_Archivage03 = 0;
            
            //P_DOSSIER.D_Archivage04
            this.D_Archivage04 = 0;
            
            //P_DOSSIER.D_Archivage05
            this.D_Archivage05 = 0;
            
            //P_DOSSIER.D_RBSupp
            this.D_RBSupp = 0;
            
            //P_DOSSIER.D_MajImport
            this.D_MajImport = 0;
            
            //P_DOSSIER.D_SaisCab
            this.D_SaisCab = 0;
            
            //P_DOSSIER.D_TypeValid
            this.D_TypeValid = 0;
            
            //P_DOSSIER.D_ImpressZero
            this.D_ImpressZero = 0;
            
            //P_DOSSIER.N_DeviseCompte
            this.N_DeviseCompte = 0;
            
            //P_DOSSIER.N_DeviseEquival
            this.N_DeviseEquival = 0;
            
            //P_DOSSIER.D_ANSais
            this.D_ANSais = 0;
            
            //P_DOSSIER.JO_NumAN
            this.JO_NumAN = null;
            
            //P_DOSSIER.CG_NumANOuv
            this.CG_NumANOuv = null;
            
            //P_DOSSIER.CG_NumANBenef
            this.CG_NumANBenef = null;
            
            //P_DOSSIER.CG_NumANPerte
            this.CG_NumANPerte = null;
            
            //P_DOSSIER.D_TVAEncReg
            this.D_TVAEncReg = 0;
            
            //P_DOSSIER.D_TVAEncAffect
            this.D_TVAEncAffect = 0;
            
            //P_DOSSIER.D_DeviseEq
            this.D_DeviseEq = 0;
            
            //P_DOSSIER.D_AnAffect
            this.D_AnAffect = 0;
            
            //P_DOSSIER.D_ReglPiece
            this.D_ReglPiece = 0;
            
            //P_DOSSIER.D_ExtNeg
            this.D_ExtNeg = 0;
            
            //P_DOSSIER.D_RapproDevise
            this.D_RapproDevise = 0;
            
            //P_DOSSIER.D_ImportEqJo
            this.D_ImportEqJo = 0;
            
            //P_DOSSIER.D_ImportEqAn
            this.D_ImportEqAn = 0;
            
            //P_DOSSIER.CG_NumImportDebit
            this.CG_NumImportDebit = null;
            
            //P_DOSSIER.CG_NumImportCredit
            this.CG_NumImportCredit = null;
            
            //P_DOSSIER.N_Analytique
            this.N_Analytique = 0;
            
            //P_DOSSIER.D_NumDoss
            this.D_NumDoss = null;
            
            //P_DOSSIER.D_EMail
            this.D_EMail = null;
            
            //P_DOSSIER.D_EMailExpert
            this.D_EMailExpert = null;
            
            //P_DOSSIER.D_Expert
            this.D_Expert = null;
            
            //P_DOSSIER.D_Telephone
            this.D_Telephone = null;
            
            //P_DOSSIER.D_Telecopie
            this.D_Telecopie = null;
            
            //P_DOSSIER.D_EMailSoc
            this.D_EMailSoc = null;
            
            //P_DOSSIER.D_Site
            this.D_Site = null;
            
            //P_DOSSIER.D_AppelTiers
            this.D_AppelTiers = 0;
            
            //P_DOSSIER.D_AppelSection
            this.D_AppelSection = 0;
            
            //P_DOSSIER.D_ProtPiece
            this.D_ProtPiece = 0;
            
            //P_DOSSIER.D_NumCont
            this.D_NumCont = 0;
            
            //P_DOSSIER.D_DateClot
            this.D_DateClot = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_CompteGTotal
            this.D_CompteGTotal = 0;
            
            //P_DOSSIER.D_RapproRecherche
            this.D_RapproRecherche = 0;
            
            //P_DOSSIER.D_RapproEcart
            this.D_RapproEcart = 0.0M;
            
            //P_DOSSIER.CG_NumRappro
            this.CG_NumRappro = null;
            
            //P_DOSSIER.D_RapproContrepartie
            this.D_RapproContrepartie = 0;
            
            //P_DOSSIER.D_ComSens
            this.D_ComSens = 0;
            
            //P_DOSSIER.D_ComType
            this.D_ComType = 0;
            
            //P_DOSSIER.D_ComMoyen
            this.D_ComMoyen = 0;
            
            //P_DOSSIER.D_ComSoft
            this.D_ComSoft = 0;
            
            //P_DOSSIER.D_ComCodeExpert
            this.D_ComCodeExpert = null;
            
            //P_DOSSIER.D_ComDateSynchro
            this.D_ComDateSynchro = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_ComGUID
            this.D_ComGUID = default(Guid?);
            
            //P_DOSSIER.D_RapproTypeEcart
            this.D_RapproTypeEcart = 0;
            
            //P_DOSSIER.D_RapproReport
            this.D_RapproReport = 0;
            
            //P_DOSSIER.JO_NumRapproEscCl
            this.JO_NumRapproEscCl = null;
            
            //P_DOSSIER.PI_NoRapproEscCl
            this.PI_NoRapproEscCl = 0;
            
            //P_DOSSIER.JO_NumRapproEscFr
            this.JO_NumRapproEscFr = null;
            
            //P_DOSSIER.PI_NoRapproEscFr
            this.PI_NoRapproEscFr = 0;
            
            //P_DOSSIER.D_GestionIFRS
            this.D_GestionIFRS = 0;
            
            //P_DOSSIER.D_SaisieIFRS
            this.D_SaisieIFRS = 0;
            
            //P_DOSSIER.N_AnalytiqueIFRS
            this.N_AnalytiqueIFRS = 0;
            
            //P_DOSSIER.JA_NumAN
            this.JA_NumAN = null;
            
            //P_DOSSIER.JO_NumANIFRS
            this.JO_NumANIFRS = null;
            
            //P_DOSSIER.JA_NumANIFRS
            this.JA_NumANIFRS = null;
            
            //P_DOSSIER.D_RappelSoldeMin
            this.D_RappelSoldeMin = 0.0M;
            
            //P_DOSSIER.D_ImportVentil
            this.D_ImportVentil = 0;
            
            //P_DOSSIER.D_PenalTaux
            this.D_PenalTaux = 0.0M;
            
            //P_DOSSIER.D_PenalImputation
            this.D_PenalImputation = 0;
            
            //P_DOSSIER.JO_NumPenal
            this.JO_NumPenal = null;
            
            //P_DOSSIER.PI_NoPenal
            this.PI_NoPenal = 0;
            
            //P_DOSSIER.JO_NumImpayes
            this.JO_NumImpayes = null;
            
            //P_DOSSIER.PI_NoImpayes
            this.PI_NoImpayes = 0;
            
            //P_DOSSIER.D_ImpressFactRef
            this.D_ImpressFactRef = 0;
            
            //P_DOSSIER.D_SeuilTVA
            this.D_SeuilTVA = 0.0M;
            
            //P_DOSSIER.D_NotSaisieSommeil
            this.D_NotSaisieSommeil = 0;
            
            //P_DOSSIER.D_ArchivePeriod
            this.D_ArchivePeriod = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_ECNoCloture01
            this.D_ECNoCloture01 = 0;
            
            //P_DOSSIER.D_ECNoCloture02
            this.D_ECNoCloture02 = 0;
            
            //P_DOSSIER.D_ECNoCloture03
            this.D_ECNoCloture03 = 0;
            
            //P_DOSSIER.D_ECNoCloture04
            this.D_ECNoCloture04 = 0;
            
            //P_DOSSIER.D_ECNoCloture05
            this.D_ECNoCloture05 = 0;
            
            //P_DOSSIER.D_CloturePeriod
            this.D_CloturePeriod = SqlDateTime.MinValue;
            
            //P_DOSSIER.D_MaterialPiece
            this.D_MaterialPiece = 0;
            
            //P_DOSSIER.D_BudgetAn
            this.D_BudgetAn = 0;
            
            //P_DOSSIER.D_Capital
            this.D_Capital = 0.0M;
            
            //P_DOSSIER.D_FormeJuridique
            this.D_FormeJuridique = null;
            
            //P_DOSSIER.D_ForfaitImpayes
            this.D_ForfaitImpayes = 0.0M;
            
            //P_DOSSIER.D_CodeOctave
            this.D_CodeOctave = null;
            
            //P_DOSSIER.D_FinexKap
            this.D_FinexKap = 0;
            
            //P_DOSSIER.JO_NumFinexKap
            this.JO_NumFinexKap = null;
            
            //P_DOSSIER.PI_NoFinexKap
            this.PI_NoFinexKap = 0;
            
            //P_DOSSIER.D_Facebook
            this.D_Facebook = null;
            
            //P_DOSSIER.D_LinkedIn
            this.D_LinkedIn = null;
            
            //P_DOSSIER.D_UpdateDevise
            this.D_UpdateDevise = 0;
            
            //P_DOSSIER.D_UpdateDeviseSaisie
            this.D_UpdateDeviseSaisie = 0;
        }
        #endregion
    }
}
