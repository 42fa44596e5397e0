namespace Keyboard_GAP.App.Core.Data
{
    /// <summary>
    /// One part number of a unit's bill of materials.
    /// </summary>
    public class CpnItem
    {
        public string CPNType { get; set; }
        public string CPN { get; set; }
    }

    /// <summary>
    /// The SKU of a unit as the MES gives it: its model, the keyboard's part number and its labels.
    /// </summary>
    public class SkuItem
    {
        public string Model { get; set; }
        public CpnItem KeyboardItem { get; set; }
        public CpnItem[] Labels { get; set; }
    }
}
