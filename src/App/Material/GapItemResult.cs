using System.Drawing;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// GAP间距结果
    /// </summary>
    public class GapItemResult
    {
		/// <summary>
		/// 最大间距值
		/// </summary>
		public float MaxValue { get; set; }

        /// <summary>
        /// 最大间距的位置
        /// </summary>
        public PointF MaxLocation { get; set; }

        /// <summary>
        /// 最小间距值
        /// </summary>
        public float MinValue { get; set; }

		/// <summary>
		/// 最小间距的位置
		/// </summary>
		public PointF MinLocation { get; set; }

        /// <summary>
        /// 斜率
        /// <para>最大间距与最小间距之差</para>
        /// </summary>
        public float Slant => MaxValue - MinValue;
        
        /// <summary>
        /// 特征缝隙抓取成功
        /// </summary>
        public bool GraspSuccess { get; set; }

		/// <summary>
		/// 特征缝隙边 1
		/// </summary>
		public PointF[] Line1 { get; set; }

        /// <summary>
        /// 特征缝隙边 2
        /// </summary>
        public PointF[] Line2 { get; set; }

        /// <summary>
        /// 与中心的偏离位移
        /// </summary>
        public float CenterOffset { get; set; }

        /// <summary>
        /// 是否通过
        /// </summary>
        public bool IsPassed { get; set; } = true;
    }
}
