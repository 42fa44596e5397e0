namespace Keyboard_GAP.App.Core.Hardware
{
    /// <summary>
    /// Jog directions: X left/right, Y top/bottom, Z top/bottom.
    /// </summary>
    public enum MoveType
    {
        XL,
        XR,
        YT,
        YB,
        ZT,
        ZB,
    }
}
