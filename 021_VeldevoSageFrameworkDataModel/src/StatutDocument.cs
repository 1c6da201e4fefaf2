namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Workflow status of a document.
    /// </summary>
    public enum StatutDocument
    {
        Saisie = 0,
        Confirme = 1,
        Accepte = 2,
        Perdu = 3,
        Archive = 4
    }
}
