/*
 * Event data for a message sent by a service, stamped with local time when the arguments are
 * created.
 */
namespace Keyboard_GAP.App.Core.Service
{
    using System;

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(IService sender, Message message)
        {
            Source = sender;
            Message = message;
        }

        public IService Source { get; }

        public Message Message { get; }

        public DateTime Time { get; } = DateTime.Now;
    }
}
