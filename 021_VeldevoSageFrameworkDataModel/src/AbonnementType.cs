namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of subscription document, from proposal to termination and template.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Modele <- MODELE
    // 44 other names (76 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Abonnement <- Contrat, Meta, ModeleFacturation, Periodique (in
    //     _100C_V6/Helper/Gecomaes/AbonnementHelper.CheckOrInitializeAbonnement.cs), VENTE
    // Modele <- AbonnementDirect, AbonnementModele, AbonnementPDV, AbonnementType_Diver, Articles, Blanc, Client,
    //     Comptabilise, Consommation, Contenu, Contrat (in _100C_V6/Helper/Gecomaes/AbonnementHelper.CheckOrInitializeQuantites.cs),
    //     Definitif, Devis, Diffuseur, DocumentEntreprise, Echeancier, GARANTIE, Libre, MODELE_ABONNEMENT, Model,
    //     ModeleAbonnement, ModeleAbonnementClient, ModeleOuSerie, Modeles, Paiement, Periodique,
    //     PeriodiqueNonSallarie, ProformaAchat, Referentiel, Rien_A_Facture, SpotHorsFacturation, TRANSFERT,
    //     TiersAvecPrixStock, Type4, Typologie
    // Resiliation <- AbonnementContrat, AbonnementFacturation, REGULARISATION, Resilie
    // Modele <- Prestation (in _100C_V3/Helper/Gecomaes/AbonnementHelper.InsertLignes), LigneDePresta (in _100C_V10/Helper/Gecomaes/AbonnementHelper.InsertLignes)
    // Bll/_100C_V3/Helper/Gecomaes/AbonnementHelper.CheckOrInitializeAbonnement: Abonnement <- VENTE (also in the message)
    public enum AbonnementType
    {
        Proposition = 0,
        Abonnement = 1,
        Resiliation = 2,
        Modele = 3
    }
}
