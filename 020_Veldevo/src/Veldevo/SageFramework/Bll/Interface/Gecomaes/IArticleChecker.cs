/*
 * Internal contract whose EstArticleGamme answers a yes-or-no question for one article reference.
 */
namespace Veldevo.SageFramework.Bll.Interface.Gecomaes
{
    /// <exclude />
    internal interface IArticleChecker
    {
        bool EstArticleGamme(string referenceArticle);
    }
}
