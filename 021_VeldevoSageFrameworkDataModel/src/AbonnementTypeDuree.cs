namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Unit of subscription duration; the civil units follow calendar boundaries.
    /// </summary>
    public enum AbonnementTypeDuree
    {
        Jours = 0,
        Semaine = 1,
        Mois = 2,
        Annee = 3,
        MoisCivil = 4,
        AnneeCivile = 5
    }
}
