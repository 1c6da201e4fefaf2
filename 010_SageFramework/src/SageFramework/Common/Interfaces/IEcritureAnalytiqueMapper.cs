/*
 * Public disposable mapper for EcritureAnalytique: list by int ecriture id or by optional
 * Criteria, Order list and paging, and insert returning an int, with a nullable creator Guid.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEcritureAnalytiqueMapper : IDisposable
    {
        List<EcritureAnalytique> GetEcrituresAnalytiquesByIdEcriture(int id);
        List<EcritureAnalytique> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0);
        int InsertAndGetCbMarq(EcritureAnalytique ecriture, Guid? guidCreateur);
    }
}
