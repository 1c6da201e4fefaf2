/*
 * Reads rows of P_ANALYSE as NiveauAnalyse objects that carry only an id and a label, and supports
 * no writes. GetList and GetById both go through the inherited GetByCriteria, which hands each row
 * to MapToBusinessObject. GetById builds its equality criterion on the business name Id, and
 * CompleteStandardFieldDico pairs that name with the cbIndice column. Insert, creation and mapping
 * back to a row all throw ApplicationException, and the update fetch returns null.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class NiveauAnalyseMapper : AbstractMapper<Veldevo.SageFramework.DataModel.NiveauAnalyse, P_ANALYSE, P_ANALYSERepository>, INiveauAnalyseMapper
    {
        public NiveauAnalyseMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Pairs each business property name with its P_ANALYSE column, so a criterion on Id or
        /// Intitule refers to cbIndice or A_Intitule.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(Veldevo.SageFramework.DataModel.NiveauAnalyse.Id), nameof(P_ANALYSE.cbIndice));
            dicoToComplete.Add(nameof(Veldevo.SageFramework.DataModel.NiveauAnalyse.Intitule), nameof(P_ANALYSE.A_Intitule));
        }

        protected override P_ANALYSE GetDbObjectWithoutFreeFieldsForUpdate(Veldevo.SageFramework.DataModel.NiveauAnalyse blObject)
        {
            return null;
        }

        protected override List<Veldevo.SageFramework.DataModel.InfoLibre> GetInfoLibreList()
        {
            return null;
        }        

        /// <summary>
        /// Inserts are refused by throwing, so any save path that needs a new row fails here.
        /// </summary>
        protected override P_ANALYSE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException ("On ne fait pas de modification de " + typeof(Veldevo.SageFramework.DataModel.ConditionLivraison).Name + " dans les WebServices !");
        }

        protected override P_ANALYSERepository GetNewRepository()
        {
            return new P_ANALYSERepository(this.Context);
        }

        protected override Veldevo.SageFramework.DataModel.NiveauAnalyse MapToBusinessObject(P_ANALYSE dbObject)
        {
            // The null-conditional also catches a null row, so a null row and a row whose label is
            // null, empty or whitespace both give null. For example, a row with cbIndice 3 and
            // A_Intitule "  " maps to null, not to a level with a blank label.
            if (string.IsNullOrWhiteSpace(dbObject?.A_Intitule))
                return null;

            return new Veldevo.SageFramework.DataModel.NiveauAnalyse
            {
                Id = dbObject.cbIndice.GetValueOrDefault(),
                Intitule = dbObject.A_Intitule
            };
        }

        protected override void MapToDbObject(Veldevo.SageFramework.DataModel.NiveauAnalyse blObject, P_ANALYSE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Veldevo.SageFramework.DataModel.NiveauAnalyse).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(P_ANALYSE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Veldevo.SageFramework.DataModel.NiveauAnalyse).Name + " dans les WebServices !");
        }

        public List<Veldevo.SageFramework.DataModel.NiveauAnalyse> GetList(Veldevo.SageFramework.DataModel.Criteria criteria = null, List<Veldevo.SageFramework.DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Passes the arguments straight through, keeping the same defaults: no criteria, no
            // orders, page 0 and 0 rows per page.
            return this.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }
        public Veldevo.SageFramework.DataModel.NiveauAnalyse GetById(short idNiveauAnalyse)
        {
            // The short id is compared for equality with Id. FirstOrDefault yields null when no
            // row matches, so callers must handle a null level.
            Veldevo.SageFramework.DataModel.Criteria criteriaIdNiveau = new Veldevo.SageFramework.DataModel.CriteriaComparison(nameof(Veldevo.SageFramework.DataModel.NiveauAnalyse.Id), Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, idNiveauAnalyse);
            return this.GetByCriteria(criteriaIdNiveau).FirstOrDefault();
        }
    }
}
