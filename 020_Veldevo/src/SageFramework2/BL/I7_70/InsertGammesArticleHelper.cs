/*
 * Inserts the gamme rows of an article, then its gamme combinations. For each requested gamme
 * index it selects the enum entries of IdGamme1 or IdGamme2, optionally narrowed by the caller's
 * enum list, and inserts one gamme-article row per entry. Afterwards it reads both gamme lists
 * back by reference and inserts every combination built from them. A null index list means both
 * gammes.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class InsertGammesArticleHelper : AbstractHelperHolderable, IInsertGammesArticleHelper
    {
        public InsertGammesArticleHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur, IEnumerable<short> indiceGammeCollection = null,
            IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));

            // The default is {0, 1}: index 0 selects IdGamme1 and index 1 selects IdGamme2, as the
            // switch below shows.
            if (indiceGammeCollection == null)
            {
                indiceGammeCollection = new List<short> { 0, 1 };
            }
            else if (indiceGammeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");
            }

            var gammeArticleMapper = HelperHolder.GammeArticleMapper;
            var enumGammeMapper = HelperHolder.EnumGammeMapper;
            var arteNumRefMapper = HelperHolder.ArteNumRefMapper;
            // Shared by both gammes, this criterion keeps only enum rows whose EG_Enumere is not
            // empty.
            var noChildHierarchyCriteria = new CriteriaComparison("EG_Enumere", ComparisonOperator.NotEqualTo, string.Empty);
            foreach (var indiceGamme in indiceGammeCollection)
            {
                CriteriaIn enumeresGammeIn = null;
                var idGamme = default(int);
                switch (indiceGamme)
                {
                    case 0:
                        idGamme = article.IdGamme1;
                        if (enumeresGamme1 != null)
                            enumeresGammeIn = new CriteriaIn("EG_Enumere", includeEnumeres1, enumeresGamme1);
                        break;
                    case 1:
                        idGamme = article.IdGamme2;
                        if (enumeresGamme2 != null)
                            enumeresGammeIn = new CriteriaIn("EG_Enumere", includeEnumeres2, enumeresGamme2);
                        break;
                }
                var idGammeCriteria = new CriteriaComparison("EG_Champ", ComparisonOperator.Equals, idGamme);
                var criterias = enumeresGammeIn != null
                    ? new Criteria[] { idGammeCriteria, noChildHierarchyCriteria, enumeresGammeIn }
                    : new Criteria[] { idGammeCriteria, noChildHierarchyCriteria };
                // All criteria are combined with AND: EG_Champ equal to the gamme id, a non-empty
                // EG_Enumere, and the optional enum filter.
                var criteria = new CriteriaLogical(LogicalOperator.And, criterias);
                var enumGammeItemCollection = enumGammeMapper.GetByCriteria(criteria);
                foreach (var enumGammeItem in enumGammeItemCollection)
                {
                    // One row is mapped and inserted for each matching enum entry, tagged with its
                    // indiceGamme.
                    var gammeArticle = gammeArticleMapper.MapGammeArticle(article, enumGammeItem, indiceGamme, guidCreateur);
                    gammeArticleMapper.InsertAndRead(gammeArticle, guidCreateur);
                }
            }
            // The combinations come from the gamme rows read back for the whole reference, so rows
            // stored before this call also take part.
            var gamme1CollectionMapped = gammeArticleMapper.GetListGamme1ByRefArticle(article.Reference);
            var gamme2CollectionMapped = gammeArticleMapper.GetListGamme2ByRefArticle(article.Reference);
            var copyArticleNumRefCollection = arteNumRefMapper.BuildCombinaisonsGammes(article.Reference, gamme1CollectionMapped,
                gamme2CollectionMapped, guidCreateur);
            foreach (var copyArticleNumRef in copyArticleNumRefCollection)
                arteNumRefMapper.InsertAndRead(copyArticleNumRef, guidCreateur);
        }
    }
}
