namespace Veldevo.SageFramework.Dal._100C_V9.Dto
{
    using Veldevo.SageFramework.Dal.Common;
    using System;

    /// <summary>
    /// Preferences
    /// </summary>
    internal class P_PREFERENCES : SageObjectV1
    {
        /// <summary>
        /// Colonne Reference escompte
        ///</summary>
        private string pr_refesc;

        /// <summary>
        /// Colonne Alerte avant age
        ///</summary>
        private Nullable<short> pr_alerteag;

        /// <summary>
        /// Colonne Delai prealerte
        ///</summary>
        private Nullable<short> pr_delaiprealert;

        /// <summary>
        /// Colonne Confirmation avant chq imp
        ///</summary>
        private Nullable<short> pr_confirmation;

        /// <summary>
        /// Colonne Methode vente remise
        ///</summary>
        private Nullable<short> pr_choixremise;

        /// <summary>
        /// Colonne Unite de poids importation
        ///</summary>
        private Nullable<short> pr_unitepoids;

        /// <summary>
        /// Colonne Gestion marge commerciale
        ///</summary>
        private Nullable<short> pr_marge;

        /// <summary>
        /// Colonne Gestion Code EAN 13
        ///</summary>
        private Nullable<short> pr_codeean;

        /// <summary>
        /// Colonne Gestion prefixe 20 EAN 13
        ///</summary>
        private Nullable<short> pr_prefixe20;

        /// <summary>
        /// Colonne Unite de prix importation
        ///</summary>
        private Nullable<short> pr_uniteprix;

        /// <summary>
        /// Colonne Importation du poids
        ///</summary>
        private Nullable<short> pr_poids;

        /// <summary>
        /// Colonne Demande modif lors import art
        ///</summary>
        private Nullable<short> pr_modifimport;

        /// <summary>
        /// Colonne Valeur du stock negatif
        ///</summary>
        private Nullable<short> pr_stockneg;

        /// <summary>
        /// Colonne Delai de livraison
        ///</summary>
        private Nullable<short> pr_delailivr;

        /// <summary>
        /// Colonne Reference taxe NP refescont
        ///</summary>
        private string pr_reftaxenp;

        /// <summary>
        /// Colonne Compte generique client
        ///</summary>
        private string cg_numcli;

        /// <summary>
        /// Colonne Compte generique fournisseur
        ///</summary>
        private string cg_numfrs;

        /// <summary>
        /// Colonne Tiers generique
        ///</summary>
        private string ct_num;

        /// <summary>
        /// Colonne Lignes affrichage caisse
        ///</summary>
        private Nullable<short> pr_lignesafficheur;

        /// <summary>
        /// Colonne Colonnes affichage caisse
        ///</summary>
        private Nullable<short> pr_colonnesafficheur;

        /// <summary>
        /// Colonne Identifier le caissier
        ///</summary>
        private Nullable<short> pr_identifcaissier;

        /// <summary>
        /// Colonne Prix des articles
        ///</summary>
        private Nullable<short> pr_prixttc;

        /// <summary>
        /// Colonne Compte generique banque vers
        ///</summary>
        private string cg_numvirement;

        /// <summary>
        /// Colonne Vente par souche
        ///</summary>
        private Nullable<short> pr_souche;

        /// <summary>
        /// Colonne Editer un ticket detaille
        ///</summary>
        private Nullable<short> pr_regroupticket;

        /// <summary>
        /// Colonne Editer la page de reglement
        ///</summary>
        private Nullable<short> pr_regrouprglt;

        /// <summary>
        /// Colonne EMail
        ///</summary>
        private string pr_email;

        /// <summary>
        /// Colonne Reference depot par defaut
        ///</summary>
        private Nullable<int> de_no;

        /// <summary>
        /// Colonne Article non livre
        ///</summary>
        private Nullable<short> pr_artnonlivre;

        /// <summary>
        /// Colonne Recalcul des modeles articles
        ///</summary>
        private Nullable<short> pr_recalculmodele;

        /// <summary>
        /// Colonne Maj cump dur et mode REF ach
        ///</summary>
        private Nullable<short> pr_majpafrs;

        /// <summary>
        /// Colonne Generation aut du n compte frs
        ///</summary>
        private Nullable<short> pr_creefrs;

        /// <summary>
        /// Colonne N Reglement par defaut
        ///</summary>
        private Nullable<short> n_reglement;

        /// <summary>
        /// Colonne Date facture
        ///</summary>
        private Nullable<short> pr_datefact;

        /// <summary>
        /// Colonne Client caisse
        ///</summary>
        private Nullable<short> pr_clicaisse;

