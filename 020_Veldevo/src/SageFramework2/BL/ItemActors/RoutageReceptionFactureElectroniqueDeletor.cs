/*
 * Deletes electronic-invoice reception routings from F_COMPTETFACTRECEPTION while protecting any
 * that document headers (F_DOCENTETE) or subscription headers (F_ABOENTETE) still point to through
 * CFAR_No. Deletion by third-party number keeps referenced routings silently, because one DELETE
 * filters them out. Deletion by cbMarq builds a parameterised IN list and then, in one
 * transaction, queries which of those routings are referenced. If any are, it throws an
 * ApplicationException listing them; it deletes only when none is. The COUNT-based and join-based
 * helpers ask the same question per tiers or per chosen column, each with its own error text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.Dal.Commons;
using SageFramework2.Tools;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class RoutageReceptionFactureElectroniqueDeletor : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueDeletor
    {
        public RoutageReceptionFactureElectroniqueDeletor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Removes each routing of the given third party that no document or subscription header
        /// references; referenced routings stay without error, and a tiers with nothing deletable
        /// just affects zero rows.
        /// </summary>
        public void DeleteRoutageReceptionFactureElectroniqueOfNumTiers(string numeroTiers)
        {
            // The schema prefix is concatenated into the text, while the third-party number is
            // bound through @CTNUM.
            var query = @"
DELETE fcfr
FROM " + Context.SchemaPrefix + @"F_COMPTETFACTRECEPTION fcfr
WHERE 
	NOT EXISTS
	(
		SELECT 1 FROM " + Context.SchemaPrefix + @"F_DOCENTETE de WHERE de.CFAR_No = fcfr.CFAR_No
	)
	AND
	NOT EXISTS
	(
		SELECT 1 FROM " + Context.SchemaPrefix + @"F_ABOENTETE ae WHERE ae.CFAR_No = fcfr.CFAR_No
	)
    AND
    fcfr.CT_Num = @CTNUM;
";

            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@CTNUM", numeroTiers)
            };

            // The repository is created before the transaction and used inside it; the affected
            // row count is ignored.
            IGenericRepository repository = GetNewGenericRepository();
            ExecuteInTransaction(() => repository.ExecuteQuery(query, sqlParameters));
        }

        /// <summary>
        /// Deletes routings by cbMarq. An empty collection yields no parameters and returns before
        /// any transaction or query. Otherwise the reference check runs first in the same
        /// transaction, so a single referenced routing aborts the whole batch and nothing is
        /// deleted.
        /// </summary>
        public void DeleteCollectionOfCbMarq(IEnumerable<int> identifiantCollection)
        {
            IGenericRepository repository = GetNewGenericRepository();

            var requestData = GetDeleteQueryDatasWhereIn(identifiantCollection);
            if (requestData.Item2.Count == 0)
            {
                return;
            }
            ExecuteInTransaction(() =>
            {
                // This must run before the DELETE, since it throws as soon as any listed routing
                // is still referenced.
                CheckRoutageNotReferedInEnteteTables(requestData);

                string query = @"
DELETE
FROM " + Context.SchemaPrefix + @"F_COMPTETFACTRECEPTION
WHERE cbMarq IN (" + requestData.Item1 + ")";
                // The same @id1..@idN parameter list already used by the check query is passed
                // again here, matching the names in the IN text.
                repository.ExecuteQuery(query, requestData.Item2);
            });
        }

        /// <summary>
        /// Splits the usages by header kind and, if any exist, throws one message with a part per
        /// kind listing (cbMarq,CFAR_No) pairs, e.g. "Document : [(14,3), (15,3)]"; a routing used
        /// by both kinds appears in both parts.
        /// </summary>
        private void CheckRoutageNotReferedInEnteteTables((string inClause, List<SqlParameter> parameters) requestData)
        {
            var usages = GetUsagesOnDocumentsOfRoutageReceptionFacture(requestData);

            var isReferedIndDocEntete = usages.Where(o => o.UsedInDocEntete);
            var isReferedIndAbonnement = usages.Where(o => o.UsedInAboEntete);

            bool inDocEntete = isReferedIndDocEntete.Any();
            bool inAboEntete = isReferedIndAbonnement.Any();

            if (inDocEntete || inAboEntete)
            {
                var errorMessageBuilder = new List<string>();

                if (inDocEntete)
                {
                    errorMessageBuilder.Add("Document : [" + string.Join(", ", isReferedIndDocEntete.Select(o => $"({o.IdentifiantUnique},{o.Index})")) + "]");
                }

                if (inAboEntete)
                {
                    errorMessageBuilder.Add("Abonnement : [" + string.Join(", ", isReferedIndAbonnement.Select(o => $"({o.IdentifiantUnique},{o.Index})")) + "]");
                }

                throw new ApplicationException("Suppression impossible puisque des routages sont référencés dans des : " + string.Join(Environment.NewLine, errorMessageBuilder));
            }
        }

        private IEnumerable<RoutageReceptionFactureElectroniqueCheckData> GetUsagesOnDocumentsOfRoutageReceptionFacture((string inClause, List<SqlParameter> parameters) requestData)
        {
            // Each OUTER APPLY takes at most one matching header, so a routing used by many
            // documents still yields a single row. The final WHERE drops routings referenced by
            // neither table, so an empty result means the deletion may proceed.
            var query = @"
SELECT 
    fcfr.cbMarq,
    fcfr.CFAR_No,
	fcfr.CT_num,
    CASE WHEN de.CFAR_No IS NOT NULL THEN 1 ELSE 0 END AS PresentDans_DOCENTETE,
    CASE WHEN ae.CFAR_No IS NOT NULL THEN 1 ELSE 0 END AS PresentDans_ABOENTETE
FROM " + Context.SchemaPrefix + @"F_COMPTETFACTRECEPTION fcfr
OUTER APPLY (
    SELECT TOP 1 de.CFAR_No 
    FROM " + Context.SchemaPrefix + @"F_DOCENTETE de 
    WHERE de.CFAR_No = fcfr.CFAR_No
) de
OUTER APPLY (
    SELECT TOP 1 ae.CFAR_No 
    FROM " + Context.SchemaPrefix + @"F_ABOENTETE ae 
    WHERE ae.CFAR_No = fcfr.CFAR_No
) ae
WHERE (de.CFAR_No IS NOT NULL OR ae.CFAR_No IS NOT NULL)
  AND fcfr.cbMarq IN (" + requestData.Item1 + ")";

            IGenericRepository repository = GetNewGenericRepository();
            DataTable table = repository.GetData(query, requestData.Item2);

            var infos = new List<RoutageReceptionFactureElectroniqueCheckData>();
            // A null table or row set gives an empty list, which the caller treats as no
            // references.
            if (table != null && table.Rows != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    var routageCheckDatas = ConvertToRoutageReceptionFactureElectroniqueCheckData(row);
                    infos.Add(routageCheckDatas);
                }
            }

            return infos;
        }

        /// <summary>
        /// The flag columns come from the CASE expressions as 1 or 0; they are read as short and
        /// compared with 1.
        /// </summary>
        private static RoutageReceptionFactureElectroniqueCheckData ConvertToRoutageReceptionFactureElectroniqueCheckData(DataRow row)
        {
            var cbMarq = ObjectConvertTool.GetInt(row["cbMarq"]);
            var cfAR_No = ObjectConvertTool.GetInt(row["CFAR_No"]);
            var numTiers = ObjectConvertTool.GetString(row["CT_num"]);
            var intIsReferedDocEntete = ObjectConvertTool.GetShort(row["PresentDans_DOCENTETE"]);
            var intIsReferedAboEntete = ObjectConvertTool.GetShort(row["PresentDans_ABOENTETE"]);

            return new RoutageReceptionFactureElectroniqueCheckData(
                numTiers,
                cbMarq,
                cfAR_No,
                intIsReferedDocEntete == 1,
                intIsReferedAboEntete == 1
            );
        }

        private (string inClause, List<SqlParameter> parameters) GetDeleteQueryDatasWhereIn(IEnumerable<int> identifiantCollection)
        {
            var i = 0;
            var idList = new List<string>();
            var parameters = new List<SqlParameter>();

            foreach (var id in identifiantCollection)
            {
                i++;
                var paramName = $"@id{i}";
                idList.Add(paramName);
                parameters.Add(new SqlParameter(paramName, id));
            }

            return (string.Join(",", idList), parameters);
        }

        /// <summary>
        /// Holds one row of the usage query: IdentifiantUnique carries cbMarq and Index carries
        /// CFAR_No, as they appear in the error message.
        /// </summary>
        private class RoutageReceptionFactureElectroniqueCheckData
        {
            public string NumeroTiers { get; private set; }

            public int IdentifiantUnique { get; private set; }

            public int Index { get; private set; }

            public RoutageReceptionFactureElectroniqueCheckData(string numTiers, int cbMarq, int cfactureNumber, bool referedIdDocEntete, bool referedInAboEntete)
            {
                NumeroTiers = numTiers;
                IdentifiantUnique = cbMarq;
                Index = cfactureNumber;
                UsedInDocEntete = referedIdDocEntete;
                UsedInAboEntete = referedInAboEntete;
            }

            public bool UsedInDocEntete { get; private set; }

            public bool UsedInAboEntete { get; private set; }
        }

        /// <summary>
        /// This wrapper and the next one fix the header table and the word used in the error
        /// message for a per-tiers check.
        /// </summary>
        private void CheckRoutagesTiersNotReferedInDocEntete(IGenericRepository repository, string numeroTiers)
        {
            CheckRoutagesTiersNotReferedInTable(repository, numeroTiers, "F_DOCENTETE", "documents");
        }

        private void CheckRoutagesTiersNotReferedInAboEntete(IGenericRepository repository, string numeroTiers)
        {
            CheckRoutagesTiersNotReferedInTable(repository, numeroTiers, "F_ABOENTETE", "abonnements");
        }

        /// <summary>
        /// Counts this tiers' routings that have at least one row in the linked table with a
        /// matching CFAR_No, and throws if the count is above zero. Only blank names are rejected;
        /// the table name is concatenated into the SQL after the schema prefix, so it has to be a
        /// bare table name.
        /// </summary>
        private void CheckRoutagesTiersNotReferedInTable(IGenericRepository repository, string numeroTiers, string linkedTableName, string sageObjectType)
        {
            if (string.IsNullOrWhiteSpace(sageObjectType))
            {
                throw new ArgumentNullException("sageObjectType");
            }

            if (string.IsNullOrWhiteSpace(linkedTableName))
            {
                throw new ArgumentNullException("linkedTableName");
            }

            var query = @"
SELECT 
	COUNT(1) 
FROM
	" + Context.SchemaPrefix + @"F_COMPTETFACTRECEPTION fcfr
WHERE 
	EXISTS
	(
		SELECT 
			1 
		FROM 
			" + Context.SchemaPrefix + linkedTableName + @" e
		WHERE 
			e.CFAR_No = fcfr.CFAR_No
	)
	AND fcfr.CT_Num = @numTiers";

            var sqlParameters = new List<SqlParameter>()
            {
                new SqlParameter("@numTiers", numeroTiers)
            };

            var itemCountObject = repository.ExecuteScalar(query, sqlParameters);
            int itemsCount = 0;
            // A null or DBNull scalar counts as zero, so no exception is raised.
            if (itemCountObject != DBNull.Value && itemCountObject != null)
            {
                itemsCount = Convert.ToInt32(itemCountObject);
            }

            if (itemsCount > 0)
            {
                throw new ApplicationException("Impossible de supprimer des routages de réception de facture électronique qui sont utilisés dans des " + sageObjectType + " !");
            }
        }

        /// <summary>
        /// This wrapper and the next one fix the header table and message word for the check by
        /// column value.
        /// </summary>
        private void CheckRoutagesNotReferedInDocEntete(IGenericRepository repository, (string inClause, List<SqlParameter> parameters) requestData, string dbFieldName, string businessObjectFieldName)
        {
            CheckRoutagesCbMarqNotReferedInTable(repository, requestData, dbFieldName, businessObjectFieldName, "F_DOCENTETE", "documents");
        }

        private void CheckRoutagesNotReferedInAboEntete(IGenericRepository repository, (string inClause, List<SqlParameter> parameters) requestData, string dbFieldName, string businessObjectFieldName)
        {
            CheckRoutagesCbMarqNotReferedInTable(repository, requestData, dbFieldName, businessObjectFieldName, "F_ABOENTETE", "abonnements");
        }

        /// <summary>
        /// Joins routings to the linked header table on CFAR_No and selects the given column for
        /// routings whose value for that column is in the prepared IN list. dbFieldName is inserted
        /// as SQL text and has to be the column the parameters hold, e.g. cbMarq. Each name is
        /// rejected only when blank.
        /// </summary>
        private void CheckRoutagesCbMarqNotReferedInTable(IGenericRepository repository, (string inClause, List<SqlParameter> parameters) requestData, string dbFieldName, string businessObjectFieldName, string linkedTableName, string sageObjectType)
        {
            if (string.IsNullOrWhiteSpace(dbFieldName))
            {
                throw new ArgumentNullException("dbFieldName");
            }

            if (string.IsNullOrWhiteSpace(linkedTableName))
            {
                throw new ArgumentNullException("linkedTableName");
            }

            if (string.IsNullOrWhiteSpace(businessObjectFieldName))
            {
                throw new ArgumentNullException("businessObjectFieldName");
            }

            if (string.IsNullOrWhiteSpace(sageObjectType))
            {
                throw new ArgumentNullException("sageObjectType");
            }

            var query = @"
SELECT 
    fcfr." + dbFieldName + @"
FROM 
    " + Context.SchemaPrefix + @"F_COMPTETFACTRECEPTION fcfr
    INNER JOIN " + Context.SchemaPrefix + linkedTableName + @" de ON de.CFAR_No = fcfr.CFAR_No
WHERE 
    fcfr." + dbFieldName + @" IN (" + requestData.inClause + ")";

            DataTable table = repository.GetData(query, requestData.parameters);
            // A set is used because the inner join returns one row per referencing header, so a
            // routing used by three documents is listed once.
            var linkedValues = new HashSet<int>();
            if (table != null && table.Rows != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    object val = row[0];
                    if (val != DBNull.Value && val != null)
                    {
                        int valIntVal = Convert.ToInt32(val);
                        linkedValues.Add(valIntVal);
                    }
                }
            }

            // Any non-null value found marks a referenced routing, and all such values are joined
            // into the exception message.
            if (linkedValues.Any())
            {
                throw new ApplicationException("Les routages de facture électroniques avec la propriété '" + businessObjectFieldName + "' suivants sont utilisés dans des " + sageObjectType + " ! [" + String.Join(" ,", linkedValues) + "]");
            }
        }
    }
}
