/*
 * Holds a read-only snapshot of a license: holder company, type, activation kind, user id, expiry
 * dates and feature names, exposed through ILicenseInfos. Every value is set once in the
 * constructor and never changes afterwards.
 */
using Keygen.Services;
using MeldeBex.Core.Interfaces;
using Standard.Licensing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeldeBex.Core.Classes
{
    public sealed class LicenseInfosHolder : ILicenseInfos
    {
        private List<string> _features;

        public LicenseInfosHolder(LicenseType licenseType, string customerCompanyName, IEnumerable<string> licenseFeatures, DateTime expirationDate, DateTime latencyExpirationDate, bool isVirtualExpirationDate, ActivationTypes typeActivation, string licenceUserId)
        {
            this.LicenseType = licenseType;
            this.CustomerCompanyName = customerCompanyName;
            this.LicenceUserId = licenceUserId;
            this.IsVirtualExpirationDate = isVirtualExpirationDate;
            // When the expiration is virtual, both dates are left null, so ExpirationDate and
            // LatencyExpirationDate carry values only for real expiry dates.
            if(isVirtualExpirationDate == false)
            {
                this.ExpirationDate = expirationDate;
                this.LatencyExpirationDate = latencyExpirationDate;
            }
            this.TypeActivation = typeActivation;

            this._features = new List<string>();

            // Features are upper-cased with the invariant culture and de-duplicated through a hash
            // set, so "odbc" and "ODBC" become the single entry "ODBC". A null or empty input
            // leaves an empty list, never null.
            if (licenseFeatures != null && licenseFeatures.Any())
                _features.AddRange(licenseFeatures.Select(o => o.ToUpperInvariant()).ToHashSet());
        }

        public string CustomerCompanyName { get; private set; }

        public DateTime? ExpirationDate { get; private set; }

        public LicenseType LicenseType { get; private set; }

        public IEnumerable<string> Features { get { return _features; } }

        public DateTime? LatencyExpirationDate { get; private set; }

        public ActivationTypes TypeActivation { get; private set; }

        public bool IsVirtualExpirationDate { get; private set; }

        public string LicenceUserId { get; private set; }
    }
}
