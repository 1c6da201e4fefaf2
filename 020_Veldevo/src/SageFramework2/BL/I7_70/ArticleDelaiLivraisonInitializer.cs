/*
 * Gives an article's delivery delay two rules. The initialization path silently resets values
 * outside 0 to 999 to zero. The update path leaves the value untouched and only rejects a negative
 * delay with an ArgumentException.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleDelaiLivraisonInitializer : AbstractHelperHolderable, IArticleDelaiLivraisonInitializer
    {
        public ArticleDelaiLivraisonInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeDelaiLivraison(Article article)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));

            // Unlike the manufacturing and shelf-life delays, this applies whatever the
            // nomenclature type. Example: 1200 becomes 0, while 999 is kept.
            if ((article.DelaiLivraison) < 0 || ((article.DelaiLivraison) > 999))
                article.DelaiLivraison = 0;
        }

        public void InitializeUpdate(Article article)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));

            int delailiv = article.DelaiLivraison;
            // There is no upper bound here, so 1500 passes an update even though the
            // initialization path would reset it to 0.
            if (delailiv < 0)
                throw new ArgumentException($"Le délai de livraison de l'article ne peut pas être négatif ! (Valeur = {delailiv})");
        }
    }
}
