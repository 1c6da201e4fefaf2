/*
 * Declares a generic insert, update and criteria-query contract for reference types; unlike the
 * other mappers here, it does not extend IDisposable.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IMapper<T> where T : class
    {
        /// <summary>
        /// Callers typed as IMapper&lt;T&gt; get useSageProcess = true from this declaration,
        /// whatever default an implementation declares.
        /// </summary>
        T InsertAndRead(T t, Guid? guidCreateur, bool useSageProcess = true);

        int InsertAndGetCbMarq(T t, Guid? guidCreateur, bool useSageProcess = true);

        void Update(T t);

        List<T> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        int GetCountByCriteria(Criteria criteria);
    }
}
