using System.Security.Principal;

namespace VeltaTra.Admin.Helpers
{
    /// <summary>
    /// The Windows account the connection tests run under.
    /// </summary>
    public class UserResult
    {
        /// <summary>
        /// DOMAINE\utilisateur
        /// </summary>
        public string NetBiosFormatUsername { get; set; }
    }

    public class WindowsIdentityUserHelper
    {
        /// <summary>
        /// The identity of the current process, the one the admin tool and its tests use.
        /// </summary>
        public UserResult GetAdminWebservicesUser()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                return new UserResult { NetBiosFormatUsername = identity.Name };
            }
        }
    }
}
