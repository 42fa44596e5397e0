/*
 * Caliper tool. Run performs the grasp on a background task: it samples 20 parallel gray profiles
 * in pixel space, finds the requested edge on each, fits a straight line through the edge points,
 * and converts the line's endpoints back to physical units through the transformer. Results live
 * in JsonIgnore properties that are cleared at the start of each run, so Clone and serialisation
 * carry only the settings.
 */
using Keyboard_GAP.App.Material;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Keyboard_GAP.App.Core.Object
{
    /// <summary>
    /// 扫描方向：Normal 沿 Angle 方向，Reverse 反过来
    /// </summary>
    public enum ScanDirection
    {
        Normal,
        Reverse
    }

    /// <summary>
    /// 抓边（卡尺）工具，单位为物理单位。以 Location 为中心的矩形：沿 Angle 方向扫描 Width 长，
    /// 垂直方向取 Height 宽；在各条扫描线上找第 EdgeIndex 个灰度差达到 ConstrastThreshold 的边缘点，
    /// 再用最小二乘拟合成一条直线。结果不保存。
    /// </summary>
    public class GraspLineItem : ICloneable
    {
        /// <summary>
        /// 扫描线条数
        /// </summary>
        private const int LineCount = 20;

        public PointF Location { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>
        /// 扫描方向的角度（度），0 向右，90 向下
        /// </summary>
        public float Angle { get; set; }

        public ScanDirection Direction { get; set; }

        /// <summary>
        /// Compared against the averaged gray difference, on a 0–255 scale.
        /// </summary>
        public int ConstrastThreshold { get; set; } = 30;

        /// <summary>
        /// 去噪系数：边缘处的灰度差取其后与其前各 AntiNoise 个像素的均值之差，1 即相邻两像素之差
        /// </summary>
        public int AntiNoise { get; set; } = 1;

        /// <summary>
        /// 每条扫描线上取第几个边缘（1 为扫描方向上的第一个）
        /// </summary>
        public int EdgeIndex { get; set; } = 1;

        /// <summary>
        /// BrightToDark 只找由亮到暗的边，其余方式亮暗两种边都找
        /// </summary>
        public ScanTypeEnum ScanType { get; set; }

        /// <summary>
        /// Set by Grasp on the Run task's thread; read them after that task completes to see a
        /// consistent result.
        /// </summary>
        [JsonIgnore] public bool GraspSuccess { get; private set; }
        [JsonIgnore] public PointF LineStartPoint { get; private set; }
        [JsonIgnore] public PointF LineEndPoint { get; private set; }
        /// <summary>
        /// After a failed or cleared grasp, both endpoints are Empty, so this is (0, 0).
        /// </summary>
        [JsonIgnore] public PointF LineCenter => new PointF((LineStartPoint.X + LineEndPoint.X) / 2, (LineStartPoint.Y + LineEndPoint.Y) / 2);

        /// <summary>
        /// 抓到的直线的中点
        /// </summary>
        public PointF GetPoint() => LineCenter;

        public void ClearResult()
        {
            GraspSuccess = false;
            LineStartPoint = LineEndPoint = PointF.Empty;
        }

        /// <summary>
        /// Each call starts a new task. The transformer and its Image must stay alive until that
        /// task finishes.
        /// </summary>
        public Task Run(DefaultViewTransformer transformer) => Task.Run(() => Grasp(transformer));

        private void Grasp(DefaultViewTransformer transformer)
        {
            // Clearing first ensures that every early return leaves GraspSuccess false.
            ClearResult();
            var image = transformer.Image;
            if (image == null) return;

            // Positions and lengths are converted to pixels; Angle is used as given.
            var center = transformer.ToPixel(Location);
            var length = transformer.ToPixel(Width);
            var span = transformer.ToPixel(Height);
            var radian = Angle * Math.PI / 180;
            // Unit step along the scan. Reverse flips it, so the profiles are read from the other
            // end and EdgeIndex counts from that side.
            float dx = (float)Math.Cos(radian), dy = (float)Math.Sin(radian);
            if (Direction == ScanDirection.Reverse)
            {
                dx = -dx;
                dy = -dy;
            }
            // 与扫描方向垂直
            float nx = -dy, ny = dx;

            var points = new List<PointF>();
            for (int line = 0; line < LineCount; line++)
            {
                // Spreads the lines evenly and centred across the span. Example: 20 lines over a
                // 40 px span give offsets −19, −17, …, 19.
                var offset = span * ((line + 0.5f) / LineCount - 0.5f);
                // 起点取在像素中心上，第 k 步即落在所读像素的中心
                var startX = (float)Math.Round(center.X + nx * offset - dx * length / 2);
                var startY = (float)Math.Round(center.Y + ny * offset - dy * length / 2);
                // length + 1 samples include both ends; a length of 100.4 px gives steps 0 to 100.
                var profile = new int?[(int)length + 1];
                for (int step = 0; step < profile.Length; step++)
                {
                    // Samples outside the image are null. Change returns 0 for any window
                    // containing one, so no edge can be found there.
                    profile[step] = ReadGray(image, startX + dx * step, startY + dy * step);
                }

                var edge = FindEdge(profile);
                if (edge != null)
                {
                    // Turns the fractional step into a pixel-space point on this scan line.
                    points.Add(new PointF(startX + dx * edge.Value, startY + dy * edge.Value));
                }
            }

            // 一半以上的扫描线找到边缘才算成功
            if (points.Count < LineCount / 2) return;

            // 以垂直方向为自变量 t、扫描方向为因变量 u 拟合 u = a + b·t
            var ts = points.Select(p => (p.X - center.X) * nx + (p.Y - center.Y) * ny).ToArray();
            var us = points.Select(p => (p.X - center.X) * dx + (p.Y - center.Y) * dy).ToArray();
            double tMean = ts.Average(), uMean = us.Average(), stt = 0, stu = 0;
            for (int i = 0; i < ts.Length; i++)
            {
                stt += (ts[i] - tMean) * (ts[i] - tMean);
                stu += (ts[i] - tMean) * (us[i] - uMean);
            }

            // stt is 0 only when all points share one t; the fit then becomes the constant u =
            // uMean.
            var b = stt == 0 ? 0 : stu / stt;
            var a = uMean - b * tMean;
            // Maps a (t, u) pair back to image pixels and then to physical units.
            PointF PointAt(float t)
            {
                var u = (float)(a + b * t);
                return transformer.ToPhy(new PointF(center.X + nx * t + dx * u, center.Y + ny * t + dy * u));
            }

            // The endpoints are placed at the outermost lines that found an edge, so the line may
            // be shorter than Height.
            LineStartPoint = PointAt(ts.Min());
            LineEndPoint = PointAt(ts.Max());
            GraspSuccess = true;
        }

        /// <summary>
        /// 扫描线上第 EdgeIndex 个边缘的位置（以步计，可带小数）。灰度差连续达到阈值（且同号）的一段算一个边缘，
        /// 取段内灰度差最大处，再用抛物线细化到亚像素；找不到为 null
        /// </summary>
        private float? FindEdge(int?[] profile)
        {
            // Slots 0 and Length stay 0. They act as sentinels, so that best − 1 and best + 1 are
            // always valid indexes and the last pass at i = Length closes any open run.
            var change = new double[profile.Length + 1];
            for (int i = 1; i < profile.Length; i++)
            {
                change[i] = Change(profile, i);
            }

            // count is the number of runs closed so far, sign is the current run's sign (0 when
            // none is open), and best is the index of the strongest difference in that run.
            int count = 0, best = -1, sign = 0;
            for (int i = 1; i <= profile.Length; i++)
            {
                var value = change[i];
                // Classifies each difference as −1, 0 or +1. Example with a threshold of 30: −45
                // gives −1. +45 gives 0 under BrightToDark and +1 under the other scan types.
                var s = ScanType == ScanTypeEnum.BrightToDark ? (-value >= ConstrastThreshold ? -1 : 0) : Math.Abs(value) >= ConstrastThreshold ? Math.Sign(value) : 0;
                // Still inside the same run: keeps the index with the largest magnitude.
                if (s != 0 && s == sign)
                {
                    if (s * value > sign * change[best]) best = i;
                    continue;
                }

                // Any change of class closes the open run and counts it. A run of the opposite
                // sign starts straight away through sign = s below. An EdgeIndex of 0 or less
                // never matches, so the method returns null.
                if (sign != 0 && ++count == EdgeIndex)
                {
                    // Fits a parabola through the three magnitudes and shifts to its vertex,
                    // clamped to ±0.5, and only when c is a true peak (negative denominator).
                    // Example: with l=20, c=40 and r=30, the denominator is −30 and the offset is
                    // 0.5·(−10)/(−30) ≈ 0.17, so best = 50 gives 49.67.
                    double l = sign * change[best - 1], c = sign * change[best], r = sign * change[best + 1];
                    var denominator = l - 2 * c + r;
                    var offset = denominator < 0 ? Math.Max(-0.5, Math.Min(0.5, 0.5 * (l - r) / denominator)) : 0;
                    // 第 best 步的灰度差落在 best - 1 与 best 两步之间
                    return (float)(best - 0.5 + offset);
                }

                // Starts a new run, or returns to no run when s is 0.
                sign = s;
                best = i;
            }

            // Reached when fewer than EdgeIndex runs exist on the line.
            return null;
        }

        /// <summary>
        /// 第 i 步处的灰度差：[i, i + AntiNoise) 的均值减去 [i - AntiNoise, i) 的均值，窗口在扫描线两端截短；
        /// 窗口里有图像外的点时为 0
        /// </summary>
        private double Change(int?[] profile, int i)
        {
            // AntiNoise values below 1 act as 1.
            int n = Math.Max(1, AntiNoise);
            double before = 0, after = 0;
            // The window is clipped at both ends, and i is never below 1 or above Length − 1, so
            // both divisors are at least 1. Example with AntiNoise 2 and i = 1: the after-average
            // is of samples 1 and 2, and the before-average is sample 0 alone.
            int from = Math.Max(0, i - n), to = Math.Min(profile.Length, i + n);
            for (int j = from; j < to; j++)
            {
                if (profile[j] == null) return 0;
                if (j < i) before += profile[j].Value;
                else after += profile[j].Value;
            }

            // A positive result means the profile gets brighter along the scan direction.
            return after / (to - i) - before / (i - from);
        }

        /// <summary>
        /// 最近邻取灰度（彩色取三通道平均），超出图像为 null
        /// </summary>
        private static int? ReadGray(IBitmapData image, float x, float y)
        {
            // Nearest pixel by Math.Round, which rounds exact halves to even.
            int ix = (int)Math.Round(x), iy = (int)Math.Round(y);
            if (ix < 0 || iy < 0 || ix >= image.Width || iy >= image.Height) return null;
            // Channels is used as the byte count per pixel. Below 3 channels only the first byte
            // is read, and from 3 channels up the first three bytes are averaged.
            var channels = image.PixelFormat.Channels;
            var offset = iy * image.Stride + ix * channels;
            if (channels < 3) return Marshal.ReadByte(image.Scan0, offset);
            return (Marshal.ReadByte(image.Scan0, offset) + Marshal.ReadByte(image.Scan0, offset + 1) + Marshal.ReadByte(image.Scan0, offset + 2)) / 3;
        }

        public RoiObject[] GetRoiObjects(DefaultViewTransformer transformer)
        {
            // One canvas object that edits this same item directly.
            return new RoiObject[] { new GraspLineItemObject(this, transformer) };
        }

        /// <summary>
        /// JSON 往返复制，结果不复制
        /// </summary>
        public object Clone()
        {
            // Copies every serialised setting; because the results are JsonIgnore, the copy starts
            // with GraspSuccess false.
            return JsonConvert.DeserializeObject<GraspLineItem>(JsonConvert.SerializeObject(this));
        }
    }
}
