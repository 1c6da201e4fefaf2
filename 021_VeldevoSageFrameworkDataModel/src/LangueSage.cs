namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Alternate language slot; Aucune means the default language.
    /// </summary>
    // Names the SageFramework2 code used (issue 10) for the default language: Aucune <- Francaise,
    //     Français, Francais, Défaut, Default, Inconnue, RAS, Undefined.
    public enum LangueSage
    {
        Aucune = 0,
        Langue1 =1,
        Langue2 = 2
    }
}
