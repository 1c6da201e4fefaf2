namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a subscription line is prorated, by quantity or by value.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // Aucun <- Prorata_Aucun
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- Inchange, Journalier, NonDefini
    public enum AbonnementProrataLigne
    {
        Aucun = 0,
        Quantite = 1,
        Valeur = 2,
        QuantiteTotale = 3,
        ValeurTotale = 4
    }
}
