/*
 * Internal generic repository over any T implementing ISageObjectV1, combining row mapping,
 * parameter building, insert, update, delete, counts and three query styles: all rows, Criteria,
 * or a raw where string.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <summary>
    /// Définit un repository commun aux objets SAGE
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <exclude />
    internal interface ISageRepositoryV1<T> where T : ISageObjectV1
    {
        string GetTableName();
        T GetObjectFromDataRow(DataRow dataRow);
        SqlParameter GetSqlParameter(string fieldName, T item);
        void Insert(T item);
        void Update(T item);
        void Delete(T item);
        /// <summary>
        /// The optional ordering, paging and freeFields arguments default to null or 0, so callers
        /// may omit them.
        /// </summary>
        List<T> GetAll(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
        List<T> GetByCriteria(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
        int GetCountAll();
        int GetCountByCriteria(Criteria criteria);
        /// <summary>
        /// The where clause is a raw string, with an optional SqlParameter list alongside it to
        /// supply its parameter values.
        /// </summary>
        List<T> GetByWhere(string where, List<SqlParameter> parameters = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null);
    }
}
