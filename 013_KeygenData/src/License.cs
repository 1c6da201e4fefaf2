using System;
using Keygen.Services;
using System.ComponentModel.DataAnnotations.Schema;

namespace Keygen.Data
{
    /// <summary>
    /// Licencia de usuario de un producto.
    /// </summary>
    public class License : EntityModel, IDataModel
    {
        /// <summary>
        /// Identificador.
        /// </summary>
        public int Id => LicenseId;

        /// <summary>
        /// Identificador.
        /// </summary>
        public int LicenseId { get; set; }

        /// <summary>
        /// Identificador de la cuenta.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Identificador del producto.
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Tipo de licencia.
        /// </summary>
        public LicenseTypes Type { get; set; }

        /// <summary>
        /// Tipo de activación.
        /// </summary>
        public ActivationTypes ActivationType { get; set; }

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

        /// <summary>
        /// Fecha de caducidad.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Si el cliente indica que ha recibido el código de licencia.
        /// </summary>
        public bool IsOffered { get; set; }

        /// <summary>
        /// Clave de licencia de cliente.
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// Si se notificará vía e-mail cuando finalice.
        /// </summary>
        public bool SendNotification { get; set; }

        /// <summary>
        /// Fecha en que se notificó vía e-mail la finalización.
        /// </summary>
        public DateTime? SendDate { get; set; }

        /// <summary>
        /// Nombre de la cuenta.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Lenguaje utilizado.
        /// </summary>
        public Languages Language { get; set; }

        /// <summary>
        /// Indica si es actualmente activa.
        /// </summary>
        public bool IsActive
        {
            // A licence with no expiry date is always active.
            get
            {
                if (ExpirationDate.HasValue)
                {
                    // The comparison is against today's UTC date at midnight. An expiry equal to
                    // today counts as inactive, and one dated tomorrow counts as active.
                    return ExpirationDate.Value > DateTime.UtcNow.Date;
                }
                return true;
            }
        }
    }
}
