using Keygen.Data.Properties;

namespace Keygen.Data
{
    /// <summary>
    ///     The exception that is thrown when an entity or a relation does not exists.
    /// </summary>
    public class EntityNotFoundException : EntityException
    {
        /// <summary>
        /// Subclasses pass their own default messages, so this one is used only by plain
        /// EntityNotFoundException.
        /// </summary>
        public static string ErrorMessage => Resources.Error_NotFound ;

        /// <summary>Initialise une nouvelle instance de la classe <see cref="EntityNotFoundException" />.</summary>
        /// <param name="message">Le message d'erreur.</param>
        public EntityNotFoundException(string message = null) : base(message ?? ErrorMessage)
        {
        }
    }

    /// <summary>
    ///     The exception that is thrown when a license does not exists.
    /// </summary>
    public class LicenseNotFoundException : EntityNotFoundException
    {
        /// <summary>Initialise une nouvelle instance de la classe <see cref="LicenseNotFoundException" />.</summary>
        /// <param name="message">Le message d'erreur.</param>
        public LicenseNotFoundException(string message = null) : base(message ?? Resources.Error_NotFound_License)
        {
        }
    }

    /// <summary>
    ///     The exception that is thrown when a product does not exists.
    /// </summary>
    public class ProductNotFoundException : EntityNotFoundException
    {
        /// <summary>Initialise une nouvelle instance de la classe <see cref="ProductNotFoundException" />.</summary>
        /// <param name="message">Le message d'erreur.</param>
        public ProductNotFoundException(string message = null) : base(message ?? Resources.Error_NotFound_Product)
        {
        }
    }
}
