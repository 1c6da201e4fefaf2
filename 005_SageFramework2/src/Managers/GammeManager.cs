/*
 * Reads gamme data: article combinations, enumerated values by gamme id or intitule, gamme lists
 * with or without intitules, and the first or second gamme of an article. Each method opens a new
 * HelperHolder from Manager and delegates to one reader or mapper, passing criteria and paging
 * through unchanged. The holder is disposed on return. The only composed method filters the
 * combination list by article reference.
 */
using System;
using System.Collections.Generic;
using SageFramework2.BL;
using SageFramework2.BL.Interfaces;
using SageFramework2.Common;
using Veldevo.SageFramework.Common;
using DataModel = Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal class GammeManager : AbstractSageManagerable, IGammeManager
    {
        #region Constructors
        public GammeManager(ISageManager manager) : base(manager, null) { }
        #endregion

        #region Public Methods
        public IList<DataModel.CombinaisonGammeArticle> GetCombinaisonGammeList(Veldevo.SageFramework.DataModel.Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.CombinaisonArticleReader.GetCombinaisonGammeList(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public IList<DataModel.CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            // Filters on equality of the RefArticle property, not the ReferenceArticle name used
            // in the article manager. Orders and paging stay at their defaults of null and zero.
            Veldevo.SageFramework.DataModel.Criteria critile = new Veldevo.SageFramework.DataModel.CriteriaComparison("RefArticle", Veldevo.SageFramework.DataModel.ComparisonOperator.Equal, refArticle);

            return this.GetCombinaisonGammeList(critile);
        }

        /// <summary>
        /// pageNumber and rowsPerPage default to 0 and are forwarded to the reader as given.
        /// </summary>
        public IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.EnumGammeReader.GetEnumGammeByIdGamme(idGamme, pageNumber, rowsPerPage);
            }
        }

        public IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.EnumGammeReader.GetEnumGammeByIntituleGamme(intituleGamme, pageNumber, rowsPerPage);
            }
        }

        public IList<DataModel.Gamme> GetList()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.GammeMapper.GetList();
            }
        }

        public IList<DataModel.GammeWithIntitules> GetListWithIntitules()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.GammeMapper.GetListWithIntitules();
            }
        }

        public IList<DataModel.GammeArticle> GetListGamme1ByRefArticle(String refArticle)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.GammeArticleMapper.GetListGamme1ByRefArticle(refArticle);
            }
        }

        public IList<DataModel.GammeArticle> GetListGamme2ByRefArticle(String refArticle)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.GammeArticleMapper.GetListGamme2ByRefArticle(refArticle);
            }
        }
        #endregion
    }
}
