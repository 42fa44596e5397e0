/*
 * Models one of four lettered channels with an on flag and a level kept within 0 to 1.
 * GetChannelData encodes the channel as a fixed-width text record: the letter, the level scaled to
 * four digits, then T or F. ChannelState carries the same two values with no clamping.
 */
using System;

namespace Keyboard_GAP.App.Hardware
{
    public class Channel
    {
        private readonly string _channel;
        private float _level;
        private bool _on;
        private int _index;

        public Channel(int channelIndex)
        {
            _index = channelIndex;
            // Indices 0 to 3 map to A to D. Any other index leaves the letter null, which
            // string.Format renders as empty.
            switch (channelIndex)
            {
                case 0:
                    _channel = "A";
                    break;

                case 1:
                    _channel = "B";
                    break;

                case 2:
                    _channel = "C";
                    break;

                case 3:
                    _channel = "D";
                    break;
            }
        }

        public int Index
        {
            get { return _index; }
        }

        public bool On
        {
            get { return _on; }
            set { _on = value; }
        }

        public float Level
        {
            get { return _level; }
            set
            {
                // Changes under 0.0005 are ignored, and this check runs before clamping. For
                // example, going from 0.5 to 0.5003 keeps 0.5.
                if (Math.Abs(_level - value) < 0.0005f) return;

                if (value < 0)
                    value = 0;
                if (value > 1)
                    value = 1;

                _level = value;
            }
        }

        public int GetLevel()
        {
            // Scales 0 to 1 onto 0 to 999 using Math.Round's default to-even rounding, so 0.5
            // gives 499.5, which rounds to 500.
            return (int)Math.Round(Level * 999);
        }

        public string GetChannelData()
        {
            // Channel B at level 0.5 and on gives "B0500T".
            return string.Format("{0}{1:D4}{2}", _channel, GetLevel(), On ? "T" : "F");
        }
    }

    public class ChannelState
    {
        public ChannelState()
        {
        }

        public ChannelState(bool on, float level)
        {
            Level = level;
            On = on;
        }

        public float Level { get; set; }

        public bool On { get; set; }
    }
}
