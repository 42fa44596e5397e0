// Stand-in for the LeBaiTu.MxComponent library (not available), which reaches a Mitsubishi PLC through
// MX Component in a local proxy process. There is no PLC here: every LocalMxClient works on one device
// memory shared by the process, which plays the PLC. D/W/R/ZR/SD/SW are word devices, the rest bit
// devices; device numbers are read as decimal. A 32-bit value is the low word at n and the high word
// at n+1; a word read of a bit device packs 16 bits from n. A test or try plays the PLC by writing its
// signals through a second LocalMxClient. Written from the program's callers; not the original library.
using LeBaiTu.Common;
using System;
using System.Collections.Generic;

namespace LeBaiTu.MxComponent
{
    public enum ChannelState
    {
        Closed,
        Open,
        Error,
    }

    /// <summary>Every call returns 0 on success, otherwise an error code.</summary>
    public interface IMxActUtlTypeClient
    {
        int ReadUint16(string device, out ushort value);
        int WriteUint16(string device, ushort value);
        int ReadUInt32(string device, out uint value);
        int WriteUInt32(string device, uint value);
        int ReadInt32(string device, out int value);
        int ReadSingle(string device, out float value);
        int ReadBool(string device, out bool value);
        int WriteBool(string device, bool value);
    }

    public class LocalMxClient : IMxActUtlTypeClient
    {
        public const int ErrorNotConnected = 0x0F000001;
        public const int ErrorNotOpen = 0x0F000002;
        public const int ErrorDevice = 0x0F000003;

        private static readonly object Sync = new object();
        private static readonly Dictionary<string, ushort> Words = new Dictionary<string, ushort>();
        private static readonly HashSet<string> BitsOn = new HashSet<string>();
        private static readonly string[] WordDevices = { "D", "W", "R", "ZR", "SD", "SW" };

        private bool _connected;
        private int _stationNumber;

        public ChannelState ChannelState { get; private set; } = ChannelState.Closed;

        /// <summary>Connects to the local proxy; the stand-in's proxy is always there.</summary>
        public IActionResult Connect()
        {
            _connected = true;
            return ActionResult.OK;
        }

        public void MxSetActLogicalStationNumber(int stationNumber) => _stationNumber = stationNumber;

        public int MxOpen()
        {
            if (!_connected) return ErrorNotConnected;
            ChannelState = ChannelState.Open;
            return 0;
        }

        public int MxClose()
        {
            ChannelState = ChannelState.Closed;
            return 0;
        }

        public int ReadUint16(string device, out ushort value)
        {
            var rt = Access(device, 1, null, out var words);
            value = words[0];
            return rt;
        }

        public int WriteUint16(string device, ushort value) => Access(device, 1, new[] { value }, out _);

        public int ReadUInt32(string device, out uint value)
        {
            var rt = Access(device, 2, null, out var words);
            value = (uint)(words[0] | words[1] << 16);
            return rt;
        }

        public int WriteUInt32(string device, uint value) =>
            Access(device, 2, new[] { (ushort)value, (ushort)(value >> 16) }, out _);

        public int ReadInt32(string device, out int value)
        {
            var rt = ReadUInt32(device, out uint raw);
            value = (int)raw;
            return rt;
        }

        public int ReadSingle(string device, out float value)
        {
            var rt = ReadUInt32(device, out uint raw);
            value = BitConverter.ToSingle(BitConverter.GetBytes(raw), 0);
            return rt;
        }

        /// <summary>A bit device reads its own bit; a word device reads true when not 0.</summary>
        public int ReadBool(string device, out bool value)
        {
            value = false;
            if (!TryParse(device, out var prefix, out var number, out var rt)) return rt;
            lock (Sync)
                value = IsWordDevice(prefix) ? GetWord(prefix, number) != 0 : BitsOn.Contains(prefix + number);
            return 0;
        }

        public int WriteBool(string device, bool value)
        {
            if (!TryParse(device, out var prefix, out var number, out var rt)) return rt;
            lock (Sync)
            {
                if (IsWordDevice(prefix)) Words[prefix + number] = (ushort)(value ? 1 : 0);
                else SetBit(prefix + number, value);
            }
            return 0;
        }

        /// <summary>Reads (data null) or writes count words from the device on.</summary>
        private int Access(string device, int count, ushort[] data, out ushort[] words)
        {
            words = new ushort[count];
            if (!TryParse(device, out var prefix, out var number, out var rt)) return rt;
            var wordDevice = IsWordDevice(prefix);
            lock (Sync)
            {
                for (int i = 0; i < count; i++)
                {
                    if (wordDevice && data != null) Words[prefix + (number + i)] = data[i];
                    else if (wordDevice) words[i] = GetWord(prefix, number + i);
                    for (int b = 0; !wordDevice && b < 16; b++)
                    {
                        var key = prefix + (number + i * 16 + b);
                        if (data != null) SetBit(key, (data[i] >> b & 1) == 1);
                        else if (BitsOn.Contains(key)) words[i] |= (ushort)(1 << b);
                    }
                }
            }
            return 0;
        }

        private bool TryParse(string device, out string prefix, out int number, out int rt)
        {
            prefix = null;
            number = 0;
            rt = ChannelState == ChannelState.Open ? ErrorDevice : ErrorNotOpen;
            if (rt == ErrorNotOpen || string.IsNullOrEmpty(device)) return false;
            var split = device.IndexOfAny("0123456789".ToCharArray());
            if (split < 1 || !int.TryParse(device.Substring(split), out number)) return false;
            prefix = device.Substring(0, split).ToUpperInvariant();
            rt = 0;
            return true;
        }

        private static bool IsWordDevice(string prefix) => Array.IndexOf(WordDevices, prefix) >= 0;

        private static ushort GetWord(string prefix, int number) =>
            Words.TryGetValue(prefix + number, out var value) ? value : (ushort)0;

        private static void SetBit(string key, bool on)
        {
            if (on) BitsOn.Add(key);
            else BitsOn.Remove(key);
        }
    }
}
