/*
 * Reads files from the DocumentFiles table by stream_id, either as a full DocumentFileStream with
 * name, MIME type, timestamps and content, or as the raw content bytes only. Each call builds a
 * new GenericRepository over the helper holder's context, runs a parameterised SELECT and inspects
 * the returned DataTable; in both methods a missing row yields null. When mapping to the business
 * object, null columns are replaced by empty or minimum values.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL._100C_V3
{
    internal class DocumentFilesMapper : IDocumentFilesMapper
    {
        private readonly IHelperHolder _helperHolder;

        public DocumentFilesMapper(IHelperHolder helperHolder)
        {
            this._helperHolder = helperHolder;
        }

        #region Properties

        /// <summary>
        /// Fallback for null creation or write times, taken from the helper holder's date settings.
        /// </summary>
        private DateTime MinModificationDateValue => this._helperHolder.DatesHolder.ModificationMinDateValue;

        private ISageContext Context => _helperHolder.Context;

        #endregion

        #region GetFichierFromFileStream

        /// <summary>
        /// Récupérer le fichier mappé depuis la table DocumentFiles en version WebService
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public DocumentFileStream GetFichierDocumentFileStreamById(Guid guid)
        {
            IGenericRepository repository = this.GetNewGenericRepository();
            string query = @"
SELECT 
    stream_id,
    --file_stream.GetFileNamespacePath(0) AS relPath, 
    --file_stream.GetFileNamespacePath(1) AS fullPath,
    name,
    file_type,
    creation_time,
    last_write_time,
    file_stream
FROM 
    DocumentFiles 
WHERE
    stream_id = @stream_id
";
            var listParam = new List<SqlParameter> { new SqlParameter("@stream_id", guid) };

            var dt = repository.GetData(query, listParam);
            // A null table, null rows or zero rows all count as not found and give null.
            if ((dt?.Rows?.Count ?? 0) == 0)
                return null;

            // Only the first returned row is mapped.
            return this.MapToBusinessObject(dt.Rows[0]);
        }

        /// <summary>
        /// Récupérer le fichier mappé depuis la table DocumentFiles depuis l'application SAGE
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public byte[] GetFichierFromFileStream(Guid guid)
        {
            IGenericRepository repository = this.GetNewGenericRepository();
            string query = @"
SELECT
    TOP 1 file_stream
FROM
    DocumentFiles
WHERE
    stream_id = @streamId";
            var listParam = new List<SqlParameter> { new SqlParameter("@streamId", guid) };

            var dt = repository.GetData(query, listParam);
            // The null-conditional comparison is false when the table or its rows are null, so
            // those cases fall through to the final null.
            if (dt?.Rows?.Count > 0)
            {
                object tmpStream = dt.Rows[0]["file_stream"];

                // A DBNull content column also gives null rather than an empty array.
                if (tmpStream != DBNull.Value)
                    return (byte[])tmpStream;
            }
            return null;
        }
        #endregion

        #region Private 

        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        private DocumentFileStream MapToBusinessObject(DataRow row)
        {
            if (row == null)
                return null;

            var businessObj = new DocumentFileStream();

            var tmpGuid = row["stream_id"];
            // Each column is checked against DBNull before casting: a missing id gives Guid.Empty
            // and missing texts give empty strings.
            businessObj.Id = (tmpGuid != DBNull.Value) ? (Guid)tmpGuid : Guid.Empty;

            var tmpName = row["name"];
            businessObj.Nom = (tmpName != DBNull.Value) ? Convert.ToString(tmpName) : string.Empty;

            var tmpMimeType = row["file_type"];
            businessObj.TypeMime = (tmpMimeType != DBNull.Value) ? Convert.ToString(tmpMimeType) : string.Empty;

            var tmpCreationTime = row["creation_time"];
            // The DateTimeOffset columns are reduced to their DateTime part, which drops the
            // offset without converting the clock time; a null time uses MinModificationDateValue
            // for either date.
            businessObj.DateCreation = tmpCreationTime != DBNull.Value ? ((DateTimeOffset)tmpCreationTime).DateTime
                : this.MinModificationDateValue;

            var tmpModifTime = row["last_write_time"];
            businessObj.DateModification = tmpModifTime != DBNull.Value ? ((DateTimeOffset)tmpModifTime).DateTime
                : this.MinModificationDateValue;

            var tmpData = row["file_stream"];
            businessObj.Donnees = tmpData != DBNull.Value ? (byte[])tmpData : null;

            return businessObj;
        }

        #endregion
    }
}
