/*
 * Typed data access for ISageObject rows: insert, update, delete and count, plus two read paths.
 * One reads from a ConversionSqlResult, the other from a raw where clause with SqlParameters.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.Repositories
{
    internal interface ISageRepository<T> where T : ISageObject
    {
        void Insert(T item);

        void Update(T item);

        void Delete(T item);

        List<T> GetByConversionResult(
            ConversionSqlResult conversionSqlResult,
            string orderClause = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            List<InfoLibre> freeFields = null);

        int GetCountByCriteria(ConversionSqlResult conversionSqlResult);

        /// <summary>
        /// The shown mappers pass only a where clause and parameters, leaving paging at 0 and free
        /// fields null, then take FirstOrDefault.
        /// </summary>
        List<T> GetByWhere(
            string whereClause = null,
            List<SqlParameter> parameters = null,
            string orderClause = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            List<InfoLibre> freeFields = null);
    }
}
