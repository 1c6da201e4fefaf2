namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How new third-party account codes are numbered.
    /// </summary>
    // SageFramework2: Manuelle <- Saisie; Automatique <- Auto
    public enum TypeNumerotationTiers
    {
        Manuelle = 0,
        Automatique = 1,
        Racine = 2
    }
}
