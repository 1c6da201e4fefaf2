/*
 * Rewrites Criteria trees and Order lists so their field names go through a property map, leaving
 * names not in the map as they are. Logical criteria are rebuilt recursively, and operands that
 * map to null are dropped. Dispose runs the overridable CompleteCleanProcess hook once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.Commons.Mappers
{
    internal class OrderCriteriaMapper : IOrderCriteriaMapper
    {
        /// <summary>
        /// Set after the first Dispose so the cleanup hook does not run again.
        /// </summary>
        private bool _disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                // The hook runs only on an explicit Dispose, not when disposing is false.
                if (disposing)
                {
                    this.CompleteCleanProcess();
                }
                
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ne changez pas ce code. Placez le code de nettoyage dans la méthode 'Dispose(bool disposing)'
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        public Criteria MapCritereParam(Criteria criteria, Dictionary<string, string> mapProperties)
        {
            // Null input and criteria types not handled below both give null.
            if (criteria == null) { return null; }

            if (criteria is CriteriaComparison)
            {
                var mycriteria = (CriteriaComparison)criteria;
                // Operator, value and CaseSensitive are carried over unchanged; only the field
                // name is translated.
                return new CriteriaComparison(GetCriteriaFieldName(mycriteria.FieldName, mapProperties), mycriteria.Operator, mycriteria.Value, mycriteria.CaseSensitive);
            }
            else if (criteria is CriteriaIn)
            {
                var mycriteria = (CriteriaIn)criteria;
                // An empty NOT IN list maps to null, so the parent logical criteria drops it; an empty
                // IN list is kept so that it matches nothing. A null NOT IN Values list throws here.
                if (!mycriteria.IsIn && mycriteria.Values.Count() == 0) { return null; }
                return new CriteriaIn(GetCriteriaFieldName(mycriteria.FieldName, mapProperties), mycriteria.IsIn, mycriteria.Values, mycriteria.CaseSensitive);
            }
            else if (criteria is CriteriaLogical)
            {
                var mycriteria = (CriteriaLogical)criteria;
                var criteriaCollection = new List<Criteria>();

                // A null OperandCollection throws here.
                foreach (var operand in mycriteria.OperandCollection)
                {
                    var mappedCriteria = this.MapCritereParam(operand, mapProperties);
                    if (mappedCriteria != null)
                    {
                        criteriaCollection.Add(mappedCriteria);
                    }
                }

                // Example: AND(Nom = x, Code NOT IN {}) with Nom mapped to U_Intitule gives
                // AND(U_Intitule = x); if every operand drops out, the whole logical criteria
                // becomes null.
                return criteriaCollection.Count > 0 ? new CriteriaLogical(mycriteria.Operator, criteriaCollection) : null;
            }

            return null;
        }

        public List<Order> MapOrderParam(List<Order> order, Dictionary<string, string> mapProperties)
        {
            if (order == null) { return null; }

            var convertedPropertyOrder = new List<Order>();
            order.ForEach(o => {
                // Same lookup rule as GetCriteriaFieldName: mapped names are replaced and others
                // kept, and the OrderType is copied into a new Order.
                string convertedFieldName = mapProperties.TryGetValue(o.FieldName, out convertedFieldName) ? mapProperties[o.FieldName] : o.FieldName;
                Order newOrder = new Order(convertedFieldName, o.OrderType);
                convertedPropertyOrder.Add(newOrder);
            });
            return convertedPropertyOrder;
        }

        /// <summary>
        /// Cleanup hook for subclasses, called from Dispose(true).
        /// </summary>
        protected virtual void CompleteCleanProcess()
        {
            // Pour être surchargée par les classes filles
        }

        //Methode qui convertit les noms
        private string GetCriteriaFieldName(string fieldName, Dictionary<string, string> mapProperties)
        {
            var criteriaFieldName = fieldName;
            if (mapProperties.ContainsKey(fieldName)) { criteriaFieldName = mapProperties[fieldName]; }

            return criteriaFieldName;
        }

        public OrderCriteriaMapper()
        {
        }
    }
}
