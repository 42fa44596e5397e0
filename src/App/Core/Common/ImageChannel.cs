namespace Keyboard_GAP.App.Core.Common
{
    /// <summary>
    /// 彩色图转灰度时取用的通道，Gray 为加权灰度
    /// </summary>
    public enum ImageChannel
    {
        Gray,
        R,
        G,
        B
    }
}
