using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Objects;
using LeBaiTu.EasyCanvas.Tools;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Keyboard_GAP.App.Core.Creator
{
    /// <summary>
    /// A canvas tool that draws a rectangle by dragging with the left button and hands it on as a
    /// RectObject (centre, width and height in canvas pixels) through ObjectCreated.
    /// </summary>
    public abstract class RectCreator : CanvasTool
    {
        private PointF? _start;
        private PointF _end;

        protected RectCreator(string name) : base(name)
        {
        }

        public event EventHandler<ObjectEventArgs> ObjectCreated;

        protected override bool OnMouseDown(CanvasMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return false;
            _start = _end = e.RealLocation;
            return true;
        }

        protected override bool OnMouseMove(CanvasMouseEventArgs e)
        {
            if (_start == null) return false;
            _end = e.RealLocation;
            Canvas?.Invalidate();
            return true;
        }

        protected override bool OnMouseUp(CanvasMouseEventArgs e)
        {
            if (_start == null) return false;
            _end = e.RealLocation;
            var rect = GetRect();
            _start = null;
            if (rect.Width >= 1 && rect.Height >= 1)
            {
                ObjectCreated?.Invoke(this, new ObjectEventArgs(new RectObject
                {
                    Location = GetLocation(rect),
                    Width = rect.Width,
                    Height = rect.Height
                }));
            }
            return true;
        }

        /// <summary>
        /// Where the created RectObject lies: the centre of the dragged rectangle.
        /// </summary>
        protected virtual PointF GetLocation(RectangleF rect) => rect.GetCenterF();

        protected override void Paint(PaintContext e)
        {
            if (_start == null) return;
            var rect = GetRect().ScaleF(e.ViewPort.Scale);
            using (var pen = new Pen(Color.Lime) { DashStyle = DashStyle.Dash })
                e.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
        }

        private RectangleF GetRect() => RectangleF.FromLTRB(Math.Min(_start.Value.X, _end.X), Math.Min(_start.Value.Y, _end.Y),
            Math.Max(_start.Value.X, _end.X), Math.Max(_start.Value.Y, _end.Y));
    }

    /// <summary>Draws a key.</summary>
    public class KeyCreator : RectCreator
    {
        public KeyCreator() : base("KeyCreator")
        {
        }
    }

    /// <summary>Draws a gap.</summary>
    public class GraspGapCreator : RectCreator
    {
        public GraspGapCreator() : base("GraspGapCreator")
        {
        }
    }

    /// <summary>
    /// Picks a region in which keys are found automatically; the region is handed on by its top-left
    /// corner, the start point its handler searches from.
    /// </summary>
    public class RectPicker : RectCreator
    {
        public RectPicker() : base("RectPicker")
        {
        }

        protected override PointF GetLocation(RectangleF rect) => rect.Location;
    }
}
