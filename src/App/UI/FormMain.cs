using Keyboard_GAP.App.UI.Controls;
using System;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// The main window: title bar on top, the message log filling the rest, the PLC state at the bottom.
    /// </summary>
    public class FormMain : Form
    {
        public FormMain()
        {
            Text = "Keyboard_GAP";
            Width = 1024;
            Height = 700;
            MonitorLog = new MonitorLog { Dock = DockStyle.Fill };
            Titlebar = new Titlebar { Dock = DockStyle.Top };
            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(PlcStatus);
            Controls.Add(MonitorLog);
            Controls.Add(Titlebar);
            Controls.Add(statusStrip);

            var hardware = Domain.Instance?.HardwareService;
            if (hardware != null)
            {
                hardware.DeviceStatusChanged += HardwareStatusChanged;
                FormClosed += (s, e) => hardware.DeviceStatusChanged -= HardwareStatusChanged;
            }
            ShowPlcStatus();
        }

        public Titlebar Titlebar { get; }
        public MonitorLog MonitorLog { get; }

        /// <summary>
        /// PLC connection and DeviceStatus.
        /// </summary>
        public ToolStripStatusLabel PlcStatus { get; } = new ToolStripStatusLabel();

        private void HardwareStatusChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated) BeginInvoke(new Action(ShowPlcStatus));
        }

        private void ShowPlcStatus()
        {
            var hardware = Domain.Instance?.HardwareService;
            PlcStatus.Text = hardware == null ? "PLC: -" : $"PLC: {(hardware.Connected ? "已连接" : "未连接")} {hardware.DeviceStatus}";
        }
    }
}
