/*
 * Shapes a license request for the web service's JSON body. Create copies the LicenseRequestData
 * fields into it, turning the license type into a flag, and KeygenRestService.RequestLicense posts
 * the result.
 */
using System;
using Keygen.Services;

namespace Keygen.WebClient
{
    class JLicenseRequest
    {
        public bool IsTrial { get; set; }
        public string Vendor { get; set; }
        public string AccountName { get; set; }
        public string Product { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// IsTrial is true only when data.Type equals LicenseTypes.Trial; every other type gives
        /// false. data must not be null, which RequestLicense checks before calling.
        /// </summary>
        public static JLicenseRequest Create(LicenseRequestData data)
        {
            return new JLicenseRequest
            {
                IsTrial = data.Type == LicenseTypes.Trial,
                Vendor = data.Vendor,
                AccountName = data.AccountName,
                Product = data.Product,
                UserName = data.UserName,
                FirstName = data.FirstName,
                LastName = data.LastName,
                Email = data.Email,
                Note = data.Note,
            };
        }
    }
}
