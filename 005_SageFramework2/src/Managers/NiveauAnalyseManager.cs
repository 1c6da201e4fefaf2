/*
 * Reads NiveauAnalyse records either as a filtered, ordered and paged list or by a short id.
 * Instead of an explicit using block, each method passes a lambda to ExecuteOnHelperHolder, which
 * supplies the holder. The lambda captures the method's own arguments.
 */
using System.Collections.Generic;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using SBL = SageFramework2.BL;
using DataModel = Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal class NiveauAnalyseManager : AbstractSageManagerable, INiveauAnalyseManager
    {
        public NiveauAnalyseManager(ISageManager manager)
            : base(manager, null) { }

        public List<DataModel.NiveauAnalyse> GetList(DataModel.Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.NiveauAnalyseMapper.GetList(criteria, orders, pageNumber, rowsPerPage));
        }

        public NiveauAnalyse GetById(short idNiveauAnalyse)
        {
            return this.ExecuteOnHelperHolder(helperHolder => helperHolder.NiveauAnalyseMapper.GetById(idNiveauAnalyse));
        }
    }
}
