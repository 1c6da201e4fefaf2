/*
 * Read-only view of a loaded license: holder company, type, feature names, activation kind, user
 * id, and expiry dates that may be null.
 */
using Keygen.Services;
using Standard.Licensing;
using System;
using System.Collections.Generic;

namespace MeldeBex.Core.Interfaces
{
    public interface ILicenseInfos
    {
        string CustomerCompanyName { get; }

        DateTime? ExpirationDate { get; }

        LicenseType LicenseType { get; }

        IEnumerable<string> Features { get; }

        DateTime? LatencyExpirationDate { get; }

        bool IsVirtualExpirationDate { get; }

        ActivationTypes TypeActivation { get; }

        string LicenceUserId { get; }
    }
}
