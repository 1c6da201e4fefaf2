namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Starts at 1; 0 is not a valid application.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Comptabilite <- COMPTABILITE, Compta, Comptable, Maestria
    // GestionCommerciale <- Commercial, GESCOM, GESCOM100, GESTION_COMMERCIALE, Gecom, GecomAes, Gecomaes, Gescom,
    //     SageCial, SageGestionCommerciale
    // 70 other names (87 references) name no defined member (another version) and were left as is.
    public enum TypeApplicationSage
    {
        Comptabilite = 1,
        GestionCommerciale = 2
    }
}
