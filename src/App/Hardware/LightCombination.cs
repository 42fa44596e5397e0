namespace Keyboard_GAP.App.Hardware
{
    /// <summary>
    /// 一组光源设定：Lights1 为 CST 控制器的 4 个通道，Lights2 为 TRST 控制器的 8 个通道
    /// </summary>
    public class LightCombination
    {
        public ChannelState[] Lights1 { get; set; }
        public ChannelState[] Lights2 { get; set; }
    }
}
