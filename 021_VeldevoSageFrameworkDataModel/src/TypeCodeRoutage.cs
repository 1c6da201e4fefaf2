namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Type of routing code used for e-invoice delivery.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Autre <- EmailEntreprise
    // CodeService <- Interne_SE
    public enum TypeCodeRoutage
    {
        CodeService = 0,
        GLN = 1,
        ODETTE = 2,
        SWIFT = 3,
        Autre = 4
    }
}
