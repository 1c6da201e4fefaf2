using Veldevo.SageFramework.Dal.Common;
using System;
using System.Runtime.CompilerServices;
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// One line of a recurring subscription document: article, quantities, weights, three
    /// discounts, prices, three taxes, billing period, renewal and audit fields. Each property name
    /// passed to OnPropertyChanged matches its own name, so renaming a property means renaming that
    /// string too.
    /// </summary>
    internal class F_ABOLIGNE : SageObjectV1

    {


        private int ab_no;
        /// <summary>
        /// The only non-nullable key on the line; it resets to zero, so a line is not tied to any
        /// document until a number is assigned.
        /// </summary>
        public int AB_No
        {
            get { return ab_no; }
            // Every setter follows the same rule: assign and raise OnPropertyChanged only on a
            // real change, or always while IsInitializing is true. Assigning an equal value
            // outside initialization raises nothing, so listeners see changes only.
            set { if (ab_no != value || IsInitializing) { ab_no = value; OnPropertyChanged("AB_No"); } }
        }

        private Nullable<int> al_ligne;
        public Nullable<int> AL_Ligne
        {
            get { return al_ligne; }
            // Comparison uses lifted nullable equality: null to null counts as equal and raises
            // nothing, while null to zero counts as a change.
            set { if (al_ligne != value || IsInitializing) { al_ligne = value; OnPropertyChanged("AL_Ligne"); } }
        }

        private string al_ref;
        public string AL_Ref
        {
            get { return al_ref; }
            // String comparison is by value, so assigning an equal string from another instance
            // raises no notification, while switching between null and an empty string does.
            set { if (al_ref != value || IsInitializing) { al_ref = value; OnPropertyChanged("AL_Ref"); } }
        }

        private Nullable<short> al_trempied;
        public Nullable<short> AL_TRemPied
        {
            get { return al_trempied; }
            set { if (al_trempied != value || IsInitializing) { al_trempied = value; OnPropertyChanged("AL_TRemPied"); } }
        }

        private Nullable<short> al_tremexep;
        public Nullable<short> AL_TRemExep
        {
            get { return al_tremexep; }
            set { if (al_tremexep != value || IsInitializing) { al_tremexep = value; OnPropertyChanged("AL_TRemExep"); } }
        }

        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set { if (ar_ref != value || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        private string al_design;
        public string AL_Design
        {
            get { return al_design; }
            set { if (al_design != value || IsInitializing) { al_design = value; OnPropertyChanged("AL_Design"); } }
        }

        private Nullable<decimal> al_qte;
        public Nullable<decimal> AL_Qte
        {
            get { return al_qte; }
            // Decimal equality ignores trailing zeros, so changing a quantity from 1.0 to 1.00 is
            // treated as no change and raises nothing.
            set { if (al_qte != value || IsInitializing) { al_qte = value; OnPropertyChanged("AL_Qte"); } }
        }

        private Nullable<decimal> al_poidsnet;
        public Nullable<decimal> AL_PoidsNet
        {
            get { return al_poidsnet; }
            set { if (al_poidsnet != value || IsInitializing) { al_poidsnet = value; OnPropertyChanged("AL_PoidsNet"); } }
        }

        private Nullable<decimal> al_poidsbrut;
        public Nullable<decimal> AL_PoidsBrut
        {
            get { return al_poidsbrut; }
            set { if (al_poidsbrut != value || IsInitializing) { al_poidsbrut = value; OnPropertyChanged("AL_PoidsBrut"); } }
        }

        private Nullable<decimal> al_remise01rem_valeur;
        public Nullable<decimal> AL_Remise01REM_Valeur
        {
            get { return al_remise01rem_valeur; }
            set { if (al_remise01rem_valeur != value || IsInitializing) { al_remise01rem_valeur = value; OnPropertyChanged("AL_Remise01REM_Valeur"); } }
        }

        private Nullable<short> al_remise01rem_type;
        public Nullable<short> AL_Remise01REM_Type
        {
            get { return al_remise01rem_type; }
            set { if (al_remise01rem_type != value || IsInitializing) { al_remise01rem_type = value; OnPropertyChanged("AL_Remise01REM_Type"); } }
        }

        private Nullable<decimal> al_remise02rem_valeur;
        public Nullable<decimal> AL_Remise02REM_Valeur
        {
            get { return al_remise02rem_valeur; }
            set { if (al_remise02rem_valeur != value || IsInitializing) { al_remise02rem_valeur = value; OnPropertyChanged("AL_Remise02REM_Valeur"); } }
        }

        private Nullable<short> al_remise02rem_type;
        public Nullable<short> AL_Remise02REM_Type
        {
            get { return al_remise02rem_type; }
            set { if (al_remise02rem_type != value || IsInitializing) { al_remise02rem_type = value; OnPropertyChanged("AL_Remise02REM_Type"); } }
        }

        private Nullable<decimal> al_remise03rem_valeur;
        public Nullable<decimal> AL_Remise03REM_Valeur
        {
            get { return al_remise03rem_valeur; }
            set { if (al_remise03rem_valeur != value || IsInitializing) { al_remise03rem_valeur = value; OnPropertyChanged("AL_Remise03REM_Valeur"); } }
        }

        private Nullable<short> al_remise03rem_type;
        public Nullable<short> AL_Remise03REM_Type
        {
            get { return al_remise03rem_type; }
            set { if (al_remise03rem_type != value || IsInitializing) { al_remise03rem_type = value; OnPropertyChanged("AL_Remise03REM_Type"); } }
        }

        private Nullable<decimal> al_prixunitaire;
        public Nullable<decimal> AL_PrixUnitaire
        {
            get { return al_prixunitaire; }
            set { if (al_prixunitaire != value || IsInitializing) { al_prixunitaire = value; OnPropertyChanged("AL_PrixUnitaire"); } }
        }

        private Nullable<decimal> al_taxe1;
        public Nullable<decimal> AL_Taxe1
        {
            get { return al_taxe1; }
            set { if (al_taxe1 != value || IsInitializing) { al_taxe1 = value; OnPropertyChanged("AL_Taxe1"); } }
        }

        private Nullable<short> al_typetaux1;
        public Nullable<short> AL_TypeTaux1
        {
            get { return al_typetaux1; }
            set { if (al_typetaux1 != value || IsInitializing) { al_typetaux1 = value; OnPropertyChanged("AL_TypeTaux1"); } }
        }

        private Nullable<short> al_typetaxe1;
        public Nullable<short> AL_TypeTaxe1
        {
            get { return al_typetaxe1; }
            set { if (al_typetaxe1 != value || IsInitializing) { al_typetaxe1 = value; OnPropertyChanged("AL_TypeTaxe1"); } }
        }

        private Nullable<decimal> al_taxe2;
        public Nullable<decimal> AL_Taxe2
        {
            get { return al_taxe2; }
            set { if (al_taxe2 != value || IsInitializing) { al_taxe2 = value; OnPropertyChanged("AL_Taxe2"); } }
        }

        private Nullable<short> al_typetaux2;
        public Nullable<short> AL_TypeTaux2
        {
            get { return al_typetaux2; }
            set { if (al_typetaux2 != value || IsInitializing) { al_typetaux2 = value; OnPropertyChanged("AL_TypeTaux2"); } }
        }

        private Nullable<short> al_typetaxe2;
        public Nullable<short> AL_TypeTaxe2
        {
            get { return al_typetaxe2; }
            set { if (al_typetaxe2 != value || IsInitializing) { al_typetaxe2 = value; OnPropertyChanged("AL_TypeTaxe2"); } }
        }

        private Nullable<int> co_no;
        public Nullable<int> CO_No
        {
            get { return co_no; }
            set { if (co_no != value || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }

        private Nullable<int> ag_no1;
        public Nullable<int> AG_No1
        {
            get { return ag_no1; }
            set { if (ag_no1 != value || IsInitializing) { ag_no1 = value; OnPropertyChanged("AG_No1"); } }
        }

        private Nullable<int> ag_no2;
        public Nullable<int> AG_No2
        {
            get { return ag_no2; }
            set { if (ag_no2 != value || IsInitializing) { ag_no2 = value; OnPropertyChanged("AG_No2"); } }
        }

        private Nullable<int> dt_no;
        public Nullable<int> DT_No
        {
            get { return dt_no; }
            set { if (dt_no != value || IsInitializing) { dt_no = value; OnPropertyChanged("DT_No"); } }
        }

        private string af_reffourniss;
        public string AF_RefFourniss
        {
            get { return af_reffourniss; }
            set { if (af_reffourniss != value || IsInitializing) { af_reffourniss = value; OnPropertyChanged("AF_RefFourniss"); } }
        }

        private string eu_enumere;
        public string EU_Enumere
        {
            get { return eu_enumere; }
            set { if (eu_enumere != value || IsInitializing) { eu_enumere = value; OnPropertyChanged("EU_Enumere"); } }
        }

        private Nullable<decimal> eu_qte;
        public Nullable<decimal> EU_Qte
        {
            get { return eu_qte; }
            set { if (eu_qte != value || IsInitializing) { eu_qte = value; OnPropertyChanged("EU_Qte"); } }
        }

        private Nullable<short> al_ttc;
        public Nullable<short> AL_TTC
        {
            get { return al_ttc; }
            set { if (al_ttc != value || IsInitializing) { al_ttc = value; OnPropertyChanged("AL_TTC"); } }
        }

        private Nullable<int> de_no;
        public Nullable<int> DE_No
        {
            get { return de_no; }
            set { if (de_no != value || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } }
        }

        private Nullable<decimal> al_pudevise;
        public Nullable<decimal> AL_PUDevise
        {
            get { return al_pudevise; }
            set { if (al_pudevise != value || IsInitializing) { al_pudevise = value; OnPropertyChanged("AL_PUDevise"); } }
        }

        private Nullable<decimal> al_puttc;
        public Nullable<decimal> AL_PUTTC
        {
            get { return al_puttc; }
            set { if (al_puttc != value || IsInitializing) { al_puttc = value; OnPropertyChanged("AL_PUTTC"); } }
        }

        private string ca_num;
        public string CA_Num
        {
            get { return ca_num; }
            set { if (ca_num != value || IsInitializing) { ca_num = value; OnPropertyChanged("CA_Num"); } }
        }

        private Nullable<decimal> al_taxe3;
        public Nullable<decimal> AL_Taxe3
        {
            get { return al_taxe3; }
            set { if (al_taxe3 != value || IsInitializing) { al_taxe3 = value; OnPropertyChanged("AL_Taxe3"); } }
        }

        private Nullable<short> al_typetaux3;
        public Nullable<short> AL_TypeTaux3
        {
            get { return al_typetaux3; }
            set { if (al_typetaux3 != value || IsInitializing) { al_typetaux3 = value; OnPropertyChanged("AL_TypeTaux3"); } }
        }

        private Nullable<short> al_typetaxe3;
        public Nullable<short> AL_TypeTaxe3
        {
            get { return al_typetaxe3; }
            set { if (al_typetaxe3 != value || IsInitializing) { al_typetaxe3 = value; OnPropertyChanged("AL_TypeTaxe3"); } }
        }

        private Nullable<short> al_period;
        public Nullable<short> AL_Period
        {
            get { return al_period; }
            set { if (al_period != value || IsInitializing) { al_period = value; OnPropertyChanged("AL_Period"); } }
        }

        private Nullable<DateTime> al_debut;
        /// <summary>
        /// DateTime equality compares ticks only, so a value differing only in its Kind counts as
        /// unchanged.
        /// </summary>
        public Nullable<DateTime> AL_Debut
        {
            get { return al_debut; }
            set { if (al_debut != value || IsInitializing) { al_debut = value; OnPropertyChanged("AL_Debut"); } }
        }

        private Nullable<DateTime> al_fin;
        public Nullable<DateTime> AL_Fin
        {
            get { return al_fin; }
            set { if (al_fin != value || IsInitializing) { al_fin = value; OnPropertyChanged("AL_Fin"); } }
        }

        private Nullable<short> al_gestannee;
        public Nullable<short> AL_GestAnnee
        {
            get { return al_gestannee; }
            set { if (al_gestannee != value || IsInitializing) { al_gestannee = value; OnPropertyChanged("AL_GestAnnee"); } }
        }

        private Nullable<short> al_prorata;
        public Nullable<short> AL_Prorata
        {
            get { return al_prorata; }
            set { if (al_prorata != value || IsInitializing) { al_prorata = value; OnPropertyChanged("AL_Prorata"); } }
        }

        private Nullable<short> al_reconduction;
        public Nullable<short> AL_Reconduction
        {
            get { return al_reconduction; }
            set { if (al_reconduction != value || IsInitializing) { al_reconduction = value; OnPropertyChanged("AL_Reconduction"); } }
        }

        private Nullable<decimal> al_prixru;
        public Nullable<decimal> AL_PrixRU
        {
            get { return al_prixru; }
            set { if (al_prixru != value || IsInitializing) { al_prixru = value; OnPropertyChanged("AL_PrixRU"); } }
        }

        private Nullable<decimal> al_cmup;
        public Nullable<decimal> AL_CMUP
        {
            get { return al_cmup; }
            set { if (al_cmup != value || IsInitializing) { al_cmup = value; OnPropertyChanged("AL_CMUP"); } }
        }

        private Nullable<short> al_valorise;
        public Nullable<short> AL_Valorise
        {
            get { return al_valorise; }
            set { if (al_valorise != value || IsInitializing) { al_valorise = value; OnPropertyChanged("AL_Valorise"); } }
        }

        private string ar_refcompose;
        public string AR_RefCompose
        {
            get { return ar_refcompose; }
            set { if (ar_refcompose != value || IsInitializing) { ar_refcompose = value; OnPropertyChanged("AR_RefCompose"); } }
        }

        private string ac_refclient;
        public string AC_RefClient
        {
            get { return ac_refclient; }
            set { if (ac_refclient != value || IsInitializing) { ac_refclient = value; OnPropertyChanged("AC_RefClient"); } }
        }

        private Nullable<decimal> al_montantht;
        public Nullable<decimal> AL_MontantHT
        {
            get { return al_montantht; }
            set { if (al_montantht != value || IsInitializing) { al_montantht = value; OnPropertyChanged("AL_MontantHT"); } }
        }

        private Nullable<decimal> al_montantttc;
        public Nullable<decimal> AL_MontantTTC
        {
            get { return al_montantttc; }
            set { if (al_montantttc != value || IsInitializing) { al_montantttc = value; OnPropertyChanged("AL_MontantTTC"); } }
        }

        private Nullable<short> al_factpoids;
        public Nullable<short> AL_FactPoids
        {
            get { return al_factpoids; }
            set { if (al_factpoids != value || IsInitializing) { al_factpoids = value; OnPropertyChanged("AL_FactPoids"); } }
        }

        private Nullable<short> al_escompte;
        public Nullable<short> AL_Escompte
        {
            get { return al_escompte; }
            set { if (al_escompte != value || IsInitializing) { al_escompte = value; OnPropertyChanged("AL_Escompte"); } }
        }

        private string rp_code;
        public string RP_Code
        {
            get { return rp_code; }
            set { if (rp_code != value || IsInitializing) { rp_code = value; OnPropertyChanged("RP_Code"); } }
        }

        private Nullable<int> al_qteressource;
        public Nullable<int> AL_QteRessource
        {
            get { return al_qteressource; }
            set { if (al_qteressource != value || IsInitializing) { al_qteressource = value; OnPropertyChanged("AL_QteRessource"); } }
        }

        private Nullable<int> al_no;
        public Nullable<int> AL_No
        {
            get { return al_no; }
            set { if (al_no != value || IsInitializing) { al_no = value; OnPropertyChanged("AL_No"); } }
        }

        private string al_codetaxe1;
        public string AL_CodeTaxe1
        {
            get { return al_codetaxe1; }
            set { if (al_codetaxe1 != value || IsInitializing) { al_codetaxe1 = value; OnPropertyChanged("AL_CodeTaxe1"); } }
        }

        private string al_codetaxe2;
        public string AL_CodeTaxe2
        {
            get { return al_codetaxe2; }
            set { if (al_codetaxe2 != value || IsInitializing) { al_codetaxe2 = value; OnPropertyChanged("AL_CodeTaxe2"); } }
        }

        private string al_codetaxe3;
        public string AL_CodeTaxe3
        {
            get { return al_codetaxe3; }
            set { if (al_codetaxe3 != value || IsInitializing) { al_codetaxe3 = value; OnPropertyChanged("AL_CodeTaxe3"); } }
        }

        private Nullable<int> al_nosoustotal;
        public Nullable<int> AL_NoSousTotal
        {
            get { return al_nosoustotal; }
            set { if (al_nosoustotal != value || IsInitializing) { al_nosoustotal = value; OnPropertyChanged("AL_NoSousTotal"); } }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        private Nullable<DateTime> cbmodification;
        public Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
      

        /// <summary>
        /// Restores every column to its default. Each setter below only stores and notifies when
        /// the value differs, unless IsInitializing is set; the reset relies on that flag to push
        /// every default, otherwise a field already equal to its default would raise no
        /// notification.
        /// </summary>
        public override void Initialize()
        {
            // Nullable columns reset to zero or Decimal.Zero rather than null, so after a reset
            // only the string columns hold null.
            AB_No = 0; // Identifiant du document commercial (Renseigner et invariable) <=> F_DOCENTETE.DO_Piece
            AL_Ligne = 0; // Numéro ligne du document
            AL_Ref = null; // Référence catalogue fournisseur.
            AL_TRemPied = 0; // Prise en compte valeur et type des colonnes REM_Val             1
            AL_TRemExep = 0; // Prise en compte dans le calcul des totaux                       1
            AR_Ref = null; // Référence article dans l'annuaire
            AL_Design = null; // Désignation de la ligne sur le document
            AL_Qte = Decimal.Zero; // Quantité de la ligne dans l'unité de stock
            AL_PoidsNet = Decimal.Zero; // Poids net de la ligne.
            AL_PoidsBrut = Decimal.Zero; // Poids brut de la ligne.
            AL_Remise01REM_Valeur = Decimal.Zero; // Valeur de la remise 1
            AL_Remise01REM_Type = 0; // Type de remise 1
            AL_Remise02REM_Valeur = Decimal.Zero; // Valeur de la remise 2
            AL_Remise02REM_Type = 0; // Type de remise 2
            AL_Remise03REM_Valeur = Decimal.Zero; // Valeur de la remise 3
            AL_Remise03REM_Type = 0; // Type de remise 3
            AL_PrixUnitaire = Decimal.Zero; // Prix unitaire de la ligne exprimé dans la monnaie de la pièce
            AL_Taxe1 = Decimal.Zero; // Pourcentage de la TVA portée sur son tarif associé.
            AL_TypeTaux1 = 0; // Type de TVA
            AL_TypeTaxe1 = 0; // Code de la taxe
            AL_Taxe2 = Decimal.Zero; // Pourcentage de la TVA portée sur son tarif associé.
            AL_TypeTaux2 = 0; // Type de TVA 2
            AL_TypeTaxe2 = 0; // Code de la taxe 2
            CO_No = 0; // User Linked Field. Linked with F_COMPTET.CO_No.
            AG_No1 = 0; // Agent associé au document <=> F_COLLABORATEUR.CO_No. Champ CALCULE
            AG_No2 = 0; // Apporteur d'Affaires associé au document <=> F_COLLABORATEUR.CO_No. Champ CALCULE
            DT_No = 0; // Territoire associé au document
            AF_RefFourniss = null; // Référence article dans la fiche fournisseur
            EU_Enumere = null; // Unité de la ligne (PCB, PAB, colis, palette...)
            EU_Qte = Decimal.Zero; // Nombre d'unité(s) par condition
            AL_TTC = 0; // Indique si le tarif est toutes taxes ou non
            DE_No = 0; // Identifiant du depot associe a l'article sur la ligne.
            AL_PUDevise = Decimal.Zero; // Prix unitaire de la ligne exprimé dans la monnaie de la devise
            AL_PUTTC = Decimal.Zero; // Prix unitaire TTC de la ligne exprimé dans la monnaie de la pièce
            CA_Num = null; // Code analytique
            AL_Taxe3 = Decimal.Zero; // Pourcentage de la TVA portée sur son tarif associé.
            AL_TypeTaux3 = 0; // Code type taux 3
            AL_TypeTaxe3 = 0; // Code de la taxe 3
            // Zero is outside the listed codes, so a reset line has no billing periodicity until
            // one is chosen.
            AL_Period = 0; // periodicité de facturation d'un article de contrat (1=mensuelle, 2=Bimestrielle, 3=Trimestrielle, 4=Quadrimestrielle, 5=Semestrielle, 6=Annuelle, 7= 2 ans, 8=3ans, 9=4 ans, 10=5 ans, 11 = 11 mois)
            // The billing start and end dates reset to SqlDateTime.MinValue rather than null, so a
            // fresh line carries a concrete date that a SQL datetime column can hold;
            // DateTime.MinValue lies before the datetime range and would be rejected on write.
            AL_Debut = SqlDateTime.MinValue; // date de début facturation d'un article de contrat
            AL_Fin = SqlDateTime.MinValue; // date de fin de facturation d'un article de contrat
            AL_GestAnnee = 0; // Indique si on prend en compte le nombre de jours dans le calcul de l'années : qte= prix/An / jour/Ans (1), ou qte = PrixAn / Mois/an * Jours/Mois * (Mois/an*12) (2)
            // The flag stays a short, with zero meaning off.
            AL_Prorata = 0; // facturation au prorata pour le premier mois ou les premiers mois (Calcul sur base d'un mois de 30 jours
            AL_Reconduction = 0; // reconduction automatique du contrat d'entretien
            AL_PrixRU = Decimal.Zero; // Prix de revient unitaire.
            AL_CMUP = Decimal.Zero; // CMUP
            AL_Valorise = 0; // Indique si la ligne de stock est d?j? valoris?e
            AR_RefCompose = null; // Référence article composant dans l'annuaire
            AC_RefClient = null; // Référence article chez client (en complément de AF_RefFourniss mais pour un client)
            AL_MontantHT = Decimal.Zero; // Montant HT total de la ligne exprimé dans la monnaie de la pièce.
            AL_MontantTTC = Decimal.Zero; // Montant TTC de la ligne exprimé dans la monnaie de la pièce.
            AL_FactPoids = 0; // Active la facturation au poids.
            AL_Escompte = 0; // Valide l'escompte sur ligne d'article dans un document en devise
            RP_Code = null; // Code Répartition analytique
            AL_QteRessource = 0; // quantité de ressource affectée à la ligne de contrat
            AL_No = 0; // User Linked Field. Linked with F_CONTACTT.CT_No.
            AL_CodeTaxe1 = null; // Code Taxe   
            AL_CodeTaxe2 = null; // Code Taxe2 
            AL_CodeTaxe3 = null; // Code Taxe3
            AL_NoSousTotal = 0; // Numéro d'ordre du sous-total de section.
            cbCreateur = null; // Profil cree l'enregistrement
            // This audit date resets to SqlSmallDateTime.MinValue, a different floor from the
            // billing dates, because the value must fit a smalldatetime range; using
            // SqlDateTime.MinValue here would fall outside that narrower range.
            cbModification = SqlSmallDateTime.MinValue; // Date de modification de l'enregistrement
        }
    }
}
