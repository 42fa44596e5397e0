// Stand-in for LeBaiTu.EasyCanvas, the outside canvas renderer (originally Direct2D over SharpDX; not
// available, and there is no Direct2D under Mono). A plain GDI+ canvas with only the members the program
// calls: a panel that paints a background bitmap and layers of objects, click selection, handle drags,
// wheel zoom, middle-button pan and tools. SharpDX types appear only as type names; nothing here calls
// Direct2D. Written from the program's own callers; not the original library.
//
// Drawing model: ScreenViewPort.Offset is the screen position of the world origin (world = image pixels)
// and Scale the zoom. Objects are painted with the Graphics translated to that origin ("world space") and
// multiply their world coordinates by e.ViewPort.Scale themselves, so pens and handles keep screen sizes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LeBaiTu.EasyCanvas.Collections;
using LeBaiTu.EasyCanvas.Elements;
using LeBaiTu.EasyCanvas.Maths;
using LeBaiTu.EasyCanvas.Objects;
using LeBaiTu.EasyCanvas.Style;
using LeBaiTu.EasyCanvas.Tools;
using LeBaiTu.EasyCanvas.ViewPorts;
using LeBaiTu.EasyCanvas.WindowsForms;
using SharpDX.Mathematics.Interop;

namespace LeBaiTu.EasyCanvas
{
    /// <summary>Where FitView puts the image: in the left-top corner or in the middle.</summary>
    public enum PositionType
    {
        LeftTop,
        Center
    }

    /// <summary>
    /// Drawing space for TransformAction. ViewPort keeps the transform already set (the view port's, or
    /// one a caller set up inside a TransformAction); WorldSpace and AbsoluteToRelative reset it to the
    /// world origin.
    /// </summary>
    public enum TransformType
    {
        ViewPort,
        WorldSpace,
        AbsoluteToRelative
    }

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(CanvasObject data)
        {
            Data = data;
        }

