/*
 * Wraps a GapItem, whose geometry is kept in physical units, as a rectangle on the canvas,
 * converting its location and size to pixels through the ICanvasContext on read and back on write.
 * Paint picks one of three painters from the context's display mode. Each painter sets which
 * handles show and colors the fill from the item's result. It then draws the two result lines, a
 * center-offset line for center-to-edge scans, and min/max labels when zoomed in. The line and
 * text shapes are reused every frame, reconfigured just before each draw, and disposed with the
 * object.
 */
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Elements;
using LeBaiTu.EasyCanvas.Objects;
using LeBaiTu.EasyCanvas.Shapes;
using LeBaiTu.EasyCanvas.Style;
using SharpDX.Direct2D1;
using System;
using System.Drawing;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// Canvas rectangle whose position, size and angle live in ItemData rather than in the base
    /// object, so edits made through handles land directly on the model.
    /// </summary>
    public class GapItemObject : RectObject
    {
        /// <summary>
        /// Model in physical units; the geometry overrides read and write it on every access,
        /// converting through Context.
        /// </summary>
        public GapItem ItemData { get; protected set; }

        /// <summary>
        /// Drawn in ViewPort space, but only inside a transform that the painters set up at the
        /// item's pixel location and angle, so its coordinates are local to the rectangle.
        /// </summary>
        public LineShape LineShape { get; } = new LineShape();
        /// <summary>
        /// LineShapeA and LineShapeB start dotted magenta at width 2; every painter overwrites
        /// width to 3 and color by pass state before drawing result lines.
        /// </summary>
        public LineShape LineShapeA { get; } = new LineShape();
        public LineShape LineShapeB { get; } = new LineShape();

        /// <summary>
        /// One shape serves both the min and max labels; it is painted twice per frame, with
        /// location and text changed in between.
        /// </summary>
        public SimpleTextShape TextShape { get; } = new SimpleTextShape() { FontSize = 50, ScaleFont = true };

        private readonly object _locker = new object();

        /// <summary>
        /// Context is assigned first because Location, Width and Height dereference it and would
        /// throw on null.
        /// </summary>
        public GapItemObject(GapItem itemData, ICanvasContext context)
        {
            Context = context;
            ItemData = itemData;

            LineShape.TransformType = TransformType.ViewPort;
            LineShape.Style.Stroke.Color = Color.Yellow;
            LineShape.Style.Stroke.StrokeWidth = 2;

            LineShapeA.TransformType = TransformType.WorldSpace;
            LineShapeA.Style.Stroke.Color = Color.Magenta;
            LineShapeA.Style.Stroke.LineStyle = LineStyle.Dot;
            LineShapeA.Style.Stroke.StrokeWidth = 2;

            LineShapeB.TransformType = TransformType.WorldSpace;
            LineShapeB.Style.Stroke.Color = Color.Magenta;
            LineShapeB.Style.Stroke.LineStyle = LineStyle.Dot;
            LineShapeB.Style.Stroke.StrokeWidth = 2;

            // Translucent magenta fill (alpha 196) shown until a painter replaces the fill from a
            // result.
            Style.Fill.Color = Color.FromArgb(196, Color.Magenta);

            // Initial handle setup: the rotation handle is hidden and only point handles whose
            // Command is "N" or "S" stay visible; PaintDesigner recomputes this every frame.
            foreach (var item in InternalTools)
            {
                if (item is AutoSpinHandle)
                {
                    item.Visible = false;
                }

                if (item is PointHandle pointHandle)
                {
                    item.Visible = pointHandle.Command == "N" || pointHandle.Command == "S";
                }
            }
        }

        public ICanvasContext Context { get; }

        /// <summary>
        /// Getter converts the model's physical location to pixels; setter converts a dragged pixel
        /// location back, so a round trip depends on ToPixel and ToPhy being inverses.
        /// </summary>
        public override PointF Location
        {
            get => Context.ToPixel(ItemData.Location);
            set => ItemData.Location = Context.ToPhy(value);
        }
        public override float Width
        {
            get => Context.ToPixel(ItemData.Width);
            set => ItemData.Width = Context.ToPhy(value);
        }
        public override float Height
        {
            get => Context.ToPixel(ItemData.Height);
            set => ItemData.Height = Context.ToPhy(value);
        }

        /// <summary>
        /// Angle is passed through unconverted; the painters apply ToRadian when they rotate the
        /// center line.
        /// </summary>
        public override float Angle
        {
            get => ItemData.Angle;
            set => ItemData.Angle = value;
        }

        /// <summary>
        /// Dispatches on the current display mode; any other mode draws nothing. Exceptions from a
        /// painter are caught and dropped so they do not leave Paint.
        /// </summary>
        public override void Paint(PaintContext e)
        {
            try
            {
                switch (Context.DisplayMode)
                {
                    case DisplayMode.Designer:
                        PaintDesigner(e);
                        break;
                    case DisplayMode.Result:
                        PaintResult(e);
                        break;
                    case DisplayMode.Report:
                        PaintReport(e);
                        break;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Report painter: hides every handle, then draws like PaintResult, except that the
        /// center-offset line here is drawn at any zoom level.
        /// </summary>
        private void PaintReport(PaintContext e)
        {
            foreach (var item in InternalTools)
            {
                if (item is AutoSpinHandle)
                    item.Visible = false;

                if (item is PointHandle)
                    item.Visible = false;
            }

            if (ItemData.Result != null)
            {
                // Fill alpha rises as the view zooms out, e.g. scale 0.8 gives 32, 0.4 gives 96,
                // and 0.3 gives 255 because 0.3 > 0.3 is false.
                int alpha = e.ViewPort.Scale > 0.5f ? 32 : e.ViewPort.Scale > 0.3 ? 96 : 255;

                // Order matters: IsPassed is tested first, so a passed result is green even if
                // GraspSuccess is false. The last branch is reached only when the result failed
                // and grasp succeeded.
                if (ItemData.Result.IsPassed)
                {
                    // Style and StyleHover get the same fill so hovering does not change the
                    // result color.
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.LimeGreen);
                }
                else if(!ItemData.Result.GraspSuccess)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.OrangeRed);
                }
                else if (!ItemData.Result.IsPassed)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.Magenta);
                }

                // The base rectangle is painted before the lines so the lines sit on top of the
                // fill.
                base.Paint(e);

                if (ItemData.Result.Line1 != null)
                {
                    // Line1 is read as a pair, index 0 as start and 1 as end, so it must hold at
                    // least two points.
                    LineShapeA.StartPoint = ItemData.Result.Line1[0];
                    LineShapeA.EndPoint = ItemData.Result.Line1[1];
                    LineShapeA.Style.Stroke.StrokeWidth = 3;
                    LineShapeA.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeA.Paint(e);
                }

                if (ItemData.Result.Line2 != null)
                {
                    LineShapeB.StartPoint = ItemData.Result.Line2[0];
                    LineShapeB.EndPoint = ItemData.Result.Line2[1];
                    LineShapeB.Style.Stroke.StrokeWidth = 3;
                    LineShapeB.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeB.Paint(e);
                }

                // The scan type comes from the material, not from the item, so the same item may
                // draw differently under another material.
                var scanType = Context.Material.GetScanType(ItemData);

                if (scanType == ScanTypeEnum.CenterToEdge)
                {
                    // Builds a local frame: translate to the item's pixel location scaled by the
                    // viewport, then rotate by Angle about the transformed origin. The line is
                    // then a vertical segment at x = CenterOffset spanning 95% of the height
                    // symmetrically, e.g. Height 100 gives y from -47.5 to 47.5.
                    e.TransformAction(TransformType.WorldSpace, target =>
                    {
                        var pointPix = Location.ScalePoint(e.ViewPort.Scale);
                        e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Translation(pointPix.X, pointPix.Y);
                        e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Rotation(Angle.ToRadian(), e.RenderTarget.Transform.TransformPoint());

                        var offset = ItemData.Result.CenterOffset;
                        LineShape.StartPoint = new PointF(offset, -Height / 2f * 0.95f);
                        LineShape.EndPoint = new PointF(offset, Height / 2f * 0.95f);
                        LineShape.Paint(e);
                    });
                }

                // Labels appear only above scale 0.5 and use three decimals, e.g. 1.23456 shows as
                // "1.235". Both are orange and reuse the single TextShape.
                if (e.ViewPort.Scale > 0.5f)
                {
                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MinLocation;
                    TextShape.TextContent = ItemData.Result.MinValue.ToString("f3");
                    TextShape.Paint(e);

                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MaxLocation;
                    TextShape.TextContent = ItemData.Result.MaxValue.ToString("f3");
                    TextShape.Paint(e);
                }

            }
            else
            {
                // Without a result the fill is emptied so only what base.Paint draws without fill
                // remains.
                StyleHover.Fill.FillType = Style.Fill.FillType = FillType.Empty;
                base.Paint(e);
            }

        }

        /// <summary>
        /// Result painter: hides all handles and draws the result overlays. The center line is
        /// gated by Scale &gt;= 0.5 while labels need Scale &gt; 0.5, so at exactly 0.5 the line
        /// shows without labels.
        /// </summary>
        private void PaintResult(PaintContext e)
        {
            foreach (var item in InternalTools)
            {
                if (item is AutoSpinHandle)
                    item.Visible = false;

                if (item is PointHandle)
                    item.Visible = false;
            }

            if (ItemData.Result != null)
            {
                int alpha = e.ViewPort.Scale > 0.5f ? 32 : e.ViewPort.Scale > 0.3 ? 96 : 255;

                if (ItemData.Result.IsPassed)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.LimeGreen);
                }
                else if (!ItemData.Result.GraspSuccess)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.OrangeRed);
                }
                else if (!ItemData.Result.IsPassed)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.Magenta);
                }

                base.Paint(e);

                if (ItemData.Result?.Line1 != null)
                {
                    LineShapeA.StartPoint = ItemData.Result.Line1[0];
                    LineShapeA.EndPoint = ItemData.Result.Line1[1];
                    LineShapeA.Style.Stroke.StrokeWidth = 3;
                    LineShapeA.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeA.Paint(e);
                }

                if (ItemData.Result?.Line2 != null)
                {
                    LineShapeB.StartPoint = ItemData.Result.Line2[0];
                    LineShapeB.EndPoint = ItemData.Result.Line2[1];
                    LineShapeB.Style.Stroke.StrokeWidth = 3;
                    LineShapeB.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeB.Paint(e);
                }

                // Fetched even when the zoom check below skips the center line.
                var scanType = Context.Material.GetScanType(ItemData);

                if (e.ViewPort.Scale >= 0.5f)
                {
                    if (scanType == ScanTypeEnum.CenterToEdge)
                    {
                        // Same local frame as in the report painter: translate to the scaled pixel
                        // location, rotate by Angle, then draw the offset line across 95% of the
                        // height.
                        e.TransformAction(TransformType.WorldSpace, target =>
                        {
                            var pointPix = Location.ScalePoint(e.ViewPort.Scale);
                            e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Translation(pointPix.X, pointPix.Y);
                            e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Rotation(Angle.ToRadian(), e.RenderTarget.Transform.TransformPoint());

                            var offset = ItemData.Result.CenterOffset;
                            LineShape.StartPoint = new PointF(offset, -Height / 2f * 0.95f);
                            LineShape.EndPoint = new PointF(offset, Height / 2f * 0.95f);
                            LineShape.Paint(e);
                        });
                    }
                }

                if (e.ViewPort.Scale > 0.5f)
                {
                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MinLocation;
                    TextShape.TextContent = ItemData.Result.MinValue.ToString("f3");
                    TextShape.Paint(e);

                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MaxLocation;
                    TextShape.TextContent = ItemData.Result.MaxValue.ToString("f3");
                    TextShape.Paint(e);
                }

            }
            else
            {
                StyleHover.Fill.FillType = Style.Fill.FillType = FillType.Empty;
                base.Paint(e);
            }
        }

        /// <summary>
        /// Designer painter: handle visibility follows Direction each frame. Custom shows the
        /// rotation handle and all point handles; any other value hides rotation and keeps only the
        /// "N" and "S" point handles.
        /// </summary>
        private void PaintDesigner(PaintContext e)
        {
            foreach (var item in InternalTools)
            {
                if (item is AutoSpinHandle)
                {
                    item.Visible = ItemData.Direction == DirectionType.Custom;
                }

                if (item is PointHandle pointHandle)
                {
                    item.Visible = ItemData.Direction != DirectionType.Custom ? pointHandle.Command == "N" || pointHandle.Command == "S" : true;
                }
            }

            if (ItemData.Result != null)
            {
                // Same alpha steps as the other painters: 32 above scale 0.5, 96 above 0.3,
                // otherwise 255.
                int alpha = e.ViewPort.Scale > 0.5f ? 32 : e.ViewPort.Scale > 0.3 ? 96 : 255;

                if (ItemData.Result.IsPassed)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.LimeGreen);
                }
                else if (!ItemData.Result.GraspSuccess)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.OrangeRed);
                }
                else if (!ItemData.Result.IsPassed)
                {
                    base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Solid;
                    base.Style.Fill.Color = StyleHover.Fill.Color = Color.FromArgb(alpha, Color.Magenta);
                }

                base.Paint(e);

                if (ItemData.Result.Line1 != null)
                {
                    LineShapeA.StartPoint = ItemData.Result.Line1[0];
                    LineShapeA.EndPoint = ItemData.Result.Line1[1];
                    LineShapeA.Style.Stroke.StrokeWidth = 3;
                    LineShapeA.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeA.Paint(e);
                }

                if (ItemData.Result.Line2 != null)
                {
                    LineShapeB.StartPoint = ItemData.Result.Line2[0];
                    LineShapeB.EndPoint = ItemData.Result.Line2[1];
                    LineShapeB.Style.Stroke.StrokeWidth = 3;
                    LineShapeB.Style.Stroke.Color = ItemData.Result.IsPassed ? Color.LimeGreen : Color.Magenta;
                    LineShapeB.Paint(e);
                }

                // As in PaintResult, the center line needs Scale >= 0.5 and a center-to-edge scan
                // type.
                var scanType = Context.Material.GetScanType(ItemData);

                if (e.ViewPort.Scale >= 0.5f)
                {
                    if (scanType == ScanTypeEnum.CenterToEdge)
                    {
                        e.TransformAction(TransformType.WorldSpace, target =>
                        {
                            var pointPix = Location.ScalePoint(e.ViewPort.Scale);
                            e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Translation(pointPix.X, pointPix.Y);
                            e.RenderTarget.Transform = e.RenderTarget.Transform * SharpDX.Matrix3x2.Rotation(Angle.ToRadian(), e.RenderTarget.Transform.TransformPoint());

                            var offset = ItemData.Result.CenterOffset;
                            LineShape.StartPoint = new PointF(offset, -Height / 2f * 0.95f);
                            LineShape.EndPoint = new PointF(offset, Height / 2f * 0.95f);
                            LineShape.Paint(e);
                        });
                    }
                }

                if (e.ViewPort.Scale > 0.5f)
                {
                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MinLocation;
                    TextShape.TextContent = ItemData.Result.MinValue.ToString("f3");
                    TextShape.Paint(e);

                    TextShape.Style.Stroke.Color = Color.Orange;
                    TextShape.Location = ItemData.Result.MaxLocation;
                    TextShape.TextContent = ItemData.Result.MaxValue.ToString("f3");
                    TextShape.Paint(e);
                }
            }
            else
            {
                // With no result the fill is cleared on both styles before the base rectangle is
                // drawn.
                base.Style.Fill.FillType = StyleHover.Fill.FillType = FillType.Empty;
                base.Paint(e);
            }
        }

        /// <summary>
        /// The base is disposed first; the four shapes are created by this object and are released
        /// here with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            LineShape.Dispose();
            LineShapeA.Dispose();
            LineShapeB.Dispose();
            TextShape.Dispose();
        }

        /// <summary>
        /// The object counts as disabled in every mode but Designer; assignments to Disable are
        /// ignored.
        /// </summary>
        public override bool Disable
        {
            get => Context.DisplayMode != DisplayMode.Designer;
            set
            {

            }
        }
    }
}
