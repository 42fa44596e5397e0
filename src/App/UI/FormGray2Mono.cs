/*
 * Dialog where a slider picks a threshold and the template is shown binarised at that value; the
 * caller reads Thresh after an OK close. Each change clones the source image, binarises the copy
 * and swaps it into the preview, disposing the previous preview. The source bitmap is never
 * altered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PictureProcessCaller;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// Picks the gray-to-mono threshold for the key match, with the template binarised as a preview; the
    /// range is that of the editor's threshold box (128..254).
    /// </summary>
    public class FormGray2Mono : Form
    {
        private readonly Bitmap _image;
        private readonly PictureBox _preview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly TrackBar _trackBar = new TrackBar { Dock = DockStyle.Bottom, Minimum = 128, Maximum = 254, TickFrequency = 16 };

        public FormGray2Mono(Bitmap templateImage, int thresh)
        {
            Text = "灰度转黑白";
            Width = 800;
            Height = 600;
            _image = templateImage;
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            AcceptButton = ok;
            Controls.Add(_preview);
            Controls.Add(_trackBar);
            Controls.Add(ok);
            // The incoming threshold is clamped into the slider's range because an out-of-range
            // TrackBar value throws. For example, 100 becomes 128 and 300 becomes 254.
            _trackBar.Value = Math.Max(_trackBar.Minimum, Math.Min(_trackBar.Maximum, thresh));
            _trackBar.ValueChanged += (s, e) => UpdatePreview();
            UpdatePreview();
        }

        public int Thresh => _trackBar.Value;

        private void UpdatePreview()
        {
            if (_image == null) return;
            var preview = (Bitmap)_image.Clone();
            PictureProcessArithm.Gray2Mono(preview, Thresh, 255, false);
            var old = _preview.Image;
            _preview.Image = preview;
            old?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _preview.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
