namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Alternate language slot; Aucune means the default language.
    /// </summary>
    public enum LangueSage
    {
        Aucune = 0,
        Langue1 =1,
        Langue2 = 2
    }
}
