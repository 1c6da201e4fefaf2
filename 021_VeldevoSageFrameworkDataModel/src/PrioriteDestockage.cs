namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Which storage location is picked first when taking stock out.
    /// </summary>
    public enum PrioriteDestockage
    {
        EmplacementNonPrincipal = 0,
        EmplacementPrincipal = 1,
        ZoneEmplacement = 2
    }
}
