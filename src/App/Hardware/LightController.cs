/*
 * Two light controllers with the same outward shape: each keeps a Channel array holding on/off and
 * level, and Update pushes that state to the hardware. Start connects and sends once, then a 500
 * ms timer calls Update unforced, while state-changing methods call Update(true). Dispose turns
 * the channels off while the connection is still open, then stops the timer and closes the
 * connection. The CST type writes each channel's level through the NetworkController library on
 * every update. The TRST type builds one ASCII command from four channels and sends it over UDP
 * only when it differs from the last one sent, unless forced.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using LeBaiTu.Common;
using LeBaiTu.Helios.Light.CSTController;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Text;

namespace Keyboard_GAP.App.Hardware
{
    /// <summary>
    /// CST型号光控制器
    /// </summary>
    public class CstLightController : IDisposable
    {
        /// <summary>
        /// 控制器IP
        /// </summary>
        public string IPAddress { get; set; } = "192.168.1.208";

        /// <summary>
        /// 控制器端口
        /// </summary>
        public int Port { get; set; } = 3205;

        private NetworkController _client;

        /// <summary>
        /// Changes the period of the Update timer; the default is 500 ms.
        /// </summary>
        public double RefreshInterval
        {
            get => _timer.Interval;
            set => _timer.Interval = value;
        }

        private readonly System.Timers.Timer _timer = new System.Timers.Timer(500);

        public Channel[] Channels { get; }

        private string _lastCmd = null;

        /// <summary>
        /// Channel i gets index i, which Update uses to address the matching channel in the
        /// controller library's own Channels list.
        /// </summary>
        public CstLightController(string ipAddress, int channelCount)
        {
            this.IPAddress = ipAddress;
            this.Channels = new Channel[channelCount];
            for (int i = 0; i < Channels.Length; i++)
            {
                Channels[i] = new Channel(i);
            }

            _timer.Elapsed += TimerElapsed;
        }

        public void Start()
        {
            Reconnect();
            Update(false);

            _timer.Start();
        }

        private void Reconnect()
        {
            // The old client is disposed before a new one is created. A failed connect is
            // reported and drops the client, so Update sends nothing until the next Start.
            _client?.Dispose();
            _client = new NetworkController();
            try
            {
                // An exception from Connect is swallowed and handled like a false return.
                if (_client.Connect(this.IPAddress)) return;
            }
            catch (Exception ex)
            {

            }
            MessageCenter.Instance.Send("光源控制器连接失败:" + this.IPAddress, MessageType.Error, MessageMode.ListView);
            _client.Dispose();
            _client = null;
        }

        public void Stop()
        {
            _timer.Stop();

            _client?.Dispose();
            _client = null;
        }

        private void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Update();
        }

        public void Dispose()
        {
            // Channels are switched off before Stop drops the client, since Update sends nothing
            // once the client is null.
            CloseAll();
            Stop();

            _timer.Elapsed -= TimerElapsed;
            _timer?.Dispose();
        }

        private void CloseAll()
        {
            foreach (var item in Channels)
            {
                item.Level = 0;
                item.On = false;
            }
            Update(true);
        }

        /// <summary>
        /// 强制更新 光源状态的应用
        /// </summary>
        /// <param name="force"></param>
        public void Update(bool force = false)
        {
            // Nothing is sent when the last connect failed or after Stop.
            if (_client == null)
                return;

            //通过设置强度值 0-255 来控制开关
            var array = this.Channels;
            for (int i = 0; i < array.Length; i++)
            {
                var channel = array[i];
                // Every call writes every channel, whatever force is; On is not read here, so the
                // output is Level multiplied by 255 and truncated, e.g. a Level of 1 gives 255 and
                // a Level of 0 turns it dark.
                _client.Channels[channel.Index].SetDigitalValue((int)(channel.Level * 255));
            }

            OnUpdated();

        }

        public event EventHandler Updated;

        protected virtual void OnUpdated() => Updated?.Invoke(this, EventArgs.Empty);

        public ChannelState[] GetChannelStates() => Channels.Select(d => new ChannelState(d.On, d.Level)).ToArray();

        public void SetChannelStates(ChannelState[] states)
        {
            if (states == null)
                return;
            // Extra states or extra channels are ignored: with 6 states and 4 channels only the
            // first 4 are applied, and with 2 states channels 2 and 3 keep their values.
            var l = Math.Min(states.Length, Channels.Length);
            for (int i = 0; i < l; i++)
            {
                Channels[i].On = states[i].On;
                Channels[i].Level = states[i].Level;
            }
            Update(true);
        }

        public void SetAllOff()
        {
            foreach (var item in Channels)
            {
                item.Level = 0;
                item.On = false;
            }
            Update(true);
        }
    }
    
    /// <summary>
    /// TRST型号光控制器
    /// </summary>
    public class TrstLightController : IDisposable
    {
        /// <summary>
        /// 控制器IP
        /// </summary>
        public string IPAddress { get; set; } = AppConfig.Instance.TrstLightIp;

        /// <summary>
        /// 控制器端口
        /// </summary>
        public int Port { get; set; } = AppConfig.Instance.TrstLightPort;

        private System.Net.Sockets.UdpClient _client;

        public double RefreshInterval
        {
            get => _timer.Interval;
            set => _timer.Interval = value;
        }

        private readonly System.Timers.Timer _timer = new System.Timers.Timer(500);

        public Channel[] Channels { get; }

        private string _lastCmd = null;

        public TrstLightController()
        {
            // Fixed at four channels because Update always builds its command from Channels[0] to
            // Channels[3].
            this.Channels = new Channel[4];
            for (int i = 0; i < Channels.Length; i++)
            {
                Channels[i] = new Channel(i);
            }

            _timer.Elapsed += TimerElapsed;
        }

        public void Start()
        {
            Reconnect();
            Update(false);

            _timer.Start();
        }

        private void Reconnect()
        {
            _client?.Dispose();
            _client = new System.Net.Sockets.UdpClient();
            try
            {
                // UDP Connect only sets the default remote endpoint; when it throws, the client is
                // kept but stays unconnected, so Update sends nothing.
                _client.Connect(this.IPAddress, this.Port);
            }
            catch (Exception ex)
            {
                MessageCenter.Instance.Send("光源控制器连接失败:" + ex.Message, MessageType.Error, MessageMode.ListView);
            }
        }

        public void Stop()
        {
            _timer.Stop();

            _client?.Dispose();
            _client = null;
        }

        private void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Update();
        }

        public void Dispose()
        {
            CloseAll();
            Stop();

            _timer.Elapsed -= TimerElapsed;
            _timer?.Dispose();
        }

        private void CloseAll()
        {
            foreach (var item in Channels)
            {
                // Only On is cleared; Level values are kept.
                item.On = false;
            }
            Update(true);
        }

        public void Update(bool force = false)
        {
            // Client.Connected covers the case where Connect threw and the unconnected client was
            // kept.
            if (_client == null || !_client.Client.Connected)
                return;

            // The command is W followed by each channel's GetChannelData, in channel order.
            string cmd = "W"+this.Channels[0].GetChannelData() + this.Channels[1].GetChannelData() + this.Channels[2].GetChannelData() + this.Channels[3].GetChannelData();

            // Unforced timer calls send only when the text changed since the last send; forced
            // calls always send and refresh _lastCmd.
            if (!force && cmd.Equals(_lastCmd, StringComparison.Ordinal))
                return;

            var bytes = System.Text.Encoding.ASCII.GetBytes(cmd);
            _client.Send(bytes, bytes.Length);

            _lastCmd = cmd;

            OnUpdated();
        }

        public event EventHandler Updated;

        protected virtual void OnUpdated() => Updated?.Invoke(this, EventArgs.Empty);

        public ChannelState[] GetChannelStates() => Channels.Select(d => new ChannelState(d.On, d.Level)).ToArray();

        public void SetChannelStates(ChannelState[] states)
        {
            if (states == null)
                return;
            var l = Math.Min(states.Length, Channels.Length);
            for (int i = 0; i < l; i++)
            {
                Channels[i].On = states[i].On;
                Channels[i].Level = states[i].Level;
            }
            Update(true);
        }

        public void SetAllOff()
        {
            foreach (var item in Channels)
            {
                item.On = false;
            }
            Update(true);
        }
    }
}
