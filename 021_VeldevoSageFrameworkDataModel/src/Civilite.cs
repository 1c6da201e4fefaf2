namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Courtesy title of a contact person.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017: M <- MONSIEUR; Mme <- MADAME
    // 017_TorveVia/src/CiviliteMapper: INCONNUE (CtCiviliteInconnu, 3) stays dropped, no member at 3
    public enum Civilite
    {
        M = 0,
        Mme = 1,
        Mlle = 2
    }
}
