/*
 * Reads tax exemption mentions, either one at a time by numeric identifier or as a list with
 * optional criteria, ordering and paging.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface IMentionExonerationTaxeManager
    {
        MentionExonerationTaxe GetById(int id);
        IList<MentionExonerationTaxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
