/*
 * Creates the range rows of a range article and then their combinations. For each range index (0
 * for IdGamme1, 1 for IdGamme2), it selects the enumerated values of that range field with a
 * non-empty EG_Enumere, optionally filtered by a caller list, and maps and inserts each one.
 * Afterwards it reads back the stored rows of both ranges by article reference and inserts every
 * combination built from them. The combinations come from stored rows, so they must follow the
 * inserts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using Veldevo.SageFramework.Common.Dtos;

namespace SageFramework2.BL.I7_70
{
    internal class InsertGammesArticleHelper : AbstractHelperHolderable, IInsertGammesArticleHelper, IDisposable
    {
        public InsertGammesArticleHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur, IEnumerable<short> indiceGammeCollection = null, IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // A null collection means both ranges. Only negative indices are rejected; an index
            // above 1 matches no case, so it runs with idChamp 0 and no list filter.
            if (indiceGammeCollection == null)
            {
                indiceGammeCollection = new List<short>() { 0, 1 };
            }
            else if (indiceGammeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");
            }

            var gammeArticleMapper = this.HelperHolder.GammeArticleMapper;
            var enumGammeMapper = this.HelperHolder.EnumGammeMapper;
            var arteNumRefMapper = this.HelperHolder.ArteNumRefMapper;
            // Shared by every index: excludes enumerated values whose EG_Enumere is an empty
            // string.
            var equalNotNullCriteria = new CriteriaComparison("EG_Enumere", ComparisonOperator.NotEqual, string.Empty);

            foreach (short idGamme in indiceGammeCollection)
            {
                CriteriaIn criteriaIn = null;
                int idChamp = 0;
                switch (idGamme)
                {
                    case 0:
                        idChamp = article.IdGamme1;
                        if (enumeresGamme1 != null)
                        {
                            // The list filter is added only when a list is given, with
                            // includeEnumeres1 passed along; with a null list, every non-empty
                            // value of the range is selected.
                            criteriaIn = new CriteriaIn("EG_Enumere", includeEnumeres1, enumeresGamme1, false);
                        }
                        break;
                    case 1:
                        idChamp = article.IdGamme2;
                        if (enumeresGamme2 != null)
                        {
                            criteriaIn = new CriteriaIn("EG_Enumere", includeEnumeres2, enumeresGamme2, false);
                        }
                        break;
                }

                var equalChampCriteria = new CriteriaComparison("EG_Champ", ComparisonOperator.Equal, idChamp);

                Criteria criteria;
                if (criteriaIn != null)
                {
                    // All conditions are combined with And: the range field, a non-empty value
                    // and, when present, the caller's list filter.
                    criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { equalChampCriteria, equalNotNullCriteria, criteriaIn });
                }
                else
                {
                    criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { equalChampCriteria, equalNotNullCriteria });
                }

                var enumGammeCollection = enumGammeMapper.GetByCriteria(criteria);

                foreach (var enumGamme in enumGammeCollection)
                {
                    // The range index is passed to the mapper, so rows created from the first and
                    // second range are built with their own index.
                    var gammeArticle = gammeArticleMapper.MapGammeArticle(article, enumGamme, idGamme, guidCreateur);
                    gammeArticleMapper.Insert(gammeArticle, guidCreateur, true);
                }
            }

            // These lists are read from storage after the inserts above, so they include rows
            // inserted in this call as well as any already stored for this reference.
            var gammeArticleCollection1 = gammeArticleMapper.GetListGamme1ByRefArticle(article.Reference);
            var gammeArticleCollection2 = gammeArticleMapper.GetListGamme2ByRefArticle(article.Reference);

            // The combinations are built from both lists together and then inserted one by one
            // with the creator guid.
            var arteNumRefCollection = arteNumRefMapper.BuildCombinaisonsGammes(article.Reference, gammeArticleCollection1, gammeArticleCollection2, guidCreateur);

            foreach (var arteNumRef in arteNumRefCollection)
            {
                arteNumRefMapper.Insert(arteNumRef, guidCreateur, true);
            }
        }
    }
}
