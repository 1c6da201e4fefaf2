using Keygen.Services;
using System.Collections.Generic;

namespace MeldeBex.Core.Classes
{
    /// <summary>
    /// Licence request data entered by the user, kept in LicenseRequestData.xml (element names and
    /// order are those of the XmlSerializer form that the installer, VeltaTra.Setup.Shared, writes).
    /// </summary>
    public class DataRequestLicense
    {
        public LicenseTypes Type { get; set; }
        public string SellerName { get; set; }
        public string AccountName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        public List<string> SelectedOptions { get; set; } = new List<string>();
    }
}
