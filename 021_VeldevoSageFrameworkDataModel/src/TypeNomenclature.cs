namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of bill of materials or linked item.
    /// </summary>
    public enum TypeNomenclature
    {
        Aucune = 0,
        Fabrication = 1,
        CommercialeCompose = 2,
        CommercialeComposant = 3,
        ArticleLie = 4
    }
}
