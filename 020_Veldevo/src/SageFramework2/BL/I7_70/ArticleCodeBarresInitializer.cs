/*
 * Turns a blank barcode into null so that an empty value is treated as absent, after rejecting a
 * null article.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCodeBarresInitializer : AbstractHelperHolderable, IArticleCodeBarresInitializer
    {
        public ArticleCodeBarresInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCodeBarres(Article article)
        {
            if (article == null)
                throw new System.ArgumentNullException(nameof(article));

            // Null, "" and "   " all become null. Any other value is kept exactly as given, with
            // no trimming.
            if (string.IsNullOrWhiteSpace(article.CodeBarres))
                article.CodeBarres = null;
        }
    }
}
