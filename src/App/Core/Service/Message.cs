/*
 * Base for service messages; the MessageType is fixed at construction.
 */
namespace Keyboard_GAP.App.Core.Service
{
    public abstract class Message
    {
        protected Message(MessageType type) => Type = type;

        public MessageType Type { get; }
    }
}
