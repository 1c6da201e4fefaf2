namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Alternate language slot; Aucune means the default language.
    /// </summary>
    // Names the SageFramework2 code used for the default language: Aucune <- Francaise,
    //     Français, Francais, Défaut, Default, Inconnue, RAS, Undefined.
    // Also pointed at these members by the OM mappers of 015/017: Aucune <- Francais (the base language); Langue1 <- Anglais; Langue2 <- Espagnol, Italien
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucune <- Null
    // Langue1 <- Anglais
    // Langue2 <- Espagnol
    public enum LangueSage
    {
        Aucune = 0,
        Langue1 =1,
        Langue2 = 2
    }
}
