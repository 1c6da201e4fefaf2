/*
 * Declares a disposable mapper that reads MentionExonerationTaxe by int id or by optional
 * criteria, orders and paging.
 */
using System;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;


namespace SageFramework.Common.Interfaces
{
    public interface IMentionExonerationTaxeMapper : IDisposable
    {
        MentionExonerationTaxe GetById(int id);

        List<MentionExonerationTaxe> GetByCriteria(Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0);
    }
}
