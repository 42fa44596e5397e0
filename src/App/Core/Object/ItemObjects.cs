/*
 * Canvas adapters for the model items. Each RectObject subclass stores no geometry of its own: the
 * getters convert the item's physical values to pixels, and the setters convert dragged pixel
 * values back, so canvas edits change the model item directly. Angle passes through unscaled. Key
 * and label objects convert through an ICanvasContext and lock editing outside Designer mode,
 * while grasp and mask objects convert through a DefaultViewTransformer.
 */
using Keyboard_GAP.App.Material;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Elements;
using LeBaiTu.EasyCanvas.Objects;
using LeBaiTu.EasyCanvas.Shapes;
using System.Drawing;

namespace Keyboard_GAP.App.Core.Object
{
    /// <summary>
    /// 画布上的按键：几何量存于 KeyItem（物理单位），读写时换算成像素。错键时填红色，并标出按键名。
    /// </summary>
    public class KeyItemObject : RectObject
    {
        /// <summary>
        /// A single text shape reused on every paint, with its font scaled along with the view.
        /// </summary>
        private readonly SimpleTextShape _textShape = new SimpleTextShape { FontSize = 30, ScaleFont = true };

        public KeyItemObject(KeyItem item, ICanvasContext context)
        {
            Item = item;
            Context = context;
            _textShape.Style.Stroke.Color = Color.White;
        }

        public KeyItem Item { get; }

        public ICanvasContext Context { get; }

        public override PointF Location
        {
            // Converted on every read, so changes made to Item elsewhere show on the next paint
            // without any sync step.
            get => Context.ToPixel(Item.Location);
            set => Item.Location = Context.ToPhy(value);
        }

        public override float Width
        {
            get => Context.ToPixel(Item.Width);
            set => Item.Width = Context.ToPhy(value);
        }

        public override float Height
        {
            get => Context.ToPixel(Item.Height);
            set => Item.Height = Context.ToPhy(value);
        }

        public override float Angle
        {
            get => Item.Angle;
            set => Item.Angle = value;
        }

        public override bool Disable
        {
            // The setter is ignored: editability depends only on the context's display mode, and
            // only Designer mode allows editing.
            get => Context.DisplayMode != DisplayMode.Designer;
            set { }
        }

        public override void Paint(PaintContext e)
        {
            // The fill is reset on every paint from the match result. Its alpha is 48 when passed
            // and 128 when failed, so failing keys stand out.
            Style.Fill.Color = Item.MatchRatePassed ? Color.FromArgb(48, Color.DeepSkyBlue) : Color.FromArgb(128, Color.Red);
            base.Paint(e);
            // Location is treated as the rectangle's centre, so the name is drawn at the unrotated
            // top-left corner.
            _textShape.Location = new PointF(Location.X - Width / 2, Location.Y - Height / 2);
            _textShape.TextContent = Item.Name;
            _textShape.Paint(e);
        }
    }

    /// <summary>
    /// 画布上的标签/字符检测项：检测后通过填绿色、不通过填红色，并标出名称
    /// </summary>
    public class LabelItemObject : RectObject
    {
        private readonly SimpleTextShape _textShape = new SimpleTextShape { FontSize = 30, ScaleFont = true };

        public LabelItemObject(LabelItem item, LabelInspection inspection, ICanvasContext context)
        {
            Item = item;
            Inspection = inspection;
            Context = context;
            _textShape.Style.Stroke.Color = Color.White;
        }

        public LabelItem Item { get; }

        public LabelInspection Inspection { get; }

        public ICanvasContext Context { get; }

        public override PointF Location
        {
            get => Context.ToPixel(Item.Location);
            set => Item.Location = Context.ToPhy(value);
        }

        public override float Width
        {
            get => Context.ToPixel(Item.Width);
            set => Item.Width = Context.ToPhy(value);
        }

        public override float Height
        {
            get => Context.ToPixel(Item.Height);
            set => Item.Height = Context.ToPhy(value);
        }

        public override float Angle
        {
            get => Item.Angle;
            set => Item.Angle = value;
        }

        public override bool Disable
        {
            get => Context.DisplayMode != DisplayMode.Designer;
            set { }
        }

        public override void Paint(PaintContext e)
        {
            // The fill changes only when a result exists; otherwise the current fill colour is
            // kept.
            if (Item.HasResult)
                Style.Fill.Color = Item.IsPassed ? Color.FromArgb(64, Color.LimeGreen) : Color.FromArgb(128, Color.Red);
            base.Paint(e);
            _textShape.Location = new PointF(Location.X - Width / 2, Location.Y - Height / 2);
            _textShape.TextContent = Item.Name;
            _textShape.Paint(e);
        }
    }

