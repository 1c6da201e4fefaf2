using System;

namespace MeldeBex.Core.Events
{
    /// <summary>
    /// The request token to send by hand, and the address to send it to.
    /// </summary>
    public class LicenseManualTokenToSendEventArgs : EventArgs
    {
        public LicenseManualTokenToSendEventArgs(string token, string email)
        {
            Token = token;
            Email = email;
        }

        public string Token { get; private set; }

        public string Email { get; private set; }
    }
}
