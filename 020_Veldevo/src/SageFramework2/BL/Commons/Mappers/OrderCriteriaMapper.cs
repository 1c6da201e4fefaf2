/*
 * Rewrites criteria trees and sort orders so their field names follow a supplied name map, leaving
 * unmapped names as they are. MapCritereParam rebuilds each node as a new object, recursing
 * through logical groups and pruning children that map to null; MapOrderParam builds a new Order
 * per entry. The only state is the disposal flag, and Dispose runs the CompleteCleanProcess hook
 * at most once.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.Commons.Mappers
{
    internal class OrderCriteriaMapper : IOrderCriteriaMapper
    {
        /// <summary>
        /// Set by the first Dispose so later calls do nothing.
        /// </summary>
        private bool _disposedValue;
        #region OrderCriteriaMapper
        public OrderCriteriaMapper()
        {
        }
        #endregion

        #region virtual methods
        /// <summary>
        /// Returns null for null input or an unknown criteria type. A NOT IN with no values, or a
        /// logical criterion whose operands all map to null, also returns null, so the parent drops
        /// it instead of emitting an empty group. An IN with no values is kept, so it matches
        /// nothing.
        /// </summary>
        public Criteria MapCritereParam(Criteria criteria, Dictionary<string, string> mapProperties)
        {
            if (criteria == null)
                return null;

            if (criteria is CriteriaComparison)
            {
                var crit = (CriteriaComparison)criteria;
                // Operator, value and case sensitivity are copied unchanged; only the field name
                // is translated.
                return new CriteriaComparison(GetCriteriaFieldName(crit.FieldName, mapProperties), crit.Operator, crit.Value, crit.CaseSensitive);
            }
            else if (criteria is CriteriaIn criteriaIn)
            {
                if (!criteriaIn.IsIn && criteriaIn.Values.Count() == 0)
                    return null;

                // The Values sequence is handed to the new criterion as is.
                return new CriteriaIn(GetCriteriaFieldName(criteriaIn.FieldName, mapProperties), criteriaIn.IsIn, criteriaIn.Values, criteriaIn.CaseSensitive);
            }
            else if (criteria is CriteriaLogical)
            {
                var crit = (CriteriaLogical)criteria;
                var criterias = new List<Criteria>();

                // Each operand is mapped recursively and null results are left out, e.g. AND(a,
                // NOT IN x with no values) becomes an AND holding only a.
                foreach (var c in crit.OperandCollection)
                {
                    var critConverted = MapCritereParam(c, mapProperties);
                    if (critConverted != null)
                    {
                        criterias.Add(critConverted);
                    }
                }

                if (criterias.Count > 0)
                    return new CriteriaLogical(crit.Operator, criterias);
                else
                    return null;
            }

            return null;
        }

        public List<Order> MapOrderParam(List<Order> order, Dictionary<string, string> mapProperties)
        {
            if (order == null)
                return null;

            List<Order> lstOrder = new List<Order>();

            order.ForEach(o =>
            {

                // A name with no map entry is kept as given; the result is a new list with one
                // Order per input, in the same order.
                string val = mapProperties.TryGetValue(o.FieldName, out val) ? mapProperties[o.FieldName] : o.FieldName;
                var ord = new Order(val, o.OrderType);
                lstOrder.Add(ord);
            });

            return lstOrder;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Managed clean-up through CompleteCleanProcess runs only when called with disposing true,
        /// and only on the first call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    CompleteCleanProcess();
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region methods
        /// <summary>
        /// Empty hook for subclasses, reached at most once through Dispose.
        /// </summary>
        protected virtual void CompleteCleanProcess() { }
        #endregion

        #region private methodss
        /// <summary>
        /// Lookup uses the dictionary's own key comparer; with no match the name is returned
        /// unchanged.
        /// </summary>
        private string GetCriteriaFieldName(string fieldName, Dictionary<string, string> mapProperties)
        {
            string critFieldName = fieldName;

            if (mapProperties.ContainsKey(fieldName))
            {
                critFieldName = mapProperties[fieldName];
            }

            return critFieldName;
        }
        #endregion
    }
}
