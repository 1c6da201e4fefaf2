namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How shipping costs are computed: by value or by fixed or variable grid.
    /// </summary>
    public enum TypeCalculFraisExpedition
    {
        Valeur = 0,
        GrilleFixe = 1,
        GrilleVariable = 2
    }
}
