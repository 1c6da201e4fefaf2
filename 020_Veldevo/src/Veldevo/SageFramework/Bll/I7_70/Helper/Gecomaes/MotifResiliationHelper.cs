/*
 * Loads the termination reasons from P_RESILIATION, keeping only rows whose R_Resiliation text is
 * not empty. Each row maps to a MotifResiliation whose Id is cbIndice, or 0 when that column is
 * null, and whose Intitule is the reason text.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class MotifResiliationHelper : AbstractSageManagerable
    {
        public MotifResiliationHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            var repository = new P_RESILIATIONRepository(Context);
            var result = new List<MotifResiliation>();
            // The filter is passed as raw SQL text with no parameters, and each matching row is
            // mapped in the order returned.
            repository
                .GetByWhere("R_Resiliation <>''", null, null)
                .ForEach(o =>
                {
                    result.Add(Map(o));
                });
            return result;
        }

        private MotifResiliation Map(P_RESILIATION pResiliation)
        {
            return
                new MotifResiliation()
                {
                    Id = pResiliation.cbIndice ?? default,
                    Intitule = pResiliation.R_Resiliation
                };
        }
    }
}
