/*
 * Answers tax-exemption mention lookups without reading any data source: queries give an empty
 * list and id lookups give null.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class MentionExonerationTaxeMapper : IMentionExonerationTaxeMapper
    {
        public void Dispose()
        {
        }

        #region IMentionExonerationTaxeMapper Members

        /// <summary>
        /// Criteria, order and paging are ignored; a new empty list comes back every time.
        /// </summary>
        public List<MentionExonerationTaxe> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var mets = new List<MentionExonerationTaxe>();

            return mets;
        }

        public MentionExonerationTaxe GetById(int id)
        {
            // Impossible à réaliser en wsv7
            return null;
        }

        #endregion
    }
}