    /// <summary>
    /// 画布上的模板裁剪框；未启用旋转时不显示旋转手柄
    /// </summary>
    public class TemplateCutItemObject : RectObject
    {
        public TemplateCutItemObject(TemplateCutItem item, ICanvasContext context)
        {
            Item = item;
            Context = context;
            Style.Fill.Color = Color.FromArgb(24, Color.Orange);
            Style.Stroke.Color = Color.Orange;
            // The rotation handle's visibility is read once here, so a later change to
            // EnableRotation shows only on a newly created object.
            foreach (var tool in InternalTools)
            {
                if (tool is AutoSpinHandle) tool.Visible = item.EnableRotation;
            }
        }

        public TemplateCutItem Item { get; }

        public ICanvasContext Context { get; }

        public override PointF Location
        {
            get => Context.ToPixel(Item.Location);
            set => Item.Location = Context.ToPhy(value);
        }

        public override float Width
        {
            get => Context.ToPixel(Item.Width);
            set => Item.Width = Context.ToPhy(value);
        }

        public override float Height
        {
            get => Context.ToPixel(Item.Height);
            set => Item.Height = Context.ToPhy(value);
        }

        public override float Angle
        {
            get => Item.Angle;
            set => Item.Angle = value;
        }
    }

    /// <summary>
    /// 画布上的抓边工具，抓边成功时画出抓到的直线
    /// </summary>
    public class GraspLineItemObject : RectObject
    {
        /// <summary>
        /// Drawn in world space, so the line uses the same image coordinates as the rectangle.
        /// </summary>
        private readonly LineShape _lineShape = new LineShape { TransformType = TransformType.WorldSpace };

        /// <summary>
        /// Results are stored in physical units, so the drawn line lines up only when this
        /// transformer's PixelSize matches the one passed to Run.
        /// </summary>
        public GraspLineItemObject(GraspLineItem item, DefaultViewTransformer transformer)
        {
            Item = item;
            Transformer = transformer;
            Style.Fill.Color = Color.FromArgb(32, Color.Cyan);
            _lineShape.Style.Stroke.Color = Color.Lime;
            _lineShape.Style.Stroke.StrokeWidth = 2;
        }

        public GraspLineItem Item { get; }

        public DefaultViewTransformer Transformer { get; }

        public override PointF Location
        {
            get => Transformer.ToPixel(Item.Location);
            set => Item.Location = Transformer.ToPhy(value);
        }

        /// <summary>
        /// 扫描方向的长度
        /// </summary>
        public override float Width
        {
            get => Transformer.ToPixel(Item.Width);
            set => Item.Width = Transformer.ToPhy(value);
        }

        public override float Height
        {
            get => Transformer.ToPixel(Item.Height);
            set => Item.Height = Transformer.ToPhy(value);
        }

        public override float Angle
        {
            get => Item.Angle;
            set => Item.Angle = value;
        }

        public override void Paint(PaintContext e)
        {
            base.Paint(e);
            // Nothing extra is drawn until a grasp succeeds; the ClearResult call at the start of
            // each Run hides the previous line.
            if (!Item.GraspSuccess) return;
            _lineShape.StartPoint = Transformer.ToPixel(Item.LineStartPoint);
            _lineShape.EndPoint = Transformer.ToPixel(Item.LineEndPoint);
            _lineShape.Paint(e);
        }
    }

    /// <summary>
    /// 画布上的屏蔽区域（像素）
    /// </summary>
    public class MaskItemObject : RectObject
    {
        public MaskItemObject(MaskItem item, DefaultViewTransformer transformer)
        {
            Item = item;
            Transformer = transformer;
            // Geometry goes through Transformer as for the other objects. There is no Angle
            // override, so a rotation is not written to the MaskItem.
            Style.Fill.Color = Color.FromArgb(96, Color.Black);
        }

        public MaskItem Item { get; }

        public DefaultViewTransformer Transformer { get; }

        public override PointF Location
        {
            get => Transformer.ToPixel(Item.Location);
            set => Item.Location = Transformer.ToPhy(value);
        }

        public override float Width
        {
            get => Transformer.ToPixel(Item.Width);
            set => Item.Width = Transformer.ToPhy(value);
        }

        public override float Height
        {
            get => Transformer.ToPixel(Item.Height);
            set => Item.Height = Transformer.ToPhy(value);
        }
    }
}
