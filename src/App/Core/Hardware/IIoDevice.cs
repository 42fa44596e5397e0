namespace Keyboard_GAP.App.Core.Hardware
{
    public enum Bit
    {
        Low = 0,
        High = 1,
    }

    /// <summary>
    /// A card with digital inputs and outputs addressed by port number.
    /// </summary>
    public interface IIoDevice
    {
        Bit ReadInputBit(ushort bitPort);

        bool WriteOutputBit(ushort port, Bit bit);

        bool Close();
    }
}
