using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// Indica si una función está en uso.
    /// </summary>
    public class FeatureUsageResult
    {
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="products">Lista de nombres de productos.</param>
        /// <param name="hasActiveLicenses">Si son licencias activas.</param>
        public FeatureUsageResult(List<string> products, bool hasActiveLicenses)
        {
            // The list is stored as given, so IsInUse needs a non-null list.
            Products = products;
            HasActiveLicenses = hasActiveLicenses;
        }

        /// <summary>
        /// Productos que usan esta función.
        /// </summary>
        public List<string> Products { get; }

        /// <summary>
        /// Si son licencias activas.
        /// </summary>
        public bool HasActiveLicenses { get; }

        /// <summary>
        /// Indica si está en uso.
        /// </summary>
        public bool IsInUse => Products.Count > 0 || HasActiveLicenses;
    }
}
