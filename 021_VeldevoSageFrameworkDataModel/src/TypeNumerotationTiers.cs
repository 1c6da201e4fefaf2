namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How new third-party account codes are numbered.
    /// </summary>
    public enum TypeNumerotationTiers
    {
        Manuelle = 0,
        Automatique = 1,
        Racine = 2
    }
}
