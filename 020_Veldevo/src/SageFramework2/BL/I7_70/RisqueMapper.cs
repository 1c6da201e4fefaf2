/*
 * Reads risk rows (P_CRISQUE) and turns them into Risque objects, either one by cbIndice or all of
 * them. Rows with a null or empty R_Intitule are treated as absent. GetByIndice returns null for
 * them, and GetList leaves them out.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class RisqueMapper : AbstractHelperHolderable, IRisqueMapper
    {
        public RisqueMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Returns null when no row has this cbIndice or when the matching row has an empty label,
        /// because Map returns null in both cases.
        /// </summary>
        public Risque GetByIndice(short id)
        {
            var repository = GetNewRepository();
            var listParameter = new List<SqlParameter>();
            listParameter.Add(new SqlParameter("@cbIndice", id));
            var dbObject = repository.GetByWhere("cbIndice = @cbIndice", listParameter).FirstOrDefault();
            return Map(dbObject);
        }

        /// <summary>
        /// Each repository row is mapped, and null results from Map are skipped, so the list holds
        /// only labelled risks.
        /// </summary>
        public List<Risque> GetList()
        {
            var data = new List<Risque>();
            GetNewRepository().GetByConversionResult(null).ForEach(o =>
            {
                var mappedO = Map(o);
                if (mappedO != null)
                {
                    data.Add(mappedO);
                }
            });
            return data;
        }

        private P_CRISQUERepository GetNewRepository()
        {
            return new P_CRISQUERepository(Context);
        }

        /// <summary>
        /// Null numeric columns become 0, and R_Type is cast to ActionRisque without a range check.
        /// </summary>
        private Risque Map(P_CRISQUE dbObject)
        {
            if (dbObject != null && !string.IsNullOrEmpty(dbObject.R_Intitule))
            {
                return new Risque()
                {
                    Id = dbObject.cbIndice ?? 0,
                    Intitule = dbObject.R_Intitule,
                    Action = (ActionRisque)(dbObject.R_Type ?? 0),
                    Min = dbObject.R_Min ?? 0,
                    Max = dbObject.R_Max ?? 0
                };
            }
            return null;
        }
    }
}
