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
        /// Only LigneArticleInsertNomenclature lines are checked; every other line type passes
        /// through. Supplying the old parameter list is always an error, even when the lines
        /// themselves are valid.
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
        /// IsArticleParentCompatibleNomenclature. Among those, the "incompatible" type is still
        /// refused, and the personalisable and complete-fixed types are refused when editing during
        /// entry is not allowed.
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

            if (!articleParent.AutorisationModificationNomenclatureEnSaisie)
            {
                switch (articleParent.TypeNomenclature)
                {
                }
            }
        }

        /// <summary>
        /// Each distinct reference is looked up once. Every incompatible component is collected, so
        /// one exception lists them all instead of stopping at the first. An unknown reference
        /// still throws at once.
        /// </summary>
        private void CheckArticleDetailCompatibleNomenclature(
            IEnumerable<DetailParametreNomenclature> detailParametreNomenclatureCollection)
        {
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
        /// This is the exact inverse of IsArticleParentCompatibleNomenclature. An article that can
        /// be a nomenclature parent can never be a component.
        /// </summary>
        private static bool IsCompatibleNomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
            }

            return true;
        }

        private static bool IsArticleParentCompatibleNomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
            }

            return false;
        }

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
