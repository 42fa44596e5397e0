/*
 * Routes text messages to display sinks. MessageCenter is a single shared instance that wraps each
 * message in timestamped event args and raises the static ListViewProvider event, which is the
 * only sink.
 */
using System;

namespace Keyboard_GAP.App.Core.Message
{
    public enum MessageMode
    {
        ListView,
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string title, MessageType type)
        {
            Title = title;
            Type = type;
        }

        public string Title { get; }
        public MessageType Type { get; }
        /// <summary>
        /// Timestamped when the args are built, that is at Send, not when the message is displayed.
        /// </summary>
        public DateTime MessageTime { get; } = DateTime.Now;
    }

    /// <summary>
    /// Messages for the list view (MonitorLog).
    /// </summary>
    public static class ListViewProvider
    {
        /// <summary>
        /// A static event: subscribers stay referenced until they unsubscribe, and handlers run on
        /// the thread that called Send.
        /// </summary>
        public static event EventHandler<MessageEventArgs> MessageHandler;

        internal static void Raise(object sender, MessageEventArgs e) => MessageHandler?.Invoke(sender, e);
    }

    /// <summary>
    /// Sends the program's messages to the display that the mode names.
    /// </summary>
    public class MessageCenter
    {
        public static MessageCenter Instance { get; } = new MessageCenter();

        public void Send(string text, MessageType type, MessageMode mode = MessageMode.ListView)
        {
            // Any mode other than ListView is dropped without a message.
            if (mode == MessageMode.ListView) ListViewProvider.Raise(this, new MessageEventArgs(text, type));
        }
    }
}
