namespace Keyboard_GAP.App.Hardware
{
    /// <summary>
    /// One code the barcode server received.
    /// </summary>
    public class BarcodeResult
    {
        public bool Success { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
