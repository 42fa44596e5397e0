/*
 * Holds the camera calibration settings and, for each capture position, a calibration string and
 * the light states used there. The capture positions are StartPosition to MaxPosition in
 * StepDistance steps at YPosition. GetFullImageSize parses each string and keeps the largest
 * extent found over all items, so PixelSize must be set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Keyboard_GAP.App.Hardware;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 相机标定数据：采图位置设置、像素尺寸和每个采图位置的标定结果，保存为程序的标定文件
    /// </summary>
    public class CalibrationData
    {
        /// <summary>
        /// 采图位置 mm；默认6个位置
        /// </summary>
        public float StartPosition { get; set; }

        public float MaxPosition { get; set; } = 250;

        public float StepDistance { get; set; } = 50;

        public float YPosition { get; set; }

        /// <summary>
        /// 像素尺寸 mm/pixel
        /// </summary>
        public float PixelSize { get; set; }

        public List<CalibrationDataItem> Items { get; set; } = new List<CalibrationDataItem>();

        /// <summary>
        /// Size in pixels of the large image that holds every calibrated slice where its calibration
        /// ("W;H,x;y;px;py,...", see StitchCaller) places it.
        /// </summary>
        public Size GetFullImageSize()
        {
            // Starting at 1 keeps the size at least 1×1 when no item has calibration data.
            int width = 1, height = 1;
            foreach (var item in Items.Where(d => !string.IsNullOrEmpty(d.CalibrationData)))
            {
                var parts = item.CalibrationData.Split(',').Select(p => p.Split(';')
                    .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
                // The first group is the slice's W;H and the rest are x;y;px;py points, so an item
                // with only W;H adds nothing.
                var codes = parts.Skip(1).ToArray();
                if (codes.Length == 0)
                    continue;
                // Example: PixelSize 0.05, one point 10;0;100;0 and W 800 give 10/0.05 − 100 + 800
                // = 900.
                width = Math.Max(width, (int)Math.Round(codes.Average(c => c[0] / PixelSize - c[2]) + parts[0][0]));
                height = Math.Max(height, (int)Math.Round(codes.Average(c => c[1] / PixelSize - c[3]) + parts[0][1]));
            }
            return new Size(width, height);
        }
    }

    /// <summary>
    /// 一个采图位置的标定结果
    /// </summary>
    public class CalibrationDataItem
    {
        public int Index { get; set; }

        public float Position { get; set; }

        public string CalibrationData { get; set; }

        /// <summary>
        /// 该位置拍照时的光源状态
        /// </summary>
        public ChannelState[] LightStates { get; set; }
    }
}
