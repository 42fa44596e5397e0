/*
 * Lists the three alignment choices, left, centre and right, with the values 0, 1 and 2.
 */
namespace Keyboard_GAP.App.Core.Data
{
    /// <summary>
    /// 标签模板与检测框大小不同时保持对齐的一边
    /// </summary>
    public enum AlignPosition
    {
        左,
        中,
        右
    }
}
