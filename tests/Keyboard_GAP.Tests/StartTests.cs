/*
 * Smoke tests for start-up and the application shell: Program.Main, FormMain's log panel fed by
 * MessageCenter, a double click on the Titlebar, and an AppConfig save and reload. Protected and
 * private members are reached through reflection, and the config test writes the original file
 * back in a finally block.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.UI;
using Keyboard_GAP.App.UI.Controls;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Keyboard_GAP.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_ReturnsAtTheLicenceCheck()
        {
            // Main is private and takes no arguments, so it is found by reflection and invoked
            // with null.
            var main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, null);
            // No FormMain is open afterwards, so Main returned without showing the main window.
            Assert.Empty(Application.OpenForms.Cast<Form>().OfType<FormMain>());
        }

        [Fact]
        public void FormMain_ShowsMessagesFromMessageCenter()
        {
            Domain.Init();
            try
            {
                using (var form = new FormMain())
                {
                    form.Show();
                    // Pumping the queue lets the form finish showing and handle whatever the
                    // message send posts before the list is read.
                    Application.DoEvents();
                    MessageCenter.Instance.Send("hello from the test", MessageType.Success);
                    Application.DoEvents();
                    var list = form.MonitorLog.Controls.OfType<ListView>().Single();
                    Assert.Equal("hello from the test", list.Items[0].Text);
                    form.Close();
                }
            }
            finally
            {
                // Clean runs even when an assertion fails, and it leaves Domain.Instance null for
                // later tests.
                Domain.Clean();
            }
            Assert.Null(Domain.Instance);
        }

        [Fact]
        public void Titlebar_DoubleClickMaximisesTheForm()
        {
            using var form = new Form();
            var titlebar = new Titlebar();
            form.Controls.Add(titlebar);
            // A double click on the title bar: its second press, then the DoubleClick event. The form has
            // no window yet, as a window manager would be needed to maximise one.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(titlebar, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(titlebar, new object[] { EventArgs.Empty });
            // Maximized is checked on the form that holds the title bar, not on the bar itself.
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
        }

        [Fact]
        public void AppConfig_SavedAndReadBack()
        {
            var config = AppConfig.Instance;
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "AppConfig.json");
            // The file's text is kept so that the finally block can write it back and load it
            // again, whatever the assertion does.
            var original = File.ReadAllText(file);
            try
            {
                config.MachineId = "TEST-MACHINE";
                config.Save();
                Assert.Equal("TEST-MACHINE", AppConfig.Load().MachineId);
            }
            finally
            {
                File.WriteAllText(file, original);
                AppConfig.Load();
            }
        }
    }
}
