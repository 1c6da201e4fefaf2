namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Standard item, or item managed with variants.
    /// </summary>
    public enum TypeArticle
    {
        Standard = 0,
        Gamme = 1
    }
}
