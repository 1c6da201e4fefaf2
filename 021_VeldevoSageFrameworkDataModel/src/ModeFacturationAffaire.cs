namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Project invoiced at a flat rate or by progress.
    /// </summary>
    // The UseOM analytic-account mappers, by the place of their Sage value (the stand-in's CompteAModeFacturationType
    //     0-1): Forfaitaire <- Cout, Avancement <- Activity (017_TorveVia/src/ModeFacturationTypeMapper); Forfaitaire <- Standard,
    //     Avancement <- Acompte (015_LibraryOM100CV8/src/ModeFacturationTypeMapper)
    public enum ModeFacturationAffaire
    {
        Forfaitaire = 0,
        Avancement = 1
    }
}
