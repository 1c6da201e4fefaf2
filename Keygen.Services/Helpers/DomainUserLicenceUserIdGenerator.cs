using System;

namespace Keygen.Services.Helpers
{
    /// <summary>
    /// Binds the licence to the user account (DOMAIN\user), for desktop applications.
    /// </summary>
    public class DomainUserLicenceUserIdGenerator : ILicenceUserIdGenerator
    {
        public string GetUserId()
        {
            return Environment.UserDomainName + "\\" + Environment.UserName;
        }
    }
}
