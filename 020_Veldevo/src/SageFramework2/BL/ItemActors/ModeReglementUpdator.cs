/*
 * Assigns one payment mode to a set of accounting entries with a single parameterised UPDATE of
 * F_ECRITUREC, and reports whether the number of changed rows matches the number of ids given.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class ModeReglementUpdator : AbstractHelperHolderable, IModeReglementUpdator
    {
        public ModeReglementUpdator(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public bool UpdateModeReglement(List<int> idEcritures, int idReglement)
        {
            // Each id gets its own indexed parameter, so [12, 40] yields "EC_No = @Id0 OR EC_No =
            // @Id1"; the parameter list below must use the same index for each id.
            var idFilters = idEcritures.Select((id, i) => $"EC_No = @Id{i}").ToList();

            string query = $@"
                UPDATE {Context.SchemaName}.[F_ECRITUREC]
                SET N_Reglement = @IdReglement
                WHERE {string.Join(" OR ", idFilters)};";

            var sqlParameters = new List<SqlParameter> { new SqlParameter("@IdReglement", idReglement) };
            sqlParameters.AddRange(idEcritures.Select((id, i) => new SqlParameter($"@Id{i}", id)));
            int nbEcritureUpdate = GetNewGenericRepository().ExecuteQuery(query, sqlParameters);

            // This is true only when the affected row count equals the list length, so [12, 12]
            // updates one row against a count of 2 and returns false.
            return idEcritures.Count == nbEcritureUpdate;
        }
    }
}
