// Stand-in for the LeBaiTu.Helios light library (not available): the CST light controller reached over
// the network. No controller here: each address is a simulated eight-channel controller that keeps the
// digital values (0..255) it was sent, and GetValues shows them (the simulation side). A channel set
// before Connect keeps its value but sends nothing. Written from the program's callers; not the
// original library.
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace LeBaiTu.Helios.Light.CSTController
{
    public class NetworkController : IDisposable
    {
        public const int ChannelCount = 8;

        private static readonly ConcurrentDictionary<string, int[]> Controllers = new ConcurrentDictionary<string, int[]>();

        private int[] _device;

        public NetworkController()
        {
            Channels = Enumerable.Range(0, ChannelCount).Select(i => new LightChannel(this, i)).ToArray();
        }

        public LightChannel[] Channels { get; }

        public bool Connect(string ip)
        {
            _device = Controllers.GetOrAdd(ip, _ => new int[ChannelCount]);
            return true;
        }

        /// <summary>Simulation side: the values the controller at ip holds, or null if none connected.</summary>
        public static int[] GetValues(string ip) => Controllers.TryGetValue(ip, out var values) ? (int[])values.Clone() : null;

        internal void Send(int index, int value)
        {
            var device = _device;
            if (device != null) device[index] = value;
        }

        public void Dispose()
        {
            _device = null;
        }
    }

    public class LightChannel
    {
        private readonly NetworkController _owner;

        internal LightChannel(NetworkController owner, int index)
        {
            _owner = owner;
            Index = index;
        }

        public int Index { get; }

        public int DigitalValue { get; private set; }

        public void SetDigitalValue(int value)
        {
            DigitalValue = Math.Max(0, Math.Min(255, value));
            _owner.Send(Index, DigitalValue);
        }
    }
}
