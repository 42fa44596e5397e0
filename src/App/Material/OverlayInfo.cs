/*
 * Gathers overlay data for one label: a match item, two algorithm bitmaps, top/bottom and
 * left/right grasp line lists, a view transformer, and the measured height and width. Properties
 * marked Browsable(false) are hidden from a property grid, which leaves the label name, match rate
 * and measurements visible.
 */
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.UI;
using LeBaiTu.AlgorithmLib.DataType;
using LeBaiTu.Imaging;
using System;
using System.Collections.Generic;

namespace Keyboard_GAP.App.Material
{
    public class OverlayInfo : IDisposable
    {
        /// <summary>
        /// 标签名
        /// </summary>
        public string LabelName { get; set; }

        /// <summary>
        /// 匹配率
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public MatchItem MatchItem { get; set; }
        /// <summary>
        /// Reads through MatchItem, so it throws a NullReferenceException if MatchItem has not been
        /// assigned.
        /// </summary>
        public float MatchRate => MatchItem.MatchRate;

        [System.ComponentModel.Browsable(false)]
        public IBitmapData AlgorithmProcessData1 { get; set; }
        [System.ComponentModel.Browsable(false)]
        public IBitmapData AlgorithmProcessData2 { get; set; }

        [System.ComponentModel.Browsable(false)]
        public List<GraspLineItem> TopAndBottomItems { get; set; } = new List<GraspLineItem>();
        [System.ComponentModel.Browsable(false)]
        public List<GraspLineItem> LeftAndRightItems { get; set; } = new List<GraspLineItem>();

        [System.ComponentModel.Browsable(false)]
        public IViewTransformer ViewTransformer { get; set; }

        public double MeasureHeight { get; set; } = 0;
        public double MeasureWidth { get; set; } = 0;

        /// <summary>
        /// Only the two bitmaps are released, and the null checks let disposal proceed when either
        /// one was never set. The lists and the transformer are left untouched.
        /// </summary>
        public void Dispose()
        {
            AlgorithmProcessData1?.Dispose();
            AlgorithmProcessData2?.Dispose();
        }
    }
}
