/*
 * Rejects article settings that conflict with VenteAuDebit. The checks run in a fixed order, so
 * the first conflict decides the exception type and message; the one case that does not throw is
 * packaging under useSageProcess.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CompatibiliteVenteAuDebitChecker : AbstractHelperHolderable, ICompatibiliteVenteAuDebitChecker
    {
        public CompatibiliteVenteAuDebitChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));
            if (article.VenteAuDebit)
            {
                // Serialised or lot-tracked stock is refused with a plain Exception that names the
                // tracking type and the reference.
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise ||
                    article.TypeSuiviStock == TypeSuiviStock.ParLot)
                    throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !",
                        article.TypeSuiviStock.ToString(), article.Reference));
            }
            // Any ArticleGamme with VenteAuDebit set is refused with ArgumentException, even when
            // its stock tracking passed the check above.
            if (article is ArticleGamme && article.VenteAuDebit == true)
                throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
            var articleStandard = article as ArticleStandard;
            if (articleStandard != null && articleStandard.VenteAuDebit && articleStandard.IdConditionnement > 0)
            {
                // For a standard article with packaging, useSageProcess true clears VenteAuDebit
                // instead of failing, and false throws ArgumentException.
                if (useSageProcess)
                    article.VenteAuDebit = false;
                else
                    throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
            }
        }
    }
}
