namespace Keyboard_GAP.App.Core.Hardware
{
    /// <summary>
    /// State of the PLC side as HardwareService reports it. Error stays until the next Init.
    /// </summary>
    public enum DeviceStatus
    {
        Uninitialized,
        Init,
        Standby,
        Error,
    }
}
