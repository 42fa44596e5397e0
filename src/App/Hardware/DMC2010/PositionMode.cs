namespace Keyboard_GAP.App.Hardware.DMC2010
{
    /// <summary>
    /// Position move mode as the card takes it.
    /// </summary>
    public enum PositionMode : ushort
    {
        Relative = 0,
        Absolute = 1,
    }

    /// <summary>
    /// Direction of a continuous move as the card takes it.
    /// </summary>
    public enum MoveDirection : ushort
    {
        Negative = 0,
        Positive = 1,
    }
}
