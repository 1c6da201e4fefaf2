namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Courtesy title of a contact person.
    /// </summary>
    public enum Civilite
    {
        M = 0,
        Mme = 1,
        Mlle = 2
    }
}
