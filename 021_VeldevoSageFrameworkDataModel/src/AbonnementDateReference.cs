namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Classe des DateReference
    /// </summary>
    public enum AbonnementDateReference
    {
        /// <summary>
        /// Whether a subscription date refers to its start or its end.
        /// </summary>
        DateDebut = 0,
        DateFin = 1
    }
}
