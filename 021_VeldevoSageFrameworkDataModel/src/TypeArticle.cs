namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Standard item, or item managed with variants.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Gamme <- AR_Gamme, ArticleAGamme, ArticleAvecGamme, ArticleGamme, AvecGamme, EnGamme, GAMME
    // Standard <- ArticleStandard, Normal, SansGamme, Simple
    // 22 other names (34 references) name no defined member (another version) and were left as is.
    public enum TypeArticle
    {
        Standard = 0,
        Gamme = 1
    }
}
