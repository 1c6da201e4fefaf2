namespace Keygen.Services
{
    /// <summary>
    /// A licence or trial request as sent to the licence server.
    /// </summary>
    public class LicenseRequestData
    {
        public LicenseTypes Type { get; set; }
        public string Vendor { get; set; }
        public string AccountName { get; set; }
        public string Product { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
    }
}
