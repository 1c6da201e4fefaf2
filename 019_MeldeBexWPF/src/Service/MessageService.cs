/*
 * Wraps WeakReferenceMessenger.Default so code can send and receive messages by type without
 * holding strong references; the two message classes carry no data and serve only as signals.
 */
using System;
using CommunityToolkit.Mvvm.Messaging;

namespace MeldeBex.WPF.Service
{
    public static class MessageService
    {
        private static IMessenger Messenger
        {
            get
            {
                return WeakReferenceMessenger.Default;
            }
        }

        public static void Register<TMessage>(object recipient, Action<TMessage> action)
            where TMessage : class
        {
            // The recipient argument is dropped, so handlers receive only the message.
            Messenger.Register<TMessage>(recipient, (r, m) => action(m));
        }

        public static void Send<TMessage>(TMessage message)
            where TMessage : class
        {
            Messenger.Send(message);
        }
    }

    public class RefreshViewMessage
    {
        public RefreshViewMessage()
        {
        }
    }

    public class RefreshControlMessage
    {
        public RefreshControlMessage()
        {
        }
    }
}
