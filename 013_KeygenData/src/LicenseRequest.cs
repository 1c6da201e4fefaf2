using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Petición de licencia desde la web.
    /// </summary>
    public class LicenseRequest : SimpleModel, IDataModel
    {
        /// <summary>
        /// Identificador.
        /// </summary>
        public int Id => LicenseRequestId;

        /// <summary>
        /// Identificador.
        /// </summary>
        public int LicenseRequestId { get; set; }

        /// <summary>
        /// Identificador del producto.
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Tipo de licencia.
        /// </summary>
        public LicenseTypes Type { get; set; }

        /// <summary>
        /// Si ya se ha tramitado.
        /// </summary>
        public bool IsTreated { get; set; }

        /// <summary>
        /// Origen de la petición.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// Nombre de la cuenta.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Nombre del usuario.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Nombre del usuario.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Apellido del usuario.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Correo electrónico del usuario.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Observaciones.
        /// </summary>
        public string Note { get; set; }
    }
}