        /// <summary>
        /// Colonne Compte generique comptoir debit
        ///</summary>
        private string cg_numcomptoirdebit;

        /// <summary>
        /// Colonne Compte generique comptoir credit
        ///</summary>
        private string cg_numcomptoircredit;

        /// <summary>
        /// Colonne Fond de caisse par defaut
        ///</summary>
        private Nullable<short> pr_fondcaisse;

        /// <summary>
        /// Colonne Integration comptabilite
        ///</summary>
        private Nullable<short> pr_integration;

        /// <summary>
        /// Colonne Comptabilisation bon achat
        ///</summary>
        private Nullable<short> pr_comptabonachat;

        /// <summary>
        /// Colonne Montant max ticket
        ///</summary>
        private Nullable<decimal> pr_montantmaxticket;

        /// <summary>
        /// Colonne Reference code depot caisse
        ///</summary>
        private Nullable<int> cd_no;

        /// <summary>
        /// Colonne Format facture
        ///</summary>
        private Nullable<short> pr_formatfacture;

        /// <summary>
        /// Colonne Certificat
        ///</summary>
        private string pr_certificat;

        /// <summary>
        /// Colonne Creer un article
        ///</summary>
        private Nullable<short> pr_creearticle;

        /// <summary>
        /// Colonne Creer un tier
        ///</summary>
        private Nullable<short> pr_creetiers;

        /// <summary>
        /// Colonne Creer une affaire
        ///</summary>
        private Nullable<short> pr_creeaffaire;

        /// <summary>
        /// Colonne Efacture
        ///</summary>
        private Nullable<short> pr_efacture;

        /// <summary>
        /// Colonne Maj comptable a la clotur
        ///</summary>
        private Nullable<short> pr_cloturemajcpta;

        /// <summary>
        /// Colonne Export Structure Compta
        ///</summary>
        private Nullable<short> pr_exportstructcpta;

        /// <summary>
        /// Colonne Appliquer masques/filtres
        ///</summary>
        private Nullable<short> pr_appliquerformes;

        /// <summary>
        /// Obtient ou définit PR_RefEsc
        /// Colonne Reference escompte
        ///</summary>
        public string PR_RefEsc
        {
            get { return this.pr_refesc; }
            set
            {
                // The equality check is ordinal string comparison, so a change in letter case
                // counts as a change and raises the notification, while assigning the same text
                // again raises nothing outside initialization.
                if (((this.pr_refesc == value) == false) || (this.IsInitializing == true))
                {
                    this.pr_refesc = value;
                    // The name passed to OnPropertyChanged must match the property name exactly;
                    // renaming the property without updating this string makes listeners miss the
                    // change.
                    this.OnPropertyChanged("PR_RefEsc");
                }
            }
        } // End of PR_RefEsc

        /// <summary>
        /// Obtient ou définit PR_AlerteAg
        /// Colonne Alerte avant age
        ///</summary>
        public Nullable<short> PR_AlerteAg
        {
            get { return this.pr_alerteag; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null as different from any value,
                // so moving between null and 0 is reported as a change, but setting null over null
                // is not.
                if (Nullable.Equals(this.pr_alerteag,value) == false || (this.IsInitializing == true))
                {
                    this.pr_alerteag = value;
                    // Notification is raised only after the field is assigned, so a listener
                    // reading the property sees the new value.
                    this.OnPropertyChanged("PR_AlerteAg");
                }
            }
        } // End of PR_AlerteAg

        /// <summary>
        /// Obtient ou définit PR_DelaiPreAlert
        /// Colonne Delai prealerte
        ///</summary>
        public Nullable<short> PR_DelaiPreAlert
        {
            get { return this.pr_delaiprealert; }
            set
            {
                if (Nullable.Equals(this.pr_delaiprealert,value) == false || (this.IsInitializing == true))
                {
                    this.pr_delaiprealert = value;
                    this.OnPropertyChanged("PR_DelaiPreAlert");
                }
            }
        } // End of PR_DelaiPreAlert

        /// <summary>
        /// Obtient ou définit PR_Confirmation
        /// Colonne Confirmation avant chq imp
        ///</summary>
        public Nullable<short> PR_Confirmation
        {
            get { return this.pr_confirmation; }
            set
            {
                if (Nullable.Equals(this.pr_confirmation,value) == false || (this.IsInitializing == true))
                {
                    this.pr_confirmation = value;
                    this.OnPropertyChanged("PR_Confirmation");
                }
            }
        } // End of PR_Confirmation

