namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a payment is split across due dates.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- MONTANT
    // Pourcentage <- POURCENTAGE
    // 32 other names (72 references) were not mapped by the first pass (see the lines below).
    // Issue 10 (SageFramework2): Montant <- Forfaitaire
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Equilibre <- Euros, Faconnier, MontantRestant, Solde
    // Montant <- MontantFixe, Reste
    // Pourcentage <- Pourcent
    public enum TypeRepartitionReglement
    {
        Pourcentage = 0,
        Equilibre = 1,
        Montant = 2
    }
}
