/*
 * Creates the packaging rows of a standard article. It reads the enum entries for the article's
 * IdConditionnement, has the conditionnement mapper convert them into packaging items for the
 * article's reference, and inserts each item with the creator guid.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class InsertConditionnementArticleHelper : AbstractHelperHolderable, IInsertConditionnementArticleHelper
    {
        public InsertConditionnementArticleHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
                throw new ArgumentNullException(nameof(articleStandard));
            var enumereConditionnementList = HelperHolder.EnumereConditionnementReader.GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            var conditionnementArticleMapper = HelperHolder.ConditionnementArticleMapper;
            var articleConditionnementCollection = conditionnementArticleMapper.Convert(enumereConditionnementList, articleStandard.Reference);
            // Items are inserted one at a time in the converted order, so an exception from
            // InsertAndRead stops the loop before the later items.
            foreach (var articleConditionnement in articleConditionnementCollection)
            {
                conditionnementArticleMapper.InsertAndRead(articleConditionnement, guidCreateur);
            }
        }
    }
}
