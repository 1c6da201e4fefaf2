using System.Collections.Generic;

namespace VeltaTra.Setup.Shared
{
    /// <summary>The licence arguments exactly as they were entered.</summary>
    public sealed class LicenceRequestInput
    {
        /// <summary>
        /// Used by the validator when no partner code is entered; the field checks are not applied
        /// to it.
        /// </summary>
        public const string DefaultPartnerCode = "ZALVOTRA-Group";

        public LicenceRequestInput(
            IReadOnlyList<string> options,
            string partnerCode,
            string customerCode,
            string firstName,
            string lastName,
            string email)
        {
            // Null becomes empty. The list is kept as given, not copied, so the user's raw entries
            // can be shown back to them.
            Options = options ?? new string[0];
            PartnerCode = partnerCode;
            CustomerCode = customerCode;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
        }

        /// <summary>
        /// The option names as given, so that the user can be shown their own entries
        /// when one is rejected.
        /// </summary>
        public IReadOnlyList<string> Options { get; }
        public string PartnerCode { get; }
        public string CustomerCode { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Email { get; }
    }
}
