/*
 * Validates an update of an existing article against the stored copy fetched by its reference. The
 * type may never change. Once the article appears in document or subscription lines, its stock
 * tracking type and gamme ids are locked. Standard articles with packaging also have VenteAuDebit
 * cleared.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleUpdateChecker : AbstractHelperHolderable, IArticleUpdateChecker
    {
        public ArticleUpdateChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void CheckUpdate(Article article)
        {
            var articleMapped = HelperHolder.ArticleMapper.GetArticle(article.Reference);
            if (article.TypeArticle != articleMapped.TypeArticle)
                throw new System.ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");

            var checkRelation = HelperHolder.ArticleCheckRelationHelper;
            // F_ABOLIGNE is queried only when no document line was found, because either hit alone
            // locks the same properties, and this saves a round trip.
            var presenceDansDocligne = checkRelation.GetNbPresencesDansF_DOCLIGNE(article.Reference);
            var presenceDansAboligne = false;
            if (presenceDansDocligne == false)
                presenceDansAboligne = checkRelation.GetNbPresencesDansF_ABOLIGNE(article.Reference);

            string messageFormat = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";
            if (presenceDansDocligne || presenceDansAboligne)
            {
                if (article.TypeSuiviStock != articleMapped.TypeSuiviStock)
                    throw new System.ArgumentException(string.Format(messageFormat, "TypeSuiviStock"));
                var articleGamme = article as ArticleGamme;
                var articleGammeMapped = articleMapped as ArticleGamme;
                // Gamme ids are compared only when both the incoming and the stored article are
                // ArticleGamme. Otherwise only TypeSuiviStock is checked.
                if (articleGamme != null && articleGammeMapped != null)
                {
                    if (articleGamme.IdGamme1 != articleGammeMapped.IdGamme1)
                        throw new System.ArgumentException(string.Format(messageFormat, "IdGamme1"));
                    if (articleGamme.IdGamme2 != articleGammeMapped.IdGamme2)
                        throw new System.ArgumentException(string.Format(messageFormat, "IdGamme2"));
                }
            }

            var articleStandard = article as ArticleStandard;
            // A standard article with packaging (IdConditionnement > 0) has VenteAuDebit forced to
            // false without an error, whether or not it is referenced in lines.
            if (articleStandard != null && articleStandard.IdConditionnement > 0 && articleStandard.VenteAuDebit)
                article.VenteAuDebit = false;
        }
    }
}
