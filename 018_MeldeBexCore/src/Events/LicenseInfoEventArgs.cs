/*
 * Carries licence information to event handlers; the value is set only by the constructor.
 */
using MeldeBex.Core.Interfaces;
using System;

namespace MeldeBex.Core.Events
{
    public class LicenseInfoEventArgs : EventArgs
    {
        public LicenseInfoEventArgs(ILicenseInfos licenseInfos)
        {
            LicenseInfos = licenseInfos;
        }

        public ILicenseInfos LicenseInfos { get; private set; }
    }
}
