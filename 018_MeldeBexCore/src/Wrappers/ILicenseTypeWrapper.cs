/*
 * Pairs a LicenseTypes value with its display text for selection lists.
 */
using Keygen.Services;

namespace MeldeBex.Core.Wrappers
{
    public interface ILicenseTypeWrapper
    {
        LicenseTypes Value { get; }
        string Display { get; }
    }
}
