namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Life stage of a project.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // EnCours <- Encours
    // 4 other names (4 references) were not mapped by the first pass (see the lines below).
    public enum StatutAffaire
    {
        Proposition = 0,
        Accepte = 1, 
        Perdu = 2,
        EnCours = 3,
        EnAttente = 4,
        Termine = 5
    }
}
