using System.Collections.Generic;
using System.Linq;

namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// A validated licence request.
    ///
    /// <see cref="Options"/> holds one or more licence option names such as SAGEXP-STANDARD or
    /// SAGEXP-PREMIUM.
    /// </summary>
    public sealed class LicenceRequest
    {
        /// <summary>
        /// Performs no checks of its own; values are expected to come from
        /// LicenceRequestValidator.Validate.
        /// </summary>
        public LicenceRequest(
            IEnumerable<string> options,
            string partnerCode,
            string customerCode,
            string firstName,
            string lastName,
            string email)
        {
            // The caller's collection is copied into an array, so later changes to it do not alter
            // the request; null becomes an empty list.
            Options = (options ?? Enumerable.Empty<string>()).ToArray();
            PartnerCode = partnerCode;
            CustomerCode = customerCode;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
        }

        public IReadOnlyList<string> Options { get; }
        public string PartnerCode { get; }
        public string CustomerCode { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Email { get; }
    }
}
