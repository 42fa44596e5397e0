using Keyboard_GAP.App.UI.Controls;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// The main window: title bar on top, the message log filling the rest.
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
            Controls.Add(MonitorLog);
            Controls.Add(Titlebar);
        }

        public Titlebar Titlebar { get; }
        public MonitorLog MonitorLog { get; }
    }
}
