/*
 * Checks a standard article's packaging id against its stock-tracking type and then confirms the
 * packaging exists through ConditionnementHelper. It returns the same article instance it was
 * given.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleConditionnementChecker : AbstractHelperHolderable, IArticleConditionnementChecker
    {
        public ArticleConditionnementChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public Article CheckOrInitializeConditionnement(ArticleStandard articleStandard, TypeSuiviStock typeSuiviStock)
        {
            if (articleStandard == null)
                throw new System.ArgumentNullException(nameof(articleStandard));

            short idConditionnement = articleStandard.IdConditionnement;
            // A nonzero packaging id is allowed only when stock tracking is neither Aucun nor
            // ParLot. Example: id 3 with ParLot throws before any lookup is made.
            if (idConditionnement != 0)
            {
                if (typeSuiviStock == TypeSuiviStock.Aucun || typeSuiviStock == TypeSuiviStock.ParLot)
                {
                    throw new System.ArgumentException($"Un article dont le type de suivi de stock est égal " +
                        $"à {TypeSuiviStock.Aucun} ou {TypeSuiviStock.ParLot} ne peut pas avoir de conditionnement !");
                }

                // Whether the packaging exists is decided by ConditionnementHelper.CheckExists.
                this.HelperHolder.ConditionnementHelper.CheckExists(idConditionnement);
            }
            else if (idConditionnement < 0 || idConditionnement > 20)
            {
                articleStandard.IdConditionnement = 0;
            }
            else if (idConditionnement != 0)
            {
                short conditionnementId = articleStandard.IdConditionnement;
                if (this.HelperHolder.ConditionnementHelper.GetByCbIndice(conditionnementId) == null)
                {
                    articleStandard.IdConditionnement = 0;
                }
            }
            // The caller gets back the same object it passed in, typed as Article. An id of 0
            // comes back unchanged.
            return articleStandard;
        }
    }
}
