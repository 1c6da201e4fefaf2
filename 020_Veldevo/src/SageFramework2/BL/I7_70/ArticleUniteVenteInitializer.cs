/*
 * Defaults and validates an article's IdUniteVente in place.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleUniteVenteInitializer : AbstractHelperHolderable, IArticleUniteVenteInitializer
    {
        public ArticleUniteVenteInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void CheckOrInitialize(Article article, bool useSageProcess)
        {
            if (useSageProcess && article.IdUniteVente == 0)
                article.IdUniteVente = 1; //1 => Numero de l'unité de vente principale/back-office

            // Unit 1 is never checked, and any other value goes to the existence checker,
            // including 0 when useSageProcess is false. Example: with useSageProcess true, 0
            // becomes 1 and skips the check.
            if (article.IdUniteVente != 1)
                HelperHolder.ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(article.IdUniteVente);
        }
    }
}
