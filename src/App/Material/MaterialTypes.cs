/*
 * Declares the shared types of the material model: a marker interface for inspectable materials,
 * the canvas context that converts between physical units and pixels, and enums for display mode,
 * scan direction, edge-scan method and template kind. The Description attributes carry each enum
 * value's display text.
 */
using System.ComponentModel;
using System.Drawing;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// 可检测的物料（GapMaterial、GapTemplate）
    /// </summary>
    public interface IGapMaterial
    {
    }

    /// <summary>
    /// 画布对象的环境：所属检测项、物理单位与像素的换算、显示模式
    /// </summary>
    public interface ICanvasContext
    {
        GapInspection Material { get; }
        float PixelSize { get; }
        PointF ToPixel(PointF location);
        PointF ToPhy(PointF location);
        float ToPixel(float location);
        float ToPhy(float location);
        DisplayMode DisplayMode { get; }
    }

    public enum DisplayMode
    {
        Designer,
        Result,
        Report
    }

    /// <summary>
    /// GAP 的扫描方向，前四个决定 GapItem.Angle（90、-90、0、180）
    /// </summary>
    public enum DirectionType
    {
        [Description("从上到下")] TopBottom,
        [Description("从下到上")] BottomTop,
        [Description("从左到右")] LeftRight,
        [Description("从右到左")] RightLeft,
        [Description("自定义")] Custom
    }

    /// <summary>
    /// 边缘检测方式。前四个的顺序即 FormTemplateEdit 下拉框的顺序（按索引转换）。
    /// </summary>
    public enum ScanTypeEnum
    {
        [Description("双向由外向内")] OutsideToInside,
        [Description("正向两次抓边")] ForwardTwice,
        [Description("双向由内向外")] InsideToOutside,
        [Description("反向两次抓边")] ReverseTwice,
        /// <summary>
        /// Default and the members after it sit outside the range the editor's drop-down maps by
        /// index, so new values belong after the first four to keep that conversion intact.
        /// </summary>
        [Description("默认")] Default,
        [Description("中心向边缘")] CenterToEdge,
        [Description("由亮到暗")] BrightToDark
    }

    public enum TemplateType
    {
        Keyboard,
        Label
    }
}
