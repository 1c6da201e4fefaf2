/*
 * Maps cbMarq values to EC_No values by reading F_ECRITUREC, under the context's schema prefix,
 * through a new generic repository. The requested values are deduplicated and filtered with a
 * WHERE clause built by SqlTool.GetInSqlClause, and each returned row becomes a dictionary entry
 * keyed by cbMarq. Every requested cbMarq must come back; otherwise an ApplicationException is
 * raised.
 */
using SageFramework2.Dal.Commons;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EcNoByCbMarqReader : AbstractHelperHolderable, IEcNoByCbMarqReader, IDisposable
    {
        public EcNoByCbMarqReader(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException("cbMarqCollection");
            }
            try
            {
                Dictionary<int, int> dictionary = new Dictionary<int, int>();
                // Duplicates are dropped before querying, e.g. [10, 10, 12] asks for 10 and 12
                // only; an empty input returns an empty dictionary without touching the database.
                IEnumerable<int> enumerable = cbMarqCollection.Distinct();
                if (!enumerable.Any())
                {
                    return dictionary;
                }
                IGenericRepository newGenericRepository = GetNewGenericRepository();
                string whereClause = string.Empty;
                // The helper gets 500 as a batch size for the IN clause; an empty input has
                // returned above, so the clause is not empty here.
                string inSqlClause = SqlTool.GetInSqlClause("cbMarq", enumerable, 500);
                if (!string.IsNullOrWhiteSpace(inSqlClause))
                {
                    whereClause = "WHERE (" + inSqlClause + ")";
                }
                string ecNoColumn = "EC_No";
                string cbMarqColumn = "cbMarq";
                string sqlStatement = "SELECT " + ecNoColumn + ", " + cbMarqColumn + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;
                DataTable data = newGenericRepository.GetData(sqlStatement);
                if (data?.Rows?.Count > 0)
                {
                    foreach (DataRow row in data.Rows)
                    {
                        // A DBNull in either column is read as 0, so a row with a null cbMarq is
                        // stored under key 0.
                        int ecNo = 0;
                        int cbMarq = 0;
                        object columnValue = null;
                        columnValue = row[ecNoColumn];
                        if (columnValue != DBNull.Value)
                        {
                            ecNo = Convert.ToInt32(columnValue);
                        }
                        columnValue = row[cbMarqColumn];
                        if (columnValue != DBNull.Value)
                        {
                            cbMarq = Convert.ToInt32(columnValue);
                        }
                        // Add throws if two returned rows share a cbMarq.
                        dictionary.Add(cbMarq, ecNo);
                    }
                }
                // Also reached when the query returns no rows, since the non-empty input then
                // matches no key; e.g. asking for 10 and 12 when only cbMarq 10 comes back throws,
                // because 12 is missing.
                if (enumerable.Except<int>(dictionary.Keys).Any())
                {
                    throw new ApplicationException("Il manque des Id dans le rechargement des identifiants des  éléments de type 'Ecriture' ! ");
                }
                return dictionary;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
