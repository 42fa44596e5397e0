/*
 * Pairs a received text message with the TcpClient it belongs to. Both values remain settable
 * after construction.
 */
using System.Net.Sockets;

namespace Keyboard_GAP.App.Hardware
{
    public class DataReceivedEventArgs
    {
        public DataReceivedEventArgs(TcpClient client, string message)
        {
            Client = client;
            Message = message;
        }

        public TcpClient Client { get; set; }
        public string Message { get; set; }
    }
}
