/*
 * Runs the whole automatic inspection cycle end to end. The constructor rewrites the app config so
 * that light commands go to a loopback UDP socket, the barcode server listens on loopback, and
 * history and ATE logs land in a temporary folder. It then initialises the domain, opens the PLC
 * client, installs a 1:1 calibration and a folder-based slice fetcher, and saves and selects a
 * one-key gap recipe. Each unit is run by saving a slice, sending its serial over TCP, raising
 * MaterialReady and polling InspectionFinished before the result registers are read. Dispose
 * undoes all of it, restoring the config file text and reloading it.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.App.UI;
using Keyboard_GAP.Framework.DataStructure;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using LocalMxClient = LeBaiTu.MxComponent.LocalMxClient;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// The automatic cycle behind the licence check: the test plays the PLC through the MX stand-in, a
    /// local slice image stands in for the cameras (one slice, calibrated 1:1 at 0.1 mm/px) and codes are
    /// sent to the barcode server.
    /// </summary>
    [Collection("Domain")]
    public class InspectionCycleTests : IDisposable
    {
        private const string Recipe = "CYCLE-1";
        private static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "AppConfig.json");
        /// <summary>
        /// Read when the instance is created, before the constructor saves its changes, so Dispose
        /// can write back the exact file text.
        /// </summary>
        private readonly string _originalConfig = File.ReadAllText(ConfigFile);
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kbgap-cycle-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Port 0 lets the OS pick a free loopback port, which the constructor then writes into the
        /// config as the light controller's port.
        /// </summary>
        private readonly UdpClient _lights = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private readonly LocalMxClient _plc = new LocalMxClient();

        public InspectionCycleTests()
        {
            Directory.CreateDirectory(_folder);
            // Clears any domain left by an earlier test in the collection before the config is
            // changed and Init runs again.
            Domain.Clean();
            var config = AppConfig.Load();
            config.TrstLightIp = "127.0.0.1";
            config.TrstLightPort = ((IPEndPoint)_lights.Client.LocalEndPoint).Port;
            // Keeps the configured port but moves the host to loopback, where SendCode connects.
            config.TcpConfig = new TcpConfig("127.0.0.1", config.TcpConfig.Port);
            config.HistoryPath = Path.Combine(_folder, "History");
            config.ATELogPath = Path.Combine(_folder, "ATE");
            config.CharacterEnabled = true;
            config.LabelEnabled = false;
            config.Save();
            try
            {
                Domain.Init();
            }
            catch
            {
                // xUnit does not call Dispose when a constructor throws, so without this a failed
                // Init would leave the rewritten config and the temp folder behind.
                Dispose();
                throw;
            }
            // The domain settings below are changed only after Init, because Init creates the
            // instance they live on.
            _plc.Connect();
            _plc.MxOpen();

            var domain = Domain.Instance;
            domain.CalibrationData.PixelSize = 0.1f;
            domain.CalibrationData.Items.Clear();
            domain.CalibrationData.Items.Add(new CalibrationDataItem { Index = 0, CalibrationData = "200;120,0;0;0;0" });
            // From here on, slices are read from the temp folder, where SaveSlice writes G0_0.bmp
            // before each unit.
            domain.CameraSliceImageFetcher = new LocalSliceImageProvider { FolderPath = _folder };

            using (var material = App.Material.ProjectManager.Instance.NewProject(Recipe))
            {
                // The template is the same picture the passing unit shows, so the "L" legend
                // matches. The tolerance of 0.6 ± 0.2 mm accepts gaps from 0.4 to 0.8 mm.
                var inspection = new GapInspection
                {
                    Name = "Gap", PixelSize = 0.1f, TemplateImage = Unit(6), DefaultKeyMatchLimit = 0.8f, Gray2MonoThresh = 128,
                    LightState = Enumerable.Range(0, 4).Select(_ => new ChannelState(true, 100)).ToArray(),
                    DefaultToleranceRange = new ToleranceRange { Standard = 0.6f, ToleranceLowerLimit = 0.2f, ToleranceUpperLimit = 0.2f }
                };
                // The key opening 40..160 x 20..100 px, the keycap 6 px inside it: gaps of 0.6 mm.
                inspection.KeyItems.Add(new KeyItem { Name = "A", Location = new PointF(10, 6), Width = 12.6f, Height = 8.6f });
                // The left gap runs from x 40 to 46 px, which is 4.0 to 4.6 mm at 0.1 mm/px, so
                // its centre is 4.3 mm; the 1.2 mm width spans it.
                inspection.GapItems.Add(new GapItem { Location = new PointF(4.3f, 6), Direction = DirectionType.LeftRight, Width = 1.2f, Height = 4 });
                // With rightGap 6 the keycap ends at 46 + 114 − 6 = 154 px, so the right gap runs
                // from 15.4 to 16.0 mm and its centre is 15.7 mm.
                inspection.GapItems.Add(new GapItem { Location = new PointF(15.7f, 6), Direction = DirectionType.RightLeft, Width = 1.2f, Height = 4 });
                material.GapInspections.Add(inspection);
                material.Save();
            }
            domain.SelectMaterial(Recipe);
        }

        public void Dispose()
        {
            // Clean comes first so the domain releases the recipe before it is deleted. Reloading
            // after the file is restored makes AppConfig.Instance match the original settings for
            // the next test. The recursive delete also removes the history and ATE logs.
            Domain.Clean();
            if (App.Material.ProjectManager.Instance.Exist(Recipe)) App.Material.ProjectManager.Instance.DeleteProject(Recipe);
            File.WriteAllText(ConfigFile, _originalConfig);
            AppConfig.Load();
            _lights.Dispose();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Frame 120, key opening 30, keycap 220 with a dark "L" (or "T"); the right gap is rightGap px wide.
        /// </summary>
        private static Bitmap Unit(int rightGap, bool legendT = false)
        {
            // Pixel coordinates map to mm at 0.1 mm/px. The opening covers 40..160 x 20..100 px.
            // The keycap starts 6 px in and is 114 − rightGap wide, so its right edge lies at 160
            // − rightGap: 6 px gives a 0.6 mm gap and 14 px gives 1.4 mm. Its height of 68 px
            // leaves 6 px gaps at the top and bottom.
            var image = new Bitmap(200, 120, PixelFormat.Format24bppRgb);
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.FromArgb(120, 120, 120));
                g.FillRectangle(new SolidBrush(Color.FromArgb(30, 30, 30)), 40, 20, 120, 80);
                g.FillRectangle(new SolidBrush(Color.FromArgb(220, 220, 220)), 46, 26, 114 - rightGap, 68);
                g.FillRectangles(Brushes.Black, legendT
                    ? new[] { new Rectangle(70, 40, 40, 8), new Rectangle(86, 40, 8, 40) }
                    : new[] { new Rectangle(80, 40, 8, 40), new Rectangle(80, 72, 30, 8) });
            }
            return image;
        }

        /// <summary>
        /// Saved mirrored, as the stitching mirrors the slice back.
        /// </summary>
        private void SaveSlice(int rightGap, bool legendT = false)
        {
            using var image = Unit(rightGap, legendT);
            // The flip is done in place before saving.
            image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            image.Save(Path.Combine(_folder, "G0_0.bmp"), ImageFormat.Bmp);
        }

        private void SendCode(string code)
        {
            using var client = new TcpClient("127.0.0.1", AppConfig.Instance.TcpConfig.Port);
            var bytes = Encoding.ASCII.GetBytes(code);
            client.GetStream().Write(bytes, 0, bytes.Length);
            // Waits up to 1000 × 10 ms, about 10 s, for the server to list the code, so
            // MaterialReady is never raised before the serial is registered. A timeout is not
            // asserted here.
            for (int i = 0; i < 1000 && !Domain.Instance.ScanCodeList.Any(d => d.Message == code); i++) Thread.Sleep(10);
        }

        private (ushort Gap, ushort Label) RunUnit(string code)
        {
            var io = HardwareServiceConfig.Instance;
            // Resetting to 0 first makes the poll below wait for this unit's finish, not the 1
            // left by the previous unit.
            _plc.WriteUint16(io.InspectionFinished, 0);
            SendCode(code);
            _plc.WriteUint16(io.MaterialReady, 1);
            ushort finished = 0;
            // Polls for up to 1500 × 20 ms, about 30 s, before the assert fails.
            for (int i = 0; i < 1500 && finished != 1; i++)
            {
                Thread.Sleep(20);
                _plc.ReadUint16(io.InspectionFinished, out finished);
            }
            Assert.Equal(1, finished);
            _plc.ReadUint16(io.GapResult, out var gapResult);
            _plc.ReadUint16(io.LabelResult, out var labelResult);
            return (gapResult, labelResult);
        }

        [Fact]
        public void TrayEvent_InspectsTheUnit_WritesResultsAndTellsThePlc()
        {
            using var form = new FormMain();
            // Starts the inspector that reacts to MaterialReady; the assert confirms it is running
            // before any unit is sent.
            form.ToggleInspection();
            Assert.True(Domain.Instance.GapInspector.IsRunning);

            var io = HardwareServiceConfig.Instance;
            SaveSlice(6);
            Assert.Equal(((ushort)io.GapOkValue, (ushort)io.LabelOkValue), RunUnit("SN0001"));
            Assert.Equal("SN0001", Domain.Instance.GapInspector.SerialNumber);
            Assert.True(Domain.Instance.GapInspector.LastPassed);
            var history = AppConfig.Instance.HistoryPath;
            // Single requires exactly one Gap.csv anywhere under the history folder; later units
            // must append to it.
            var csv = Directory.GetFiles(history, "Gap.csv", SearchOption.AllDirectories).Single();
            Assert.Contains("SN0001", File.ReadAllText(csv));
            Assert.Contains("\"SerialNumber\":\"SN0001\"", File.ReadAllText(Path.Combine(history, "result.json")));
            Assert.StartsWith("SN0001", File.ReadAllText(Path.Combine(AppConfig.Instance.ATELogPath, "SN0001.txt")));
            Assert.Contains("Pass", File.ReadAllText(Path.Combine(AppConfig.Instance.ATELogPath, "SN0001.txt")));

            // The right gap made 1.4 mm wide: out of its tolerance.
            SaveSlice(14);
            // A 14 px gap is 1.4 mm, above the 0.8 mm upper limit.
            Assert.Equal(io.GapNgValue, RunUnit("SN0002").Gap);
            Assert.Contains("Fail", File.ReadAllText(Path.Combine(AppConfig.Instance.ATELogPath, "SN0002.txt")));
            // Both units end up as rows in the same file.
            Assert.Equal(2, File.ReadAllLines(csv).Count(d => d.Contains("SN000")));
            Assert.False(Domain.Instance.GapInspector.LastPassed);

            // Another legend on the key: the key match against the recipe's template fails.
            SaveSlice(6, legendT: true);
            // The gap still passes, while the character result lands in the label register because
            // CharacterEnabled is on and LabelEnabled is off.
            Assert.Equal(((ushort)io.GapOkValue, (ushort)io.CharacterNgValue), RunUnit("SN0003"));
        }
    }
}
