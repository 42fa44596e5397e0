/*
 * Region shapes in physical units, each centred on its own coordinates. A masked region yields one
 * canvas object through the given view transformer. An inner label region is a bare rectangle, and
 * a feature region adds a range test that includes its edges.
 */
using LeBaiTu.EasyCanvas;
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace Keyboard_GAP.App.Core.Object
{
    /// <summary>
    /// 屏蔽区域（物理单位，Location 为中心）：多贴检测前涂黑，也不从中取模板特征
    /// </summary>
    public class MaskItem
    {
        public PointF Location { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>
        /// The centre is exposed as X and Y for convenience, and JsonIgnore keeps these out of
        /// saved JSON so only Location is stored.
        /// </summary>
        [JsonIgnore] public float X => Location.X;
        [JsonIgnore] public float Y => Location.Y;

        public RoiObject[] GetRoiObjects(DefaultViewTransformer transformer)
        {
            return new RoiObject[] { new MaskItemObject(this, transformer) };
        }
    }

    /// <summary>
    /// 标签内层区域（物理单位，(X, Y) 为中心），单独做细节比对
    /// </summary>
    public class SubcoatItem
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    /// <summary>
    /// 特征区域（物理单位，(X, Y) 为中心）：只有落在特征区域内的模板特征点有效
    /// </summary>
    public class FeatureItem
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>
        /// Half-extent test that includes the edges: with X = 10 and Width = 4, points with X from
        /// 8 to 12 count as inside, and the same holds on Y.
        /// </summary>
        public bool IsInRange(PointF point)
        {
            return Math.Abs(point.X - X) <= Width / 2 && Math.Abs(point.Y - Y) <= Height / 2;
        }
    }
}
