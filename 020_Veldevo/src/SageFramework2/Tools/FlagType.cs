namespace SageFramework2.Tools
{
    /// <summary>
    /// Value Sage stores in its check-box columns (CG_Sommeil, CA_Sommeil, ...).
    /// </summary>
    internal enum FlagType : short
    {
        NoChecked = 0,
        Checked = 1
    }
}
