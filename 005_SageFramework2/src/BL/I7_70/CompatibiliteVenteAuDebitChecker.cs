/*
 * Rejects VenteAuDebit on articles it cannot be combined with: serial or lot stock tracking, range
 * articles, and standard articles with a packaging id. The checks run in that order, so the first
 * conflict decides the message. In the packaging case under the Sage process, the flag is cleared
 * on the article instead of throwing.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class CompatibiliteVenteAuDebitChecker : AbstractHelperHolderable, ICompatibiliteVenteAuDebitChecker, IDisposable
    {
        public CompatibiliteVenteAuDebitChecker(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public void CheckCompatibiliteVenteAuDebit(Veldevo.SageFramework.DataModel.Article article, bool useSageProcess)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }
            if (article.VenteAuDebit && (article.TypeSuiviStock == TypeSuiviStock.AvecNumSerie || article.TypeSuiviStock == TypeSuiviStock.AvecNumLot))
            {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !", article.TypeSuiviStock.ToString(), article.Reference));
            }
            if (article is ArticleGamme && article.VenteAuDebit)
            {
                throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
            }
            if (article is ArticleStandard articleStandard && articleStandard.VenteAuDebit && articleStandard.IdConditionnement > 0)
            {
                // With the Sage process the article is mutated and the method returns. Without it,
                // the same state throws ArgumentException.
                if (useSageProcess)
                {
                    article.VenteAuDebit = false;
                    return;
                }

                throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
            }
        }
    }
}
