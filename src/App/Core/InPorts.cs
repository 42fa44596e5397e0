/*
 * Input port numbers held as static readonly fields: two manual start buttons, two tray-ready
 * inputs and five door inputs.
 */
namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// 输入端口号
    /// </summary>
    public static class InPorts
    {
        /// <summary>
        /// 手动开始
        /// </summary>
        public static readonly ushort StartButton1 = 1;
        public static readonly ushort StartButton2 = 2;
        /// <summary>
        /// 托盘到位
        /// </summary>
        public static readonly ushort TrayReady = 5;
        /// <summary>
        /// TrayReady2 is port 3, below TrayReady on 5; no field here uses port 4.
        /// </summary>
        public static readonly ushort TrayReady2 = 3;

        /// <summary>
        /// The five door inputs take consecutive ports 6 to 10.
        /// </summary>
        public static readonly ushort Door1 = 6;
        public static readonly ushort Door2 = 7;
        public static readonly ushort Door3 = 8;
        public static readonly ushort Door4 = 9;
        public static readonly ushort Door5 = 10;
    }
}
