namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a subscription line is prorated, by quantity or by value.
    /// </summary>
    public enum AbonnementProrataLigne
    {
        Aucun = 0,
        Quantite = 1,
        Valeur = 2,
        QuantiteTotale = 3,
        ValeurTotale = 4
    }
}
