/*
 * Loads a light projection of entries (number, general account, journal, amount, movement date)
 * for a set of ids, and fails if any requested id is missing from F_ECRITUREC.
 * GetEcritureLightCollectionThrowExceptionIfNotExists builds an IN clause with
 * SqlTool.GetInSqlClause and queries the table under Context.SchemaPrefix through a new generic
 * repository. It turns each row into an EcritureLight, then compares the returned ids with the
 * requested ones.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common.Dtos;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EcritureLightDataReader : AbstractHelperHolderable, IEcritureLightDataReader
    {
        public EcritureLightDataReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(
           IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
                throw new ArgumentNullException(nameof(ecritureIdCollection));

            var result = new List<EcritureLight>();
            // An empty id collection returns an empty list without querying the database.
            if (ecritureIdCollection.Any())
            {
                string responseWhere = string.Empty;
                string sqlClauseEcritures = SqlTool.GetInSqlClause("EC_No", ecritureIdCollection, 500);
                // If GetInSqlClause returns a blank clause, no WHERE is added and the query reads
                // the whole table.
                if (!string.IsNullOrWhiteSpace(sqlClauseEcritures))
                {
                    responseWhere = "WHERE (" + sqlClauseEcritures + ")";
                }
                var ecNo= "EC_No";
                var cgNum = "CG_Num";
                var joNum = "JO_Num";
                var ecMontant = "EC_Montant";
                var jmDate = "JM_Date";
                // The column names are held in locals so that the SELECT list and the row reads
                // below stay in step.
                var request= "SELECT " + ecNo + ", " + cgNum + ", " + joNum + ", " + ecMontant + ", " + jmDate + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + responseWhere;
                DataTable dt = GetNewGenericRepository().GetData(request);
                // When the repository returns no table or no Rows, the existence check below is
                // skipped and the empty list is returned.
                if (dt?.Rows != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // A NULL column keeps its default: id 0, null account and journal, amount
                        // 0 and DateTime.MinValue.
                        int id = 0;
                        string codeJournal = null;
                        string compteGeneral = null;
                        decimal montant=default(decimal);
                        var dateMvt = DateTime.MinValue;
                        object columnValue = null;
                        columnValue = row[ecNo];
                        if (columnValue != DBNull.Value)
                        {
                            id = Convert.ToInt32(columnValue);
                        }
                        columnValue = row[cgNum];
                        if (columnValue != DBNull.Value)
                        {
                            compteGeneral = columnValue.ToString();
                        }
                        columnValue = row[joNum];
                        if (columnValue != DBNull.Value)
                        {
                            codeJournal = columnValue.ToString();
                        }
                        columnValue = row[ecMontant];
                        if (columnValue != DBNull.Value)
                        {
                            montant = Convert.ToDecimal(columnValue);
                        }
                        columnValue = row[jmDate];
                        if (columnValue != DBNull.Value)
                        {
                            dateMvt = Convert.ToDateTime(columnValue);
                        }
                        var val = new EcritureLight(id,codeJournal, dateMvt, compteGeneral, montant)
                        {
                        };
                        result.Add(val);
                    }

                    // Except is a set difference, so duplicate ids are reported once. Requesting
                    // 3, 5, 5, 9 when only 3 and 9 come back throws with [5].
                    IEnumerable<int> idEcritureInexistantCollection =
                        ecritureIdCollection.Except(result.Select(o => o.Id));

                    if (idEcritureInexistantCollection.Any())
                    {
                        throw new ArgumentException(
                            "Les écritures avec les Id suivants n'existent pas dans la base de données. [" +
                            string.Join(", ", idEcritureInexistantCollection) + "]");
                    }
                }
            }
            return result;
        }
    }
}
