/*
 * Severity categories carried with each message to its display.
 */
namespace Keyboard_GAP.App.Core
{
    public enum MessageType
    {
        Success,
        Error,
        Warn,
        Info,
    }
}
