namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Party type a subscription belongs to: customer, supplier or internal.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Client <- CLIENT
    // Fournisseur <- FOURNISSEUR
    // Interne <- INTERNE
    // 45 other names (116 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Client <- AbonnementTypeTiers_Client, Tarif, TiersAbonnementProcess, TiersClient, Vente
    // Fournisseur <- AbonnementTypeTiers_Fournisseur, Achat, Collaborateur, Prospect (in
    //     _100C/Helper/Gecomaes/AbonnementHelper.MapLigneFieldsAndPeriodes.cs), TiersAbonnement, TiersFournisseur
    // Interne <- AbonnementInterne, AbonnementTypeTiers_Aucun, Absent, AutreTiers, Autres, CentraleAchat,
    //     Cession, ClientComptant, Comptable, Contact, DevisAchat, Diffuseur, Dossier, DossierContact,
    //     FournisseurRefCli, Internal, Internet, MarcheOuvert, Mixte, ModeleInterne, None, PROSPECT, Prospect,
    //     ProspectClient, SansTiers, TIERS, TRANSFERT, TiersAbonnementFicheInverse, TiersClientProspect,
    //     TiersLibre, Transaction, UtilisateurInterne, VenteCaisse
    // Bll/_100C_V3/Helper/Gecomaes: Interne <- AcquitFacture (AbonnementHelper.InsertPeriodiciteAndEntete), AutreTiers (AbonnementHelper.InsertLignes)
    // Bll/_100C_V5/Helper/Gecomaes: Interne <- Inconnu (AbonnementHelper+Private, cost price and CMUP, as the
    //     _100C_V6/I7_70/_100C_V3 twins), ModeleInterne (AbonnementHelper, message argument)
    public enum AbonnementTypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Interne = 2
    }
}
