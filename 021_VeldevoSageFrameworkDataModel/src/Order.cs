/*
 * Holds one field name and one sort direction.
 */
namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Sort on one field.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Leaves FieldName null and OrderType at the enum's default value.
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// Direction defaults to OrderType.Asc, so new Order("Intitule") sorts ascending.
        /// </summary>
        public Order(string fieldName, OrderType orderType = OrderType.Asc)
        {
            FieldName = fieldName;
            OrderType = orderType;
        }

        public string FieldName { get; set; }
        public OrderType OrderType { get; set; }
    }
}
