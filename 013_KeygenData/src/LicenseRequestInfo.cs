using System;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Information about license request with extended information about related properties.
    /// Read-only.
    /// </summary>
    public class LicenseRequestInfo : SimpleModel, IDataModel
    {
        /// <inheritdoc />
        public int Id => LicenseRequestId;

        /// <summary>
        /// Identifier of the license request.
        /// </summary>
        public int LicenseRequestId { get; set; }
        
        /// <summary>
        /// Identifier of the referenced product in database.
        /// </summary>
        public int ProductId { get; set; }
        
        /// <summary>
        /// Type of requested license.
        /// </summary>
        public LicenseTypes Type { get; set; }
        
        /// <summary>
        /// Indicates if the licence request is already treated.
        /// </summary>
        public bool IsTreated { get; set; }
        
        /// <summary>
        /// Name of the vendor.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// Name of the account referenced in license key.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Name of the product defined in license key.
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// Name of the user who asks for the license.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// First name of the user who asks for the license.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the user who asks for the license.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Email of the user who asks for the license.
        /// </summary>
        public string Email { get; set; }
        
        /// <summary>
        /// Optional provided note that may give additional information about the use.
        /// </summary>
        public string Note { get; set; }

        /// <inheritdoc />
        public override string ToString() => $"{Type}: {Product} - {UserName}";
    }
}
