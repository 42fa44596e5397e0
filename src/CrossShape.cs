/*
 * Draws an X-shaped cross centered on Center inside a Width by Height box by painting one reused
 * line shape twice, once for each diagonal. Style reads and writes that inner line's style, so
 * both strokes always share it, and Dispose releases the line.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Shapes;
using LeBaiTu.EasyCanvas.Style;

namespace Keyboard_GAP
{
    /// <summary>
    /// 十字形
    /// </summary>
    public class CrossShape : IShape
    {
        /// <summary>
        /// 宽度
        /// </summary>
        public float Width { get; set; } = 20f;
        /// <summary>
        /// 高度
        /// </summary>
        public float Height { get; set; } = 20f;
        /// <summary>
        /// 中心点
        /// </summary>
        public PointF Center { get; set; }
        private readonly LineShape _lineShape = new LineShape();
        /// <summary>
        /// 在上下文上绘制自己
        /// </summary>
        /// <param name="e"></param>
        public void Paint(PaintContext e)
        {
            // The box corners are half the size away from the center on each side. For example,
            // Center (50,50) with the default 20 by 20 gives (40,40) to (60,60) for the first
            // stroke and (60,40) to (40,60) for the second.
            float left = Center.X - Width / 2;
            float top = Center.Y - Height / 2;
            float right = Center.X + Width / 2;
            float bottom = Center.Y + Height / 2;
            _lineShape.StartPoint = new PointF(left, top);
            _lineShape.EndPoint = new PointF(right, bottom);
            _lineShape.Paint(e);
            // The same line object is overwritten here, so the first Paint must finish before its
            // points are reassigned.
            _lineShape.StartPoint = new PointF(right, top);
            _lineShape.EndPoint = new PointF(left, bottom);
            _lineShape.Paint(e);
        }

        public GeometryStyle Style
        {
            get { return _lineShape.Style; }
            set { _lineShape.Style = value; }
        }

        public void Dispose()
        {
            _lineShape?.Dispose();
        }
    }
}
