using System;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Helper
{
    /// <summary>
    /// Classe servant pour les paramètres généraux
    /// </summary>
    public static class ParamHelper2
    {
        /// <summary>
        /// Construit le Order By au format Sql pour une Order
        /// </summary>
        /// <param name="order">Object Order</param>
        public static string GetQuery(Order order)
        {
            // Doubling ']' keeps the field name inside the square-bracket quoting; a null name
            // gives "[]".
            var fieldName = order.FieldName == null ? null : order.FieldName.Replace("]", "]]");
            return string.Format("[{0}] {1}", fieldName, order.OrderType.ToString());
        }
    }
}
