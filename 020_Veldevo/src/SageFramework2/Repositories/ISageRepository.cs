/*
 * Generic repository contract for any ISageObject type. It inserts, updates and deletes single
 * items, counts by a ConversionSqlResult, and fetches lists either from a ConversionSqlResult or
 * from a where clause with SqlParameters.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Repositories
{
    internal interface ISageRepository<T> where T : ISageObject
    {
        void Insert(T item);
        void Update(T item);
        void Delete(T item);
        /// <summary>
        /// The optional arguments default to null or 0, so callers may omit ordering, pageNumber,
        /// rowsPerPage and freeFields.
        /// </summary>
        List<T> GetByConversionResult(ConversionSqlResult conversionSqlResult, string orderClause = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
        int GetCountByCriteria(ConversionSqlResult conversionSqlResult);
        List<T> GetByWhere(string whereClause = null, List<SqlParameter> parameters = null, string orderClause = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
    }
}
