/*
 * Checks that an article's nomenclature type agrees with its stock tracking and entry options, and
 * on update realigns the type of a gamme article with the stored one. CheckNomenclature applies
 * three independent rules in turn and throws on the first that fails. CheckUpdateNomenclature
 * loads the stored article through the article mapper by its reference.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleNomenclatureChecker : AbstractHelperHolderable, IArticleNomenclatureChecker
    {
        #region Constructors

        public ArticleNomenclatureChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleNomenclatureChecker

        public void CheckNomenclature(Article article)
        {
            // Any tracking other than Aucun is refused for both commercial nomenclature types, for
            // example a CommercialeCompose item tracked ParLot.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose)
                {
                    throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
                }
            }

            // Allowing the composition to be edited during entry requires one of the two
            // commercial types. Unlike the other rules, this one throws ArgumentException rather
            // than Exception.
            if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature != TypeNomenclature.CommercialeComposant && article.TypeNomenclature != TypeNomenclature.CommercialeCompose)
            {
                throw new ArgumentException(string.Format("Le type de nomenclature {0} ne permet pas la modification de la composition de la nomenclature en saisie !", article.TypeNomenclature));
            }

            // Variable entry needs a nomenclature type other than Aucune.
            if (article.TypeNomenclature == TypeNomenclature.Aucune && article.SaisieVariable)
            {
                throw new Exception("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature.");
            }
        }

        public void CheckUpdateNomenclature(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            if (article is ArticleGamme)
            {
                // Mise à jour du type de nomenclature avec l'article du niveau supérieur car ce champ ne fait pas
                // partie des champs modifiables de l'article à gamme.

                Article initialArticle = HelperHolder.ArticleMapper.GetArticle(article.Reference);

                // Overwrites whatever type the caller supplied, so a changed TypeNomenclature on a
                // gamme article is discarded.
                article.TypeNomenclature = initialArticle.TypeNomenclature;
            }
        }

        #endregion
    }
}
