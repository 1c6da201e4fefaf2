/*
 * Keeps a set of nullable string, short, int and decimal values in private fields and exposes each
 * one through a property of the same name. Every setter follows the same pattern: compare the new
 * value with the stored one, store it, then call OnPropertyChanged with the property name. The
 * IsInitializing flag from the SageObject base bypasses the comparison, so an assignment made
 * while it is true always stores and notifies. Initialize overrides the base method and resets
 * every property through these setters: strings become null and numbers become zero.
 */
using SageFramework2.Dal.Commons;
namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Wrapper pour la table P_PREFERENCES
    /// </summary>
    /// <created>28/05/2016 11:53:38</created>
    /// <revision_date>28/05/2016 11:53:38</revision_date>
    internal class P_PREFERENCES : SageObject
    {     
        #region Membres de SageObject

        #region Champs
        /// <summary>
        /// PR_RefEsc
        /// </summary>
        private string pr_refesc;
        /// <summary>
        /// PR_AlerteAg
        /// </summary>
        private short? pr_alerteag;
        /// <summary>
        /// PR_DelaiPreAlert
        /// </summary>
        private short? pr_delaiprealert;
        /// <summary>
        /// PR_Confirmation
        /// </summary>
        private short? pr_confirmation;
        /// <summary>
        /// PR_ChoixRemise
        /// </summary>
        private short? pr_choixremise;
        /// <summary>
        /// PR_UnitePoids
        /// </summary>
        private short? pr_unitepoids;
        /// <summary>
        /// PR_Marge
        /// </summary>
        private short? pr_marge;
        /// <summary>
        /// PR_CodeEAN
        /// </summary>
        private short? pr_codeean;
        /// <summary>
        /// PR_Prefixe20
        /// </summary>
        private short? pr_prefixe20;
        /// <summary>
        /// PR_UnitePrix
        /// </summary>
        private short? pr_uniteprix;
        /// <summary>
        /// PR_Poids
        /// </summary>
        private short? pr_poids;
        /// <summary>
        /// PR_ModifImport
        /// </summary>
        private short? pr_modifimport;
        /// <summary>
        /// PR_StockNeg
        /// </summary>
        private short? pr_stockneg;
        /// <summary>
        /// PR_DelaiLivr
        /// </summary>
        private short? pr_delailivr;
        /// <summary>
        /// PR_RefTaxeNP
        /// </summary>
        private string pr_reftaxenp;
        /// <summary>
        /// CG_NumCli
        /// </summary>
        private string cg_numcli;

        /// <summary>
        /// CG_NumFrs
        /// </summary>
        private string cg_numfrs;
        
        /// <summary>
        /// CT_Num
        /// </summary>
        private string ct_num;
       
        /// <summary>
        /// PR_LignesAfficheur
        /// </summary>
        private short? pr_lignesafficheur;
        /// <summary>
        /// PR_ColonnesAfficheur
        /// </summary>
        private short? pr_colonnesafficheur;
        /// <summary>
        /// PR_IdentifCaissier
        /// </summary>
        private short? pr_identifcaissier;
        /// <summary>
        /// PR_PrixTTC
        /// </summary>
        private short? pr_prixttc;
        /// <summary>
        /// CG_NumVirement
        /// </summary>
        private string cg_numvirement;
        /// <summary>
        /// PR_Souche
        /// </summary>
        private short? pr_souche;
        /// <summary>
        /// PR_RegroupTicket
        /// </summary>
        private short? pr_regroupticket;
        /// <summary>
        /// PR_RegrouprGlt
        /// </summary>
        private short? pr_regrouprglt;
        /// <summary>
        /// PR_EMail
        /// </summary>
        private string pr_email;
        /// <summary>
        /// DE_No
        /// </summary>
        private int? de_no;
        /// <summary>
        /// PR_ArtNonLivre
        /// </summary>
        private short? pr_artnonlivre;
        /// <summary>
        /// PR_RecalculModele
        /// </summary>
        private short? pr_recalculmodele;
        /// <summary>
        /// PR_MajPAFrs
        /// </summary>
        private short? pr_majpafrs;
        /// <summary>
        /// PR_CreeFrs
        /// </summary>
        private short? pr_creefrs;

        /// <summary>
        /// N_Reglement
        /// </summary>
        private short? n_reglement;

        /// <summary>
        /// PR_DateFact
        /// </summary>
        private short? pr_datefact;
        /// <summary>
        /// PR_CliCaisse
        /// </summary>
        private short? pr_clicaisse;
        /// <summary>
        /// CG_NumComptoirDebit
        /// </summary>
        private string cg_numcomptoirdebit;
        /// <summary>
        /// CG_NumComptoirCredit
        /// </summary>
        private string cg_numcomptoircredit;
        /// <summary>
        /// PR_FondCaisse
        /// </summary>
        private short? pr_fondcaisse;
        /// <summary>
        /// PR_Integration
        /// </summary>
        private short? pr_integration;
        /// <summary>
        /// PR_ComptaBonAchat
        /// </summary>
        private short? pr_comptabonachat;
        /// <summary>
        /// PR_MontantMaxTicket
        /// </summary>
        private decimal? pr_montantmaxticket;
        /// <summary>
        /// CD_No
        /// </summary>
        private int? cd_no;
        /// <summary>
        /// PR_FormatFacture
        /// </summary>
        private short? pr_formatfacture;
        /// <summary>
        /// PR_Certificat
        /// </summary>
        private string pr_certificat;
        /// <summary>
        /// PR_CreeArticle
        /// </summary>
        private short? pr_creearticle;
        /// <summary>
        /// PR_CreeTiers
        /// </summary>
        private short? pr_creetiers;
        /// <summary>
        /// PR_CreeAffaire
        /// </summary>
        private short? pr_creeaffaire;
        /// <summary>
        /// PR_EFacture
        /// </summary>
        private short? pr_efacture;

        #endregion Champs

        #region Accesseurs et Mutateurs
        /// <summary>
        /// PR_RefEsc
        /// </summary>
        public string PR_RefEsc
        {
            // The getter returns the backing field as is, with no conversion or lazy loading. Null
            // here means either that nothing was assigned yet or that null was assigned on
            // purpose.
            get { return pr_refesc; }
            // Every property below uses this same setter pattern, so whatever holds for this
            // string setter also holds for the others of the same type.
            set
            {
                // For strings, != compares contents ordinally and is case-sensitive, not by
                // reference. For example, "abc" against "ABC" counts as a change and notifies, and
                // null against "" also counts as a change. Two separate instances holding the same
                // text count as equal and are skipped unless IsInitializing is true.
                if (pr_refesc != value || IsInitializing)
                {
                    // The field is written before the notification, so a handler that reads
                    // PR_RefEsc while it is being notified already sees the new value. Swapping
                    // these two lines would hand handlers the old value.
                    pr_refesc = value;
                    // The name is a string literal, so it must be kept in step with the property
                    // name by hand. A renamed property whose literal was left alone would go on
                    // reporting the old name.
                    OnPropertyChanged("PR_RefEsc");
                }
            }
        }
        /// <summary>
        /// PR_AlerteAg
        /// </summary>
        public short? PR_AlerteAg
        {
            // A short? getter returns null until a value is assigned. After Initialize has run it
            // returns 0, not null.
            get { return pr_alerteag; }
            set
            {
                // The lifted nullable comparison treats null and any value as different and two
                // nulls as equal. For example, null against 0 is true, so the first assignment of
                // 0 stores it and notifies. A second assignment of 0 compares 0 against 0, which
                // is false, so it does nothing unless IsInitializing is set.
                if (pr_alerteag != value || IsInitializing)
                {
                    pr_alerteag = value;
                    // This call is reached only on a real change or during initialization.
                    // Assigning the same value again in normal use produces no notification.
                    OnPropertyChanged("PR_AlerteAg");
                }
            }
        }

        /// <summary>
        /// PR_DelaiPreAlert
        /// </summary>
        public short? PR_DelaiPreAlert
        {
            get { return pr_delaiprealert; }
            set
            {
                // Assigning null to a property that holds a number counts as a change, because
                // null and a value never compare equal. The field becomes null and the
                // notification is sent.
                if (pr_delaiprealert != value || IsInitializing)
                {
                    pr_delaiprealert = value;
                    OnPropertyChanged("PR_DelaiPreAlert");
                }
            }
        }
        /// <summary>
        /// PR_Confirmation
        /// </summary>
        public short? PR_Confirmation
        {
            get { return pr_confirmation; }
            set
            {
                if (pr_confirmation != value || IsInitializing)
                {
                    pr_confirmation = value;
                    OnPropertyChanged("PR_Confirmation");
                }
            }
        }
        /// <summary>
        /// PR_ChoixRemise
        /// </summary>
        public short? PR_ChoixRemise
        {
            get { return pr_choixremise; }
            set
            {
                if (pr_choixremise != value || IsInitializing)
                {
                    pr_choixremise = value;
                    OnPropertyChanged("PR_ChoixRemise");
                }
            }
        }
        /// <summary>
        /// PR_UnitePoids
        /// </summary>
        public short? PR_UnitePoids
        {
            get { return pr_unitepoids; }
            set
            {
                if (pr_unitepoids != value || IsInitializing)
                {
                    pr_unitepoids = value;
                    OnPropertyChanged("PR_UnitePoids");
                }
            }
        }
        /// <summary>
        /// PR_Marge
        /// </summary>
        public short? PR_Marge
        {
            get { return pr_marge; }
            set
            {
                if (pr_marge != value || IsInitializing)
                {
                    pr_marge = value;
                    OnPropertyChanged("PR_Marge");
                }
            }
        }
        /// <summary>
        /// PR_CodeEAN
        /// </summary>
        public short? PR_CodeEAN
        {
            get { return pr_codeean; }
            set
            {
                // The short type limits stored values to -32768 through 32767. Any narrowing from
                // a wider type happens in the caller before this comparison runs.
                if (pr_codeean != value || IsInitializing)
                {
                    pr_codeean = value;
                    OnPropertyChanged("PR_CodeEAN");
                }
            }
        }
        /// <summary>
        /// PR_Prefixe20
        /// </summary>
        public short? PR_Prefixe20
        {
            get { return pr_prefixe20; }
            set
            {
                // The same lifted comparison applies: a negative value such as -1 against a stored
                // null or 0 is a change and is stored.
                if (pr_prefixe20 != value || IsInitializing)
                {
                    pr_prefixe20 = value;
                    OnPropertyChanged("PR_Prefixe20");
                }
            }
        }
        /// <summary>
        /// PR_UnitePrix
        /// </summary>
        public short? PR_UnitePrix
        {
            get { return pr_uniteprix; }
            set
            {
                if (pr_uniteprix != value || IsInitializing)
                {
                    pr_uniteprix = value;
                    OnPropertyChanged("PR_UnitePrix");
                }
            }
        }
        /// <summary>
        /// PR_Poids
        /// </summary>
        public short? PR_Poids
        {
            get { return pr_poids; }
            set
            {
                if (pr_poids != value || IsInitializing)
                {
                    pr_poids = value;
                    OnPropertyChanged("PR_Poids");
                }
            }
        }
        /// <summary>
        /// PR_ModifImport
        /// </summary>
        public short? PR_ModifImport
        {
            get { return pr_modifimport; }
            set
            {
                if (pr_modifimport != value || IsInitializing)
                {
                    pr_modifimport = value;
                    OnPropertyChanged("PR_ModifImport");
                }
            }
        }
        /// <summary>
        /// PR_StockNeg
        /// </summary>
        public short? PR_StockNeg
        {
            get { return pr_stockneg; }
            set
            {
                // Only the value and the IsInitializing flag decide whether the change is stored.
                // No range or sign check is made on the number.
                if (pr_stockneg != value || IsInitializing)
                {
                    pr_stockneg = value;
                    OnPropertyChanged("PR_StockNeg");
                }
            }
        }
        /// <summary>
        /// PR_DelaiLivr
        /// </summary>
        public short? PR_DelaiLivr
        {
            get { return pr_delailivr; }
            set
            {
                if (pr_delailivr != value || IsInitializing)
                {
                    pr_delailivr = value;
                    OnPropertyChanged("PR_DelaiLivr");
                }
            }
        }
        /// <summary>
        /// PR_RefTaxeNP
        /// </summary>
        public string PR_RefTaxeNP
        {
            get { return pr_reftaxenp; }
            set
            {
                // Because the string comparison is exact, "X " and "X" differ in the trailing
                // space and count as a change.
                if (pr_reftaxenp != value || IsInitializing)
                {
                    pr_reftaxenp = value;
                    OnPropertyChanged("PR_RefTaxeNP");
                }
            }
        }
        /// <summary>
        /// CG_NumCli
        /// </summary>
        public string CG_NumCli
        {
            get { return cg_numcli; }
            set
            {
                if (cg_numcli != value || IsInitializing)
                {
                    cg_numcli = value;
                    OnPropertyChanged("CG_NumCli");
                }
            }
        }
        /// <summary>
        /// CG_NumFrs
        /// </summary>
        public string CG_NumFrs

        {
            // The getter returns whatever string reference was last stored. Callers get that same
            // instance, not a copy.
            get { return cg_numfrs; }
            set
            {
                if (cg_numfrs != value || IsInitializing)
                {
                    cg_numfrs = value;
                    OnPropertyChanged("CG_NumFrs");
                }
            }
        }
        /// <summary>
        /// CT_Num
        /// </summary>
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>
        /// PR_LignesAfficheur
        /// </summary>
        public short? PR_LignesAfficheur
        {
            get { return pr_lignesafficheur; }
            set
            {
                if (pr_lignesafficheur != value || IsInitializing)
                {
                    pr_lignesafficheur = value;
                    OnPropertyChanged("PR_LignesAfficheur");
                }
            }
        }
        /// <summary>
        /// PR_ColonnesAfficheur
        /// </summary>
        public short? PR_ColonnesAfficheur
        {
            get { return pr_colonnesafficheur; }
            set
            {
                if (pr_colonnesafficheur != value || IsInitializing)
                {
                    pr_colonnesafficheur = value;
                    OnPropertyChanged("PR_ColonnesAfficheur");
                }
            }
        }
        /// <summary>
        /// PR_IdentifCaissier
        /// </summary>
        public short? PR_IdentifCaissier
        {
            get { return pr_identifcaissier; }
            set
            {
                if (pr_identifcaissier != value || IsInitializing)
                {
                    pr_identifcaissier = value;
                    OnPropertyChanged("PR_IdentifCaissier");
                }
            }
        }
        /// <summary>
        /// PR_PrixTTC
        /// </summary>
        public short? PR_PrixTTC
        {
            get { return pr_prixttc; }
            set
            {
                // If this setter is assigned while IsInitializing is true, it notifies even when
                // the value has not changed. Code that counts notifications must allow for that.
                if (pr_prixttc != value || IsInitializing)
                {
                    pr_prixttc = value;
                    OnPropertyChanged("PR_PrixTTC");
                }
            }
        }
        /// <summary>
        /// CG_NumVirement
        /// </summary>
        public string CG_NumVirement
        {
            get { return cg_numvirement; }
            set
            {
                if (cg_numvirement != value || IsInitializing)
                {
                    cg_numvirement = value;
                    OnPropertyChanged("CG_NumVirement");
                }
            }
        }
        /// <summary>
        /// PR_Souche
        /// </summary>
        public short? PR_Souche
        {
            get { return pr_souche; }
            set
            {
                if (pr_souche != value || IsInitializing)
                {
                    pr_souche = value;
                    OnPropertyChanged("PR_Souche");
                }
            }
        }
        /// <summary>
        /// PR_RegroupTicket
        /// </summary>
        public short? PR_RegroupTicket
        {
            get { return pr_regroupticket; }
            set
            {
                if (pr_regroupticket != value || IsInitializing)
                {
                    pr_regroupticket = value;
                    OnPropertyChanged("PR_RegroupTicket");
                }
            }
        }
        /// <summary>
        /// PR_RegrouprGlt
        /// </summary>
        public short? PR_RegroupRglt
        {
            // The backing field is pr_regrouprglt, while the property is PR_RegroupRglt. The field
            // name and the summary text differ in case from the property name.
            get { return pr_regrouprglt; }
            set
            {
                if (pr_regrouprglt != value || IsInitializing)
                {
                    pr_regrouprglt = value;
                    // The notified name is the property's own spelling, "PR_RegroupRglt".
                    // Listeners that match on the name string must use this spelling, not the one
                    // in the summary.
                    OnPropertyChanged("PR_RegroupRglt");
                }
            }
        }
        /// <summary>
        /// PR_EMail
        /// </summary>
        public string PR_EMail
        {
            get { return pr_email; }
            set
            {
                if (pr_email != value || IsInitializing)
                {
                    pr_email = value;
                    OnPropertyChanged("PR_EMail");
                }
            }
        }
        /// <summary>
        /// DE_No
        /// </summary>
        public int? DE_No
        {
            get { return de_no; }
            set
            {
                // For int?, null against 5 is a change, and 5 against 5 is skipped unless
                // IsInitializing is true. Any nonzero value assigned after Initialize replaces the
                // 0 it left.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        /// <summary>
        /// PR_ArtNonLivre
        /// </summary>
        public short? PR_ArtNonLivre
        {
            get { return pr_artnonlivre; }
            set
            {
                if (pr_artnonlivre != value || IsInitializing)
                {
                    pr_artnonlivre = value;
                    OnPropertyChanged("PR_ArtNonLivre");
                }
            }
        }
        /// <summary>
        /// PR_RecalculModele
        /// </summary>
        public short? PR_RecalculModele
        {
            get { return pr_recalculmodele; }
            set
            {
                if (pr_recalculmodele != value || IsInitializing)
                {
                    pr_recalculmodele = value;
                    OnPropertyChanged("PR_RecalculModele");
                }
            }
        }
        /// <summary>
        /// PR_MajPAFrs
        /// </summary>
        public short? PR_MajPAFrs
        {
            get { return pr_majpafrs; }
            set
            {
                if (pr_majpafrs != value || IsInitializing)
                {
                    pr_majpafrs = value;
                    OnPropertyChanged("PR_MajPAFrs");
                }
            }
        }
        /// <summary>
        /// PR_CreeFrs
        /// </summary>
        public short? PR_CreeFrs
        {
            // As with the other short flags, a null, a 0 and a nonzero value are three distinct
            // states that the comparison tells apart.
            get { return pr_creefrs; }
            set
            {
                if (pr_creefrs != value || IsInitializing)
                {
                    pr_creefrs = value;
                    OnPropertyChanged("PR_CreeFrs");
                }
            }
        }

        /// <summary>
        /// N_Reglement
        /// </summary>
        public short? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// PR_DateFact
        /// </summary>
        public short? PR_DateFact
        {
            get { return pr_datefact; }
            set
            {
                if (pr_datefact != value || IsInitializing)
                {
                    pr_datefact = value;
                    OnPropertyChanged("PR_DateFact");
                }
            }
        }
        /// <summary>
        /// PR_CliCaisse
        /// </summary>
        public short? PR_CliCaisse
        {
            get { return pr_clicaisse; }
            set
            {
                if (pr_clicaisse != value || IsInitializing)
                {
                    pr_clicaisse = value;
                    OnPropertyChanged("PR_CliCaisse");
                }
            }
        }
        /// <summary>
        /// CG_NumComptoirDebit
        /// </summary>
        public string CG_NumComptoirDebit
        {
            get { return cg_numcomptoirdebit; }
            set
            {
                if (cg_numcomptoirdebit != value || IsInitializing)
                {
                    cg_numcomptoirdebit = value;
                    OnPropertyChanged("CG_NumComptoirDebit");
                }
            }
        }
        /// <summary>
        /// CG_NumComptoirCredit
        /// </summary>
        public string CG_NumComptoirCredit
        {
            // A counterpart string setter to CG_NumComptoirDebit. Each property keeps its own
            // field and its own notification, so changing one never touches the other.
            get { return cg_numcomptoircredit; }
            set
            {
                if (cg_numcomptoircredit != value || IsInitializing)
                {
                    cg_numcomptoircredit = value;
                    OnPropertyChanged("CG_NumComptoirCredit");
                }
            }
        }
        /// <summary>
        /// PR_FondCaisse
        /// </summary>
        public short? PR_FondCaisse
        {
            get { return pr_fondcaisse; }
            set
            {
                if (pr_fondcaisse != value || IsInitializing)
                {
                    pr_fondcaisse = value;
                    OnPropertyChanged("PR_FondCaisse");
                }
            }
        }
        /// <summary>
        /// PR_Integration
        /// </summary>
        public short? PR_Integration
        {
            get { return pr_integration; }
            set
            {
                if (pr_integration != value || IsInitializing)
                {
                    pr_integration = value;
                    OnPropertyChanged("PR_Integration");
                }
            }
        }
        /// <summary>
        /// PR_ComptaBonAchat
        /// </summary>
        public short? PR_ComptaBonAchat
        {
            get { return pr_comptabonachat; }
            set
            {
                if (pr_comptabonachat != value || IsInitializing)
                {
                    pr_comptabonachat = value;
                    OnPropertyChanged("PR_ComptaBonAchat");
                }
            }
        }
        /// <summary>
        /// PR_MontantMaxTicket
        /// </summary>
        public decimal? PR_MontantMaxTicket
        {
            get { return pr_montantmaxticket; }
            set
            {
                // Decimal equality compares numeric value and ignores scale. For example, with
                // 1.0m stored, assigning 1.00m compares as equal, so the field keeps 1.0m and no
                // notification is sent unless IsInitializing is true.
                if (pr_montantmaxticket != value || IsInitializing)
                {
                    // The stored decimal keeps the scale of the value assigned, so 2.50m reads
                    // back as 2.50m, not 2.5m.
                    pr_montantmaxticket = value;
                    OnPropertyChanged("PR_MontantMaxTicket");
                }
            }
        }
        /// <summary>
        /// CD_No
        /// </summary>
        public int? CD_No
        {
            get { return cd_no; }
            set
            {
                // Same lifted int? comparison as DE_No. Assigning 0 after Initialize is a no-op
                // unless IsInitializing is set.
                if (cd_no != value || IsInitializing)
                {
                    cd_no = value;
                    OnPropertyChanged("CD_No");
                }
            }
        }
        /// <summary>
        /// PR_FormatFacture
        /// </summary>
        public short? PR_FormatFacture
        {
            get { return pr_formatfacture; }
            set
            {
                if (pr_formatfacture != value || IsInitializing)
                {
                    pr_formatfacture = value;
                    OnPropertyChanged("PR_FormatFacture");
                }
            }
        }
        /// <summary>
        /// PR_Certificat
        /// </summary>
        public string PR_Certificat
        {
            get { return pr_certificat; }
            set
            {
                // This string is compared in full on each assignment. Equal lengths with a single
                // differing character still count as a change.
                if (pr_certificat != value || IsInitializing)
                {
                    pr_certificat = value;
                    OnPropertyChanged("PR_Certificat");
                }
            }
        }
        /// <summary>
        /// PR_CreeArticle
        /// </summary>
        public short? PR_CreeArticle
        {
            get { return pr_creearticle; }
            set
            {
                if (pr_creearticle != value || IsInitializing)
                {
                    pr_creearticle = value;
                    OnPropertyChanged("PR_CreeArticle");
                }
            }
        }
        /// <summary>
        /// PR_CreeTiers
        /// </summary>
        public short? PR_CreeTiers
        {
            get { return pr_creetiers; }
            set
            {
                if (pr_creetiers != value || IsInitializing)
                {
                    pr_creetiers = value;
                    OnPropertyChanged("PR_CreeTiers");
                }
            }
        }
        /// <summary>
        /// PR_CreeAffaire
        /// </summary>
        public short? PR_CreeAffaire
        {
            get { return pr_creeaffaire; }
            set
            {
                // Null compared with null is equal, so clearing an already null value is skipped
                // unless IsInitializing is true.
                if (pr_creeaffaire != value || IsInitializing)
                {
                    pr_creeaffaire = value;
                    OnPropertyChanged("PR_CreeAffaire");
                }
            }
        }
        /// <summary>
        /// PR_EFacture
        /// </summary>
        public short? PR_EFacture
        {
            get { return pr_efacture; }
            set
            {
                // This is the last property setter. Initialize resets this one last, so its
                // notification comes after all the others.
                if (pr_efacture != value || IsInitializing)
                {
                    pr_efacture = value;
                    OnPropertyChanged("PR_EFacture");
                }
            }
        }
        #endregion Accesseurs et Mutateurs
        #endregion Membres de SageObject

        #region Initialize
        /// <summary>
        /// Réinitialisation de l&apos;objet selon sa table
        /// </summary>
        public override void Initialize()
        {
            // The reset goes through the setters, not the fields, so each line runs the
            // compare-store-notify logic. While IsInitializing is false, only the properties whose
            // value actually changes will notify.
            PR_RefEsc = null;
            // Numeric properties are reset to 0, not null. After Initialize, PR_AlerteAg has a
            // value of 0, and a fresh object moving from null to 0 notifies for it.
            PR_AlerteAg =(short ) 0;
            PR_DelaiPreAlert =(short ) 0;
            PR_Confirmation = (short)0;
            PR_ChoixRemise =(short ) 0;
            PR_UnitePoids = (short)0;
            PR_Marge = (short)0;
            PR_CodeEAN =(short ) 0;
            PR_Prefixe20 =(short ) 0;
            PR_UnitePrix = (short)0;
            PR_Poids =(short ) 0;
            PR_ModifImport = (short)0;
            PR_StockNeg = (short)0;
            PR_DelaiLivr = (short)0;
            // String properties are reset to null, not to an empty string. Code that tests for ""
            // will not match after a reset.
            PR_RefTaxeNP = null;
            CG_NumCli = null;
            CG_NumFrs = null;
            CT_Num = null;
            PR_LignesAfficheur = (short)0;
            PR_ColonnesAfficheur = (short)0;
            PR_IdentifCaissier = (short)0;
            PR_PrixTTC = (short)0;
            CG_NumVirement = null;
            PR_Souche = (short)0;
            PR_RegroupTicket = (short)0;
            // This line resets the property spelled PR_RegroupRglt, which sends the notification
            // under that name.
            PR_RegroupRglt = (short)0;
            PR_EMail = null;
            // The int literal 0 converts implicitly to int?, so no cast is needed here, unlike on
            // the short lines.
            DE_No = 0;
            PR_ArtNonLivre = (short)0;
            PR_RecalculModele = (short)0;
            PR_MajPAFrs = (short)0;
            PR_CreeFrs = (short)0;
            N_Reglement = (short)0;
            PR_DateFact = (short)0;
            // The explicit (short) cast matches the property type. With it, the comparison in the
            // setter is between two shorts.
            PR_CliCaisse =(short ) 0;
            CG_NumComptoirDebit = null;
            CG_NumComptoirCredit =null;
            PR_FondCaisse = (short)0;
            PR_Integration =(short ) 0;
            PR_ComptaBonAchat = (short)0;
            // The literal 0 becomes a decimal with scale 0. If the current value is 0.00m, it
            // compares as equal, so the stored 0.00m is kept and no notification is sent unless
            // IsInitializing is true.
            PR_MontantMaxTicket =0;
            // This resets CD_No to 0 through its setter. An existing 0 is left as is, apart from
            // the IsInitializing case.
            CD_No =0;
            PR_FormatFacture = (short)0;
            PR_Certificat = null;
            PR_CreeArticle = (short)0;
            PR_CreeTiers = (short)0;
            PR_CreeAffaire = (short)0;
            // The notifications fire one at a time in this order. A handler that runs midway sees
            // the earlier properties already reset and the later ones still holding their old
            // values.
            PR_EFacture = (short)0;
        }
        #endregion Initialize
    }
}
