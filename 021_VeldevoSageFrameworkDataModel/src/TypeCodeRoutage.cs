namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Type of routing code used for e-invoice delivery.
    /// </summary>
    public enum TypeCodeRoutage
    {
        CodeService = 0,
        GLN = 1,
        ODETTE = 2,
        SWIFT = 3,
        Autre = 4
    }
}
