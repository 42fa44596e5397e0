using PictureProcessCaller;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// What the template editor asks of the program.
    /// </summary>
    public partial class Domain
    {
        /// <summary>
        /// Longest side of the template image that the canvas shows.
        /// </summary>
        internal const float MaxTemplateImageSide = 16380f;

        /// <summary>
        /// The image scaled so that neither side exceeds 16380 px (smaller images are scaled up to it).
        /// </summary>
        public Bitmap GetScaleImage(Bitmap image, out float scale)
        {
            scale = Math.Min(MaxTemplateImageSide / image.Width, MaxTemplateImageSide / image.Height);
            return PictureProcessArithm.scale(image, scale, scale);
        }

        /// <summary>
        /// Shows the serial numbers the barcode server has read, newest first.
        /// </summary>
        public void ShowValidateSn()
        {
            using (var form = new Form { Text = "SN", Width = 400, Height = 500, StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(ScanCodeList.Reverse().Select(d => (object)d.Message).ToArray());
                form.Controls.Add(list);
                form.ShowDialog();
            }
        }
    }
}
