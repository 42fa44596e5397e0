/*
 * Integration tests for HardwareService, the light controllers, the motion card and the barcode
 * server. The constructor rewrites AppConfig.json so that the lights point at this test's UDP port
 * and the server points at loopback. The config has to be saved before Domain.Init, which reads
 * it. Dispose cleans Domain, puts back the file's original text and reloads it, so every test
 * starts from the same configuration. Tests drive PLC bits and words through _plc, then use
 * WaitUntil to wait for the polling loops, FormMain's label and log, the error history or the
 * messages.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Hardware;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.App.Hardware.DMC2010;
using Keyboard_GAP.App.UI;
using LeBaiTu.Helios.Light.CSTController;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using LocalMxClient = LeBaiTu.MxComponent.LocalMxClient;

// Domain is one static root: tests that start and clean it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// The hardware side as Domain.Init joins it. The test plays the PLC through its own MX client on the
    /// stand-in's shared device memory, listens as the TRST light controller on a loopback UDP socket and
    /// sends codes to the barcode server on 127.0.0.1.
    /// </summary>
    [Collection("Domain")]
    public class HardwareTests : IDisposable
    {
        private static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "AppConfig.json");

        /// <summary>
        /// Read before the constructor saves the changed config, so that Dispose can write the
        /// original back.
        /// </summary>
        private readonly string _originalConfig = File.ReadAllText(ConfigFile);
        /// <summary>
        /// Port 0 lets the system choose a free port, and the constructor copies that port into the
        /// config.
        /// </summary>
        private readonly UdpClient _lights = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private readonly LocalMxClient _plc = new LocalMxClient();

        public HardwareTests()
        {
            // Clears any Domain that is still set up, so the following Init starts from the config
            // saved just below.
            Domain.Clean();
            var config = AppConfig.Load();
            config.TrstLightIp = "127.0.0.1";
            config.TrstLightPort = ((IPEndPoint)_lights.Client.LocalEndPoint).Port;
            // Only the host changes; the configured port is kept.
            config.TcpConfig = new TcpConfig("127.0.0.1", config.TcpConfig.Port);
            config.Save();
            // With a 3 s limit, a light frame that never arrives fails with a SocketException
            // instead of hanging the test.
            _lights.Client.ReceiveTimeout = 3000;
            try
            {
                Domain.Init();
            }
            catch
            {
                // xUnit does not call Dispose when the constructor throws, so the config and the
                // socket are restored here.
                Dispose();
                throw;
            }
            // The test's own client connects only after Init.
            _plc.Connect();
            _plc.MxOpen();
        }

        public void Dispose()
        {
            Domain.Clean();
            File.WriteAllText(ConfigFile, _originalConfig);
            // Reloads the file so that the in-memory AppConfig.Instance matches the restored file
            // again.
            AppConfig.Load();
            _lights.Dispose();
        }

        private static HardwareServiceConfig Io => HardwareServiceConfig.Instance;

        private static HardwareService Hardware => Domain.Instance.HardwareService;

        private string ReceiveLights()
        {
            IPEndPoint from = null;
            // Blocks until one datagram arrives or the 3 s receive timeout passes.
            return Encoding.ASCII.GetString(_lights.Receive(ref from));
        }

        /// <summary>
        /// Up to 10 s: HardwareService's seven polling loops hold thread-pool threads, and under Mono a
        /// further task (the Reset after a release) waits seconds for the pool to grow. Window messages
        /// are handled meanwhile.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            // Up to 1000 × 10 ms; the final assert checks the condition once more, so running out
            // of time fails the test.
            for (int i = 0; i < 1000 && !condition(); i++)
            {
                // Lets the shown form process its pending updates to the label and log.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>FormMain, shown: it hands the PLC's alarms and e-stop on to its log and PLC label.</summary>
        private static FormMain ShowMainForm()
        {
            var form = new FormMain();
            form.Show();
            return form;
        }

        private static bool Logged(FormMain form, string text) =>
            form.MonitorLog.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Any(item => item.Text == text);

        [Fact]
        public void Domain_StartsPlcLightsAndBarcodeServer_CleanStopsThem()
        {
            var hardware = Hardware;
            Assert.True(hardware.Connected);
            Assert.Equal(DeviceStatus.Standby, hardware.DeviceStatus);
            // The first frame after Init sets all four channels to 0 and off. Each channel is a
            // letter, four digits and T (on) or F (off).
            Assert.Equal("WA0000FB0000FC0000FD0000F", ReceiveLights());
            using (var form = new FormMain())
                Assert.Equal("PLC: 已连接 Standby", form.PlcStatus.Text);

            Domain.Instance.LightController1.SetChannelStates(new[] { new ChannelState(true, 0.5f), new ChannelState(true, 0.25f) });
            // The levels are sent as thousandths: 0.5 becomes 0500 and 0.25 becomes 0250.
            Assert.Equal("WA0500TB0250TC0000FD0000F", ReceiveLights());

            Domain.Clean();
            // Clean sends the same levels again, switched off.
            Assert.Equal("WA0500FB0250FC0000FD0000F", ReceiveLights());
            Assert.False(hardware.Connected);
            // A non-zero return means the read failed now that the PLC is disconnected.
            Assert.NotEqual(0, hardware.ReadUint16(Io.InPosition, out _));
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", AppConfig.Instance.TcpConfig.Port));
        }

        [Fact]
        public void CstLights_GoDarkOnDispose()
        {
            using (var cst = new CstLightController("10.0.0.7", 4))
            {
                cst.Start();
                cst.SetChannelStates(new[] { new ChannelState(true, 0.5f), new ChannelState(true, 1f) });
                // Levels are scaled to 0 to 255: 0.5 gives 127 and 1 gives 255. The other two
                // channels stay 0.
                Assert.Equal(new[] { 127, 255, 0, 0 }, NetworkController.GetValues("10.0.0.7").Take(4));
            }
            Assert.All(NetworkController.GetValues("10.0.0.7"), v => Assert.Equal(0, v));
        }

        [Fact]
        public void PositionMove_EndsOnThePlcInPositionFlag()
        {
            _plc.WriteUint16(Io.FetchPosition, 0);
            Task.Run(() =>
            {
                ushort target;
                while (_plc.ReadUint16(Io.FetchPosition, out target) == 0 && target != 120) Thread.Sleep(10);
                _plc.WriteUint16(Io.InPosition, 1);
            });
            Assert.True(Hardware.PositionMove(120.7f));
            _plc.ReadUint16(Io.InPosition, out var inPosition);
            // The move clears the flag again once it has seen it.
            Assert.Equal(0, inPosition);
        }

        [Fact]
        public void PositionMoveAndMaterialWait_TimeoutIsReported()
        {
            // The 10 s timeout is a private field; shortened so the test is quick.
            typeof(HardwareService).GetField("_timeout", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Hardware, 200);
            var messages = new List<string>();
            EventHandler<MessageEventArgs> handler = (s, e) => { lock (messages) messages.Add(e.Title); };
            ListViewProvider.MessageHandler += handler;
            try
            {
                // Cleared, so the move never completes and fails after the 200 ms timeout.
                _plc.WriteUint16(Io.InPosition, 0);
                Assert.False(Hardware.PositionMove(55));
                // The title ends with the requested position.
                lock (messages) Assert.Contains("等待到位信号超时55", messages);

                // Neither pause set: the material wait times out as well.
                _plc.WriteUint16(Io.MaterialInPosition, 0);
                // LongRunning gives the wait its own thread, so it does not wait for the thread
                // pool to grow.
                var wait = Task.Factory.StartNew(() => Hardware.WaitMaterialInPosition(), TaskCreationOptions.LongRunning);
                Assert.True(wait.Wait(5000));
                Assert.False(wait.Result);
                lock (messages) Assert.Contains("等待物料到位信号超时" + Io.MaterialInPosition, messages);
            }
            finally
            {
                ListViewProvider.MessageHandler -= handler;
            }
        }

        [Fact]
        public void MaterialMode_SwitchReadsBackAndLeavesCalibrationMode()
        {
            Assert.Equal(0, Hardware.SetCalibrationMode(2));
            // The test expects switching the material mode to leave calibration mode 2 as it was.
            Assert.Equal(0, Hardware.SwitchMaterialMode(1));
            Hardware.GetMaterialMode(out var material);
            Hardware.GetCalibrationMode(out var calibration);
            Assert.Equal(1, material);
            Assert.Equal(2, calibration);
            // Both modes go back to 0 for the following tests.
            Hardware.SwitchMaterialMode(0);
            Hardware.SetCalibrationMode(0);
        }

        [Fact]
        public void Alarm_EdgesWriteHistoryRowsAndCountTheError()
        {
            // One alarm only, so a scan of the list takes one poll.
            Domain.Clean();
            // Set before Init, so the new Domain polls this single address.
            Io.AlarmItems = new List<AlarmItem> { new AlarmItem("X轴异常报警", "M7016") };
            Domain.Init();
            using var form = ShowMainForm();
            var history = Domain.Instance.HistoryDataErrorManager;
            // Read before the edge, so the following asserts are relative to this count.
            var errors = StatisticsData.Instance.HardwareErrorCount;

            _plc.WriteBool("M7016", true);
            WaitUntil(() => history.Count == 1 && form.PlcStatus.Text == "PLC: 已连接 Error" && Logged(form, "设备报警：X轴异常报警"));
            Assert.True(Hardware.SRVALM);
            Assert.Equal(errors + 1, StatisticsData.Instance.HardwareErrorCount);
            var raised = history.Values.Single();
            // The count in ERROR_TIMES is the new total after this alarm.
            Assert.Equal(("ERR_R000", "轴报警", "X轴异常报警", "1", (errors + 1).ToString()),
                (raised.ERROR_CODE, raised.ERROR_TYPE_DESCRIPTION, raised.DESCRIPTION, raised.CURRENT_VALUE, raised.ERROR_TIMES));
            // History rows are keyed by their UTIME_STRING.
            Assert.Equal(raised.UTIME_STRING, history.Keys.Single());

            // Holds the alarm for at least 50 ms, so the cleared row's RESOLUTION_TIME is at least
            // 0.05.
            Thread.Sleep(50);
            _plc.WriteBool("M7016", false);
            WaitUntil(() => history.Count == 2 && form.PlcStatus.Text == "PLC: 已连接 Standby" && Logged(form, "报警解除：X轴异常报警"));
            var cleared = history.Values.Single(r => r.CURRENT_VALUE == "0");
            Assert.True(double.Parse(cleared.RESOLUTION_TIME) >= 0.05);
            Assert.False(Hardware.SRVALM);
            // Clearing an alarm does not count as another error.
            Assert.Equal(errors + 1, StatisticsData.Instance.HardwareErrorCount);
        }

        [Fact]
        public void Alarm_OneOfTwoClearedKeepsTheError()
        {
            Domain.Clean();
            Io.AlarmItems = new List<AlarmItem> { new AlarmItem("X轴异常报警", "M7016"), new AlarmItem("Y轴异常报警", "M7017") };
            Domain.Init();
            using var form = ShowMainForm();

            _plc.WriteBool("M7016", true);
            _plc.WriteBool("M7017", true);
            WaitUntil(() => Logged(form, "设备报警：Y轴异常报警"));
            _plc.WriteBool("M7016", false);
            WaitUntil(() => Logged(form, "报警解除：X轴异常报警"));
            // Reset while the Y alarm is still active keeps the alarm flag and the Error status.
            Hardware.Reset();
            Assert.True(Hardware.SRVALM);
            Assert.Equal(DeviceStatus.Error, Hardware.DeviceStatus);

            _plc.WriteBool("M7017", false);
            // Standby returns only after the last active alarm clears.
            WaitUntil(() => form.PlcStatus.Text == "PLC: 已连接 Standby");
        }

        [Fact]
        public void EmergencyStopAndPause_FollowThePlcButtons()
        {
            using var form = ShowMainForm();
            // Cleared, so the wait after the release can see the reset write the start position
            // 20.
            _plc.WriteUint16(Io.FetchPosition, 0);

            _plc.WriteBool(Io.EmcStop, true);
            WaitUntil(() => Hardware.EmergencyStop && form.PlcStatus.Text == "PLC: 已连接 Error" && Logged(form, "急停：设备停止"));
            // No reset while the button is held.
            Hardware.Reset();
            Assert.Equal(DeviceStatus.Error, Hardware.DeviceStatus);
            _plc.WriteBool(Io.EmcStop, false);
            WaitUntil(() => !Hardware.EmergencyStop && form.PlcStatus.Text == "PLC: 已连接 Standby" && Logged(form, "急停解除：设备复位"));
            // Reset after the release sends the axis back to its start position.
            WaitUntil(() => _plc.ReadUint16(Io.FetchPosition, out var position) == 0 && position == 20);

            _plc.WriteBool(Io.Pause, true);
            WaitUntil(() => Hardware.Pause);
            _plc.WriteBool(Io.Pause, false);
            // The loop logs the release after it clears the flag; the form is disposed after that.
            WaitUntil(() => !Hardware.Pause && Logged(form, "暂停按钮已取消"));
        }

        [Fact]
        public void Init_AgainLeavesOneLoopOnTheEmergencyStop()
        {
            var messages = new List<string>();
            EventHandler<MessageEventArgs> handler = (s, e) => { lock (messages) messages.Add(e.Title); };
            int Count(string title) { lock (messages) return messages.Count(m => m == title); }
            ListViewProvider.MessageHandler += handler;
            try
            {
                _plc.WriteBool(Io.EmcStop, true);
                // One loop sees the held button and reports it once.
                WaitUntil(() => Count("急停按钮已按下") == 1);
                // A second Init replaces the running loops.
                Assert.True(Hardware.Init().Success);
                // The new loop sees the button held as well.
                WaitUntil(() => Count("急停按钮已按下") == 2);
                // Time for an old loop that had passed its check just before the cancel to end.
                Thread.Sleep(300);
                _plc.WriteBool(Io.EmcStop, false);
                WaitUntil(() => Count("急停按钮已取消") > 0);
                Thread.Sleep(500);
                // Exactly one release message shows that only one loop is still watching the
                // button.
                Assert.Equal(1, Count("急停按钮已取消"));
            }
            finally
            {
                ListViewProvider.MessageHandler -= handler;
            }
        }

        [Fact]
        public void HardwareServiceConfig_SavedAndLoadedWithItsAlarmFile()
        {
            // The same folder and keys that the configuration uses on disk.
            var storage = new JsonFileStorage { FolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Configuration") };
            var alarmFile = Path.Combine(storage.FolderPath, "IOAlarmItems.json");
            var config = Io;
            // The original alarm file text and the original InPosition value are kept so that
            // finally can restore them.
            var originalAlarms = File.ReadAllText(alarmFile);
            var originalInPosition = config.InPosition;
            var saved = false;
            config.ConfigSaved += (s, e) => saved = true;
            try
            {
                config.InPosition = "D3902";
                config.CameraPosition[3].X = 12.5f;
                config.Save();
                // Alarm items are stored under their own key, IOAlarmItems, apart from IOConfig.
                storage.Save("IOAlarmItems", new List<AlarmItem> { new AlarmItem("门帘上升感应报警", "M7000") });

                // A fresh object read from disk, not the in-memory Instance.
                var loaded = storage.Fetch<HardwareServiceConfig>("IOConfig");
                Assert.True(saved);
                Assert.Equal("D3902", loaded.InPosition);
                Assert.Equal(10, loaded.CameraPosition.Count);
                Assert.Equal(12.5f, loaded.CameraPosition[3].X);
                // Changing X keeps the entry's configured address.
                Assert.Equal("D148", loaded.CameraPosition[3].XAddress);
                Assert.Equal(("门帘上升感应报警", "M7000"), (loaded.AlarmItems.Single().Name, loaded.AlarmItems.Single().Address));
            }
            finally
            {
                config.InPosition = originalInPosition;
                config.CameraPosition[3].X = 0;
                config.Save();
                File.WriteAllText(alarmFile, originalAlarms);
            }
        }

        [Fact]
        public void MotionCard_MovesAnAxisAndSwitchesBits()
        {
            // Init reports one card, number 0.
            Assert.Equal(1, MotionDevice.Init().Data);
            using (var card = new MotionDevice(0))
            {
                var axis = card.AxisList[0];
                axis.SetSpeed(200000);
                // Zeroing first makes the absolute move land at exactly 5000; the relative move of
                // −2000 then gives 3000.
                axis.SetZero();
                Assert.True(axis.PositionMove(5000, PositionMode.Absolute).Success);
                Assert.Equal(5000, axis.GetPosition());
                axis.PositionMove(-2000, PositionMode.Relative);
                Assert.Equal(3000, axis.GetPosition());
                axis.HomeMove();
                Assert.True(axis.CheckDone());
                // After homing, the axis reads as being at its origin.
                Assert.Equal(Axis.AxisIO.ORG, axis.GetAxisIO());

                Assert.True(card.WriteOutputBit(4, Bit.High));
                // Bit 4 of card 0 is read back directly to confirm the write.
                Assert.True(LTDMC.GetOutput(0, 4));
                // Raised directly on the card so that ReadInputBit has something to read, then
                // lowered again.
                LTDMC.SetInput(0, InPorts.TrayReady, true);
                Assert.Equal(Bit.High, card.ReadInputBit(InPorts.TrayReady));
                Assert.Equal(Bit.Low, card.ReadInputBit(InPorts.Door1));
                LTDMC.SetInput(0, InPorts.TrayReady, false);
                card.WriteOutputBit(4, Bit.Low);
            }
        }

        [Fact]
        public void TcpServer_QueuesAReceivedCodeAndIgnoresARepeat()
        {
            var received = 0;
            EventHandler<DataReceivedEventArgs> handler = (s, e) => Interlocked.Increment(ref received);
            TcpServer.Instance.DataReceived += handler;
            // Cleared, so the 1 read at the end must have been written by the server.
            _plc.WriteUint16(Io.BarCodeScanResult, 0);
            try
            {
                using (var client = new TcpClient("127.0.0.1", AppConfig.Instance.TcpConfig.Port))
                {
                    var stream = client.GetStream();
                    var n = 0;
                    foreach (var code in new[] { "SN 0012345678", "SN 0012345678", "SN 0099999999" })
                    {
                        var bytes = Encoding.ASCII.GetBytes(code);
                        stream.Write(bytes, 0, bytes.Length);
                        n++;
                        // Each code waits for its event before the next is sent, so the codes
                        // arrive as separate reads instead of merging in the stream.
                        WaitUntil(() => received == n);
                    }
                }
                // Only the last seven characters are queued ("SN 0012345678" gives "2345678"), and
                // the repeated code is not queued although it still raised the event.
                Assert.Equal(new[] { "2345678", "9999999" }, Domain.Instance.ScanCodeList.Select(d => d.Message));
                Assert.True(TcpServer.Instance.TryRead(out var first));
                Assert.Equal("2345678", first.Message);
                Assert.True(TcpServer.Instance.TryRead(out _));
                // TryRead takes codes in arrival order and returns false once the queue is empty.
                Assert.False(TcpServer.Instance.TryRead(out _));
                _plc.ReadUint16(Io.BarCodeScanResult, out var scanned);
                Assert.Equal(1, scanned);
            }
            finally
            {
                TcpServer.Instance.DataReceived -= handler;
            }
        }
    }
}

namespace Keyboard_GAP.Tests
{
    internal static class TestStart
    {
        /// <summary>
        /// Runs once, before any test. The PLC loops of each started Domain hold pool threads while they
        /// run, and Mono adds pool threads slowly, so a Task.Run (alarm and e-stop handlers, reset, a
        /// BlockingTask run) could wait seconds for one.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RaiseThreadPoolMinimum() => ThreadPool.SetMinThreads(64, 64);
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's marker for a module initializer; .NET Framework 4.8 does not have it.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
