/*
 * A custom-painted title bar for a form. It draws a bottom line, the title text and an optional
 * icon. A single left press hands the parent form to Windows' caption-drag handling, so the form
 * moves. A double-click toggles the form between maximized and normal. When its handle is created,
 * it copies Title into the parent form's text.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI.Controls
{
    public partial class Titlebar : UserControl
    {
        /// <summary>
        /// Set only by UpdateIconRectangle, so assigning Icon alone does not change where the icon
        /// is drawn.
        /// </summary>
        private Rectangle _iconRectangle;
        private Size _iconSize;
        private Point _iconLocation;
        private Icon _icon;

       

        /// <summary>
        /// Win32 window style bit for a system menu; it is added to the control's CreateParams.
        /// </summary>
        const int WS_SYSMENU = 0x80000;
        /// <summary>
        /// Win32 message for a left button press in a window's non-client area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int WM_NCRBUTTONDOWN = 0xA4;
        
        /// <summary>
        /// Hit-test code telling Windows that the press landed on the caption.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        private static extern bool ReleaseCapture();

        public Titlebar()
        {
            InitializeComponent();
            this.Title = "Title";
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The copy happens only here; assigning Title later changes what OnPaint draws but not
            // the form's text.
            if (this.ParentForm != null) this.ParentForm.Text = this.Title;
        }

        #region Properties
        [System.ComponentModel.Category("FlatExtension")]
        public Color LineColor { get; set; }

        [System.ComponentModel.Category("FlatExtension")]
        public string Title { get; set; }

        [System.ComponentModel.Category("FlatExtension")]
        public Icon Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
            }
        }

        [System.ComponentModel.Category("FlatExtension")]
        public Color BackgroundColor { get; set; }

        [System.ComponentModel.Category("FlatExtension")]
        public Point IconLocation
        {
            get => _iconLocation;
            set
            {
                _iconLocation = value;
                // Each setter rebuilds the icon rectangle from the current location and size.
                this.UpdateIconRectangle();
            }
        }

        [System.ComponentModel.Category("FlatExtension")]
        public Size IconSize
        {
            get => _iconSize;
            set
            {
                _iconSize = value;
                this.UpdateIconRectangle();
            }
        }

        #endregion

        private void UpdateIconRectangle()
        {
            _iconRectangle = new Rectangle(this.IconLocation, this.IconSize    );
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draws a one-pixel line along the bottom row in LineColor.
            using (var pen = new Pen(this.LineColor)) e.Graphics.DrawLine(pen, new Point(0, this.Height - 1), new Point(this.Width, this.Height - 1));

            var flags = TextFormatFlags.VerticalCenter;

            // The text starts 40 pixels in when an icon is set and 22 without one, and is centered
            // vertically.
            TextRenderer.DrawText(e.Graphics, this.Title, this.Font, 
                new Rectangle(this.ClientRectangle.X + (this.Icon !=  null ? 40 : 22 ), 0, this.ClientRectangle.Width, this.ClientRectangle.Height), this.ForeColor, flags);

            if(Icon != null) e.Graphics.DrawIcon(this.Icon, this._iconRectangle);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || this.ParentForm == null) return;
            // Only a single click starts a drag, so the second press of a double-click is left to
            // the DoubleClick handler.
            if (e.Clicks == 1)
            {
                // Releases the capture the control took on mouse down, so the form can take the
                // message below and Windows can start its move loop.
                ReleaseCapture();

                // The form treats this as a press on its own caption, so Windows moves it as the
                // mouse drags.
                SendMessage(this.ParentForm.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var parms = base.CreateParams;
                parms.Style |= WS_SYSMENU;
                return parms;
            }
        }

        private void Titlebar_DoubleClick(object sender, EventArgs e)
        {
            var parentForm = this.FindForm();
            if(parentForm != null)
            {
                // Maximized goes back to Normal, and any other state, including Minimized, becomes
                // Maximized.
                parentForm.WindowState = parentForm.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            }
        }
    }
}
