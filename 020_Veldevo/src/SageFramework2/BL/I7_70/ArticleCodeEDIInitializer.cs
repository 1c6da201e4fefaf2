/*
 * Turns a blank EDI code into null so that an empty value is treated as absent, after rejecting a
 * null article.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCodeEDIInitializer : AbstractHelperHolderable, IArticleCodeEDIInitializer
    {
        public ArticleCodeEDIInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCodeEDI(Article article)
        {
            if (article == null)
                throw new System.ArgumentNullException(nameof(article));

            // Null, "" and whitespace-only codes become null. Non-blank codes are left as they
            // are, untrimmed.
            if (string.IsNullOrWhiteSpace(article.CodeEDI))
                article.CodeEDI = null;
        }
    }
}
