/*
 * Holds the outcome of one template match: the name, the search range and image, the MatchItem
 * with its rate, the match and template sub-images, rectangles, and detail results.
 * Browsable(false) hides the image and list members from a property grid. Dispose releases the
 * three bitmaps but not the lists.
 */
using Keyboard_GAP.App.UI;
using LeBaiTu.AlgorithmLib.DataType;
using LeBaiTu.Imaging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Keyboard_GAP.App.Material
{
    public class TemplateMatchInfo : IDisposable
    {
        [System.ComponentModel.Browsable(false)]
        public List<LeBaiTu.Imaging.Rect> Rects = new List<LeBaiTu.Imaging.Rect>();

        // 基本信息
        public string TemplateName { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Rectangle Range { get; set; }

        [System.ComponentModel.Browsable(false)]
        public IBitmapData SearchImage { get; set; }

        [System.ComponentModel.Browsable(false)]
        public MatchItem MatchItem { get; set; }

        /// <summary>
        /// 匹配率
        /// </summary>
        public float MatchRate => MatchItem.MatchRate;

        [System.ComponentModel.Browsable(false)]
        public IBitmapData MatchImage { get; set; }
        [System.ComponentModel.Browsable(false)]
        public IBitmapData TemplateSub { get; set; }
        [System.ComponentModel.Browsable(false)]
        public List<DetailResult> DetailResults = new List<DetailResult>();

        public string DetailPassed
        {
            get
            {
                // All() returns true for an empty list, so having no detail results counts as OK.
                // A single result with Length 3 makes this NG.
                return DetailResults.All(x => x.Length == 0) ? "OK" : "NG";
            }
        }

        public void Dispose()
        {
            SearchImage?.Dispose();

            MatchImage?.Dispose();

            TemplateSub?.Dispose();
        }

    }
}
