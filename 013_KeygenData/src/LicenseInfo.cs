using System;
using System.ComponentModel.DataAnnotations.Schema;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Licencia de usuario de un producto.
    /// </summary>
    public class LicenseInfo : SimpleModel, IDataModel, ILicense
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
        /// Fecha de caducidad.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Indica si es actualmente activa.
        /// </summary>
        public bool IsActive
        {
            // Same rule as License.IsActive: no date means active, and a date must be later than
            // today's UTC date.
            get
            {
                if (ExpirationDate.HasValue)
                {
                    return ExpirationDate.Value > DateTime.UtcNow.Date;
                }
                return true;
            }
        }

        /// <summary>
        /// Si el cliente indica que ha recibido el código de licencia.
        /// </summary>
        public bool IsOffered { get; set; }

        /// <summary>
        /// Si se notificará vía e-mail cuando finalice.
        /// </summary>
        public bool SendNotification { get; set; }

        /// <summary>
        /// Fecha en que se notificó vía e-mail la finalización.
        /// </summary>
        public DateTime? SendDate { get; set; }

        /// <summary>
        /// Clave de licencia de cliente.
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// Nombre.
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// Nombre de la cuenta.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Nombre.
        /// </summary>
        public string Product { get; set; }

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
        /// Lenguaje utilizado.
        /// </summary>
        public Languages Language { get; set; }

        /// <summary>
        /// Fecha de caducidad virtual de licencias de prueba basadas en monopuesto.
        /// </summary>
        [NotMapped]
        public bool IsVirtualExpirationDate { get; set; }

        /// <summary>
        /// Identificador de la cuenta de cliente de Sage.
        /// </summary>
        [NotMapped]
        public string SageAccountId { get; set; }

        /// <summary>
        /// Última fecha de comprobación del control de tiempos del cliente.
        /// </summary>
        public DateTime? LastUtcTrackingTime { get; set; }

        /// <summary>
        /// Última fecha de comprobación del control de tiempos del cliente.
        /// </summary>
        public DateTime? LastLocalTrackingTime => LastUtcTrackingTime?.ToLocalTime();

        /// <summary>
        /// Líneas para mostrar en el panel de control.
        /// </summary>
        /// <returns>Líneas.</returns>
        public override string ToString()
        {
            // The format is "Type: Product - UserName", with the enum name of Type.
            return string.Format("{0}: {1} - {2}", Type, Product, UserName);
        }
    }
}
