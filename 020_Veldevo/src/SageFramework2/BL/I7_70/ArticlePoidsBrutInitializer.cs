/*
 * Keeps an article's gross weight non-negative. Initialisation clamps a negative value to zero,
 * while update refuses it with an ArgumentException that quotes the value; both throw
 * ArgumentNullException for a null article.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePoidsBrutInitializer : AbstractHelperHolderable, IArticlePoidsBrutInitializer
    {
        #region Constructors

        public ArticlePoidsBrutInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePoidsBrutInitializer

        public void InitializePoidsBrut(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // For example, -2.5 becomes 0.0; zero and any positive value are kept, with no upper
            // bound.
            if (article.PoidsBrut < 0.0M)
            {
                article.PoidsBrut = 0.0M;
            }
        }

        public void InitializeUpdate(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            decimal poidsBrut = article.PoidsBrut;

            if (poidsBrut < 0.0M)
            {
                throw new ArgumentException(string.Format("Le poids brut de l'article ne peut pas être négatif ! (Valeur = {0})", poidsBrut));
            }
        }

        #endregion
    }
}
