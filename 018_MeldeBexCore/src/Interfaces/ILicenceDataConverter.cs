using Keygen.Services;
using MeldeBex.Core.Classes;
using System;

namespace MeldeBex.Core.Interfaces
{
    /// <summary>
    /// Turns a stored licence request into the Keygen.Services request type for the named product.
    /// </summary>
    public interface ILicenceDataConverter
    {
        /// <summary>
        /// Convertit dans un objet approprié
        /// </summary>
        /// <param name="licenceUserKey">Clé du système distant</param>
        LicenseRequestData Convert(DataRequestLicense dataRequestLicense, string productName, string licenceUserKey);
    }
}
