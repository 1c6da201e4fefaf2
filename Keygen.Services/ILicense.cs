using System;

namespace Keygen.Services
{
    /// <summary>
    /// A licence as the licence server keeps it.
    /// </summary>
    public interface ILicense
    {
        LicenseTypes Type { get; }
        ActivationTypes ActivationType { get; }
        DateTime? ExpirationDate { get; }
        string ClientCode { get; }
    }
}
