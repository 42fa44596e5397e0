/*
 * Unit tests for separate framework pieces: ToleranceRange, BlockingTask's consume and cancel
 * cycles, PasswordManager, the property converters on the nested Sample type, ToolButtonBinder on
 * a Canvas, and CameraFactory over the Hikvision caller. No test depends on another. The password
 * test ends by setting the normal key again, because PasswordManager keeps its keys beyond a
 * single test.
 */
using Keyboard_GAP.App.Core.PropertyConverter;
using Keyboard_GAP.Framework.Authorization;
using Keyboard_GAP.Framework.DataStructure;
using Keyboard_GAP.Framework.Hardware.Cameras;
using Keyboard_GAP.Framework.Hardware.Cameras.Impl;
using Keyboard_GAP.Framework.Tasking;
using Keyboard_GAP.Framework.WindowsForms;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Tools;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Keyboard_GAP.Tests
{
    public class FrameworkTests
    {
        public enum Side
        {
            /// <summary>
            /// Only Left has a description, so the converter test also covers the case of an enum
            /// without one.
            /// </summary>
            [Description("左边")] Left,
            Right,
        }

        public class Sample
        {
            [TypeConverter(typeof(DescriptionEnumConverter))]
            public Side Side { get; set; }

            /// <summary>
            /// The order values are the reverse of declaration order, so the sorted names prove
            /// that the attribute decides the order.
            /// </summary>
            [PropertyOrder(2)] public int B { get; set; }
            [PropertyOrder(1)] public int A { get; set; }
        }

        [Fact]
        public void ToleranceRange_ChecksAroundStandard()
        {
            // Accepts values from Standard − lower to Standard + upper, here 0.9 to 1.2: 0.95 is
            // inside, while 1.3 and 0.8 are outside.
            var range = new ToleranceRange { Standard = 1f, ToleranceUpperLimit = 0.2f, ToleranceLowerLimit = 0.1f };
            Assert.True(range.Check(0.95f));
            Assert.False(range.Check(1.3f));
            Assert.False(range.Check(0.8f));
            Assert.False(range.Check(null));
            // A range with nothing set accepts null, while a range with a standard rejects it.
            Assert.True(new ToleranceRange().Check(null));
        }

        [Fact]
        public void BlockingTask_ConsumesItemsAndCancels()
        {
            var consumed = new ConcurrentBag<int>();
            var task = new BlockingTask<int>(10);
            task.ConsumeItem += (s, e) => consumed.Add(e.Item);
            task.Start();
            task.Add(1);
            task.Add(2);
            // After CompleteAdding the loop ends once both items are consumed, so WaitForStop
            // returns true.
            task.CompleteAdding();
            Assert.True(task.WaitForStop(5000));
            Assert.Equal(new[] { 1, 2 }, consumed.OrderBy(i => i));

            bool canceled = false;
            task.Canceled += (s, e) => canceled = true;
            // The same task object starts again after its first run has ended.
            task.Start();
            Assert.True(task.IsRunning);
            // Canceling before the watcher task runs cancels the task itself instead of raising Canceled.
            SpinWait.SpinUntil(() => task.Status == TaskStatus.Running, 5000);
            task.Cancel();
            task.WaitForStop(5000);
            Assert.False(task.IsRunning);
            Assert.True(canceled);
        }

        [Fact]
        public void BlockingTask_LoopOfACanceledRunTakesNothingFromTheNextRun()
        {
            // Indexed by item; index 0 is never used.
            var gates = new[] { null, new ManualResetEventSlim(), new ManualResetEventSlim() };
            var entered = new SemaphoreSlim(0);
            var taken = new ManualResetEventSlim();
            var task = new BlockingTask<int>(10);
            // Items 1 and 2 block in the handler until their gate opens, and item 3 sets taken.
            task.ConsumeItem += (s, e) => { entered.Release(); if (e.Item == 3) taken.Set(); else gates[e.Item].Wait(5000); };
            task.Start();
            task.Add(1);
            Assert.True(entered.Wait(5000));
            SpinWait.SpinUntil(() => task.Status == TaskStatus.Running, 5000);
            // The first run is canceled while item 1's handler is still blocked.
            task.Cancel();
            task.WaitForStop(5000);

            task.Start();
            task.Add(2);
            Assert.True(entered.Wait(5000));
            // Item 1's handler ends while the new loop is busy with item 2: item 3 waits for that loop.
            gates[1].Set();
            task.Add(3);
            // Item 3 stays untaken while item 2 blocks the new loop, even though item 1's handler
            // has already ended.
            Assert.False(taken.Wait(300));
            gates[2].Set();
            Assert.True(taken.Wait(5000));
        }

        [Fact]
        public void PasswordManager_ChecksAndChangesKeys()
        {
            Assert.True(PasswordManager.CheckAdmin("123123123"));
            // Changing the normal key needs the admin key, and a wrong admin key returns false.
            Assert.False(PasswordManager.SetNormalKey("wrong", "abc"));
            Assert.True(PasswordManager.SetNormalKey("123123123", "abc"));
            Assert.True(PasswordManager.CheckNormal("abc"));
            Assert.False(PasswordManager.CheckNormal("123123"));
            // Sets the normal key back to the value that was just rejected.
            Assert.True(PasswordManager.SetNormalKey("123123123", "123123"));
        }

        [Fact]
        public void Converters_ShowDescriptionsAndOrderProperties()
        {
            var property = TypeDescriptor.GetProperties(typeof(Sample))[nameof(Sample.Side)];
            Assert.Equal("左边", property.Converter.ConvertToString(Side.Left));
            Assert.Equal("Right", property.Converter.ConvertToString(Side.Right));
            // Conversion from text accepts the description as well as a bare name.
            Assert.Equal(Side.Left, property.Converter.ConvertFromString("左边"));
            Assert.Equal(Side.Right, property.Converter.ConvertFromString("Right"));

            var names = new SorterObjectConverter().GetProperties(null, new Sample(), null)
                .Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            // Side has no order attribute and comes first; A (order 1) comes before B (order 2).
            Assert.Equal(new[] { "Side", "A", "B" }, names);
        }

        [Fact]
        public void ToolButtonBinder_ClickPicksTheToolAndAgainRestoresTheOneBefore()
        {
            using var canvas = new Canvas(null);
            foreach (var name in new[] { "P", "B", "C" }) canvas.CanvasTools.Add(new MockTool(name));
            using var binder = new ToolButtonBinder(canvas);
            ToolStripButton b = new ToolStripButton(), c = new ToolStripButton();
            binder.Bind(b, "B");
            binder.Bind(c, "C");
            // P is the tool that clicking B a second time must restore.
            canvas.SelectTool("P");
            b.PerformClick();
            Assert.True(b.Checked);
            b.PerformClick();
            Assert.Equal("P", canvas.SelectedTool.Name);
            c.PerformClick();
            Assert.Equal("C", canvas.SelectedTool.Name);
            Assert.True(c.Checked);
        }

        [Fact]
        public void CameraFactory_OpensFetchesAndSetsParameters()
        {
            // Takes the first Hikvision camera id listed; with no HikCameraIds setting, that id is
            // SIM0.
            var info = CameraFactory.Enumerate(Brand.Hikvision).First();
            var camera = CameraFactory.GetCamera(info);
            Assert.True(camera.Open());
            Bitmap image = null;
            Assert.True(camera.FetchImage(ref image));
            Assert.True(image.Width > 0);
            image.Dispose();

            var parameters = new HikCameraParams { Exposure = 2000.7f, Gain = 3f, Gamma = 0.8f };
            Assert.True(camera.LoadParameter(parameters));
            Assert.True(camera.GetParameter(out var read));
            var hik = HikCameraParams.FromCameraParams(read);
            // The exposure is an integer in the camera's settings text, so 2000.7 comes back as
            // 2000.
            Assert.Equal(2000f, hik.Exposure);
            Assert.Equal(3f, hik.Gain);
            Assert.Equal(0.8f, hik.Gamma);
            Assert.True(camera.Close());

            // An id that is not listed gives null, and LastError names that id.
            Assert.Null(CameraFactory.GetCamera(Brand.Hikvision, "NO-SUCH-CAMERA"));
            Assert.Contains("NO-SUCH-CAMERA", CameraFactory.LastError);
        }
    }
}
