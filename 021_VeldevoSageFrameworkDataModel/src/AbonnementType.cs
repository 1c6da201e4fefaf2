namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of subscription document, from proposal to termination and template.
    /// </summary>
    public enum AbonnementType
    {
        Proposition = 0,
        Abonnement = 1,
        Resiliation = 2,
        Modele = 3
    }
}
