namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a line is renewed; -1 means not set.
    /// </summary>
    public enum ReconductionLigne
    {
        NonDefini = -1,
        Non = 0,
        Oui = 1
    }
}
