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

        /// <summary>
        /// Maps each cbMarq to its EC_No; duplicates are collapsed and any cbMarq not found throws.
        /// </summary>
        public IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException("cbMarqCollection");
            }
            try
            {
                Dictionary<int, int> dictionary = new Dictionary<int, int>();
                IEnumerable<int> enumerable = cbMarqCollection.Distinct();
                if (!enumerable.Any())
                {
                    return dictionary;
                }
                IGenericRepository newGenericRepository = GetNewGenericRepository();
                string empty = string.Empty;
                // The helper gets 500 as a batch size for the IN clause; an empty input has
                // returned above, so the clause is not empty here.
                string inSqlClause = SqlTool.GetInSqlClause("cbMarq", enumerable, 500);
                if (!string.IsNullOrWhiteSpace(inSqlClause))
                {
                    empty = "WHERE (" + inSqlClause + ")";
                }
                string text = "EC_No";
                string text2 = "cbMarq";
                string sqlStatement = "SELECT " + text + ", " + text2 + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + empty;
                DataTable data = newGenericRepository.GetData(sqlStatement);
                if (data?.Rows?.Count > 0)
                {
                    foreach (DataRow row in data.Rows)
                    {
                        // A DBNull column reads as 0.
                        int num = 0;
                        int key = 0;
                        object obj = null;
                        obj = row[text];
                        if (obj != DBNull.Value)
                        {
                            num = Convert.ToInt32(obj);
                        }
                        obj = row[text2];
                        if (obj != DBNull.Value)
                        {
                            key = Convert.ToInt32(obj);
                        }
                        // Add throws on a repeated cbMarq key.
                        dictionary.Add(key, num);
                    }
                }
                // Checks against the distinct input, so extra rows from an unfiltered query do not
                // hide missing ids.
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