        public CanvasObject Data { get; }
    }

    /// <summary>Location is in screen pixels, RealLocation in world pixels.</summary>
    public class CanvasMouseEventArgs : EventArgs
    {
        public CanvasMouseEventArgs(Point location, PointF realLocation, MouseButtons button)
        {
            Location = location;
            RealLocation = realLocation;
            Button = button;
        }

        public Point Location { get; }
        public PointF RealLocation { get; }
        public MouseButtons Button { get; }
    }

    public class ScaleChangedEventArgs : EventArgs
    {
        public ScaleChangedEventArgs(float scale)
        {
            Scale = scale;
        }

        public float Scale { get; }
    }

    /// <summary>
    /// GDI+ stand-in for the Direct2D render target: only its Transform, which reads and writes the
    /// Graphics transform (both use the row-vector 3x2 layout).
    /// </summary>
    public class GdiRenderTarget
    {
        private readonly Graphics _graphics;

        internal GdiRenderTarget(Graphics graphics)
        {
            _graphics = graphics;
        }

        public RawMatrix3x2 Transform
        {
            get
            {
                using (var matrix = _graphics.Transform)
                {
                    var m = matrix.Elements;
                    return new RawMatrix3x2(m[0], m[1], m[2], m[3], m[4], m[5]);
                }
            }
            set
            {
                using (var matrix = new Matrix(value.M11, value.M12, value.M21, value.M22, value.M31, value.M32))
                    _graphics.Transform = matrix;
            }
        }
    }

    public class PaintContext
    {
        public PaintContext(Graphics graphics, ScreenViewPort viewPort, Canvas canvas)
        {
            Graphics = graphics;
            ViewPort = viewPort;
            Canvas = canvas;
            RenderTarget = new GdiRenderTarget(graphics);
        }

        public Graphics Graphics { get; }
        public ScreenViewPort ViewPort { get; }
        public Canvas Canvas { get; }
        public GdiRenderTarget RenderTarget { get; }

        /// <summary>Runs the action in the given space and puts the previous transform back afterwards.</summary>
        public void TransformAction(TransformType type, Action<GdiRenderTarget> action)
        {
            var saved = Graphics.Transform;
            try
            {
                if (type != TransformType.ViewPort)
                {
                    Graphics.ResetTransform();
                    Graphics.TranslateTransform(ViewPort.Offset.X, ViewPort.Offset.Y);
                }
                action(RenderTarget);
            }
            finally
            {
                Graphics.Transform = saved;
                saved.Dispose();
            }
        }
    }

    /// <summary>Anything a layer holds. Derived classes paint in world space (see the file comment).</summary>
    public abstract class CanvasObject : IDisposable
    {
        public bool Selected { get; set; }

        /// <summary>A disabled object can be selected, but not moved or resized.</summary>
        public virtual bool Disable { get; set; }

        public CanvasLayer Layer { get; internal set; }

        public void RemoveFromLayer()
        {
            Layer?.Objects.Remove(this);
        }

        public abstract void Paint(PaintContext e);

        /// <summary>Whether the world point lies on the object.</summary>
        public virtual bool HitTest(PointF point)
        {
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>An object that covers a region of the image.</summary>
    public abstract class RoiObject : CanvasObject
    {
    }

    public class CanvasLayer
    {
        public CanvasLayer(string name)
        {
            Name = name;
            Objects = new CanvasCollection<CanvasObject>((item, added) =>
            {
                item.Layer = added ? this : null;
                if (!added) Canvas?.Forget(item);
                Canvas?.Invalidate();
            });
        }

        public string Name { get; }
        public Canvas Canvas { get; internal set; }
        public CanvasCollection<CanvasObject> Objects { get; }
    }

    /// <summary>
    /// The canvas of a CanvasPanel: layers, tools, view port, selection. Mouse input comes from the panel;
    /// the selected tool gets it first, then a left click selects the topmost object under the cursor and
    /// a drag moves it (or one of its handles); the wheel zooms about the cursor, the middle button pans.
    /// </summary>
    public class Canvas : IDisposable
    {
        private readonly Control _owner;
        private Rectangle _world;
        private bool _suspendRender, _disposed, _panning;
        private PointF _last;
        private Point _lastScreen;
        private RectObject _dragObject;
        private HandleElement _dragHandle;

        public Canvas(Control owner)
        {
            _owner = owner;
            Layers = new CanvasCollection<CanvasLayer>((layer, added) =>
            {
                layer.Canvas = added ? this : null;
                Invalidate();
            });
            CanvasTools = new CanvasCollection<CanvasTool>((tool, added) =>
            {
                if (added) tool.Canvas = this;
            });
        }

        public Color BackColor { get; set; } = Color.Black;

        /// <summary>Kept for the callers: this canvas has no active layer and always tests the topmost object first.</summary>
        public bool PassEventToActiveLayerFirst { get; set; }

        /// <summary>When set, a click on the selected object keeps it even where another object lies on top.</summary>
        public bool PassEventToSelectedObjectFirst { get; set; }

        /// <summary>While set, Invalidate does nothing; clearing it repaints.</summary>
        public bool SuspendRender
        {
            get => _suspendRender;
            set
            {
                _suspendRender = value;
                if (!value) Invalidate();
            }
        }

        public CanvasCollection<CanvasLayer> Layers { get; }
        public CanvasCollection<CanvasTool> CanvasTools { get; }
        public ScreenViewPort ViewPort { get; } = new ScreenViewPort();
        public float Scale => ViewPort.Scale;
        public CanvasTool SelectedTool { get; private set; }
        public CanvasObject MouseOverObject { get; private set; }
        public CanvasObject SelectedObject { get; private set; }

        /// <summary>The background bitmap given to SetInitBitmap (not owned: the caller disposes it).</summary>
        public Image Image { get; private set; }

        internal PositionType ScaleType { get; set; }

        public event EventHandler SelectedToolChanged;
        public event EventHandler<ScaleChangedEventArgs> ScaleChanged;
        public event EventHandler<CanvasMouseEventArgs> MouseMove;
        public event EventHandler<ObjectEventArgs> ObjectSelectionChanged;

        public IEnumerable<CanvasObject> GetAllObjects()
        {
            return Layers.SelectMany(layer => layer.Objects);
        }

        /// <summary>Selects the tool of that name; null or an unknown name selects none.</summary>
        public void SelectTool(string name)
        {
            var tool = CanvasTools.FirstOrDefault(t => t.Name == name);
            if (tool == SelectedTool) return;
            SelectedTool = tool;
            SelectedToolChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        public void CancelSelectTool()
        {
            SelectTool(null);
        }

        public void Invalidate()
        {
            if (!_suspendRender && !_disposed) _owner?.Invalidate();
        }

        /// <summary>Shows the bitmap stretched over the world rectangle (the bitmap may be a scaled copy).</summary>
        public void SetInitBitmap(Bitmap bitmap, Rectangle world)
        {
            Image = bitmap;
            _world = world;
            Invalidate();
        }

        /// <summary>Scales the view so the whole world rectangle fits the panel.</summary>
        public void FitView()
        {
            var size = ViewPort.ViewPortSize;
            if (_world.Width <= 0 || _world.Height <= 0 || size.Width <= 0 || size.Height <= 0) return;
            var scale = Math.Min((float)size.Width / _world.Width, (float)size.Height / _world.Height);
            float x = -_world.X * scale, y = -_world.Y * scale;
            if (ScaleType == PositionType.Center)
            {
                x += (size.Width - _world.Width * scale) / 2;
                y += (size.Height - _world.Height * scale) / 2;
            }
            ViewPort.Offset = new PointF(x, y);
            SetScale(scale);
        }

        /// <summary>Paints the background and the objects of the layers (all when null) into a new bitmap.</summary>
        public Image RenderToImage(ScreenViewPort viewPort, IEnumerable<CanvasLayer> layers)
        {
            var image = new Bitmap(viewPort.ViewPortSize.Width, viewPort.ViewPortSize.Height);
            using (var g = Graphics.FromImage(image))
                Paint(g, viewPort, layers ?? Layers);
            return image;
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            Image = null;
            foreach (var item in GetAllObjects().ToArray())
                item.Dispose();
        }

        internal PaintContext Paint(Graphics g, ScreenViewPort viewPort, IEnumerable<CanvasLayer> layers)
        {
            g.Clear(BackColor);
            g.TranslateTransform(viewPort.Offset.X, viewPort.Offset.Y);
            var s = viewPort.Scale;
            if (Image != null)
                g.DrawImage(Image, _world.X * s, _world.Y * s, _world.Width * s, _world.Height * s);
            var e = new PaintContext(g, viewPort, this);
            foreach (var item in layers.SelectMany(layer => layer.Objects).ToArray())
                item.Paint(e);
            return e;
        }

        internal void Forget(CanvasObject item)
        {
            if (SelectedObject == item) SelectedObject = null;
            if (MouseOverObject == item) MouseOverObject = null;
            if (_dragObject == item) _dragObject = null;
        }

        internal void HandleMouseDown(MouseEventArgs m)
        {
            var e = Args(m);
            _last = e.RealLocation;
            _lastScreen = m.Location;
            if (m.Button == MouseButtons.Middle)
            {
                _panning = true;
                return;
            }
            if (SelectedTool != null && SelectedTool.OnMouseDown(e))
            {
                Invalidate();
                return;
            }
            if (m.Button != MouseButtons.Left) return;
            var selected = SelectedObject as RectObject;
            _dragHandle = selected?.HitHandle(e.RealLocation, Scale);
            if (_dragHandle != null)
            {
                _dragObject = selected;
                return;
            }
            var hit = HitObject(e.RealLocation);
            Select(hit);
            _dragObject = hit is RectObject rect && !rect.Disable ? rect : null;
        }

        internal void HandleMouseMove(MouseEventArgs m)
        {
            var e = Args(m);
            var over = HitObject(e.RealLocation);
            if (over != MouseOverObject)
            {
                MouseOverObject = over;
                Invalidate();
            }
            if (_panning)
            {
                ViewPort.Offset = new PointF(ViewPort.Offset.X + m.X - _lastScreen.X, ViewPort.Offset.Y + m.Y - _lastScreen.Y);
                Invalidate();
            }
            else if (SelectedTool != null && SelectedTool.OnMouseMove(e))
            {
                Invalidate();
            }
            else if (_dragObject != null)
            {
                if (_dragHandle != null)
                    _dragHandle.Drag(_dragObject, e.RealLocation);
                else
                    _dragObject.Location = _dragObject.Location.OffsetPoint(e.RealLocation.X - _last.X, e.RealLocation.Y - _last.Y);
                Invalidate();
            }
            _last = e.RealLocation;
            _lastScreen = m.Location;
            MouseMove?.Invoke(this, e);
        }

        internal void HandleMouseUp(MouseEventArgs m)
        {
            _panning = false;
            _dragObject = null;
            _dragHandle = null;
            if (SelectedTool != null && SelectedTool.OnMouseUp(Args(m))) Invalidate();
        }

        internal void HandleMouseWheel(MouseEventArgs m)
        {
            var point = ViewPort.ToRealPoint(m.Location);
            var scale = ViewPort.Scale * (m.Delta > 0 ? 1.25f : 0.8f);
            ViewPort.Offset = new PointF(m.X - point.X * scale, m.Y - point.Y * scale);
            SetScale(scale);
        }

        internal void PaintScreen(Graphics g)
        {
            if (_disposed) return;
            var e = Paint(g, ViewPort, Layers);
            SelectedTool?.Paint(e);
        }

        private CanvasMouseEventArgs Args(MouseEventArgs m)
        {
            return new CanvasMouseEventArgs(m.Location, ViewPort.ToRealPoint(m.Location), m.Button);
        }

        private void SetScale(float scale)
        {
            ViewPort.Scale = scale;
            ScaleChanged?.Invoke(this, new ScaleChangedEventArgs(scale));
            Invalidate();
        }

        private CanvasObject HitObject(PointF point)
        {
            if (PassEventToSelectedObjectFirst && SelectedObject != null && SelectedObject.HitTest(point))
                return SelectedObject;
            return GetAllObjects().LastOrDefault(item => item.HitTest(point));
        }

        /// <summary>Selects only this object (none when null) and reports the one deselected and the one selected.</summary>
        private void Select(CanvasObject item)
        {
            var old = SelectedObject;
            foreach (var other in GetAllObjects())
                other.Selected = other == item;
            SelectedObject = item;
            if (old != null && old != item) ObjectSelectionChanged?.Invoke(this, new ObjectEventArgs(old));
            if (item != null && item != old) ObjectSelectionChanged?.Invoke(this, new ObjectEventArgs(item));
            Invalidate();
        }
    }

    /// <summary>The control that shows a Canvas and passes the mouse to it.</summary>
    public class CanvasPanel : DoubleBufferedControl
    {
        public CanvasPanel()
        {
            Canvas = new Canvas(this);
        }

        public Canvas Canvas { get; }

        public PositionType ScaleType
        {
            get => Canvas.ScaleType;
            set => Canvas.ScaleType = value;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Canvas.ViewPort.ViewPortSize = ClientSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Canvas.PaintScreen(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Canvas.HandleMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Canvas.HandleMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Canvas.HandleMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Canvas.HandleMouseWheel(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Canvas.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class MathExtensions
    {
        public static float ToRadian(this float degrees)
        {
            return (float)(degrees * Math.PI / 180);
        }

        /// <summary>Where the matrix takes the point (the origin when none is given).</summary>
        public static SharpDX.Vector2 TransformPoint(this RawMatrix3x2 matrix, SharpDX.Vector2 point = default)
        {
            return SharpDX.Matrix3x2.TransformPoint(matrix, point);
        }
    }

    public static class GdiDrawingHelper
    {
        public static PointF ScalePoint(this PointF point, float scale)
        {
            return new PointF(point.X * scale, point.Y * scale);
        }

        public static PointF OffsetPoint(this PointF point, float dx, float dy)
        {
            return new PointF(point.X + dx, point.Y + dy);
        }

        public static PointF OffsetPoint(this PointF point, PointF offset)
        {
            return new PointF(point.X + offset.X, point.Y + offset.Y);
        }

        public static Point Round(this PointF point)
        {
            return Point.Round(point);
        }

        /// <summary>Scales position and size (a Rectangle converts to RectangleF).</summary>
        public static RectangleF ScaleF(this RectangleF rect, float scale)
        {
            return new RectangleF(rect.X * scale, rect.Y * scale, rect.Width * scale, rect.Height * scale);
        }

        public static PointF GetCenterF(this RectangleF rect)
        {
            return new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        public static PointF GetCenterF(this Rectangle rect)
        {
            return new PointF(rect.X + rect.Width / 2f, rect.Y + rect.Height / 2f);
        }

        public static Rectangle RoundRectangleF(this RectangleF rect)
        {
            return Rectangle.Round(rect);
        }

        public static LeBaiTu.Imaging.Rect ToRect(this Rectangle rect)
        {
            return new LeBaiTu.Imaging.Rect(rect.X, rect.Y, rect.Width, rect.Height);
        }
    }
}

namespace LeBaiTu.EasyCanvas.Collections
{
    /// <summary>A collection that tells its owner about every item added or removed.</summary>
    public class CanvasCollection<T> : Collection<T>
    {
        private readonly Action<T, bool> _changed;

        internal CanvasCollection(Action<T, bool> changed)
        {
            _changed = changed;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _changed(item, true);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            _changed(item, false);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }
}

namespace LeBaiTu.EasyCanvas.Maths
{
    public static class PointMath
    {
        /// <summary>Turns the point about the origin (clockwise on screen, like Graphics.RotateTransform).</summary>
        public static PointF Rotate(PointF point, float degrees)
        {
            double r = degrees.ToRadian(), c = Math.Cos(r), s = Math.Sin(r);
            return new PointF((float)(point.X * c - point.Y * s), (float)(point.X * s + point.Y * c));
        }
    }
}

namespace LeBaiTu.EasyCanvas.WindowsForms
{
    /// <summary>A control that paints itself flicker-free and can take the focus (for the wheel).</summary>
    public class DoubleBufferedControl : Control
    {
        public DoubleBufferedControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }
    }
}

namespace LeBaiTu.EasyCanvas.ViewPorts
{
    public class ScreenViewPort
    {
        public Size ViewPortSize { get; set; }
        public float Scale { get; set; } = 1f;

        /// <summary>Screen position of the world origin.</summary>
        public PointF Offset { get; set; }

        public PointF ToRealPoint(PointF screenPoint)
        {
            return new PointF((screenPoint.X - Offset.X) / Scale, (screenPoint.Y - Offset.Y) / Scale);
        }
    }
}

namespace LeBaiTu.EasyCanvas.Style
{
    public enum FillType
    {
        Solid,
        Empty
    }

    public enum LineStyle
    {
        Solid,
        Dot
    }

    public class FillStyle
    {
        public FillType FillType { get; set; } = FillType.Empty;
        public Color Color { get; set; } = Color.Transparent;
    }

    public class StrokeStyle
    {
        public Color Color { get; set; } = Color.Lime;
        public float StrokeWidth { get; set; } = 1;
        public LineStyle LineStyle { get; set; }

        internal Pen CreatePen()
        {
            return new Pen(Color, StrokeWidth) { DashStyle = LineStyle == LineStyle.Dot ? DashStyle.Dot : DashStyle.Solid };
        }
    }

    public class GeometryStyle
    {
        public FillStyle Fill { get; set; } = new FillStyle();
        public StrokeStyle Stroke { get; set; } = new StrokeStyle();
    }
}

namespace LeBaiTu.EasyCanvas.Shapes
{
    public interface IShape : IDisposable
    {
        GeometryStyle Style { get; set; }
        void Paint(PaintContext e);
    }

    /// <summary>A line between two world points, drawn in the space TransformType names.</summary>
    public class LineShape : IShape
    {
        public TransformType TransformType { get; set; } = TransformType.ViewPort;
        public GeometryStyle Style { get; set; } = new GeometryStyle();
        public PointF StartPoint { get; set; }
        public PointF EndPoint { get; set; }

        public void Paint(PaintContext e)
        {
            e.TransformAction(TransformType, target =>
            {
                using (var pen = Style.Stroke.CreatePen())
                    e.Graphics.DrawLine(pen, StartPoint.ScalePoint(e.ViewPort.Scale), EndPoint.ScalePoint(e.ViewPort.Scale));
            });
        }

        /// <summary>Nothing is held: pens are made for each paint.</summary>
        public void Dispose()
        {
        }
    }

    /// <summary>Text whose top-left corner sits on a world point, in the stroke colour.</summary>
    public class SimpleTextShape : IShape
    {
        /// <summary>Height in pixels; with ScaleFont it is world pixels and follows the zoom.</summary>
        public float FontSize { get; set; } = 12;
        public bool ScaleFont { get; set; }
        public PointF Location { get; set; }
        public string TextContent { get; set; }
        public GeometryStyle Style { get; set; } = new GeometryStyle();

        public void Paint(PaintContext e)
        {
            var size = ScaleFont ? FontSize * e.ViewPort.Scale : FontSize;
            if (string.IsNullOrEmpty(TextContent) || size <= 0) return;
            using (var font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(Style.Stroke.Color))
                e.Graphics.DrawString(TextContent, font, brush, Location.ScalePoint(e.ViewPort.Scale));
        }

        public void Dispose()
        {
        }
    }
}

namespace LeBaiTu.EasyCanvas.Elements
{
    /// <summary>An edit handle of a RectObject, shown while the object is selected and not disabled.</summary>
    public abstract class HandleElement
    {
        public bool Visible { get; set; } = true;

        /// <summary>Position in the object's own axes, in screen pixels (world units times scale).</summary>
        public abstract PointF GetPosition(RectObject owner, float scale);

        /// <summary>Follows the mouse at the world point.</summary>
        public abstract void Drag(RectObject owner, PointF point);

        internal virtual void Paint(Graphics g, PointF p)
        {
            g.FillRectangle(Brushes.White, p.X - 4, p.Y - 4, 8, 8);
            g.DrawRectangle(Pens.Black, p.X - 4, p.Y - 4, 8, 8);
        }
    }

    /// <summary>Resize handle on a side or corner ("N", "S", "W", "E", "NW", "NE", "SW", "SE").</summary>
    public class PointHandle : HandleElement
    {
        public PointHandle(string command)
        {
            Command = command;
        }

        public string Command { get; }

        public override PointF GetPosition(RectObject owner, float scale)
        {
            return new PointF(Side('W', 'E') * owner.Width / 2 * scale, Side('N', 'S') * owner.Height / 2 * scale);
        }

        /// <summary>Moves this handle's sides to the point; the opposite sides stay where they are.</summary>
        public override void Drag(RectObject owner, PointF point)
        {
            var p = owner.ToLocal(point);
            float left = -owner.Width / 2, right = owner.Width / 2, top = -owner.Height / 2, bottom = owner.Height / 2;
            int h = Side('W', 'E'), v = Side('N', 'S');
            if (h < 0) left = Math.Min(p.X, right - 1);
            if (h > 0) right = Math.Max(p.X, left + 1);
            if (v < 0) top = Math.Min(p.Y, bottom - 1);
            if (v > 0) bottom = Math.Max(p.Y, top + 1);
            owner.Location = owner.Location.OffsetPoint(PointMath.Rotate(new PointF((left + right) / 2, (top + bottom) / 2), owner.Angle));
            owner.Width = right - left;
            owner.Height = bottom - top;
        }

        private int Side(char minus, char plus)
        {
            return Command.IndexOf(minus) >= 0 ? -1 : Command.IndexOf(plus) >= 0 ? 1 : 0;
        }
    }

    /// <summary>Rotate handle above the top side; dragging turns the object towards the mouse.</summary>
    public class AutoSpinHandle : HandleElement
    {
        public override PointF GetPosition(RectObject owner, float scale)
        {
            return new PointF(0, -owner.Height / 2 * scale - 25);
        }

        public override void Drag(RectObject owner, PointF point)
        {
            owner.Angle = (float)(Math.Atan2(point.Y - owner.Location.Y, point.X - owner.Location.X) * 180 / Math.PI) + 90;
        }

        internal override void Paint(Graphics g, PointF p)
        {
            g.FillEllipse(Brushes.White, p.X - 5, p.Y - 5, 10, 10);
            g.DrawEllipse(Pens.Black, p.X - 5, p.Y - 5, 10, 10);
        }
    }
}

namespace LeBaiTu.EasyCanvas.Objects
{
    /// <summary>
    /// A rectangle turned by Angle (degrees, clockwise) about its centre Location, sizes in world pixels.
    /// Subclasses may override the geometry properties and Paint; base.Paint draws the rectangle with
    /// Style (StyleHover under the mouse) and, when selected and not disabled, the visible handles.
    /// </summary>
    public class RectObject : RoiObject
    {
        public RectObject()
        {
            InternalTools = new List<HandleElement> { new AutoSpinHandle() };
            foreach (var command in new[] { "N", "S", "W", "E", "NW", "NE", "SW", "SE" })
                InternalTools.Add(new PointHandle(command));
            Style.Stroke.Color = Color.DeepSkyBlue;
            Style.Fill.FillType = FillType.Solid;
            Style.Fill.Color = Color.FromArgb(48, Color.DeepSkyBlue);
            StyleHover.Stroke.Color = Color.Yellow;
            StyleHover.Fill.FillType = FillType.Solid;
            StyleHover.Fill.Color = Color.FromArgb(64, Color.Yellow);
        }

        public virtual PointF Location { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public virtual float Angle { get; set; }
        public GeometryStyle Style { get; set; } = new GeometryStyle();
        public GeometryStyle StyleHover { get; set; } = new GeometryStyle();
        public List<HandleElement> InternalTools { get; }

        /// <summary>The world point in the object's own axes (origin at the centre), in world units.</summary>
        public PointF ToLocal(PointF point)
        {
            return PointMath.Rotate(new PointF(point.X - Location.X, point.Y - Location.Y), -Angle);
        }

        public override bool HitTest(PointF point)
        {
            var p = ToLocal(point);
            return Math.Abs(p.X) <= Width / 2 && Math.Abs(p.Y) <= Height / 2;
        }

        public override void Paint(PaintContext e)
        {
            var g = e.Graphics;
            var s = e.ViewPort.Scale;
            var style = e.Canvas?.MouseOverObject == this ? StyleHover : Style;
            var saved = g.Transform;
            g.TranslateTransform(Location.X * s, Location.Y * s);
            g.RotateTransform(Angle);
            var rect = new RectangleF(-Width * s / 2, -Height * s / 2, Width * s, Height * s);
            if (style.Fill.FillType == FillType.Solid)
            {
                using (var brush = new SolidBrush(style.Fill.Color))
                    g.FillRectangle(brush, rect);
            }
            using (var pen = style.Stroke.CreatePen())
            {
                if (Selected) pen.Width += 2;
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            }
            if (Selected && !Disable)
            {
                foreach (var handle in InternalTools.Where(h => h.Visible))
                    handle.Paint(g, handle.GetPosition(this, s));
            }
            g.Transform = saved;
            saved.Dispose();
        }

        internal HandleElement HitHandle(PointF point, float scale)
        {
            if (!Selected || Disable) return null;
            var p = ToLocal(point).ScalePoint(scale);
            return InternalTools.FirstOrDefault(h =>
            {
                var hp = h.GetPosition(this, scale);
                return h.Visible && Math.Abs(hp.X - p.X) <= 6 && Math.Abs(hp.Y - p.Y) <= 6;
            });
        }
    }
}

namespace LeBaiTu.EasyCanvas.Overlays
{
    /// <summary>
    /// Image overlay. The original drew a Direct2D bitmap here; this GDI+ canvas never makes a Direct2D
    /// bitmap and never calls DrawBitmap, so the base draws nothing. The canvas background is
    /// Canvas.SetInitBitmap.
    /// </summary>
    public class ImageBackground
    {
        protected virtual void DrawBitmap(PaintContext e, SharpDX.Direct2D1.Bitmap bmp)
        {
        }
    }
}

namespace LeBaiTu.EasyCanvas.Tools
{
    /// <summary>
    /// Base of canvas tools. The selected tool (Canvas.SelectTool) gets the mouse first; a hook returns
    /// true when it used the event, otherwise the canvas goes on to select and drag objects. Paint runs
    /// after the objects, in world space. Canvas is set when the tool is added to Canvas.CanvasTools.
    /// </summary>
    public abstract class CanvasTool
    {
        protected CanvasTool(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public Canvas Canvas { get; set; }

        protected internal virtual bool OnMouseDown(CanvasMouseEventArgs e)
        {
            return false;
        }

        protected internal virtual bool OnMouseMove(CanvasMouseEventArgs e)
        {
            return false;
        }

        protected internal virtual bool OnMouseUp(CanvasMouseEventArgs e)
        {
            return false;
        }

        protected internal virtual void Paint(PaintContext e)
        {
        }
    }

    /// <summary>A tool that only marks a mode: it uses no mouse event.</summary>
    public class MockTool : CanvasTool
    {
        public MockTool(string name) : base(name)
        {
        }
    }

    public class ObjectSelectingEventArgs : EventArgs
    {
        public ObjectSelectingEventArgs(CanvasObject item)
        {
            Object = item;
        }

        public CanvasObject Object { get; }
        public bool CanSelect { get; set; } = true;
    }

    /// <summary>
    /// Drag a box: every RectObject whose centre lies in it is offered to Selecting and selected unless
    /// refused, every other object is deselected; then Finished is raised.
    /// </summary>
    public class RegionSelectionTool : CanvasTool
    {
        private PointF? _start;
        private PointF _end;

        public RegionSelectionTool() : base("RegionSelectionTool")
        {
        }

        public event EventHandler<ObjectSelectingEventArgs> Selecting;
        public event EventHandler Finished;

        protected internal override bool OnMouseDown(CanvasMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) _start = _end = e.RealLocation;
            return true;
        }

        protected internal override bool OnMouseMove(CanvasMouseEventArgs e)
        {
            _end = e.RealLocation;
            return true;
        }

        protected internal override bool OnMouseUp(CanvasMouseEventArgs e)
        {
            if (_start == null) return true;
            var box = SelectionBox();
            _start = null;
            foreach (var item in Canvas.GetAllObjects())
            {
                var args = new ObjectSelectingEventArgs(item);
                if (item is RectObject rect && box.Contains(rect.Location))
                    Selecting?.Invoke(this, args);
                else
                    args.CanSelect = false;
                item.Selected = args.CanSelect;
            }
            Finished?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected internal override void Paint(PaintContext e)
        {
            if (_start == null) return;
            var box = SelectionBox().ScaleF(e.ViewPort.Scale);
            using (var pen = new Pen(Color.White) { DashStyle = DashStyle.Dash })
                e.Graphics.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
        }

        private RectangleF SelectionBox()
        {
            var start = _start.Value;
            return RectangleF.FromLTRB(Math.Min(start.X, _end.X), Math.Min(start.Y, _end.Y),
                Math.Max(start.X, _end.X), Math.Max(start.Y, _end.Y));
        }
    }
}
