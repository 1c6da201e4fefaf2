/*
 * Wraps a licence type value and shows its enum name as its display text.
 */
using Keygen.Services;

namespace MeldeBex.Core.Wrappers
{
    public class LicenceTypeWrapper : ILicenseTypeWrapper
    {
        public LicenceTypeWrapper(LicenseTypes value)
        {
            Value = value;
        }

        public LicenseTypes Value { get; private set; }

        public string Display => Value.ToString();
    }
}
