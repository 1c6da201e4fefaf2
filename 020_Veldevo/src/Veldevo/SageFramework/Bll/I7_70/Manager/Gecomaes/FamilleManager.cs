/*
 * Reads F_FAMILLE rows through F_FAMILLERepository and turns each into a Famille model with
 * FamilleHelper. GetList is the general path: it passes the caller's criteria and orders through
 * Mapper with EntityType.Famille, then picks an unfiltered or a filtered repository read.
 * GetByType builds one equality criterion and goes through GetList, so it gets the same mapping.
 * GetFamille skips Mapper and queries the repository by column name directly. Each call makes a
 * new repository over the base class Context and a new helper over its Manager.
 */
#region Using

using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Linq;

#endregion Using

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class FamilleManager : AbstractSageManagerable,IFamilleManager
    {
        #region Constructor

        public FamilleManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion Constructor

        #region Implementation of IFamilleManager

        public IList<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Famille> data = new List<Famille>();

            FamilleHelper helper = GetNewFamilleHelper();
            F_FAMILLERepository repository = GetNewF_FAMILLERepository();

            // A null result here means no filter, and it decides which repository call runs below.
            // Orders, page number and rows per page are passed unchanged to either call.
            Criteria criteriaLinq = Mapper.MapCritereParam(criteria, EntityType.Famille);
            List<Order> ordersLinq = Mapper.MapOrderParam(orders, EntityType.Famille);

            // With no criteria (for example GetList() with all defaults) every row is read. The
            // mapped orders and paging still apply.
            if (criteriaLinq == null)
            {
                repository.GetAll(ordersLinq, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaLinq, ordersLinq, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }
        public IList<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // "TypeFamille" is a model-side name. It reaches the repository only after GetList
            // passes it through Mapper.MapCritereParam.
            Criteria criteria = new CriteriaComparison("TypeFamille", ComparisonOperator.Equals, typeFamille);
            return this.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public Famille GetFamille(string codeFamille)
        {
            // A null or empty code returns null at once, without a database call.
            if (string.IsNullOrEmpty(codeFamille))
            {
                return null;
            }

            FamilleHelper helper = GetNewFamilleHelper();

            // The raw column name FA_CodeFamille is used here without Mapper. If several rows
            // share the code, only the first one returned is kept.
            F_FAMILLE dto = GetNewF_FAMILLERepository().GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille)).FirstOrDefault();

            if (dto == null)
            {
                return null;
            }

            return helper.Map(dto);
        }

        #endregion Implementation of IFamilleManager

        #region Private Methods

        /// <summary>
        /// Every public method gets a fresh repository and helper from these factories rather than
        /// sharing instances.
        /// </summary>
        private F_FAMILLERepository GetNewF_FAMILLERepository()
        {
            return new F_FAMILLERepository(this.Context);
        }
        private FamilleHelper GetNewFamilleHelper()
        {
            return new FamilleHelper(this.Manager);
        }
        #endregion Private Methods
    }
}
