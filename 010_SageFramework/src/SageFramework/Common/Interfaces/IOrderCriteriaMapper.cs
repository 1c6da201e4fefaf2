/*
 * Disposable contract that rewrites Criteria and Order lists through a string-to-string property
 * map and returns the mapped results.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IOrderCriteriaMapper : IDisposable
    {
        Criteria MapCritereParam(Criteria criteria, Dictionary<String, String> mapProperties);
        List<Order> MapOrderParam(List<Order> order, Dictionary<String, String> mapProperties);
    }
}
