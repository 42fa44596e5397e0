/*
 * Tests calibration and stitching on a synthetic board. The constructor draws QR codes and gray
 * blocks into a byte array. SaveSlices crops that array into 8-bit BMP files, which
 * LocalSliceImageProvider reads back as the camera's steps. Pixels turns an 8-bit image back into
 * a byte array laid out like the board, so the two can be compared. The calibration tests run
 * FormMain.Calibrate or CalibrationModel over the files, and the stitch test hands the resulting
 * calibration to StitchFullImageFetcher. Tests that use Domain call Domain.Init and always end
 * with Domain.Clean in finally.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.App.UI;
using LeBaiTu.MxComponent;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// A 1000×400 px calibration board at 0.1 mm/px: QR codes 150 px apart whose texts are their
    /// centres in mm, and a gray block of its own level between each pair of codes. Slice i is the
    /// 400×400 crop at x = 200·i, the camera's view at position 20·i mm.
    /// </summary>
    [Collection("Domain")]
    public class CalibrationTests : IDisposable
    {
        /// <summary>
        /// Slices start 200 px apart and are 400 px wide, so neighbours overlap by 200 px. Slice 3
        /// covers x 600 to 999 and ends at the board's right edge, so only four slices fit inside
        /// the board.
        /// </summary>
        private const int BoardWidth = 1000, BoardHeight = 400, SliceSize = 400;
        /// <summary>
        /// A new folder for each test instance, so one test's slice files never reach another test;
        /// Dispose deletes it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kbgap-calib-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One gray byte per pixel, row-major: pixel (x, y) is at y·BoardWidth + x.
        /// </summary>
        private readonly byte[] _board = new byte[BoardWidth * BoardHeight];
        /// <summary>
        /// The file that Calibrate saves; the first test reads it and then deletes it.
        /// </summary>
        private readonly string _calibrationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "CalibrationData.json");

        public CalibrationTests()
        {
            Directory.CreateDirectory(_folder);
            // Starts all white (255), and only code modules and blocks are darkened.
            for (int i = 0; i < _board.Length; i++) _board[i] = 255;
            // A margin of 0 means the matrix has no quiet zone; the white board around each code
            // serves as that zone.
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            // Code centres are at cx = 100, 250, 400, 550, 700, 850, each with a code at cy = 100
            // and at cy = 250. The text is the centre in mm, e.g. cx 250, cy 100 gives "25;10".
            for (int cx = 100; cx < BoardWidth; cx += 150)
            {
                foreach (var cy in new[] { 100, 250 })
                {
                    // A requested size of 0 × 0 gives the smallest matrix, one cell per module.
                    var code = new QRCodeWriter().encode(string.Format(CultureInfo.InvariantCulture, "{0};{1}", cx / 10.0, cy / 10.0),
                        BarcodeFormat.QR_CODE, 0, 0, hints);
                    // Each module is drawn as 4 × 4 px in an n-px square centred on (cx, cy). For
                    // example, a 21-module code gives n = 84, which spans x 208 to 291 when cx is
                    // 250.
                    int n = code.Width * 4;
                    for (int y = 0; y < n; y++)
                        for (int x = 0; x < n; x++)
                            if (code[x / 4, y / 4]) _board[(cy - n / 2 + y) * BoardWidth + cx - n / 2 + x] = 0;
                }
                // A 20 × 20 block at y 165 to 184, between the codes at cx and cx + 150. Its level
                // is 40 + cx/5 (60 for cx 100, 210 for cx 850), so a slice stitched at the wrong
                // place shows up in the pixel comparison.
                for (int y = 165; y < 185; y++)
                    for (int x = cx + 65; x < cx + 85 && x < BoardWidth; x++)
                        _board[y * BoardWidth + x] = (byte)(40 + cx / 5);
            }
        }

        /// <summary>
        /// Deletes the folder recursively, together with every slice saved in it.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Slice i, <paramref name="shift"/> px shorter, is cropped <paramref name="shift"/> px lower for odd i.
        /// </summary>
        private void SaveSlices(int count, int shift = 0)
        {
            for (int i = 0; i < count; i++)
            {
                using var slice = new Bitmap(SliceSize, SliceSize - shift, PixelFormat.Format8bppIndexed);
                var palette = slice.Palette;
                // Sets a gray ramp, so each palette index equals the gray level copied from the
                // board.
                for (int g = 0; g < 256; g++) palette.Entries[g] = Color.FromArgb(g, g, g);
                slice.Palette = palette;
                var data = slice.LockBits(new Rectangle(0, 0, SliceSize, slice.Height), ImageLockMode.WriteOnly, slice.PixelFormat);
                for (int y = 0; y < slice.Height; y++)
                    Marshal.Copy(_board, (y + shift * (i % 2)) * BoardWidth + i * 200, data.Scan0 + y * data.Stride, SliceSize);
                slice.UnlockBits(data);
                // Named G{step}_{image}; the provider reads this file as image 0 of step i.
                slice.Save(Path.Combine(_folder, $"G{i}_0.bmp"), ImageFormat.Bmp);
            }
        }

        private static byte[] Pixels(Bitmap image)
        {
            // The array is exactly width × height with no stride padding, so it compares byte for
            // byte with _board.
            var pixels = new byte[image.Width * image.Height];
            var data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
            for (int y = 0; y < image.Height; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * image.Width, image.Width);
            image.UnlockBits(data);
            return pixels;
        }

        [Fact]
        public void Calibrate_FromMainForm_GivesItemStringsAndPixelSize_AndSavesTheFile()
        {
            // Four positions see the board; a fifth slice file is missing, so that position has no
            // image and stays uncalibrated.
            SaveSlices(4);
            Domain.Init();
            try
            {
                var data = Domain.Instance.CalibrationData;
                // Positions run from 0 to 80 in steps of 20, which gives five positions, but only
                // four slice files exist.
                data.StartPosition = 0;
                data.MaxPosition = 80;
                data.StepDistance = 20;
                // Zeroed, so the later assertion of 0.1 shows that Calibrate computed the value.
                data.PixelSize = 0;
                // Calibrate then reads the slice files in place of the camera.
                Domain.Instance.CameraSliceImageFetcher = new LocalSliceImageProvider { FolderPath = _folder };
                // The form's thread runs no message loop here, so Calibrate runs on another thread
                // and this one only waits.
                using (var form = new FormMain())
#pragma warning disable xUnit1031
                    Task.Run(form.Calibrate).Wait();
#pragma warning restore xUnit1031

                Assert.Equal(new[] { 0f, 20f, 40f, 60f, 80f }, data.Items.Select(d => d.Position));
                // Whole codes per slice: x 100, 250 / 250, 400, 550 / 550, 700 / 700, 850.
                var items = data.Items.Select(d => new CalibrationModel.TaskItem(d)).ToArray();
                // The last item counts 0 because its position had no image.
                Assert.Equal(new[] { 4, 6, 4, 4, 0 }, items.Select(d => d.GetQrcodeCount()));
                // The item string starts with the slice size, width;height.
                Assert.StartsWith("400;400,", data.Items[0].CalibrationData);
                // Each code's text is followed by its pixel place in the slice. The code "25;10"
                // sits at board x 250, which is 50 in slice 1 (that slice starts at x 200), and at
                // y 100, so it reads "25;10;50;100".
                Assert.Contains("25;10;50;100", data.Items[1].CalibrationData);
                Assert.Null(data.Items[4].CalibrationData);
                // Codes 150 px apart are 15 mm apart, which gives 0.1 mm per pixel.
                Assert.Equal(0.1, data.PixelSize, 3);

                Assert.Contains("25;10;50;100", File.ReadAllText(_calibrationFile));
            }
            finally
            {
                Domain.Clean();
                File.Delete(_calibrationFile);
            }
        }

        [Fact]
        public async Task CameraSlices_MoveThePlcToTheStepsFetchPosition_ThenFetchWithTheCameraParameters()
        {
            Domain.Init();
            try
            {
                var plc = new LocalMxClient();
                plc.Connect();
                plc.MxOpen();
                var io = HardwareServiceConfig.Instance;
                // Cleared, so the watcher below cannot mistake an earlier 3 for the move of this
                // test.
                plc.WriteUint16(io.FetchPosition, 0);
                // The PLC's fetch positions are numbered from 1, so step 2 is position 3.
                var moved = Task.Run(() =>
                {
                    // Polls for up to 500 × 10 ms = 5 s, answers the move by setting InPosition,
                    // and returns whether that write succeeded.
                    for (int i = 0; i < 500; i++, System.Threading.Thread.Sleep(10))
                    {
                        if (plc.ReadUint16(io.FetchPosition, out var target) == 0 && target == 3)
                            return plc.WriteUint16(io.InPosition, 1) == 0;
                    }
                    return false;
                });
                // The text is in the camera settings format, with an exposure of 5000.
                var camera = new Framework.Hardware.Cameras.CameraParams { Raw = "m_nExposureUs=5000;m_fGain=0;m_afGamma=1" };

                var provider = Domain.Instance.CameraSliceImageFetcher;
                Assert.True(provider.CheckReady().Success);
                // Arguments are step 2 at position 40, with one set of camera parameters per image
                // of the group.
                Assert.True(provider.FetchImageGroup(out var group, 2, 40, null, new[] { camera }));
                Assert.True(await moved);

                using var image = group.Images.Single();
                // The stand-in camera's test image starts at exposure / 100.
                Assert.Equal(50, Pixels(image)[0]);
                plc.ReadUint16(io.InPosition, out var inPosition);
                // The provider is expected to clear the in-position flag once it has used it.
                Assert.Equal(0, inPosition);
            }
            finally
            {
                Domain.Clean();
            }
        }

        [Fact]
        public void StitchFetcher_PutsEverySliceWhereItsCalibrationPlacesIt()
        {
            // The odd slices (1 and 3) are 360 px tall and cover board rows 40 to 399; the even
            // slices cover rows 0 to 359.
            SaveSlices(4, 40);
            var provider = new LocalSliceImageProvider { FolderPath = _folder };
            // Positions 0, 20, 40 and 60 match the four saved slices.
            var data = new CalibrationData { StartPosition = 0, MaxPosition = 60, StepDistance = 20 };
            using (var calibration = new CalibrationModel(data) { Fetcher = provider })
            {
                calibration.Build();
                calibration.Start();
                // Start runs the items on another thread, so CalcPixelSize has to wait for that
                // run to stop.
                calibration.WaitForStop();
                Assert.True(calibration.CalcPixelSize());
            }

            var fetcher = new StitchFullImageFetcher { Fetcher = provider };
            // The stitch uses the calibration just computed from the same files.
            fetcher.StitchModel.CalibrationData = data;
            var result = fetcher.FetchImage(null, null);

            Assert.True(result.Success, result.Message);
            using var large = result.Data;
            // The fetcher hands its stitched image to the caller and keeps no reference to it.
            Assert.Null(fetcher.StitchModel.LargeImage);
            Assert.Equal(new Size(BoardWidth, BoardHeight), large.Size);
            // The stitched image is the board mirrored left to right, black where no slice reaches
            // (the bottom 40 rows left of x = 200, the top 40 right of x = 800).
            var pixels = Pixels(large);
            // Stitched pixel (x, y) is expected to hold board pixel (999 − x, y). Board columns
            // 200 to 799 are each seen by one even and one odd slice, so every row there is
            // filled.
            var mirrored = Enumerable.Range(0, _board.Length).Select(i => (x: BoardWidth - 1 - i % BoardWidth, y: i / BoardWidth))
                .Select(p => p.x < 200 && p.y >= 360 || p.x >= 800 && p.y < 40 ? (byte)0 : _board[p.y * BoardWidth + p.x]);
            Assert.True(mirrored.SequenceEqual(pixels));
        }

        [Fact]
        public void StitchModel_DisposeWaitsForTheEndOfTheRun()
        {
            var model = new StitchModel
            {
                CalibrationData = new CalibrationData { Items = { new CalibrationDataItem { CalibrationData = "400;400" } } },
                Fetcher = new LocalSliceImageProvider { FolderPath = _folder }
            };
            var started = new ManualResetEventSlim();
            var finishing = new ManualResetEventSlim();
            int calls = 0, width = 0;
            // Notified at the start, after the one item and at the end; the end reads the large image.
            model.ProgressChanged += (s, e) =>
            {
                // Interlocked, because the handler runs on the model's thread while the test
                // thread waits.
                var call = Interlocked.Increment(ref calls);
                if (call == 1) started.Set();
                if (call < 3) return;
                // Dispose is called during the 300 ms sleep below. The width of 1 can only be read
                // afterwards if Dispose waits for the handler to return.
                finishing.Set();
                Thread.Sleep(300);
                width = model.LargeImage.Width;
            };
            // The item waits for the model's lock until the start was notified.
            lock (model)
            {
                model.Start();
                Assert.True(started.Wait(5000));
            }
            Assert.True(finishing.Wait(5000));
            model.Dispose();
            Assert.Equal(1, width);
        }

        [Fact]
        public void StitchFetcher_RefusesBeforeCalibration_AndCalibrationFailsWithoutCodes()
        {
            var fetcher = new StitchFullImageFetcher { Fetcher = new LocalSliceImageProvider { FolderPath = _folder } };
            // Empty calibration data, with no items, so the fetch is refused with code −1 and the
            // message shown.
            fetcher.StitchModel.CalibrationData = new CalibrationData();
            var result = fetcher.FetchImage(null, null);
            Assert.Equal(-1, result.Code);
            Assert.Equal("相机未标定", result.Message);

            // A blank new bitmap, in which calibration finds no code.
            using var blank = new Bitmap(200, 200, PixelFormat.Format8bppIndexed);
            var item = new CalibrationModel.TaskItem(new CalibrationDataItem()) { Image = blank };
            item.Calibrate();
            Assert.False(item.IsCalibrated);
            Assert.Equal("未识别到标定板二维码", item.Error);
        }

        [Fact]
        public void Build_MakesOnePositionPerStep()
        {
            // From 0 to 10 in steps of 3 gives 0, 3, 6 and 9; 12 is past the maximum, so there are
            // four steps.
            var data = new CalibrationData { StartPosition = 0, MaxPosition = 10, StepDistance = 3 };
            using var model = new CalibrationModel(data);
            model.Build();
            Assert.Equal(4, model.GetSteps());
            Assert.Equal(new[] { 0f, 3f, 6f, 9f }, model.Items.Select(d => d.Position));
            // Build also fills data.Items, numbering them from 0.
            Assert.Equal(new[] { 0, 1, 2, 3 }, data.Items.Select(d => d.Index));
        }

        [Fact]
        public void LocalSliceImageProvider_ReadsGroupFiles_AndChecksItsFolder()
        {
            var provider = new LocalSliceImageProvider();
            Assert.Equal("未指定图片文件夹", provider.CheckReady().Message);
            // A folder that does not exist gets a different message from a folder that was never
            // set.
            provider.FolderPath = Path.Combine(_folder, "none");
            Assert.Equal("图片文件夹不存在", provider.CheckReady().Message);
            provider.FolderPath = _folder;
            Assert.True(provider.CheckReady().Success);

            SaveSlices(2);
            // Each step asks for two images, G{step}_0 and G{step}_1.
            provider.GroupSize = 2;
            Assert.True(provider.FetchImageGroup(out var group, 1, 20, null, null));
            Assert.Equal(1, group.Step);
            Assert.Equal(SliceSize, group.Images[0].Width);
            // G1_1.bmp was never saved, so the missing image is null and the fetch still succeeds.
            Assert.Null(group.Images[1]);
            group.Images[0].Dispose();
        }
    }
}
