/*
 * Reads Gamme data for articles: Gamme combinations, enumeration values of a Gamme by id or by
 * title, the Gamme list with or without titles, and the Gamme1 and Gamme2 lists of an article.
 * Except for the RefArticle shortcut, each method creates a HelperHolder from the inherited
 * Manager, calls one reader or mapper on it and returns the list as the using block disposes the
 * holder. Criteria, orders and paging values pass through to the reader untouched.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System.Collections.Generic;

    internal class GammeManager : AbstractSageManagerable, IGammeManager
    {
        public GammeManager(ISageManager manager) : base(manager)
        {
        }

        public IList<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.CombinaisonArticleReader.GetCombinaisonGammeList(criteria, orders,
                    pageNumber, rowsPerPage);
            }
        }

        /// <summary>
        /// Builds a single equality criterion on the RefArticle field and reuses
        /// GetCombinaisonGammeList, keeping its defaults for orders, page number and rows per page,
        /// so this call opens only the one holder created there; a null refArticle goes into the
        /// criterion as it is.
        /// </summary>
        public IList<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            var criteria = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            return GetCombinaisonGammeList(criteria);
        }

        public IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.EnumGammeReader.GetEnumGammeByIdGamme(idGamme, pageNumber, rowsPerPage);
            }
        }

        public IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.EnumGammeReader.GetEnumGammeByIntituleGamme(intituleGamme, pageNumber, rowsPerPage);
            }
        }

        public IList<Gamme> GetList()
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.GammeMapper.GetList();
            }
        }

        public IList<GammeWithIntitules> GetListWithIntitules()
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.GammeMapper.GetListWithIntitules();
            }
        }

        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.GammeArticleMapper.GetListGamme1ByRefArticle(refArticle);
            }
        }

        /// <summary>
        /// Differs from the Gamme1 lookup above only in the GammeArticleMapper method it calls.
        /// </summary>
        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.GammeArticleMapper.GetListGamme2ByRefArticle(refArticle);
            }
        }
    }
}
