using System.Collections.Generic;

namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// The outcome of <see cref="LicenceRequestValidator.Validate"/>.
    ///
    /// <see cref="Request"/> is non-null only when licence information was supplied
    /// and every field is valid.
    /// </summary>
    public sealed class LicenceRequestValidation
    {
        public LicenceRequestValidation(
            bool isRequested,
            IReadOnlyList<string> errors,
            LicenceRequest request)
        {
            IsRequested = isRequested;
            Errors = errors;
            Request = request;
        }

        public bool IsRequested { get; }
        public IReadOnlyList<string> Errors { get; }
        public LicenceRequest Request { get; }
        /// <summary>
        /// A not-requested result has no errors but is still not valid. When built by
        /// LicenceRequestValidator, Request is non-null exactly when this is true.
        /// </summary>
        public bool IsValid => IsRequested && Errors.Count == 0;
    }
}
