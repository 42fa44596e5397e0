/*
 * A TabControl that paints its own flat header: a coloured band across the top, with each tab
 * filled and labelled in normal or active colours and fonts, all set in the designer's Header
 * category. OnPaint builds the whole picture in an off-screen bitmap and copies it to the screen.
 * WndProc enlarges the rectangle carried by message 0x1328 before the base control handles it.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Keyboard_GAP.Framework.WindowsForms
{
    public class FlatTabControl : TabControl
    {
        #region Header属性
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Color HeaderColor { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public bool ShowHeaderIcon { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Size HeaderIconSize { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Font HeaderItemFont { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Font HeaderItemActiveFont { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Color HeaderItemColor { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Color HeaderItemActiveColor { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Color HeaderItemForeColor { get; set; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Header")]
        public Color HeaderItemActiveForeColor { get; set; }
        #endregion

        public FlatTabControl()
        {
            // With UserPaint and AllPaintingInWmPaint set, OnPaint draws the entire control,
            // background included; ResizeRedraw repaints it when the size changes.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // The default tab size of 150 by 35 also sets the width used for text spacing and the
            // height of the header band.
            ItemSize = new Size(150, 35);
            HeaderIconSize = new Size(32, 32);

            HeaderColor = Color.FromArgb(63, 133, 228);
            HeaderItemColor = Color.FromArgb(63, 133, 228);
            HeaderItemActiveColor = Color.FromArgb(45, 96, 165);
            HeaderItemForeColor = Color.White;
            HeaderItemActiveForeColor = Color.White;
            HeaderItemFont = new Font(FontFamily.GenericSerif, 9);
            HeaderItemActiveFont = new Font(FontFamily.GenericSerif, 9);
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
            // Alignment is forced to Top after the handle exists, since OnPaint always draws the
            // header band at the top edge.
            Alignment = TabAlignment.Top;
        }

        /// <summary>
        /// These factories return new GDI objects, and OnPaint disposes each one it gets.
        /// </summary>
        protected virtual Pen ToPen(Color color)
        {
            return new Pen(color);
        }

        protected virtual Brush ToBrush(Color color)
        {
            return new SolidBrush(color);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics bGraphics = Graphics.FromImage(bitmap))
                {
                    bGraphics.Clear(Color.White);
                    // The band spans the full width and ItemSize.Height + 2 pixels, 37 with the
                    // default size, so it also covers the strip beside the last tab.
                    using (var brush = ToBrush(HeaderColor)) bGraphics.FillRectangle(brush, new Rectangle(0, 0, Width, ItemSize.Height + 2));
                    for (int i = 0; i <= this.TabCount - 1; i++)
                    {
                        TabPage item = TabPages[i];
                        Rectangle rect = base.GetTabRect(i);
                        using (var brush = ToBrush(i == SelectedIndex ? HeaderItemActiveColor : HeaderItemColor)) bGraphics.FillRectangle(brush, rect);

                        bool showedIcon = false;
                        float stringWidth = bGraphics.MeasureString(item.Text, HeaderItemFont).Width;
                        // stringSpace only places text in the icon layout: with 150-wide tabs and
                        // a 55-pixel label it is (150 - 55 - 32 - 3) / 2 = 30, and the text starts
                        // 30 + 32 + 3 = 65 pixels into the tab. The width is measured with
                        // HeaderItemFont even for the selected tab.
                        float stringSpace = (ItemSize.Width - stringWidth - 32 - 3) / 2;
                        if (ShowHeaderIcon && ImageList != null)
                        {
                        }

                        StringFormat sf;
                        if (!showedIcon)
                        {
                            sf = new StringFormat();
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Center;
                        }
                        else
                        {
                            sf = new StringFormat();
                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Near;
                        }
                        // The StringFormat and the brush are both disposed after the label is
                        // drawn; the selected tab uses the active font and colours.
                        using (sf)
                        using (var brush = ToBrush(i == SelectedIndex ? HeaderItemActiveForeColor : HeaderItemForeColor))
                            bGraphics.DrawString(item.Text, i == SelectedIndex ? HeaderItemActiveFont : HeaderItemFont, brush, showedIcon ? new RectangleF(rect.X + stringSpace + 32 + 3, rect.Y, rect.Width, rect.Height) : rect, sf);
                    }
                    // The finished bitmap reaches the screen in a single draw call.
                    e.Graphics.DrawImage(bitmap, 0, 0);
                }
            }
        }

        #region 解决宽度拉伸

        /// <summary>
        /// Laid out as four ints in Left, Top, Right, Bottom order so it can be marshaled to and
        /// from the rectangle that LParam points to.
        /// </summary>
        protected struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        protected override void WndProc(ref Message m)
        {
            // The rectangle is grown and written back into LParam before the base handler sees it:
            // {10,40,200,300} becomes {6,38,204,304}, 4 pixels wider on each side, 2 higher and 4
            // lower.
            if (m.Msg == 0x1328)
            {
                Rect rc = (Rect)m.GetLParam(typeof(Rect));
                rc.Left -= 4;
                rc.Right += 4;
                rc.Top -= 2;
                rc.Bottom += 4;
                Marshal.StructureToPtr(rc, m.LParam, true);
            }
            base.WndProc(ref m);
        }

        #endregion
    }
}
