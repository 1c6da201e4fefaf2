/*
 * Message carrying the HTTPS port that was just configured.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace VeltaTra.Admin.Messages
{
    internal class HttpsConfiguredMsg
    {
        public HttpsConfiguredMsg(int port)
        {
            this.Port = port;
        }
        public int Port { get; set; }
    }
}
