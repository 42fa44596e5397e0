/*
 * Drives FormTemplateEdit through its private toolbar buttons and canvas, which are reached by
 * reflection, and through FormMain's EditTemplate. The constructor points TemplateManager.Instance
 * at a fresh temporary folder and sets the calibrated pixel size to 0.1 mm; Dispose restores the
 * old folder and deletes the temporary one. The editor's dialogs are modal, so a test starts a
 * WinForms timer first: its ticks run inside the dialog's message loop, find the dialog in
 * Application.OpenForms and answer it. Drag converts world points to panel coordinates with the
 * viewport's scale and offset, so it works only once the form is shown and laid out.
 */
using Keyboard_GAP.App;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.App.UI;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging.GDI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Keyboard_GAP.Tests
{
    /// <summary>
    /// The template editor driven through its own controls: toolbar buttons, mouse drags on the canvas
    /// (world = large-image pixels, 0.1 mm each) and FormMain's way in. The generated large image is a
    /// 400×200 px frame with two rows of five bright 40×40 px keycaps, 20 px apart, from (80, 20), each in
    /// a dark 5 px gap ring.
    /// </summary>
    [Collection("Domain")]
    public class TemplateEditorTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kbgap-editor-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This is read when the instance is built, before the constructor changes the folder, so
        /// that Dispose can put it back.
        /// </summary>
        private readonly string _oldFolder = TemplateManager.Instance.Folder;

        public TemplateEditorTests()
        {
            TemplateManager.Instance.Folder = _folder;
            if (Domain.Instance == null) Domain.Init();
            // At 0.1 mm per pixel, world pixel 100 is at 10 mm.
            Domain.Instance.CalibrationData.PixelSize = 0.1f;
        }

        public void Dispose()
        {
            TemplateManager.Instance.Folder = _oldFolder;
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        private static GapTemplate NewTemplate(string name)
        {
            // Each row is 400 bytes of 8-bit gray, a multiple of 4, so the stride has no padding
            // and every byte is written.
            var large = new Bitmap(400, 200, PixelFormat.Format8bppIndexed);
            large.SetGray8ColorPalette();
            var data = large.LockBits(new Rectangle(0, 0, 400, 200), ImageLockMode.WriteOnly, large.PixelFormat);
            for (int y = 0; y < 200; y++)
            {
                // d: distance from the centre of the pixel's 60 px cell (from 70, 10); keycap 220 within 20 px,
                // dark gap ring 20 within 25 px, frame 150 beyond and outside the cells.
                var row = Enumerable.Range(0, data.Stride).Select(x =>
                {
                    // For example, at (100, 40) both terms are |30 − 29.5| = 0.5, which is keycap;
                    // at (77, 40) the x term is |7 − 29.5| = 22.5, which is ring; in the first
                    // cell the keycap spans x 80 to 119, and keycaps repeat every 60 px.
                    var d = x < 70 || x >= 370 || y < 10 || y >= 130 ? 30 : Math.Max(Math.Abs((x - 70) % 60 - 29.5), Math.Abs((y - 10) % 60 - 29.5));
                    return (byte)(d < 20 ? 220 : d < 25 ? 20 : 150);
                }).ToArray();
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
            }
            large.UnlockBits(data);

            var template = TemplateManager.Instance.NewProject(name);
            // The template image starts as a pixel-for-pixel copy of the large image.
            template.GapInspections.Add(new GapInspection { Name = "Template", LargeImage = large, TemplateImage = large.CloneBitmap() });
            return template;
        }

        /// <summary>
        /// Reads a private field of the editor by name; if a control is renamed, GetValue fails on
        /// a null field.
        /// </summary>
        private static T Get<T>(Form form, string field) =>
            (T)typeof(FormTemplateEdit).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static void Click(Form form, string button) => Get<ToolStripButton>(form, button).PerformClick();

        /// <summary>Selects the tool with its button and drags it over the canvas between two world points.</summary>
        private static void Drag(Form form, string button, PointF from, PointF to)
        {
            Click(form, button);
            var panel = Get<CanvasPanel>(form, "canvasPanel1");
            var view = panel.Canvas.ViewPort;
            // Press at the start point, then move and release at the end point, each converted as
            // screen = world × Scale + Offset and rounded.
            foreach (var (handler, point) in new[] { ("OnMouseDown", from), ("OnMouseMove", to), ("OnMouseUp", to) })
            {
                var args = new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(point.X * view.Scale + view.Offset.X),
                    (int)Math.Round(point.Y * view.Scale + view.Offset.Y), 0);
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { args });
            }
        }

        /// <summary>
        /// Copies the raw bytes, row padding included, so two images can be compared in full.
        /// </summary>
        private static byte[] Pixels(Bitmap image)
        {
            var data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, image.PixelFormat);
            var pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            image.UnlockBits(data);
            return pixels;
        }

        [Fact]
        public void Editor_DrawnKeyGetsFourGaps_RegionFindsTheKeycaps_TrialRunMeasuresThem()
        {
            using var template = NewTemplate("TPL");
            using var form = new FormTemplateEdit(template, false);
            form.Show();
            Application.DoEvents();
            var inspection = template.GapInspections.Single();
            // The canvas shows the template image.
            Assert.Equal(inspection.TemplateImage.Size, Get<CanvasPanel>(form, "canvasPanel1").Canvas.Image.Size);

            // A key over the first keycap and its gap ring.
            Drag(form, "tsbtnDrawKey", new PointF(67, 7), new PointF(133, 73));
            // The region around the other keycaps of the top row.
            var templatePixels = Pixels(inspection.TemplateImage);
            // The picker covers the top-row cells from x 130 onwards; comparing the template's
            // bytes shows that the picker does not paint into it.
            Drag(form, "tsbtnRectPicker", new PointF(130, 5), new PointF(395, 75));
            Assert.Equal(templatePixels, Pixels(inspection.TemplateImage));
            Click(form, "toolStripButton5");

            var keys = inspection.KeyItems;
            Assert.Equal(5, keys.Count);
            // Keycap centres lie near 99.5, 159.5, … px, which at 0.1 mm per pixel round to 10,
            // 16, 22, 28 and 34 mm; the drawn key, from 67 to 133 px, is also centred at 10 mm.
            Assert.Equal(new[] { 10f, 16f, 22f, 28f, 34f }, keys.Select(k => (float)Math.Round(k.Location.X, 1)));
            // Each gap sits half its 2 mm width inside a key edge: 6.7 + 1 = 7.7 and 13.3 − 1 =
            // 12.3.
            Assert.Equal(new[] { DirectionType.LeftRight, DirectionType.RightLeft, DirectionType.TopBottom, DirectionType.BottomTop },
                keys[0].GapItems.Select(g => g.Direction).ToArray());
            // Key edges at x = 6.7 and 13.3 mm, gaps 2 mm wide.
            Assert.Equal(new[] { 7.7, 12.3 }, keys[0].GapItems.Take(2).Select(g => Math.Round(g.Location.X, 1)));
            Assert.All(keys, k => Assert.Equal(4, k.GapItems.Count));
            Assert.All(keys, k => Assert.True(k.MatchRatePassed));
            // The drawn key's gaps span frame, ring and keycap: each measures the 0.5 mm ring.
            Assert.All(keys[0].GapItems, g => Assert.Equal(0.5, g.Result.MaxValue, 1));
            // A second region, around the first two keycaps of the bottom row, finds those.
            Drag(form, "tsbtnRectPicker", new PointF(62, 78), new PointF(195, 128));
            Click(form, "toolStripButton5");
            // Bottom-row cells run from y 70 to 129, with centres at 99.5 px, about 10 mm; the
            // first two keycaps there are at x 10 and 16 mm, and these keys follow the five found
            // earlier.
            Assert.Equal(new[] { new PointF(10, 10), new PointF(16, 10) }, keys.Skip(5).Select(k => new PointF((float)Math.Round(k.Location.X, 1), (float)Math.Round(k.Location.Y, 1))));

            // After this button, every gap's result is cleared.
            Click(form, "toolStripButton6");
            Assert.All(inspection.GapItems, g => Assert.Null(g.Result));

            // The gray-to-mono picker runs over the range of the threshold box it feeds: its lowest pick is the box's.
            using (var timer = new Timer { Interval = 50 })
            {
                // Ticks every 50 ms until a visible picker appears, then stops, so the picker is
                // answered only once.
                timer.Tick += (s, e) =>
                {
                    var picker = Application.OpenForms.OfType<FormGray2Mono>().FirstOrDefault(f => f.Visible);
                    if (picker == null) return;
                    timer.Stop();
                    var bar = picker.Controls.OfType<TrackBar>().Single();
                    // Choosing the lowest value on the track bar must put 128 in the threshold
                    // box.
                    bar.Value = bar.Minimum;
                    ((Button)picker.AcceptButton).PerformClick();
                };
                timer.Start();
                // PerformClick blocks while the picker is shown, and the timer answers it.
                Get<Button>(form, "button10").PerformClick();
            }
            Assert.Equal(128, Get<NumericUpDown>(form, "numericUpDown4").Value);

            // Closing disposes the canvas and its image; a repaint that follows draws nothing.
            CancelEventHandler keepOpen = (s, e) => e.Cancel = true;
            // Cancelling keeps the form, and with it the panel, in place after Close has run, so
            // the panel's OnPaint can still be called.
            form.Closing += keepOpen;
            form.Close();
            using (var screen = new Bitmap(100, 100))
            using (var g = Graphics.FromImage(screen))
            {
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Get<CanvasPanel>(form, "canvasPanel1"), new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 100, 100)) });
                // A new 32-bit bitmap starts as transparent black, ARGB 0, so this shows nothing
                // was painted at the centre.
                Assert.Equal(0, screen.GetPixel(50, 50).ToArgb());
            }
            // Without the handler, the second Close goes through.
            form.Closing -= keepOpen;
            form.Close();
        }

        [Fact]
        public void Editor_WithoutScannedImage_CropEdgeGraspAndRegionPickAskForAScan()
        {
            // A fresh template with nothing added, so it has no scanned image.
            using var template = TemplateManager.Instance.NewProject("EMPTY");
            using var form = new FormTemplateEdit(template, false);
            form.Show();
            Application.DoEvents();
            var prompts = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Prompts are found by their window title and closed at once, so each one is
                    // counted once.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "提示");
                    if (box != null) { prompts++; box.Close(); }
                };
                timer.Start();
                Click(form, "btnCutTemplate");
                Click(form, "toolStripButton7");
                Drag(form, "tsbtnRectPicker", new PointF(10, 10), new PointF(50, 50));
            }
            // Cropping, edge grasping and the region drag each asked for a scan once.
            Assert.Equal(3, prompts);
            form.Close();
        }

        [Fact]
        public void FormMain_EditTemplate_WrongPasswordOpensNothing_OkSavesTheEdits_CancelDropsThem()
        {
            // The template is saved and disposed first, so the editor opened by FormMain reads it
            // from the folder.
            using (var template = NewTemplate("TPL")) template.Save();
            // Holds the next editor action; the timer takes it and clears it before running it, so
            // each action runs in one editor only, and opened counts the editors that ran one.
            Action<Form> user = null;
            var opened = 0;
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var editor = Application.OpenForms.OfType<FormTemplateEdit>().FirstOrDefault(f => f.Visible);
                if (editor == null || user == null) return;
                opened++;
                var act = user;
                user = null;
                act(editor);
            };
            timer.Start();
            using var main = new FormMain();

            // A wrong password returns false without opening an editor, which is checked after the
            // queue is pumped.
            Assert.False(main.EditTemplate("TPL", "wrong"));
            Application.DoEvents();
            Assert.Equal(0, opened);

            user = editor =>
            {
                Drag(editor, "tsbtnDrawKey", new PointF(80, 20), new PointF(120, 60));
                Get<Button>(editor, "btnSave").PerformClick();
            };
            // Saving returns true and keeps the key drawn from (80, 20) to (120, 60).
            Assert.True(main.EditTemplate("TPL", "123123"));
            user = editor =>
            {
                Drag(editor, "tsbtnDrawKey", new PointF(140, 20), new PointF(180, 60));
                Get<Button>(editor, "btnCancel").PerformClick();
            };
            // Cancelling returns false and drops the second key.
            Assert.False(main.EditTemplate("TPL", "123123"));
            timer.Stop();

            Assert.Equal(2, opened);
            using var loaded = TemplateManager.Instance.LoadProject("TPL");
            var inspection = loaded.GapInspections.Single();
            // Only the saved key is on disk, with its four gaps, and the large image keeps its 400
            // by 200 size.
            Assert.Single(inspection.KeyItems);
            Assert.Equal(4, inspection.GapItems.Count);
            Assert.Equal(new Size(400, 200), inspection.LargeImage.Size);
        }
    }
}
