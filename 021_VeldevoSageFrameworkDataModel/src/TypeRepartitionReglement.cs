namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a payment is split across due dates.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- MONTANT
    // Pourcentage <- POURCENTAGE
    // 32 other names (72 references): see the lines below.
    // SageFramework2: Montant <- Forfaitaire
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Equilibre <- Euros, Faconnier, MontantRestant, Solde
    // Montant <- MontantFixe, Reste
    // Pourcentage <- Pourcent
    // Equilibre <- APRES_AFFAIRE (in I7_70/), SoldeNet (in I7_70/), IMPUTATION_COMPLEMENT (in I8_01/), EnEquilibre (in _100C/),
    //     ComptantTaux (in _100C/), Facture (in _100C_V10/), ReglerSolde (in _100C_V2/), Comptabilisation (in _100C_V3/),
    //     SolutionNette (in _100C_V3/), PaiementSurDocument (in _100C_V6/), SoldeDesReglements (in _100C_V7/)
    // Pourcentage <- EnPourcentage (in _100C/)
    // Bll/_100C/Helper/Gecomaes/AbonnementHelper.UpdateLignesAbonnementAndReglement (AppliquerModeleReglement, as the I7_70/_100C_V10 twins):
    //     Equilibre <- MontantRestant (the earlier pass had left the filter as true)
    public enum TypeRepartitionReglement
    {
        Pourcentage = 0,
        Equilibre = 1,
        Montant = 2
    }
}