        /// <summary>
        /// Obtient ou définit PR_ChoixRemise
        /// Colonne Methode vente remise
        ///</summary>
        public Nullable<short> PR_ChoixRemise
        {
            get { return this.pr_choixremise; }
            set
            {
                if (Nullable.Equals(this.pr_choixremise,value) == false || (this.IsInitializing == true))
                {
                    this.pr_choixremise = value;
                    this.OnPropertyChanged("PR_ChoixRemise");
                }
            }
        } // End of PR_ChoixRemise

        /// <summary>
        /// Obtient ou définit PR_UnitePoids
        /// Colonne Unite de poids importation
        ///</summary>
        public Nullable<short> PR_UnitePoids
        {
            get { return this.pr_unitepoids; }
            set
            {
                if (Nullable.Equals(this.pr_unitepoids,value) == false || (this.IsInitializing == true))
                {
                    this.pr_unitepoids = value;
                    this.OnPropertyChanged("PR_UnitePoids");
                }
            }
        } // End of PR_UnitePoids

        /// <summary>
        /// Obtient ou définit PR_Marge
        /// Colonne Gestion marge commerciale
        ///</summary>
        public Nullable<short> PR_Marge
        {
            get { return this.pr_marge; }
            set
            {
                if (Nullable.Equals(this.pr_marge,value) == false || (this.IsInitializing == true))
                {
                    this.pr_marge = value;
                    this.OnPropertyChanged("PR_Marge");
                }
            }
        } // End of PR_Marge

        /// <summary>
        /// Obtient ou définit PR_CodeEAN
        /// Colonne Gestion Code EAN 13
        ///</summary>
        public Nullable<short> PR_CodeEAN
        {
            get { return this.pr_codeean; }
            set
            {
                if (Nullable.Equals(this.pr_codeean,value) == false || (this.IsInitializing == true))
                {
                    this.pr_codeean = value;
                    this.OnPropertyChanged("PR_CodeEAN");
                }
            }
        } // End of PR_CodeEAN

        /// <summary>
        /// Obtient ou définit PR_Prefixe20
        /// Colonne Gestion prefixe 20 EAN 13
        ///</summary>
        public Nullable<short> PR_Prefixe20
        {
            get { return this.pr_prefixe20; }
            set
            {
                if (Nullable.Equals(this.pr_prefixe20,value) == false || (this.IsInitializing == true))
                {
                    this.pr_prefixe20 = value;
                    this.OnPropertyChanged("PR_Prefixe20");
                }
            }
        } // End of PR_Prefixe20

        /// <summary>
        /// Obtient ou définit PR_UnitePrix
        /// Colonne Unite de prix importation
        ///</summary>
        public Nullable<short> PR_UnitePrix
        {
            get { return this.pr_uniteprix; }
            set
            {
                if (Nullable.Equals(this.pr_uniteprix,value) == false || (this.IsInitializing == true))
                {
                    this.pr_uniteprix = value;
                    this.OnPropertyChanged("PR_UnitePrix");
                }
            }
        } // End of PR_UnitePrix

        /// <summary>
        /// Obtient ou définit PR_Poids
        /// Colonne Importation du poids
        ///</summary>
        public Nullable<short> PR_Poids
        {
            get { return this.pr_poids; }
            set
            {
                if (Nullable.Equals(this.pr_poids,value) == false || (this.IsInitializing == true))
                {
                    this.pr_poids = value;
                    this.OnPropertyChanged("PR_Poids");
                }
            }
        } // End of PR_Poids

        /// <summary>
        /// Obtient ou définit PR_ModifImport
        /// Colonne Demande modif lors import art
        ///</summary>
        public Nullable<short> PR_ModifImport
        {
            get { return this.pr_modifimport; }
            set
            {
                if (Nullable.Equals(this.pr_modifimport,value) == false || (this.IsInitializing == true))
                {
                    this.pr_modifimport = value;
                    this.OnPropertyChanged("PR_ModifImport");
                }
            }
        } // End of PR_ModifImport

        /// <summary>
        /// Obtient ou définit PR_StockNeg
        /// Colonne Valeur du stock negatif
        ///</summary>
        public Nullable<short> PR_StockNeg
        {
            get { return this.pr_stockneg; }
            set
            {
                if (Nullable.Equals(this.pr_stockneg,value) == false || (this.IsInitializing == true))
                {
                    this.pr_stockneg = value;
                    this.OnPropertyChanged("PR_StockNeg");
                }
            }
        } // End of PR_StockNeg

