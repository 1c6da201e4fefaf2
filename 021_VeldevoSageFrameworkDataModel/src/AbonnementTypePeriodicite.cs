namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Period unit for subscriptions; same values as AbonnementTypeDuree, kept in step.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Annee <- ANNEE
    // Mois <- MOIS
    // Semaine <- SEMAINE
    // 34 other names (54 references) name no defined member (another version) and were left as is.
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
