/*
 * Normalises and validates an article's warranty value. On initialisation, any value outside 0 to
 * 9999 is silently reset to 0. On update, only a negative value is refused, with an
 * ArgumentException that quotes it.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleGarantieInitializer : AbstractHelperHolderable, IArticleGarantieInitializer
    {
        #region Constructors

        public ArticleGarantieInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleGarantieInitializer

        public void InitializeGarantie(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // For example, 10000 or -3 becomes 0, while 9999 is kept.
            if (article.Garantie < 0 || article.Garantie > 9999)
            {
                article.Garantie = 0;
            }
        }

        public void InitializeUpdate(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            int garantie = article.Garantie;

            // Unlike initialisation, update does not clamp, so a value above 9999 passes here
            // unchanged.
            if (garantie < 0)
            {
                throw new ArgumentException(string.Format("La garantie de l'article ne peut pas être négative ! (Valeur = {0})", garantie));
            }
        }

        #endregion
    }
}
