/*
 * Message with no data; its type alone is the signal.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace VeltaTra.Admin.Messages
{
    internal class ResetDirtyDataMsg  
    {
        public ResetDirtyDataMsg() { }
    }
}
