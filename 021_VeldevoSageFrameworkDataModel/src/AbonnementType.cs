namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of subscription document, from proposal to termination and template.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Modele <- MODELE
    // 44 other names (76 references) name no defined member (another version) and were left as is.
    public enum AbonnementType
    {
        Proposition = 0,
        Abonnement = 1,
        Resiliation = 2,
        Modele = 3
    }
}
