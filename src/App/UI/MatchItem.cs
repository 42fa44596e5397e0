/*
 * Immutable results of template matching. MatchItem holds an offset from the search area's centre
 * with angle and rate, and MatchItem2 holds a found label's position, angle and score. Only
 * MatchItem2's template rectangle and name can be set after construction.
 */
using System.Drawing;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// 一次模板匹配的结果：相对搜索区域中心的像素偏移、角度（度）与匹配率
    /// </summary>
    public class MatchItem
    {
        public MatchItem(float offsetX, float offsetY, float angle, float matchRate)
        {
            OffsetX = offsetX;
            OffsetY = offsetY;
            Angle = angle;
            MatchRate = matchRate;
        }

        public float OffsetX { get; }
        public float OffsetY { get; }
        public float Angle { get; }
        public float MatchRate { get; }
    }

    /// <summary>
    /// 多贴检测找到的一处标签：位置（像素）、角度、得分与所用模板
    /// </summary>
    public class MatchItem2
    {
        public MatchItem2(PointF location, float angle, float score)
        {
            Location = location;
            Angle = angle;
            Score = score;
        }

        public PointF Location { get; }
        public float Angle { get; }
        public float Score { get; }
        public Rectangle TemplateRectangle { get; set; }
        public string TemplateName { get; set; }
    }
}
