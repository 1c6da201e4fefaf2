/*
 * Reads payment models from F_MODELER by number, by name or by any criteria. Each read goes
 * through GetList, which forwards to the inherited GetByCriteria. MapToBusinessObject keeps only
 * number, title, creator and modification date, and every write path throws ApplicationException.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
 
namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementMapper : AbstractMapper<ModeleReglement, F_MODELER,F_MODELERRepository >, IModeleReglementMapper
    {
        public ModeleReglementMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        { 
        }

        #region IModeleReglementMapper Members

        /// <summary>
        /// Filters on the column name MR_No and returns the first match, or null when none matches.
        /// </summary>
        public ModeleReglement GetByIndice(int indice)
        {
            return GetList(new CriteriaComparison("MR_No", ComparisonOperator.Equals, indice)).FirstOrDefault();
        }

        /// <summary>
        /// A Like comparison on MR_Intitule can match several models; only the first is returned,
        /// or null.
        /// </summary>
        public ModeleReglement GetByName(string name)
        {
            return GetList(new CriteriaComparison("MR_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
        }

        /// <summary>
        /// Criteria, order and paging pass unchanged to the base mapper; called with no arguments,
        /// no filter, order or paging is given.
        /// </summary>
        public IList<ModeleReglement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion

        #region Implements AbstractMapper

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "MR_No");
            dicoToComplete.Add("Intitule", "MR_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_MODELER GetDbObjectWithoutFreeFieldsForUpdate(ModeleReglement blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_MODELER CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        protected override F_MODELERRepository GetNewRepository()
        {
            return new F_MODELERRepository(Context);
        }

        /// <summary>
        /// A missing row, or one whose MR_Intitule is null or empty, maps to null instead of a
        /// model. A null modification date becomes ModificationMinDateValue.
        /// </summary>
        protected override ModeleReglement MapToBusinessObject(F_MODELER dbObject)
        {
            if(dbObject == null)
                return null;
            if(string.IsNullOrEmpty(dbObject.MR_Intitule)) 
                return null;
            return new ModeleReglement
                       {
                           Id = dbObject.MR_No,
                           Intitule = dbObject.MR_Intitule,
                           Createur = dbObject.cbCreateur,
                           DateModification = dbObject.cbModification ?? ModificationMinDateValue
                       };
        }

        protected override void MapToDbObject(ModeleReglement blObject, F_MODELER dbObject, bool useSageProcess = true)
        {
            throw new System.ApplicationException("Il n'est pas possible de modifier des modèles de réglement !");
        }

        protected override void ManageCreationData(F_MODELER dbObject, System.Guid? guidCreateur)
        {
            throw new System.ApplicationException("Il n'est pas possible de créer des modèles de réglement !");
        }

        #endregion
    }
}
