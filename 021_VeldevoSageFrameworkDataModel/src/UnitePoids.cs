namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Weight unit, largest first.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Gramme <- G, GRAMME
    // Kilogramme <- KG, KILOGRAMME, Kg, Kilo
    // Milligramme <- MG, MILLIGRAMME, Mg
    // Quintal <- DTGRAMME, Q
    // Tonne <- Not_Specified, T
    public enum UnitePoids
    {
        Tonne = 0,
        Quintal = 1,
        Kilogramme = 2,
        Gramme = 3,
        Milligramme = 4
    }
}
