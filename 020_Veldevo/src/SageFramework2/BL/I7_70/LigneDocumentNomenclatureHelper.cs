/*
 * Validates article lines that carry their own nomenclature before they are used.
 * CheckParamNomenclatureDetails refuses the separate parameter list. Then, for each
 * insert-nomenclature line, it checks that the parent article's nomenclature type allows a manual
 * nomenclature and that each component article's type lets it serve as a component. Articles come
 * from the line-document cache and a missing one throws; incompatible components are reported
 * together in one exception listing every offending reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    ///     Document ligne nomenclature helper
    /// </summary>
    internal class LigneDocumentNomenclatureHelper : AbstractHelperHolderable, ILigneDocumentNomenclatureHelper
    {
        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="helperHolder">helper holder</param>
        public LigneDocumentNomenclatureHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// A non-empty parametreNomenclatureList is refused outright, while null or empty is
        /// accepted and ignored.
        /// </summary>
        public void CheckParamNomenclatureDetails(List<LigneDocument> ligneArticles,
            List<ParametreNomenclature> parametreNomenclatureList)
        {
            if (parametreNomenclatureList != null && parametreNomenclatureList.Count > 0)
            {
                throw new Exception(
                    "L'utilisation du paramètre 'parametreNomenclatureList' n'est plus supporté en objets métiers." +
                    "\nMerci d'utiliser les nomenclatures renseignées directement dans les lignes de type LigneArticleInsertNomenclature.");
            }

            // OfType skips every line that is not a LigneArticleInsertNomenclature. The parent
            // check runs even when the component list is null or empty, whereas the component
            // check needs at least one detail.
            foreach (LigneArticleInsertNomenclature ligneArticle in ligneArticles.OfType<LigneArticleInsertNomenclature>())
            {
                // Check if ArticleParent is compliant with nomenclature.
                CheckArticleParentCompatibleNomenclature(ligneArticle.RefArticle);

                // Check if all DetailParametreNomenclature are "complient" with nomenclature.
                if (ligneArticle.Nomenclature != null && ligneArticle.Nomenclature.Count > 0)
                {
                    // Check if all article details can be set for nomenclatureMetaData
                    CheckArticleDetailCompatibleNomenclature(ligneArticle.Nomenclature);
                }
            }
        }
        /// <summary>
        /// The parent must carry one of the three nomenclature types accepted by
        /// IsArticleParentCompatibleNomenclature. Among those, the ArticleLie type is still
        /// refused, and the CommercialeComposant and CommercialeCompose types are refused when editing
        /// during entry is not allowed.
        /// </summary>
        private void CheckArticleParentCompatibleNomenclature(string refArticle)
        {
            // Get parent article 
            Article articleParent = GetArticleThrowExceptionIfNotExist(refArticle);
            // Get nomenclature type of parent article
            TypeNomenclature typeNomenclatureMetaData = articleParent.TypeNomenclature;
            // Check is compliant
            if (!IsArticleParentCompatibleNomenclature(typeNomenclatureMetaData))
            {
                throw new ArgumentException(
                    "L'article '" + refArticle + "' ne peut pas être associé à une ligne de type LigneArticleInsertNomenclature !");
            }

            if (typeNomenclatureMetaData == TypeNomenclature.ArticleLie)
            {
                throw new Exception(
                    "Il est impossible de définir une nomenclature manuellement sur un article lié ! Utiliser le type LigneArticle !");
            }

            if (!articleParent.AutorisationModificationNomenclatureEnSaisie)
            {
                switch (articleParent.TypeNomenclature)
                {
                    case TypeNomenclature.CommercialeComposant:
                    case TypeNomenclature.CommercialeCompose:
                        throw new Exception(
                            "La modification en saisie n’est pas autorisée pour l'article '" + refArticle + "'. L’utilisation d’une ligne de type LigneArticleInsertNomenclature est donc impossible !");
                }
            }
        }

        private void CheckArticleDetailCompatibleNomenclature(
            IEnumerable<DetailParametreNomenclature> detailParametreNomenclatureCollection)
        {
            // Duplicate component references are looked up once, and all incompatible ones are
            // gathered before throwing so that the message names each of them.
            IEnumerable<string> distinctRefArticles =
                detailParametreNomenclatureCollection.Select(o => o.RefArticle).Distinct();
            List<string> incompatibleRefArticles = new List<string>();
            foreach (string refArticle in distinctRefArticles)
            {
                Article article = GetArticleThrowExceptionIfNotExist(refArticle);
                TypeNomenclature typeDetailNomenclature = article.TypeNomenclature;

                if (!IsCompatibleNomenclature(typeDetailNomenclature))
                {
                    incompatibleRefArticles.Add(refArticle);
                }
            }

            if (incompatibleRefArticles.Count > 0)
            {
                throw new ArgumentException(
                    "Les types de nomenclature, des articles suivants, les empêchent d'être utilisés comme composant de nomenclature." +
                    Environment.NewLine + string.Join(", ", incompatibleRefArticles));
            }
        }

        /// <summary>
        /// Exact complement of IsArticleParentCompatibleNomenclature: a type accepted for a parent
        /// is refused as a component, and the other way round.
        /// </summary>
        private static bool IsCompatibleNomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.CommercialeCompose:
                case TypeNomenclature.ArticleLie:
                case TypeNomenclature.CommercialeComposant:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Any nomenclature type outside these three is refused for a parent.
        /// </summary>
        private static bool IsArticleParentCompatibleNomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.CommercialeCompose:
                case TypeNomenclature.ArticleLie:
                case TypeNomenclature.CommercialeComposant:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Reads through the cache helper and turns a missing article into an ArgumentException
        /// that names the reference.
        /// </summary>
        private Article GetArticleThrowExceptionIfNotExist(string refArticle)
        {
            Article article = HelperHolder.LigneDocumentCacheHelper.GetArticle(refArticle);
            if (article == null)
            {
                throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");
            }

            return article;
        }
    }
}
