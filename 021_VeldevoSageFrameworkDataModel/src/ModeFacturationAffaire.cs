namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Project invoiced at a flat rate or by progress.
    /// </summary>
    public enum ModeFacturationAffaire
    {
        Forfaitaire = 0,
        Avancement = 1
    }
}
