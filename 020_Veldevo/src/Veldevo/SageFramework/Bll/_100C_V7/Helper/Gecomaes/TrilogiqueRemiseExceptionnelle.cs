namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// DL_TRemExep of a document line: how Sage treats the exceptional discount of the line.
    /// </summary>
    internal enum TrilogiqueRemiseExceptionnelle
    {
        TraitementEditable = 2
    }
}
