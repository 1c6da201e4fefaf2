namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Period unit for subscriptions; same values as AbonnementTypeDuree, kept in step.
    /// </summary>
    public enum AbonnementTypePeriodicite
    {
        Jours = 0,
        Semaine = 1,
        Mois = 2,
        Annee = 3,
        MoisCivil = 4,
        AnneeCivile = 5
    }
}
