using Keygen.Services;
using MeldeBex.Core.Interfaces;

namespace MeldeBex.Core.Classes
{
    public class LicenceDataConverter : ILicenceDataConverter
    {
        /// <summary>
        /// Null when there is no request data. The selected options have no field of their own in
        /// the request and are added to the note.
        /// </summary>
        public LicenseRequestData Convert(DataRequestLicense dataRequestLicense, string productName, string licenceUserKey)
        {
            if (dataRequestLicense == null)
            {
                return null;
            }

            string note = dataRequestLicense.Notes;
            if (dataRequestLicense.SelectedOptions != null && dataRequestLicense.SelectedOptions.Count > 0)
            {
                note = (string.IsNullOrEmpty(note) ? string.Empty : note + "\r\n")
                    + "Options : " + string.Join(", ", dataRequestLicense.SelectedOptions);
            }

            return new LicenseRequestData
            {
                Type = dataRequestLicense.Type,
                Vendor = dataRequestLicense.SellerName,
                AccountName = dataRequestLicense.AccountName,
                Product = productName,
                UserName = licenceUserKey,
                FirstName = dataRequestLicense.FirstName,
                LastName = dataRequestLicense.LastName,
                Email = dataRequestLicense.Email,
                Note = note
            };
        }
    }
}
