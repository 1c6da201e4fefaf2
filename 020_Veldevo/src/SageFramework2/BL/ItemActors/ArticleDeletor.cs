using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    /// <summary>
    /// Gestion de suppression d'un article
    /// </summary>
    internal class ArticleDeletor : AbstractHelperHolderable, IArticleDeletor
    {
        public ArticleDeletor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// The gescom article manager of the same Sage manager checks the article's relations
        /// (document lines, stock, lots, tariffs, ...) and deletes the article and its linked rows
        /// in one transaction.
        /// </summary>
        public void Delete(string artRef)
        {
            HelperHolder.SageManager.Gecomaes.ArticleManager.Delete(artRef);
        }
    }
}
