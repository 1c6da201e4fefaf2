/*
 * Keeps an article's net weight non-negative. InitializePoidsNet silently clamps a negative value
 * to 0, whereas InitializeUpdate rejects the same input with an ArgumentException that quotes it.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePoidsNetInitializer : AbstractHelperHolderable, IArticlePoidsNetInitializer
    {
        #region Constructors

        public ArticlePoidsNetInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePoidsNetInitializer

        public void InitializePoidsNet(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // For example, -0.1 becomes 0.0. Nothing in this class compares the net weight with
            // the gross weight.
            if (article.PoidsNet < 0.0M)
            {
                article.PoidsNet = 0.0M;
            }
        }

        public void InitializeUpdate(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            decimal poidsNet = article.PoidsNet;

            if (poidsNet < 0.0M)
            {
                throw new ArgumentException(string.Format("Le poids net de l'article ne peut pas être négatif ! (Valeur = {0})", poidsNet));
            }
        }

        #endregion
    }
}
