/*
 * Holds one gap inspection's settings, keys and gaps, and measures them on the large image.
 * MaterialRun converts the large and template images to gray and gives each key the gaps whose
 * centres lie in it, then runs key matching. It then builds two edge-grasping lines per gap, runs
 * all of them in parallel against a pixel-size transformer, and turns each pair into a
 * GapItemResult. LoadImage fills the two bitmaps, disposing any it replaces, and settings set on a
 * gap override the inspection defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.DataStructure;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using Newtonsoft.Json;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// 间隙检测项：一张键盘大图上的按键、GAP 及其检测参数。长度单位为毫米（像素 × PixelSize）。
    /// 图片不进 JSON，由所属的 GapMaterial/GapTemplate 存成 bmp、负责释放。
    /// </summary>
    public class GapInspection
    {
        public string Name { get; set; }

        /// <summary>
        /// 像素尺寸 mm/px
        /// </summary>
        public float PixelSize { get; set; } = 1;

        // 按键匹配前的二值化
        public bool AutoGray2Mono { get; set; }
        public int Gray2MonoThresh { get; set; } = 250;

        // 自动生成 GAP 时的默认尺寸
        public float DefaultCornerSize { get; set; } = 3;
        public float DefaultGapSize { get; set; } = 2;

        /// <summary>
        /// 光源通道 N、W、E、S，未设置的为 null
        /// </summary>
        public ChannelState[] LightState { get; set; } = new ChannelState[4];
        public bool TopLight { get; set; }

        // 边框 / 键帽抓边的对比度与去噪
        public int Contrast { get; set; } = 20;
        public int Denoise { get; set; } = 5;
        public int Contrast2 { get; set; } = 20;
        public int Denoise2 { get; set; } = 5;

        public ToleranceRange DefaultToleranceRange { get; set; } = new ToleranceRange();
        public ScanTypeEnum ScanType { get; set; }

        // NG 偏移
        public bool EnableNgOffset { get; set; }
        public float MaxValueOffset { get; set; }
        public float MinValueOffset { get; set; }

        // 边缘线偏移
        public float OffsetFrameL { get; set; }
        public float OffsetFrameT { get; set; }
        public float OffsetFrameR { get; set; }
        public float OffsetFrameB { get; set; }
        public float OffsetKeyL { get; set; }
        public float OffsetKeyT { get; set; }
        public float OffsetKeyR { get; set; }
        public float OffsetKeyB { get; set; }

        // 取图位置
        public float YTargetPos { get; set; }
        public float ZTargetPos { get; set; }

        // 错键检测
        public float? DefaultKeyMatchLimit { get; set; }
        public float DefaultKeyMatchInflect { get; set; } = 1;

        public List<KeyItem> KeyItems { get; set; } = new List<KeyItem>();
        public List<GapItem> GapItems { get; set; } = new List<GapItem>();

        /// <summary>
        /// 长边抓线，用来求图像的水平角度
        /// </summary>
        public GraspLineItem GraspLineItemY { get; set; }
        public float HorizontalAngle { get; set; }

        public CameraParams[] CameraParameters { get; set; } = new CameraParams[1];

        [JsonIgnore] public Bitmap LargeImage { get; set; }
        [JsonIgnore] public Bitmap TemplateImage { get; set; }

        /// <summary>
        /// TemplateImage 相对 LargeImage 的缩放比例
        /// </summary>
        public float TemplateImageScale { get; set; } = 1;

        /// <summary>
        /// 在 LargeImage 上试运行：按键匹配（模板与被测图都是 LargeImage 的灰度图），每个按键记下其内部的 GAP，
        /// 再测量每个 GAP 的间距，结果写入 GapItem.Result。
        /// </summary>
        public void MaterialRun()
        {
            // With no large image there is nothing to measure, and previous results stay as they
            // were.
            if (LargeImage == null) return;
            using var image = Domain.Instance.ToGray(LargeImage, ImageChannel.Gray);
            // The template image is the large image scaled by TemplateImageScale: scaled back, it is the
            // template the keys of this image are matched against.
            using var templateImage = TemplateImage == null ? null : PictureProcessCaller.PictureProcessArithm.scale(TemplateImage, 1 / TemplateImageScale, 1 / TemplateImageScale);
            using var template = templateImage == null ? null : Domain.Instance.ToGray(templateImage, ImageChannel.Gray);
            foreach (var keyItem in KeyItems ?? new List<KeyItem>())
            {
                // Each key is cleared and given a fresh gap list before matching, so a rerun does
                // not accumulate gaps.
                keyItem.Clear();
                keyItem.GapItems.Clear();
                keyItem.GapItems.AddRange(GetGapItems(keyItem));
                keyItem.KeyMatchTest(template ?? image, image, this);
            }

            // 所有 GAP 的两条抓边一起跑完再算结果
            var transformer = new DefaultViewTransformer(PixelSize, image);
            // Each gap keeps its own pair of lines so results can be paired after the shared wait;
            // lines[0] is the frame edge and lines[1] the key edge.
            var runs = (GapItems ?? new List<GapItem>()).Select(d => (gapItem: d, lines: CreateGraspLines(d))).ToArray();
            // WaitAll blocks until every line has run, and an exception in any run surfaces here
            // as an AggregateException.
            Task.WaitAll(runs.SelectMany(d => d.lines).Select(d => d.Run(transformer)).ToArray());
            foreach (var run in runs)
            {
                run.gapItem.Result = GetResult(run.gapItem, run.lines[0], run.lines[1]);
            }
        }

        /// <summary>
        /// GAP 的两把抓边工具：[0] Frame 边（Frame 对比度/去噪），[1] 键帽边（GAP 对比度/去噪）。GAP 沿 Angle
        /// 由 Frame 一侧（起点）扫向键帽一侧，检测方式决定各自从哪一头、朝哪个方向扫、取第几个边缘。
        /// </summary>
        private GraspLineItem[] CreateGraspLines(GapItem gapItem)
        {
            // Both lines lie on the gap axis, and a shift moves a line's centre along the angle:
            // Angle 90 with shift 1 moves it by (0, 1).
            var scanType = GetScanType(gapItem);
            var radian = gapItem.Angle * Math.PI / 180;
            GraspLineItem Line(float shift, float width, ScanDirection direction, int edgeIndex, int contrast, int antiNoise) => new GraspLineItem
            {
                Location = new PointF(gapItem.Location.X + (float)Math.Cos(radian) * shift, gapItem.Location.Y + (float)Math.Sin(radian) * shift),
                Width = width,
                Height = gapItem.Height,
                Angle = gapItem.Angle,
                Direction = direction,
                EdgeIndex = edgeIndex,
                ConstrastThreshold = contrast,
                AntiNoise = antiNoise,
                ScanType = scanType
            };

            // Per-gap contrast and noise override the inspection values when not null; frame lines
            // fall back to Contrast and Denoise, key lines to Contrast2 and Denoise2.
            GraspLineItem Frame(float shift, float width, ScanDirection direction, int edgeIndex) =>
                Line(shift, width, direction, edgeIndex, gapItem.FrameContrast ?? Contrast, gapItem.FrameAntiNoise ?? Denoise);
            GraspLineItem Key(float shift, float width, ScanDirection direction, int edgeIndex) =>
                Line(shift, width, direction, edgeIndex, gapItem.GapContrast ?? Contrast2, gapItem.GapAntiNoise ?? Denoise2);

            float w = gapItem.Width;
            switch (scanType)
            {
                case ScanTypeEnum.ForwardTwice:
                    // Both lines scan forward from the frame end, so the frame is the first edge
                    // met and the key the second.
                    return new[] { Frame(0, w, ScanDirection.Normal, 1), Key(0, w, ScanDirection.Normal, 2) };
                case ScanTypeEnum.ReverseTwice:
                    // Reverse scans meet the key edge first, so the frame edge is the second.
                    return new[] { Frame(0, w, ScanDirection.Reverse, 2), Key(0, w, ScanDirection.Reverse, 1) };
                case ScanTypeEnum.InsideToOutside:
                case ScanTypeEnum.CenterToEdge:
                    // 从中心分别向两头扫
                    return new[] { Frame(-w / 4, w / 2, ScanDirection.Reverse, 1), Key(w / 4, w / 2, ScanDirection.Normal, 1) };
                default:
                    // 双向由外向内：从两头分别向中心扫
                    return new[] { Frame(0, w, ScanDirection.Normal, 1), Key(0, w, ScanDirection.Reverse, 1) };
            }
        }

        /// <summary>
        /// 由两条边算 GAP 结果。线与位置为 LargeImage 像素（画布坐标），间距为物理单位；间距沿扫描方向量取，
        /// 最大、最小值在两线共有长度的两端。两线先按边缘线偏移向外移（正值使 GAP 变宽），偏移取 GAP 自己的
        /// LineOffset1/2，没有则按 GAP 所在的按键边（L/T/R/B）取 OffsetFrame*/OffsetKey*。CenterOffset 为两线中线
        /// 相对 GAP 中心沿扫描方向的偏移（像素）。没抓到边即不通过；不在规格内且启用了 NG 补偿时，最大、最小值
        /// 各加上补偿值再判一次。
        /// </summary>
        private GapItemResult GetResult(GapItem gapItem, GraspLineItem frame, GraspLineItem key)
        {
            var radian = gapItem.Angle * Math.PI / 180;
            float dx = (float)Math.Cos(radian), dy = (float)Math.Sin(radian);
            // The gap location is physical, so it is divided by PixelSize: 10 mm at 0.05 mm/px
            // gives pixel 200.
            var center = new PointF(gapItem.Location.X / PixelSize, gapItem.Location.Y / PixelSize);
            // 0 由左向右（左边）、1 由上向下（上边）、2 右边、3 下边
            var side = (int)Math.Round((gapItem.Angle % 360 + 360) % 360 / 90) % 4;
            // Both offsets are converted from millimetres to pixels here.
            var frameOffset = (gapItem.LineOffset1 ?? new[] { OffsetFrameL, OffsetFrameT, OffsetFrameR, OffsetFrameB }[side]) / PixelSize;
            var keyOffset = (gapItem.LineOffset2 ?? new[] { OffsetKeyL, OffsetKeyT, OffsetKeyR, OffsetKeyB }[side]) / PixelSize;

            // GAP 自身坐标：t 沿 GAP 长度方向，u 沿扫描方向，原点为 GAP 中心（像素）
            PointF ToLocal(PointF phy)
            {
                float x = phy.X / PixelSize - center.X, y = phy.Y / PixelSize - center.Y;
                // Rotates the pixel offset so that X becomes t along the gap length and Y becomes
                // u along the scan direction; for Angle 0, image (x, y) maps to (y, x).
                return new PointF(-dy * x + dx * y, dx * x + dy * y);
            }
            // Inverse of ToLocal, mapping (t, u) back to pixel coordinates.
            PointF ToImage(float t, float u) => new PointF(center.X - dy * t + dx * u, center.Y + dx * t + dy * u);

            var a1 = ToLocal(frame.LineStartPoint);
            var b1 = ToLocal(frame.LineEndPoint);
            var a2 = ToLocal(key.LineStartPoint);
            var b2 = ToLocal(key.LineEndPoint);
            // Linear interpolation of u at t along a line; a line with equal t at both ends yields
            // its start u.
            float U(PointF a, PointF b, float t) => b.X == a.X ? a.Y : a.Y + (b.Y - a.Y) * (t - a.X) / (b.X - a.X);
            float U1(float t) => U(a1, b1, t) - frameOffset;
            float U2(float t) => U(a2, b2, t) + keyOffset;

            var result = new GapItemResult { GraspSuccess = frame.GraspSuccess && key.GraspSuccess, IsPassed = false };
            // The t range starts as the frame line's own extent, which is used when only the frame
            // line is drawn.
            float t1 = Math.Min(a1.X, b1.X), t2 = Math.Max(a1.X, b1.X);
            if (result.GraspSuccess)
            {
                // 两线共有的一段
                t1 = Math.Max(t1, Math.Min(a2.X, b2.X));
                t2 = Math.Min(t2, Math.Max(a2.X, b2.X));
                // Lines that do not overlap along t count as a failed grasp.
                result.GraspSuccess = t1 <= t2;
            }

            if (frame.GraspSuccess) result.Line1 = new[] { ToImage(t1, U1(t1)), ToImage(t2, U1(t2)) };
            if (!result.GraspSuccess)
            {
                // On failure only the lines that were found are stored for display, and the result
                // returns with IsPassed false and no width values.
                if (key.GraspSuccess) result.Line2 = new[] { ToImage(Math.Min(a2.X, b2.X), U2(Math.Min(a2.X, b2.X))), ToImage(Math.Max(a2.X, b2.X), U2(Math.Max(a2.X, b2.X))) };
                return result;
            }

            result.Line2 = new[] { ToImage(t1, U2(t1)), ToImage(t2, U2(t2)) };
            // Gap widths at both ends, in millimetres: U1 = 2 and U2 = 42 px at 0.05 mm/px gives
            // 2.0 mm.
            float d1 = (U2(t1) - U1(t1)) * PixelSize, d2 = (U2(t2) - U1(t2)) * PixelSize;
            var p1 = ToImage(t1, (U1(t1) + U2(t1)) / 2);
            var p2 = ToImage(t2, (U1(t2) + U2(t2)) / 2);
            result.MaxValue = Math.Max(d1, d2);
            // When both widths are equal, the first end is reported as the maximum and the second
            // as the minimum.
            result.MaxLocation = d1 >= d2 ? p1 : p2;
            result.MinValue = Math.Min(d1, d2);
            result.MinLocation = d1 >= d2 ? p2 : p1;
            // Midline u at the gap centre, in pixels, including both line offsets.
            result.CenterOffset = (U1(0) + U2(0)) / 2;

            var range = GetGapToleranceRange(gapItem);
            // Both extremes must lie in range for a pass.
            result.IsPassed = range.Check(result.MaxValue) && range.Check(result.MinValue);
            if (!result.IsPassed && EnableNgOffset)
            {
                // The offsets are added only after a fail, and the shifted values stay in the
                // result.
                result.MaxValue += MaxValueOffset;
                result.MinValue += MinValueOffset;
                result.IsPassed = range.Check(result.MaxValue) && range.Check(result.MinValue);
            }

            return result;
        }

        /// <summary>
        /// 读取 OnSaving 写下的 &lt;Name&gt;-template.bmp 与 &lt;Name&gt;-largeImage.bmp，缺少的保持原样
        /// </summary>
        public void LoadImage(string folder)
        {
            var path = Path.Combine(folder, Name + "-template.bmp");
            if (File.Exists(path))
            {
                // An old bitmap is disposed only when a replacement file exists, so a missing file
                // keeps the current image.
                TemplateImage?.Dispose();
                TemplateImage = BitmapHelper.LoadBitmap(path);
            }

            path = Path.Combine(folder, Name + "-largeImage.bmp");
            if (File.Exists(path))
            {
                LargeImage?.Dispose();
                LargeImage = BitmapHelper.LoadBitmap(path);
            }
        }

        /// <summary>
        /// 中心点落在按键矩形内的 GAP，按 GapItems 的顺序
        /// </summary>
        public GapItem[] GetGapItems(KeyItem keyItem)
        {
            var rect = keyItem.GetRect();
            // Uses the key rectangle's Contains, so the gap centre must fall inside it; a gap
            // lying in two overlapping keys is returned for both.
            return (GapItems ?? new List<GapItem>()).Where(d => rect.Contains(d.Location)).ToArray();
        }

        /// <summary>
        /// GAP 设了自定义规格时用它的，否则用默认规格
        /// </summary>
        public ToleranceRange GetGapToleranceRange(GapItem gapItem)
        {
            // A custom range is used only when it is present and NeedCheck is true.
            return gapItem.ToleranceRange?.NeedCheck == true ? gapItem.ToleranceRange : DefaultToleranceRange;
        }

        /// <summary>
        /// GAP 的边缘检测方式为 Default 时用检测项的
        /// </summary>
        public ScanTypeEnum GetScanType(GapItem gapItem)
        {
            return gapItem.ScanType == ScanTypeEnum.Default ? ScanType : gapItem.ScanType;
        }
    }
}
