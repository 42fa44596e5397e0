/*
 * Flat data holder of one unit's barcode values and its gap, keyboard and label verdicts.
 */
namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// result.json 的内容：一台键盘的条码与各项判定
    /// </summary>
    public class ResultSlim
    {
        public string LabelCpn { get; set; }
        public string SerialNumber { get; set; }
        public bool GapPassed { get; set; }
        public bool KeyboardPassed { get; set; }
        public bool LabelPassed { get; set; }
    }
}
