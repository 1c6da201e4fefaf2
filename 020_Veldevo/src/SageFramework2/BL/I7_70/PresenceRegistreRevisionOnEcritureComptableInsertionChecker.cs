/*
 * Checks, before review records are inserted, that none of the given entry ids already has a row
 * in F_REGREVISION. Ids are sent in batched IN queries through one repository, and the EC_NO
 * values found are collected from the returned rows. A single exception then names every
 * conflicting id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class PresenceRegistreRevisionOnEcritureComptableInsertionChecker : AbstractHelperHolderable, IPresenceRegistreRevisionOnEcritureComptableInsertionChecker
    {
        public PresenceRegistreRevisionOnEcritureComptableInsertionChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Throws when any of the entries already has a review record.
        /// </summary>
        public void CheckThrowExceptionIfAlreadyExists(IEnumerable<int> idEcritureDistinctCollection)
        {
            if (idEcritureDistinctCollection == null)
                throw new ArgumentNullException(nameof(idEcritureDistinctCollection));

            var idEcritureNotDeletedList = new List<int>();

            // One repository instance serves every batch query of this call.
            var iGenericRepository = GetNewGenericRepository();
            // Ids are queried in batches of 2000 and split into IN lists of 500 per clause,
            // keeping each statement within the server's limits.
            foreach (var enumerable in idEcritureDistinctCollection.Chunck(2000))
            {
                var query = "SELECT EC_NO FROM " + Context.SchemaPrefix +
                                "F_REGREVISION WHERE (" +
                                SqlTool.GetInSqlClause("EC_NO", enumerable, 500) + ")";
                // Each batch adds only the ids it found; an id with no review row simply does not
                // come back.
                var idList = ReadFromFRegRevision(query, iGenericRepository);
                idEcritureNotDeletedList.AddRange(idList);
            }

            // Every conflicting id is gathered before throwing, so one error lists them all.
            if (idEcritureNotDeletedList.Any())
            {
                throw new ApplicationException("Les écritures suivantes possèdent déjà un " +
                                                   typeof(RegistreRevision).Name + " ! [" + string.Join(", ",
                                                     idEcritureNotDeletedList) + "]");
            }
        }

        /// <summary>
        /// Runs the query and returns the first column of each row as an int, skipping DBNull
        /// values. A null result table gives an empty list instead of an error.
        /// </summary>
        private IEnumerable<int> ReadFromFRegRevision(string query, IGenericRepository repository)
        {
            var rowCollection = repository.GetData(query)?.Rows;
            var idList = new List<int>();
            if (rowCollection != null)
            {
                foreach (var row in rowCollection)
                {
                    // The row is cast because DataRowCollection enumerates as object, not as
                    // DataRow.
                    var id = ((System.Data.DataRow)row)[0];
                    if (id != DBNull.Value)
                    {
                        idList.Add(Convert.ToInt32(id));
                    }
                }
            }
            return idList;
        }
    }
}
