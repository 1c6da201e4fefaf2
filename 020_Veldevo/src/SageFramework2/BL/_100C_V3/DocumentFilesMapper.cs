/*
 * Reads files stored in the DocumentFiles table and maps them to business objects, looked up by
 * stream id, by one document or accounting entry, or for a paginated list of documents or entries.
 * Each public method first runs the SpcChecker check with the same message. The list methods load
 * one page through the managers and split it by whether GuidFichierPdf has a value. They then
 * derive a cap from the average cached_file_size of the linked files and throw if the page holds
 * more files than that, before loading the file rows. Document keys reach SQL through a temp table
 * filled by bulk insert, entry ids through an inline IN list, and every returned row goes through
 * MapToBusinessObject and GetValue.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V3
{
    internal class DocumentFilesMapper : AbstractHelperHolderable, IDocumentFilesMapper
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// Passed to SpcChecker.Check as the first step of each of the five public methods, so the
        /// same message is raised whichever entry point is refused.
        /// </summary>
        private readonly string SPC_ERROR_MSG = "Il n'est pas possible d'accéder aux FileStream pour les environnements SPC !";
        #endregion


        public DocumentFilesMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        #region PUBLIC METHODS
        /// <summary>
        /// Returns null when no row matches the guid, otherwise the first row mapped through
        /// MapToBusinessObject; the commented-out path columns are never read.
        /// </summary>
        public DocumentFileStream GetFichierDocumentFileStreamById(Guid guid)
        {
            HelperHolder.SpcChecker.Check(SPC_ERROR_MSG);

            var repository = GetNewGenericRepository();

            // The aliases are the column names MapToBusinessObject reads; renaming one makes
            // GetValue silently return its default, because a missing column is not an error
            // there.
            string query = $"""

SELECT 
    stream_id AS Id,
    --file_stream.GetFileNamespacePath(0) AS relPath, 
    --file_stream.GetFileNamespacePath(1) AS fullPath,
    name AS Nom,
    file_type AS TypeMime,
    creation_time AS DateCreation,
    last_write_time AS DateModification,
    file_stream AS Donnees,
is_directory AS EstRepertoire,
is_archive AS EstArchive
FROM 
    {Context.SchemaPrefix}DocumentFiles 
WHERE
    stream_id = @stream_id

""";

            var dataTable = repository.GetData(query, new List<SqlParameter>
            {
                new SqlParameter("@stream_id", guid)
            });
            // A null table, null Rows or zero rows all yield null rather than an exception.
            if ((dataTable?.Rows?.Count ?? 0) == 0) return null;

            return MapToBusinessObject(dataTable.Rows[0]);
        }

        public DocumentFileStream GetDocumentFileStreamByTypeAndNumDoc(TypeDocument typeDocument, string numeroDocument)
        {
            HelperHolder.SpcChecker.Check(SPC_ERROR_MSG);

            // The enum is validated before any database access.
            EnumChecker.CheckIsValidParameterValue(typeDocument, nameof(TypeDocument));

            // The key is built from the returned document's own type and number rather than the
            // raw arguments.
            var doc = HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(typeDocument, numeroDocument);

            List<DocumentAvecFileStream> result = GetDocumentFileStreamList(new List<DocumentKey>
            {
                new DocumentKey(doc.TypeDocument, doc.NumeroDocument)
            });

            // An existing document whose file column matches no DocumentFiles row produces no join
            // row and raises here, unlike the by-id lookup, which returns null.
            if (result.Count == 0) throw new Exception($"Le document '{numeroDocument} ({typeDocument})' n'a pas de FileStream !");

            return result.FirstOrDefault()?.FileStreamData;
        }

        public DocumentFileStreamResult GetDocumentFileStreams(GetFilesStreamsRequest request)
        {
            HelperHolder.SpcChecker.Check(SPC_ERROR_MSG);


            // Criteria drive both the total count and the page, so the two counts in the result
            // describe the same filter.
            Criteria criteria = request.Criteria;
            List<Order> orders = request.Orders;
            int rowsPerPage = request.RowsPerPage;
            int pageNumber = request.PageNumber;

            var nombreElementsSansPagination = HelperHolder.SageManager.Gecomaes.DocumentManager.GetCountDocument(criteria);
            var listDocument = HelperHolder.SageManager.Gecomaes.DocumentManager.GetList(criteria, orders, pageNumber, rowsPerPage);

            // Only documents with GuidFichierPdf set are sent to the file query; the rest can only
            // appear in the optional grouped list.
            var documentsAvecFileStream = listDocument.Where(x => x.GuidFichierPdf.HasValue).ToList();
            var documentsSansFileStream = listDocument.Where(x => ! x.GuidFichierPdf.HasValue).ToList();

            var documentKeys = documentsAvecFileStream.Select(x => new DocumentKey(x.TypeDocument, x.NumeroDocument)).ToList();
            int nbDocumentsAvecFileStream = documentsAvecFileStream.Count;

            // The cap is computed from the documents with a file only; with none it is 0, and
            // since their count is also 0 the check below passes.
            int maxGetableItems = ComputeMaxProcessableItemsForDocuments(documentKeys);

            // For example, with a cap of 32 and 40 documents with a file on the page, the call
            // throws and asks for a smaller page instead of loading the data.
            if(nbDocumentsAvecFileStream > maxGetableItems) throw new Exception($"Le nombre maximal d'éléments pouvant être traités est de : {maxGetableItems} ! Adapter la pagination !");

            List<DocumentAvecFileStream> elementsAvecFileStream = GetDocumentFileStreamList(documentKeys);

            var result = new DocumentFileStreamResult
            {
                NombreElementsSansPagination = nombreElementsSansPagination,
                NombreElementsAvecPagination = listDocument.Count,
                ElementsAvecFileStream = elementsAvecFileStream,
                PaginationUtilisee = new Pagination
                {
                    Orders = orders,
                    PageNumber = pageNumber,
                    RowsPerPage = rowsPerPage
                },
            };

            if (request.InclureElementsSansFileStreamInResponse)
            {
                // Documents without a file are grouped by type, so three such documents spread
                // over two types give two entries, each listing its document numbers.
                List<DocumentSansFileStream> elementsSansFileStreamRetValue = documentsSansFileStream
                    .GroupBy(d => d.TypeDocument)
                    .Select(g => new DocumentSansFileStream
                    {
                        TypeDocument = g.Key,
                        NumeroDocuments = g.Select(x => x.NumeroDocument).ToList()
                    })
                    .ToList();
                result.ElementsSansFileStream = elementsSansFileStreamRetValue;
            }
            

            return result;
        }

        public DocumentFileStream GetEcritureFileStreamFromIdEcriture(int idEcriture)
        {
            HelperHolder.SpcChecker.Check(SPC_ERROR_MSG);

            // Existence is tested by counting entries whose Id equals the argument; zero or less
            // means not found.
            if (HelperHolder.EcritureComptableMapper.GetCountByCriteria(new CriteriaComparison(nameof(Ecriture.Id), ComparisonOperator.Equals, idEcriture)) <= 0)
                throw new Exception($"L'écriture '{idEcriture}' n'existe pas !");

            // Calls the int overload, which builds an IN list from this single id.
            List<EcritureAvecFileStream> result = GetDocumentFileStreamList(new List<int> { idEcriture });

            if (result.Count == 0) throw new Exception($"L'écriture '{idEcriture}' n'a pas de FileStream !");

            return result.FirstOrDefault()?.FileStreamData;
        }

        public EcritureFileStreamResult GetEcrituresFileStreams(GetFilesStreamsRequest request)
        {
            HelperHolder.SpcChecker.Check(SPC_ERROR_MSG);


            Criteria criteria = request.Criteria;
            List<Order> orders = request.Orders;
            int rowsPerPage = request.RowsPerPage;
            int pageNumber = request.PageNumber;

            // Same flow as the document list, with the accounting-entry mapper supplying the count
            // and the page.
            var nombreElementsSansPagination = HelperHolder.EcritureComptableMapper.GetCountByCriteria(criteria);
            var listEcriture = HelperHolder.EcritureComptableMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);

            var ecrituresAvecFileStream = listEcriture.Where(ec => ec.GuidFichierPdf.HasValue).ToList();
            var ecrituresSansFileStream = listEcriture.Where(ec => ! ec.GuidFichierPdf.HasValue).ToList();

            var ecritureIds = ecrituresAvecFileStream.Select(x => x.Id).ToList();
            var nbEcrituresAvecFileStream = ecrituresAvecFileStream.Count;

            int maxGetableItems = ComputeMaxProcessableItemsForEcritures(ecritureIds);

            // The cap comes from ComputeMaxProcessableItemsForEcritures over the same ids that are
            // loaded next, so both queries cover the same files.
            if (nbEcrituresAvecFileStream > maxGetableItems) throw new Exception($"Le nombre maximal d'éléments pouvant être traités est de : {maxGetableItems} ! Adapter la pagination !");

            List<EcritureAvecFileStream> elementsAvecFileStream = GetDocumentFileStreamList(ecritureIds);

            var result = new EcritureFileStreamResult
            {
                NombreElementsSansPagination = nombreElementsSansPagination,
                NombreElementsAvecPagination = listEcriture.Count,
                ElementsAvecFileStream = elementsAvecFileStream,
                PaginationUtilisee = new Pagination
                {
                    Orders = orders,
                    PageNumber = pageNumber,
                    RowsPerPage = rowsPerPage
                },
            };

            if (request.InclureElementsSansFileStreamInResponse)
            {
                // The group key includes month and year of DateEcriture, so entries sharing piece
                // number and journal but falling in different months form separate groups; Mois is
                // narrowed to short.
                List<EcrituresSansFileStream> elementsSansFileStreamRetValue = ecrituresSansFileStream
                    .GroupBy(d => new
                    {
                        d.NumeroPiece,
                        d.CodeJournal,
                        d.DateEcriture.Month,
                        d.DateEcriture.Year
                    })
                    .Select(g => new EcrituresSansFileStream
                    {
                        Mois = (short)g.Key.Month,
                        Annee = g.Key.Year,
                        CodeJournal = g.Key.CodeJournal,
                        NumeroPiece = g.Key.NumeroPiece,
                        IdEcritures = g.Select(x => x.Id).ToList()
                    })
                    .ToList();
                result.ElementsSansFileStream = elementsSansFileStreamRetValue;
            }

            return result;
        }
        #endregion



        #region PRIVATE METHODS

        /// <summary>
        /// Takes the bulk-insert path only when the temp table name, its creation query and the
        /// data are all supplied; otherwise the query runs alone. A null table or null Rows gives
        /// an empty list, and each row is mapped by mapFunc in order.
        /// </summary>
        private List<T> GetFileStreamList<T>(
            string query,
            Func<DataRow, T> mapFunc,
            string tempTableName = null,
            string createTempTableQuery = null,
            DataTable bulkInsertData = null)
        {
            var repository = GetNewGenericRepository();

            DataTable dataTable;
            if (!string.IsNullOrEmpty(tempTableName)
                && bulkInsertData != null
                && !string.IsNullOrEmpty(createTempTableQuery))
            {
                dataTable = repository.GetDataWithBulkInsert(
                    createTempTableQuery,
                    tempTableName,
                    bulkInsertData,
                    query);
            }
            else
            {
                dataTable = repository.GetData(query);
            }

            if (dataTable is null || dataTable.Rows is null)
                return new List<T>();

            return dataTable.Rows
                .Cast<DataRow>()
                .Select(mapFunc)
                .ToList();
        }

        private List<DocumentAvecFileStream> GetDocumentFileStreamList(
            IReadOnlyList<DocumentKey> documentKeysList)
        {
            // An empty key list returns before any database call, so no temp table is created.
            if (!documentKeysList.Any())
                return new List<DocumentAvecFileStream>();

            // Column names and types must match the DataTable from BuildDocumentKeysDataTable,
            // since that table is bulk inserted into this one.
            const string createTempTable = """

CREATE TABLE #DocumentsKeys (
DO_Type SMALLINT NOT NULL,
DO_Piece NVARCHAR(50) NOT NULL);
""";

            DataTable documentsTable = BuildDocumentKeysDataTable(documentKeysList);

            // Only headers whose DO_FactureFile equals an existing stream_id and whose type and
            // piece appear in #DocumentsKeys are returned; a key listed twice would join twice.
            string query = $"""

SELECT 
    f.stream_id AS Id,
    f.name AS Nom,
    f.file_type AS TypeMime,
    f.creation_time AS DateCreation,
    f.last_write_time AS DateModification,
    f.file_stream AS Donnees, 
    f.is_directory AS EstRepertoire,
    f.is_archive AS EstArchive,
    e.DO_Piece AS NumeroDocument,
    e.DO_Type AS TypeDocument
FROM {Context.SchemaPrefix}F_DOCENTETE e
JOIN {Context.SchemaPrefix}DocumentFiles f ON f.stream_id = e.DO_FactureFile
INNER JOIN #DocumentsKeys dk ON dk.DO_Type = e.DO_Type AND dk.DO_Piece = e.DO_Piece;
""";


            return GetFileStreamList<DocumentAvecFileStream>(
                query,
                MapToDocumentAvecFileStreamResult,
                tempTableName: "#DocumentsKeys",
                createTempTableQuery: createTempTable,
                bulkInsertData: documentsTable);
        }

        private List<EcritureAvecFileStream> GetDocumentFileStreamList(
            IReadOnlyList<int> ecrituresId)
        {
            // The early return also keeps the query from ending up with an empty IN () list.
            if (!ecrituresId.Any())
                return new List<EcritureAvecFileStream>();
            

            // Ids are ints joined with commas, so ids 12 and 15 give IN (12,15).
            string query = $"""

SELECT 
    f.stream_id AS Id,
    f.name AS Nom,
    f.file_type AS TypeMime,
    f.creation_time AS DateCreation,
    f.last_write_time AS DateModification,
    f.file_stream AS Donnees, 
    f.is_directory AS EstRepertoire,
    f.is_archive AS EstArchive,
    e.EC_No AS IdEcriture
FROM {Context.SchemaPrefix}F_ECRITUREC e
JOIN {Context.SchemaPrefix}DocumentFiles f ON f.stream_id = e.EC_FactureFile
WHERE e.EC_No IN ({string.Join(",", ecrituresId)});
""";

            // No temp table arguments are passed, so GetFileStreamList runs this query through
            // GetData.
            return GetFileStreamList<EcritureAvecFileStream>(
                query,
                MapToEcritureAvecFileStreamResult);
        }

        /// <summary>
        /// Shared by the by-id query and both join queries, which use the same aliases. Missing or
        /// null dates become DateTimeOffset.MinValue before .DateTime drops the offset, and a null
        /// file body gives null Donnees.
        /// </summary>
        private DocumentFileStream MapToBusinessObject(DataRow row)
        {
            if (row == null) return null;

            return new DocumentFileStream
            {
                Id = GetValue(row, "Id", Guid.Empty),
                Nom = GetValue(row, "Nom", string.Empty),
                TypeMime = GetValue(row, "TypeMime", string.Empty),
                DateCreation = GetValue(row, "DateCreation", DateTimeOffset.MinValue).DateTime,
                DateModification = GetValue(row, "DateModification", DateTimeOffset.MinValue).DateTime,
                Donnees = GetValue<byte[]>(row, "Donnees"),
                EstRepertoire = GetValue(row, "EstRepertoire", false),
                EstArchive = GetValue(row, "EstArchive", false),
            };
        }

        private DocumentAvecFileStream MapToDocumentAvecFileStreamResult(DataRow row)
        {
            var fileStreamData = MapToBusinessObject(row);
            var numeroDocument = GetValue(row, "NumeroDocument", string.Empty);
            // TypeDocument is read directly rather than through GetValue; DBNull maps to 0, and
            // the unboxing cast needs the column to arrive as a boxed short, which the SMALLINT
            // DO_Type provides.
            object typeValue = row["TypeDocument"];
            short typeDocAsShort = (typeValue == DBNull.Value) ? (short)0 : (short)typeValue;
            var typeDocument = (TypeDocument)typeDocAsShort;

            return new DocumentAvecFileStream(typeDocument, numeroDocument, fileStreamData);
        }

        private EcritureAvecFileStream MapToEcritureAvecFileStreamResult(DataRow row)
        {
            // A missing or null IdEcriture column gives id 0.
            var ret = new EcritureAvecFileStream(GetValue(row, "IdEcriture", 0));
            ret.FileStreamData = MapToBusinessObject(row);

            return ret;
        }

        /// <summary>
        /// Returns defaultValue both when the column is absent from the row's table and when it
        /// holds DBNull; otherwise the value goes through Convert.ChangeType to T.
        /// </summary>
        private T GetValue<T>(DataRow row, string columnName, T defaultValue = default)
        {
            if (!row.Table.Columns.Contains(columnName)) return defaultValue;

            object value = row[columnName];
            if (value == DBNull.Value) return defaultValue;

            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Uses the same temp table layout as the document file query, but the creation query is
        /// executed by a separate repository call.
        /// </summary>
        private int ComputeMaxProcessableItemsForDocuments(IReadOnlyList<DocumentKey> documentKeys)
        {
            const string createTempTable = """

CREATE TABLE #DocumentsKeys (
    DO_Type SMALLINT NOT NULL,
    DO_Piece NVARCHAR(50) NOT NULL
);
""";

            return ComputeMaxProcessableItems<DocumentKey>(
                keys: documentKeys,
                mainTableName: "F_DOCENTETE",
                factureFileColumn: "DO_FactureFile",
                tempTableName: "#DocumentsKeys",
                createTempTableQuery: createTempTable,
                buildDataTableFunc: BuildDocumentKeysDataTable,
                joinCondition: "t.DO_Type = e.DO_Type AND t.DO_Piece = e.DO_Piece");
        }

        /// <summary>
        /// Unlike the entry file query, which uses an IN list, the cap query passes the ids through
        /// a temp table.
        /// </summary>
        private int ComputeMaxProcessableItemsForEcritures(IReadOnlyList<int> idEcritures)
        {
            const string createTempTable = """

CREATE TABLE #EcrituresKeys (
    EC_No INT NOT NULL
);
""";

            return ComputeMaxProcessableItems<int>(
                keys: idEcritures,
                mainTableName: "F_ECRITUREC",
                factureFileColumn: "EC_FactureFile",
                tempTableName: "#EcrituresKeys",
                createTempTableQuery: createTempTable,
                buildDataTableFunc: BuildEcritureKeysDataTable,
                joinCondition: "t.EC_No = e.EC_No");
        }

        /// <summary>
        /// Averages cached_file_size over the files linked to the given keys and divides the
        /// constant by it. A null or empty key list returns 0 without a query, and so does an
        /// average of NULL, which AVG gives when no file row matches.
        /// </summary>
        private int ComputeMaxProcessableItems<T>(
            IReadOnlyList<T> keys,
            string mainTableName,
            string factureFileColumn,
            string tempTableName,
            string createTempTableQuery,
            Func<IReadOnlyList<T>, DataTable> buildDataTableFunc,
            string joinCondition)
        {
            if (keys == null || keys.Count == 0)
                return 0;

            var repository = GetNewGenericRepository();
            var dataTable = buildDataTableFunc(keys);

            const int lobfConst = 1610612735; // = 1,5 go --> taille limite du ChunkBuffer IDE SQLSEVER (tests)

            string query = $"""

        SELECT AVG(cached_file_size) AS AverageSize
        FROM {Context.SchemaPrefix}DocumentFiles f
        JOIN {Context.SchemaPrefix}{mainTableName} e
            ON f.stream_id = e.{factureFileColumn}
        INNER JOIN {tempTableName} t
            ON {joinCondition};
""";

            var result = repository.GetDataWithBulkInsert(createTempTableQuery, tempTableName, dataTable, query);

            // An aggregate without GROUP BY returns exactly one row, so Rows[0] exists even when
            // nothing matched.
            object avgSizeObj = result.Rows[0]["AverageSize"];

            if (avgSizeObj == DBNull.Value)
                return 0;

            int avgSize = Convert.ToInt32(avgSizeObj);

            // Integer division truncates: an average of 50,000,000 bytes gives 32 items, one of
            // 10,000,000 gives 161.
            return lobfConst / avgSize;
        }

        /// <summary>
        /// Columns are added in the order Rows.Add supplies values, one row per key in input order,
        /// with duplicates kept.
        /// </summary>
        private static DataTable BuildDocumentKeysDataTable(IEnumerable<DocumentKey> documentKeys)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add("DO_Type", typeof(short));
            dataTable.Columns.Add("DO_Piece", typeof(string));

            foreach (var key in documentKeys) dataTable.Rows.Add(key.TypeDocument, key.NumeroDocument);

            return dataTable;
        }

        /// <summary>
        /// One int column named EC_No to match #EcrituresKeys, with one row per id in input order.
        /// </summary>
        private static DataTable BuildEcritureKeysDataTable(IEnumerable<int> idEcritures)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add("EC_No", typeof(int));

            foreach (var idEcriture in idEcritures) dataTable.Rows.Add(idEcriture);

            return dataTable;
        }
        #endregion
    }

}
