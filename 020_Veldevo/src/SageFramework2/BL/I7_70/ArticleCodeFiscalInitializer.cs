/*
 * Replaces a null fiscal code with an empty string, the reverse of the barcode and EDI
 * initializers, which turn blanks into null.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCodeFiscalInitializer : AbstractHelperHolderable, IArticleCodeFiscalInitializer
    {
        public ArticleCodeFiscalInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCodeFiscal(Article article)
        {
            // Only null is replaced. Whitespace-only codes are kept unchanged.
            if (article.CodeFiscal == null)
            {
                article.CodeFiscal = string.Empty;
            }
        }
    }
}