        /// <summary>
        /// Obtient ou définit PR_DelaiLivr
        /// Colonne Delai de livraison
        ///</summary>
        public Nullable<short> PR_DelaiLivr
        {
            get { return this.pr_delailivr; }
            set
            {
                if (Nullable.Equals(this.pr_delailivr,value) == false || (this.IsInitializing == true))
                {
                    this.pr_delailivr = value;
                    this.OnPropertyChanged("PR_DelaiLivr");
                }
            }
        } // End of PR_DelaiLivr

        /// <summary>
        /// Obtient ou définit PR_RefTaxeNP
        /// Colonne Reference taxe NP refescont
        ///</summary>
        public string PR_RefTaxeNP
        {
            get { return this.pr_reftaxenp; }
            set
            {
                if (((this.pr_reftaxenp == value) == false) || (this.IsInitializing == true))
                {
                    this.pr_reftaxenp = value;
                    this.OnPropertyChanged("PR_RefTaxeNP");
                }
            }
        } // End of PR_RefTaxeNP

        /// <summary>
        /// Obtient ou définit CG_NumCli
        /// Colonne Compte generique client
        ///</summary>
        public string CG_NumCli
        {
            get { return this.cg_numcli; }
            set
            {
                // An account number set to the same string outside initialization is ignored and
                // sends no notification.
                if (((this.cg_numcli == value) == false) || (this.IsInitializing == true))
                {
                    this.cg_numcli = value;
                    this.OnPropertyChanged("CG_NumCli");
                }
            }
        } // End of CG_NumCli

        /// <summary>
        /// Obtient ou définit CG_NumFrs
        /// Colonne Compte generique fournisseur
        ///</summary>
        public string CG_NumFrs
        {
            get { return this.cg_numfrs; }
            set
            {
                if (((this.cg_numfrs == value) == false) || (this.IsInitializing == true))
                {
                    this.cg_numfrs = value;
                    this.OnPropertyChanged("CG_NumFrs");
                }
            }
        } // End of CG_NumFrs

