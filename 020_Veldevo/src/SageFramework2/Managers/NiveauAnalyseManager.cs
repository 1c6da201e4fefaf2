/*
 * Reads NiveauAnalyse records as a filtered, ordered and paged list or by a short id, each through
 * a lambda given to the inherited ExecuteOnHelperHolder, which supplies the holder and its
 * NiveauAnalyseMapper.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using System.Collections.Generic;

namespace SageFramework2.Managers
{
	internal class NiveauAnalyseManager : AbstractSageManagerable, INiveauAnalyseManager
	{
		public NiveauAnalyseManager(ISageManager manager) : base(manager)
		{
		}

		public List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null,
				int pageNumber = 0, int rowsPerPage = 0)
		{
			return ExecuteOnHelperHolder(helperHolder => helperHolder.NiveauAnalyseMapper.GetList(criteria,
				orders, pageNumber, rowsPerPage));
		}

        public NiveauAnalyse GetById(short idNiveauAnalyse)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.NiveauAnalyseMapper.GetById(idNiveauAnalyse));
        }
    }
}
