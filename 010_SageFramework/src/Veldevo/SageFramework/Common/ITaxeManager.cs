/*
 * Looks up taxes by numeric identifier or by code, or lists them with optional criteria, ordering
 * and paging.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface ITaxeManager
    {
        Taxe GetById(int id);
        Taxe GetByCode(string code);
        IList<Taxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
