namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Standard item, or item managed with variants.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Gamme <- AR_Gamme, ArticleAGamme, ArticleAvecGamme, ArticleGamme, AvecGamme, EnGamme, GAMME
    // Standard <- ArticleStandard, Normal, SansGamme, Simple
    // 22 other names (34 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Gamme <- Article, CategorieGamme, GRILLE, Geree, GrilleColoris, MATRICIEL, Piece, ProduitDecline,
    //     SurMesure, TypeArticlePar, TypeTailleCouleur, WithDimensions
    // Standard <- ARTICLE, AR_Article, EnUnite, Neutre, ProduitBase, STANDARDISE, TypeArticleSimple
    // 2 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // Gamme <- ChargeParRef (in Bll/Common/Helper/PrixUnitaireHelper: its branch prices by gamme)
    // Commentaire (_100C_V5, _100C_V7 ArticleMapper) and ArticleRessourceIndispensableCommePrerequis (I8_01
    //     ArticleMapper) stay dropped: the twins (SageFramework2 _100C and I7_70 ArticleMapper, Bll I8_01/_100C_V5
    //     ArticleManager) test the raw value 2 (or LessThan 2), no TypeArticle member.
    public enum TypeArticle
    {
        Standard = 0,
        Gamme = 1
    }
}