        /// <summary>
        /// Obtient ou définit CT_Num
        /// Colonne Tiers generique
        ///</summary>
        public string CT_Num
        {
            get { return this.ct_num; }
            set
            {
                if (((this.ct_num == value) == false) || (this.IsInitializing == true))
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        } // End of CT_Num

        /// <summary>
        /// Obtient ou définit PR_LignesAfficheur
        /// Colonne Lignes affrichage caisse
        ///</summary>
        public Nullable<short> PR_LignesAfficheur
        {
            get { return this.pr_lignesafficheur; }
            set
            {
                if (Nullable.Equals(this.pr_lignesafficheur,value) == false || (this.IsInitializing == true))
                {
                    this.pr_lignesafficheur = value;
                    this.OnPropertyChanged("PR_LignesAfficheur");
                }
            }
        } // End of PR_LignesAfficheur

        /// <summary>
        /// Obtient ou définit PR_ColonnesAfficheur
        /// Colonne Colonnes affichage caisse
        ///</summary>
        public Nullable<short> PR_ColonnesAfficheur
        {
            get { return this.pr_colonnesafficheur; }
            set
            {
                if (Nullable.Equals(this.pr_colonnesafficheur,value) == false || (this.IsInitializing == true))
                {
                    this.pr_colonnesafficheur = value;
                    this.OnPropertyChanged("PR_ColonnesAfficheur");
                }
            }
        } // End of PR_ColonnesAfficheur

        /// <summary>
        /// Obtient ou définit PR_IdentifCaissier
        /// Colonne Identifier le caissier
        ///</summary>
        public Nullable<short> PR_IdentifCaissier
        {
            get { return this.pr_identifcaissier; }
            set
            {
                if (Nullable.Equals(this.pr_identifcaissier,value) == false || (this.IsInitializing == true))
                {
                    this.pr_identifcaissier = value;
                    this.OnPropertyChanged("PR_IdentifCaissier");
                }
            }
        } // End of PR_IdentifCaissier

        /// <summary>
        /// Obtient ou définit PR_PrixTTC
        /// Colonne Prix des articles
        ///</summary>
        public Nullable<short> PR_PrixTTC
        {
            get { return this.pr_prixttc; }
            set
            {
                if (Nullable.Equals(this.pr_prixttc,value) == false || (this.IsInitializing == true))
                {
                    this.pr_prixttc = value;
                    this.OnPropertyChanged("PR_PrixTTC");
                }
            }
        } // End of PR_PrixTTC

        /// <summary>
        /// Obtient ou définit CG_NumVirement
        /// Colonne Compte generique banque vers
        ///</summary>
        public string CG_NumVirement
        {
            get { return this.cg_numvirement; }
            set
            {
                if (((this.cg_numvirement == value) == false) || (this.IsInitializing == true))
                {
                    this.cg_numvirement = value;
                    this.OnPropertyChanged("CG_NumVirement");
                }
            }
        } // End of CG_NumVirement

        /// <summary>
        /// Obtient ou définit PR_Souche
        /// Colonne Vente par souche
        ///</summary>
        public Nullable<short> PR_Souche
        {
            get { return this.pr_souche; }
            set
            {
                if (Nullable.Equals(this.pr_souche,value) == false || (this.IsInitializing == true))
                {
                    this.pr_souche = value;
                    this.OnPropertyChanged("PR_Souche");
                }
            }
        } // End of PR_Souche

        /// <summary>
        /// Obtient ou définit PR_RegroupTicket
        /// Colonne Editer un ticket detaille
        ///</summary>
        public Nullable<short> PR_RegroupTicket
        {
            get { return this.pr_regroupticket; }
            set
            {
                if (Nullable.Equals(this.pr_regroupticket,value) == false || (this.IsInitializing == true))
                {
                    this.pr_regroupticket = value;
                    this.OnPropertyChanged("PR_RegroupTicket");
                }
            }
        } // End of PR_RegroupTicket

        /// <summary>
        /// Obtient ou définit PR_RegroupRglt
        /// Colonne Editer la page de reglement
        ///</summary>
        public Nullable<short> PR_RegroupRglt
        {
            get { return this.pr_regrouprglt; }
            set
            {
                if (Nullable.Equals(this.pr_regrouprglt,value) == false || (this.IsInitializing == true))
                {
                    this.pr_regrouprglt = value;
                    this.OnPropertyChanged("PR_RegroupRglt");
                }
            }
        } // End of PR_RegroupRglt

        /// <summary>
        /// Obtient ou définit PR_EMail
        /// Colonne EMail
        ///</summary>
        public string PR_EMail
        {
            get { return this.pr_email; }
            set
            {
                if (((this.pr_email == value) == false) || (this.IsInitializing == true))
                {
                    this.pr_email = value;
                    this.OnPropertyChanged("PR_EMail");
                }
            }
        } // End of PR_EMail

        /// <summary>
        /// Obtient ou définit DE_No
        /// Colonne Reference depot par defaut
        ///</summary>
        public Nullable<int> DE_No
        {
            get { return this.de_no; }
            set
            {
                // Like the other setters, the IsInitializing flag forces the assignment and the
                // notification through even for an equal value.
                if (Nullable.Equals(this.de_no,value) == false || (this.IsInitializing == true))
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        } // End of DE_No

        /// <summary>
        /// Obtient ou définit PR_ArtNonLivre
        /// Colonne Article non livre
        ///</summary>
        public Nullable<short> PR_ArtNonLivre
        {
            get { return this.pr_artnonlivre; }
            set
            {
                if (Nullable.Equals(this.pr_artnonlivre,value) == false || (this.IsInitializing == true))
                {
                    this.pr_artnonlivre = value;
                    this.OnPropertyChanged("PR_ArtNonLivre");
                }
            }
        } // End of PR_ArtNonLivre

        /// <summary>
        /// Obtient ou définit PR_RecalculModele
        /// Colonne Recalcul des modeles articles
        ///</summary>
        public Nullable<short> PR_RecalculModele
        {
            get { return this.pr_recalculmodele; }
            set
            {
                if (Nullable.Equals(this.pr_recalculmodele,value) == false || (this.IsInitializing == true))
                {
                    this.pr_recalculmodele = value;
                    this.OnPropertyChanged("PR_RecalculModele");
                }
            }
        } // End of PR_RecalculModele

        /// <summary>
        /// Obtient ou définit PR_MajPAFrs
        /// Colonne Maj cump dur et mode REF ach
        ///</summary>
        public Nullable<short> PR_MajPAFrs
        {
            get { return this.pr_majpafrs; }
            set
            {
                if (Nullable.Equals(this.pr_majpafrs,value) == false || (this.IsInitializing == true))
                {
                    this.pr_majpafrs = value;
                    this.OnPropertyChanged("PR_MajPAFrs");
                }
            }
        } // End of PR_MajPAFrs

        /// <summary>
        /// Obtient ou définit PR_CreeFrs
        /// Colonne Generation aut du n compte frs
        ///</summary>
        public Nullable<short> PR_CreeFrs
        {
            get { return this.pr_creefrs; }
            set
            {
                if (Nullable.Equals(this.pr_creefrs,value) == false || (this.IsInitializing == true))
                {
                    this.pr_creefrs = value;
                    this.OnPropertyChanged("PR_CreeFrs");
                }
            }
        } // End of PR_CreeFrs

        /// <summary>
        /// Obtient ou définit N_Reglement
        /// Colonne N Reglement par defaut
        ///</summary>
        public Nullable<short> N_Reglement
        {
            get { return this.n_reglement; }
            set
            {
                if (Nullable.Equals(this.n_reglement,value) == false || (this.IsInitializing == true))
                {
                    this.n_reglement = value;
                    this.OnPropertyChanged("N_Reglement");
                }
            }
        } // End of N_Reglement

        /// <summary>
        /// Obtient ou définit PR_DateFact
        /// Colonne Date facture
        ///</summary>
        public Nullable<short> PR_DateFact
        {
            get { return this.pr_datefact; }
            set
            {
                if (Nullable.Equals(this.pr_datefact,value) == false || (this.IsInitializing == true))
                {
                    this.pr_datefact = value;
                    this.OnPropertyChanged("PR_DateFact");
                }
            }
        } // End of PR_DateFact

        /// <summary>
        /// Obtient ou définit PR_CliCaisse
        /// Colonne Client caisse
        ///</summary>
        public Nullable<short> PR_CliCaisse
        {
            get { return this.pr_clicaisse; }
            set
            {
                if (Nullable.Equals(this.pr_clicaisse,value) == false || (this.IsInitializing == true))
                {
                    this.pr_clicaisse = value;
                    this.OnPropertyChanged("PR_CliCaisse");
                }
            }
        } // End of PR_CliCaisse

        /// <summary>
        /// Obtient ou définit CG_NumComptoirDebit
        /// Colonne Compte generique comptoir debit
        ///</summary>
        public string CG_NumComptoirDebit
        {
            get { return this.cg_numcomptoirdebit; }
            set
            {
                if (((this.cg_numcomptoirdebit == value) == false) || (this.IsInitializing == true))
                {
                    this.cg_numcomptoirdebit = value;
                    this.OnPropertyChanged("CG_NumComptoirDebit");
                }
            }
        } // End of CG_NumComptoirDebit

        /// <summary>
        /// Obtient ou définit CG_NumComptoirCredit
        /// Colonne Compte generique comptoir credit
        ///</summary>
        public string CG_NumComptoirCredit
        {
            get { return this.cg_numcomptoircredit; }
            set
            {
                if (((this.cg_numcomptoircredit == value) == false) || (this.IsInitializing == true))
                {
                    this.cg_numcomptoircredit = value;
                    this.OnPropertyChanged("CG_NumComptoirCredit");
                }
            }
        } // End of CG_NumComptoirCredit

        /// <summary>
        /// Obtient ou définit PR_FondCaisse
        /// Colonne Fond de caisse par defaut
        ///</summary>
        public Nullable<short> PR_FondCaisse
        {
            get { return this.pr_fondcaisse; }
            set
            {
                if (Nullable.Equals(this.pr_fondcaisse,value) == false || (this.IsInitializing == true))
                {
                    this.pr_fondcaisse = value;
                    this.OnPropertyChanged("PR_FondCaisse");
                }
            }
        } // End of PR_FondCaisse

        /// <summary>
        /// Obtient ou définit PR_Integration
        /// Colonne Integration comptabilite
        ///</summary>
        public Nullable<short> PR_Integration
        {
            get { return this.pr_integration; }
            set
            {
                if (Nullable.Equals(this.pr_integration,value) == false || (this.IsInitializing == true))
                {
                    this.pr_integration = value;
                    this.OnPropertyChanged("PR_Integration");
                }
            }
        } // End of PR_Integration

        /// <summary>
        /// Obtient ou définit PR_ComptaBonAchat
        /// Colonne Comptabilisation bon achat
        ///</summary>
        public Nullable<short> PR_ComptaBonAchat
        {
            get { return this.pr_comptabonachat; }
            set
            {
                if (Nullable.Equals(this.pr_comptabonachat,value) == false || (this.IsInitializing == true))
                {
                    this.pr_comptabonachat = value;
                    this.OnPropertyChanged("PR_ComptaBonAchat");
                }
            }
        } // End of PR_ComptaBonAchat

        /// <summary>
        /// Obtient ou définit PR_MontantMaxTicket
        /// Colonne Montant max ticket
        ///</summary>
        public Nullable<decimal> PR_MontantMaxTicket
        {
            get { return this.pr_montantmaxticket; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 10.0 over 10.00 does not
                // raise a notification even though the stored scale changes.
                if (Nullable.Equals(this.pr_montantmaxticket,value) == false || (this.IsInitializing == true))
                {
                    this.pr_montantmaxticket = value;
                    this.OnPropertyChanged("PR_MontantMaxTicket");
                }
            }
        } // End of PR_MontantMaxTicket

        /// <summary>
        /// Obtient ou définit CD_No
        /// Colonne Reference code depot caisse
        ///</summary>
        public Nullable<int> CD_No
        {
            get { return this.cd_no; }
            set
            {
                if (Nullable.Equals(this.cd_no,value) == false || (this.IsInitializing == true))
                {
                    this.cd_no = value;
                    this.OnPropertyChanged("CD_No");
                }
            }
        } // End of CD_No

        /// <summary>
        /// Obtient ou définit PR_FormatFacture
        /// Colonne Format facture
        ///</summary>
        public Nullable<short> PR_FormatFacture
        {
            get { return this.pr_formatfacture; }
            set
            {
                if (Nullable.Equals(this.pr_formatfacture,value) == false || (this.IsInitializing == true))
                {
                    this.pr_formatfacture = value;
                    this.OnPropertyChanged("PR_FormatFacture");
                }
            }
        } // End of PR_FormatFacture

        /// <summary>
        /// Obtient ou définit PR_Certificat
        /// Colonne Certificat
        ///</summary>
        public string PR_Certificat
        {
            // The certificate text is returned as stored; the getter neither copies nor checks it.
            get { return this.pr_certificat; }
            set
            {
                if (((this.pr_certificat == value) == false) || (this.IsInitializing == true))
                {
                    this.pr_certificat = value;
                    this.OnPropertyChanged("PR_Certificat");
                }
            }
        } // End of PR_Certificat

        /// <summary>
        /// Obtient ou définit PR_CreeArticle
        /// Colonne Creer un article
        ///</summary>
        public Nullable<short> PR_CreeArticle
        {
            get { return this.pr_creearticle; }
            set
            {
                if (Nullable.Equals(this.pr_creearticle,value) == false || (this.IsInitializing == true))
                {
                    this.pr_creearticle = value;
                    this.OnPropertyChanged("PR_CreeArticle");
                }
            }
        } // End of PR_CreeArticle

        /// <summary>
        /// Obtient ou définit PR_CreeTiers
        /// Colonne Creer un tier
        ///</summary>
        public Nullable<short> PR_CreeTiers
        {
            get { return this.pr_creetiers; }
            set
            {
                if (Nullable.Equals(this.pr_creetiers,value) == false || (this.IsInitializing == true))
                {
                    this.pr_creetiers = value;
                    this.OnPropertyChanged("PR_CreeTiers");
                }
            }
        } // End of PR_CreeTiers

        /// <summary>
        /// Obtient ou définit PR_CreeAffaire
        /// Colonne Creer une affaire
        ///</summary>
        public Nullable<short> PR_CreeAffaire
        {
            get { return this.pr_creeaffaire; }
            set
            {
                if (Nullable.Equals(this.pr_creeaffaire,value) == false || (this.IsInitializing == true))
                {
                    this.pr_creeaffaire = value;
                    this.OnPropertyChanged("PR_CreeAffaire");
                }
            }
        } // End of PR_CreeAffaire

        /// <summary>
        /// Obtient ou définit PR_EFacture
        /// Colonne Efacture
        ///</summary>
        public Nullable<short> PR_EFacture
        {
            get { return this.pr_efacture; }
            set
            {
                if (Nullable.Equals(this.pr_efacture,value) == false || (this.IsInitializing == true))
                {
                    this.pr_efacture = value;
                    this.OnPropertyChanged("PR_EFacture");
                }
            }
        } // End of PR_EFacture

        /// <summary>
        /// Obtient ou définit PR_ClotureMajCpta
        /// Colonne Maj comptable a la clotur
        ///</summary>
        public Nullable<short> PR_ClotureMajCpta
        {
            get { return this.pr_cloturemajcpta; }
            set
            {
                if (Nullable.Equals(this.pr_cloturemajcpta,value) == false || (this.IsInitializing == true))
                {
                    this.pr_cloturemajcpta = value;
                    this.OnPropertyChanged("PR_ClotureMajCpta");
                }
            }
        } // End of PR_ClotureMajCpta

        /// <summary>
        /// Obtient ou définit PR_ExportStructCpta
        /// Colonne Export Structure Compta
        ///</summary>
        public Nullable<short> PR_ExportStructCpta
        {
            get { return this.pr_exportstructcpta; }
            set
            {
                if (Nullable.Equals(this.pr_exportstructcpta,value) == false || (this.IsInitializing == true))
                {
                    this.pr_exportstructcpta = value;
                    this.OnPropertyChanged("PR_ExportStructCpta");
                }
            }
        } // End of PR_ExportStructCpta

        /// <summary>
        /// Obtient ou définit PR_AppliquerFormes
        /// Colonne Appliquer masques/filtres
        ///</summary>
        public Nullable<short> PR_AppliquerFormes
        {
            get { return this.pr_appliquerformes; }
            set
            {
                if (Nullable.Equals(this.pr_appliquerformes,value) == false || (this.IsInitializing == true))
                {
                    this.pr_appliquerformes = value;
                    this.OnPropertyChanged("PR_AppliquerFormes");
                }
            }
        } // End of PR_AppliquerFormes

        #region Méthodes
        /// <summary>
        /// Initialise l'objet
        /// </summary>
        public override void Initialize()
        {
            // Assignments go through the public setters, not the fields, so each one raises its
            // change notification; while IsInitializing is true the setters notify even when the
            // value is unchanged, so every column is reported during a reset.
            this.PR_RefEsc = null;
            // Every short column resets to 0 rather than null, so after Initialize no numeric
            // column is left null unless a caller sets it.
            this.PR_AlerteAg = ((System.Int16)(0));
            this.PR_DelaiPreAlert = ((System.Int16)(0));
            this.PR_Confirmation = ((System.Int16)(0));
            this.PR_ChoixRemise = ((System.Int16)(0));
            this.PR_UnitePoids = ((System.Int16)(0));
            this.PR_Marge = ((System.Int16)(0));
            this.PR_CodeEAN = ((System.Int16)(0));
            this.PR_Prefixe20 = ((System.Int16)(0));
            this.PR_UnitePrix = ((System.Int16)(0));
            this.PR_Poids = ((System.Int16)(0));
            this.PR_ModifImport = ((System.Int16)(0));
            this.PR_StockNeg = ((System.Int16)(0));
            this.PR_DelaiLivr = ((System.Int16)(0));
            this.PR_RefTaxeNP = null;
            this.CG_NumCli = null;
            this.CG_NumFrs = null;
            this.CT_Num = null;
            this.PR_LignesAfficheur = ((System.Int16)(0));
            this.PR_ColonnesAfficheur = ((System.Int16)(0));
            this.PR_IdentifCaissier = ((System.Int16)(0));
            this.PR_PrixTTC = ((System.Int16)(0));
            this.CG_NumVirement = null;
            this.PR_Souche = ((System.Int16)(0));
            this.PR_RegroupTicket = ((System.Int16)(0));
            this.PR_RegroupRglt = ((System.Int16)(0));
            this.PR_EMail = null;
            // The default depot reference resets to 0 rather than null; code that treats a
            // non-null DE_No as a real depot must also check for 0.
            this.DE_No = ((System.Int32)(0));
            this.PR_ArtNonLivre = ((System.Int16)(0));
            this.PR_RecalculModele = ((System.Int16)(0));
            this.PR_MajPAFrs = ((System.Int16)(0));
            this.PR_CreeFrs = ((System.Int16)(0));
            this.N_Reglement = ((System.Int16)(0));
            this.PR_DateFact = ((System.Int16)(0));
            this.PR_CliCaisse = ((System.Int16)(0));
            this.CG_NumComptoirDebit = null;
            this.CG_NumComptoirCredit = null;
            this.PR_FondCaisse = ((System.Int16)(0));
            this.PR_Integration = ((System.Int16)(0));
            this.PR_ComptaBonAchat = ((System.Int16)(0));
            // The money ceiling resets to zero, not null, so code reading HasValue after
            // Initialize sees a value for every numeric column.
            this.PR_MontantMaxTicket = ((decimal)(0D));
            // As with DE_No, the cash-register depot reference resets to 0, not null.
            this.CD_No = ((System.Int32)(0));
            this.PR_FormatFacture = ((System.Int16)(0));
            this.PR_Certificat = null;
            this.PR_CreeArticle = ((System.Int16)(0));
            this.PR_CreeTiers = ((System.Int16)(0));
            this.PR_CreeAffaire = ((System.Int16)(0));
            this.PR_EFacture = ((System.Int16)(0));
            this.PR_ClotureMajCpta = ((System.Int16)(0));
            this.PR_ExportStructCpta = ((System.Int16)(0));
            // cbMarq is the only member reset here that is not declared in this class, so it comes
            // from SageObjectV1; it is set to zero along with the columns so a reset object
            // carries no record marker from a previous load.
            this.cbMarq = ((System.Int32)(0));
            this.PR_AppliquerFormes = ((System.Int16)(0));
        }
        #endregion
    } // End of class P_PREFERENCES
} // End of namespace
