namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of storage location.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Contrôle <- Controle, EmplacementControle, EmplacementDeControle, ZoneControle
    // Standard <- Classique, EmplacementStandard, Emplacement_standard, Normal
    // Transit <- EmplacementTransit
    // 20 other names (113 references) name no defined member (another version) and were left as is.
    public enum TypeEmplacement
    {
        Standard = 0,
        Transit = 1, 
        Contrôle = 2,
    }
}
