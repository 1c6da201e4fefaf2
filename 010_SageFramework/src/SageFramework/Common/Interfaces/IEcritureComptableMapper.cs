/*
 * Public disposable mapper for Ecriture: fetch by id, list and count by Criteria, insert returning
 * an Int32 with useSageProcess defaulting to true, update, and convert a Criteria into a
 * ConversionSqlResult.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Criterias;

namespace SageFramework.Common.Interfaces
{
    public interface IEcritureComptableMapper : IDisposable
    {
        Ecriture GetEcriture(Int32 id);
        List<Ecriture> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);
        Int32 GetCountByCriteria(Criteria criteria);

        Int32 InsertAndGetCbMarq(Ecriture ecriture, Guid? guidCreateur, Boolean useSageProcess = true);

        void Update(Ecriture ecriture);
        ConversionSqlResult ConvertCriteria(Criteria criteria);
    }
}
