namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock movement in quantity or in value.
    /// </summary>
    public enum TypeMouvement
    {
        Aucun = 0, 
        EntreeQuantite = 1,
        EntreeFrancs = 2,
        SortieQuantite = 3,
        SortieFrancs = 4
    }
}
