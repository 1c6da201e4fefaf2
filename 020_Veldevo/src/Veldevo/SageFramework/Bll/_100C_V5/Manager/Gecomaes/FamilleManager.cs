/*
 * Reads families (Famille) from the F_FAMILLE repository and turns each row into a Famille through
 * FamilleHelper.Map. GetList passes the caller's criteria and ordering through Mapper for
 * EntityType.Famille, then calls GetAll or GetByCriteria depending on whether any criteria remain.
 * GetByType only feeds a TypeFamille filter into GetList, while GetFamille queries the repository
 * directly by family code.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;


namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    internal class FamilleManager : AbstractSageManagerable, IFamilleManager
    {
        public FamilleManager(ISageManager manager)
           : base(manager)
        {
        }
        
        public IList<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var familleList = new List<Famille>();
            var familleHelper = GetNewFamilleHelper();
            var fFamilleRepository = GetNewF_FAMILLERepository();

            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Famille);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.Famille);

            // A null mapped criteria means there is no filter, so all rows are read, subject to
            // ordering and paging. Otherwise only matching rows are read.
            if (criteriaParam == null)
            {
                fFamilleRepository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => familleList.Add(familleHelper.Map(o)));
            }
            else
            {
                fFamilleRepository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage).ForEach(o => familleList.Add(familleHelper.Map(o)));
            }

            return familleList;
        }

        public IList<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The filter goes through GetList, so it passes through Mapper.MapCritereParam like
            // any caller criteria.
            var criteria = new CriteriaComparison("TypeFamille", ComparisonOperator.Equals, typeFamille);

            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public Famille GetFamille(string codeFamille)
        {
            if (string.IsNullOrEmpty(codeFamille))
            {
                return null;
            }

            var familleHelper = GetNewFamilleHelper();
            var fFamilleRepository = GetNewF_FAMILLERepository();

            // Unlike GetByType, this uses the column name FA_CodeFamille and hands it to the
            // repository without Mapper. When several rows match, only the first is mapped.
            var criteria = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille);

            var fFamille = fFamilleRepository.GetByCriteria(criteria).FirstOrDefault();

            if (fFamille == null) { return null; }

            return familleHelper.Map(fFamille);
        }

        #region Factory
        private F_FAMILLERepository GetNewF_FAMILLERepository()
        {
            return new F_FAMILLERepository(Context);
        }

        private FamilleHelper GetNewFamilleHelper()
        {
            return new FamilleHelper(Manager);
        }
        #endregion
    }
}
