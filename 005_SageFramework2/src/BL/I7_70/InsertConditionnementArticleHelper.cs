/*
 * Creates the packaging records of a standard article. It reads the enumerated packagings for the
 * article's IdConditionnement, converts them into article packaging records tied to the article's
 * reference, then inserts each one with the creator guid. A null article throws.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class InsertConditionnementArticleHelper : AbstractHelperHolderable, IInsertConditionnementArticleHelper, IDisposable
    {
        public InsertConditionnementArticleHelper(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                throw new ArgumentNullException(nameof(articleStandard));
            }

            // The list depends only on IdConditionnement, so whatever the reader returns for that
            // id determines which records are inserted.
            var enumCondList = this.HelperHolder.EnumereConditionnementReader.GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            var conditionnementArticleMapper = this.HelperHolder.ConditionnementArticleMapper;
            var condArticleList = conditionnementArticleMapper.Convert(enumCondList, articleStandard.Reference);

            foreach (var condArticle in condArticleList)
            {
                conditionnementArticleMapper.Insert(condArticle, guidCreateur, true);
            }
        }
    }
}
