namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How shipping costs are computed: by value or by fixed or variable grid.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // GrilleVariable <- Coefficient, Sur1000, Unitaire, ValeurParGrille, Variable
    // Valeur <- AucunCalcul, Fixe, Montant
    public enum TypeCalculFraisExpedition
    {
        Valeur = 0,
        GrilleFixe = 1,
        GrilleVariable = 2
    }
}
