/*
 * Passes a response object and the licence user key to a handler; both are set only in the
 * constructor.
 */
using MeldeBex.Core.Classes;
using System;

namespace MeldeBex.Core.Events
{
    /// <summary>
    /// The handler fills or cancels <see cref="LicenseRequestDataResponse"/>.
    /// </summary>
    public class LicenseRequestArgs : EventArgs
    {
        /// <summary>
        /// The handler works on the response object itself, because the reference it receives
        /// cannot be replaced.
        /// </summary>
        public LicenseRequestArgs(LicenseDataRequestedResponse licenseRequestDataResponse, string licenceUserKey)
        {
            LicenseRequestDataResponse = licenseRequestDataResponse;
            LicenceUserKey = licenceUserKey;
        }

        public LicenseDataRequestedResponse LicenseRequestDataResponse { get; private set; }

        public string LicenceUserKey { get; private set; }
    }
}
