/*
 * Validates an update of an existing article against its stored version, loaded by reference. A
 * change of article type is refused outright. If the reference already appears in document or
 * subscription lines, the stock tracking type and, for range articles, both range ids are frozen.
 * Finally, a standard article with a packaging id has its VenteAuDebit flag cleared rather than
 * rejected.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleUpdateChecker : AbstractHelperHolderable, IArticleUpdateChecker, IDisposable
    {
        public ArticleUpdateChecker(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public void CheckUpdate(Veldevo.SageFramework.DataModel.Article article)
        {
            var dbArticle = this.HelperHolder.ArticleMapper.GetArticle(article.Reference);
            if (article.TypeArticle != dbArticle.TypeArticle)
            {
                throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");
            }
            var relationChecker = this.HelperHolder.ArticleCheckRelationHelper;
            // The subscription-line query runs only when no document line was found. Either
            // presence freezes the same properties, so the second lookup would change nothing.
            bool isPresenceDansF_DOCLIGNE = relationChecker.GetNbPresencesDansF_DOCLIGNE(article.Reference);
            bool isPresenceDansF_ABOLIGNE = false;
            if (!isPresenceDansF_DOCLIGNE)
            {
                isPresenceDansF_ABOLIGNE = relationChecker.GetNbPresencesDansF_ABOLIGNE(article.Reference);
            }
            const string proprieteNonModifiableExceptionMsg = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";

            if (isPresenceDansF_DOCLIGNE || isPresenceDansF_ABOLIGNE)
            {
                if (article.TypeSuiviStock != dbArticle.TypeSuiviStock)
                {
                    throw new ArgumentException(string.Format(proprieteNonModifiableExceptionMsg, nameof(article.TypeSuiviStock)));
                }
                // The range ids are compared only when both the incoming and the stored article
                // are ArticleGamme; if either is not, this comparison is skipped.
                if (article is ArticleGamme articleGamme && dbArticle is ArticleGamme dbArticleGamme)
                {
                    if (articleGamme.IdGamme1 != dbArticleGamme.IdGamme1)
                    {
                        throw new ArgumentException(string.Format(proprieteNonModifiableExceptionMsg, nameof(articleGamme.IdGamme1)));
                    }
                    if (articleGamme.IdGamme2 != dbArticleGamme.IdGamme2)
                    {
                        throw new ArgumentException(string.Format(proprieteNonModifiableExceptionMsg, nameof(articleGamme.IdGamme2)));
                    }
                }
            }
            
            // IF @inIdConditionnement > 0 AND @bVenteAuDebit = 1
            if (article is ArticleStandard articleStandard && articleStandard.IdConditionnement > 0 && articleStandard.VenteAuDebit)
            {
                // This mutates the caller's article instead of throwing. For example,
                // IdConditionnement 3 with VenteAuDebit true leaves the method with VenteAuDebit
                // false.
                article.VenteAuDebit = false;
            }
        }
    }
}
