/*
 * Both coefficient methods have empty bodies, so calling either one leaves the article exactly as
 * it was.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCoefficientInitializer : AbstractHelperHolderable, IArticleCoefficientInitializer
    {
        public ArticleCoefficientInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCoefficient(Article article)
        {
        }
        public void InitializeUpdate(Article article)
        {
        }
    }
}
