/*
 * Read-only mapper from analytic plan rows (P_ANALYTIQUE) to PlanAnalytique objects, queried
 * through the base GetByCriteria. A lookup by index or by label returns the first match, or null
 * when the input is out of range, blank or matches nothing. The creation and write hooks throw
 * ApplicationException, and GetDbObjectWithoutFreeFieldsForUpdate returns null, so plans are never
 * changed through this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class PlanAnalytiqueMapper : AbstractMapper<PlanAnalytique, P_ANALYTIQUE, P_ANALYTIQUERepository>, IPlanAnalytiqueMapper
    {
        public PlanAnalytiqueMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public List<PlanAnalytique> GetAll()
        {
            return GetByCriteria();
        }

        /// <summary>
        /// An indice below 1 returns null without any query. Otherwise the comparison uses the
        /// property name "Id", which the field dictionary links to cbIndice.
        /// </summary>
        public PlanAnalytique GetByIndice(short indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, indice);
            var list = GetByCriteria(criteria);
            // Guards against a null result list before FirstOrDefault is called.
            if (list == null)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// A null, empty or whitespace-only name returns null without any query. Otherwise the
        /// match is an equality on "Intitule", which the dictionary links to A_Intitule.
        /// </summary>
        public PlanAnalytique GetByName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            var criteria = new CriteriaComparison("Intitule", ComparisonOperator.Equals, name);
            var list = GetByCriteria(criteria);
            if (list == null)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Keys are the PlanAnalytique property names used in the criteria of GetByIndice and
        /// GetByName, and the values are their P_ANALYTIQUE columns.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("EstObligatoire", "A_Obligatoire");
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("Intitule", "A_Intitule");
        }

        protected override P_ANALYTIQUE GetDbObjectWithoutFreeFieldsForUpdate(PlanAnalytique blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        #region A ne pas implémenter

        /// <summary>
        /// This method, ManageCreationData and MapToDbObject all throw ApplicationException, so any
        /// insert or update attempted through this mapper fails.
        /// </summary>
        protected override P_ANALYTIQUE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException($"On ne fait pas de modification de {typeof(PlanAnalytique).Name} dans les WebServices !");
        }

        protected override P_ANALYTIQUERepository GetNewRepository()
        {
            return new P_ANALYTIQUERepository(Context);
        }

        protected override void ManageCreationData(P_ANALYTIQUE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException($"On ne fait pas de création de {typeof(PlanAnalytique).Name} dans les WebServices !");
        }

        /// <summary>
        /// A row with an empty A_Intitule returns null, so a plan with no label counts as absent. A
        /// null cbIndice gives Id 0. Only an A_Obligatoire value of 1 means mandatory, and null or
        /// any other value gives false.
        /// </summary>
        protected override PlanAnalytique MapToBusinessObject(P_ANALYTIQUE dbObject)
        {
            if ((dbObject == null) || string.IsNullOrEmpty(dbObject.A_Intitule))
            {
                return null;
            }

            return new PlanAnalytique
            {
                Id = dbObject.cbIndice ?? default,
                Intitule = dbObject.A_Intitule,
                EstObligatoire = (dbObject.A_Obligatoire ?? default) == 1
            };
        }

        protected override void MapToDbObject(PlanAnalytique blObject, P_ANALYTIQUE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException($"On ne fait pas de modification de {typeof(PlanAnalytique).Name} dans les WebServices !");
        }
        #endregion
    }
}
