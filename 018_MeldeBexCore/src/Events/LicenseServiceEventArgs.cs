/*
 * Hands a licence service instance to event handlers; the reference is set only by the
 * constructor.
 */
using Keygen.Services;
using System;

namespace MeldeBex.Core.Events
{
    public class LicenseServiceEventArgs : EventArgs
    {
        public LicenseServiceEventArgs(ILicenseService licenseService)
        {
            LicenseService = licenseService;
        }

        public ILicenseService LicenseService { get; private set; }
    }
}
