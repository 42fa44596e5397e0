/*
 * Listening endpoint for the TCP server, defaulting to all interfaces on port 8001.
 */
using Newtonsoft.Json;
using System.Net;

namespace Keyboard_GAP.App.Hardware
{
    public class TcpConfig
    {
        /// <summary>
        /// 监听IP
        /// </summary>
        public string Ip { get; set; } = "0.0.0.0";

        /// <summary>
        /// 监听端口
        /// </summary>
        public int Port { get; set; } = 8001;

        public TcpConfig()
        {
        }

        public TcpConfig(string ip, int port)
        {
            Ip = ip;
            Port = port;
        }

        /// <summary>
        /// Derived from Ip and left out of JSON; a null or empty Ip means any interface, and other
        /// text must parse as an address or IPAddress.Parse throws.
        /// </summary>
        [JsonIgnore]
        public IPAddress IpAddress => string.IsNullOrEmpty(Ip) ? IPAddress.Any : IPAddress.Parse(Ip);
    }
}
