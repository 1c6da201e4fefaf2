namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Life stage of a project.
    /// </summary>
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
