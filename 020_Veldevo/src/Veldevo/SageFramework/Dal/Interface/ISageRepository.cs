using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <summary>
    /// Typed repository over one table, restricted to ISageObject so that change tracking and
    /// cbMarq are available. GetTableName, GetObjectFromDataRow and GetSqlParameter are the
    /// per-table hooks. The generic operations build their SQL and parameters from them. Update
    /// relies on the item's updated fields and on cbMarq matching the stored row.
    /// </summary>
    internal interface ISageRepository<T> where T : ISageObject
    {
        /// <summary>
        /// Gets the name of the table.
        /// **** Must be implemented in the specific repository class ****
        /// </summary>
        /// <returns>The name of the database table.</returns>
        string GetTableName();

        /// <summary>
        /// Sets values from a DataRow to a object.
        /// **** Must be implemented in the specific repository class ****
        /// **** Use SetCommonFields of this class to set common fields ****
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        /// <returns>An object filled with the DataRow</returns>
        T GetObjectFromDataRow(DataRow dataRow);

        /// <summary>
        /// Gets the parameter's value of an object field name.
        /// </summary>
        /// <param name="fieldName">The parameter name</param>
        /// <param name="item">The object</param>
        /// <returns>The value of the parameter from the object</returns>
        SqlParameter GetSqlParameter(string fieldName, T item);

        /// <summary>
        /// Insert data to the database.
        /// </summary>
        /// <param name="item">The object to be inserted.</param>
        void Insert(T item);

        /// <summary>
        /// Update data to the database.
        /// </summary>
        /// <param name="item">The object to be updated.</param>
        void Update(T item);

        /// <summary>
        /// Delete data to the database.
        /// </summary>
        /// <param name="item">The object to be deleted.</param>
        void Delete(T item);

        /// <summary>
        /// Get all rows from the database's table.
        /// </summary>
        /// <param name="orders">The sorting orders</param>
        /// <param name="pageNumber">The page number</param>
        /// <param name="rowsPerPage">The number of rows per page</param>
        /// <param name="freeFields">Additional free fields to fetch</param>
        /// <returns>The list of result</returns>
        List<T> GetAll(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);

        /// <summary>
        /// Get rows from the database, using speicied criterions.
        /// </summary>
        /// <param name="criteria">The criteria</param>
        /// <param name="orders">The sorting orders</param>
        /// <param name="pageNumber">The page number</param>
        /// <param name="rowsPerPage">The number of rows per page</param>
        /// <param name="freeFields">Additional free fields to fetch</param>
        /// <returns>The list of results</returns>
        List<T> GetByCriteria(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);

        /// <summary>
        /// Get the total count of rows from the database's table.
        /// </summary>
        /// <returns>The number of rows</returns>
        int GetCountAll();

        /// <summary>
        /// Get the total count of rows from the database corresponding to the criterions.
        /// </summary>
        /// <param name="criteria">The criteria used in the SQL query</param>
        /// <returns>The number of rows</returns>
        int GetCountByCriteria(Criteria criteria);

        /// <summary>
        /// Get rows from the database using a manually written WHERE clause.
        /// WARNING: Use it with complete trust.
        /// </summary>
        /// <param name="where">The manually written SQL WHERE clause</param>
        /// <param name="parameters">The query parameters</param>
        /// <param name="orders">The sorting orders</param>
        /// <param name="pageNumber">The page number</param>
        /// <param name="rowsPerPage">The number of rows per page</param>
        /// <param name="freeFields">Additional free fields to fetch</param>
        /// <returns>The list of results</returns>
        List<T> GetByWhere(string where, List<SqlParameter> parameters = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
    }
}
