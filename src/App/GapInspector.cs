namespace Keyboard_GAP.App
{
    /// <summary>
    /// The automatic inspection cycle: one unit per tray event.
    /// </summary>
    public class GapInspector
    {
        /// <summary>
        /// True while a unit is inspected.
        /// </summary>
        public bool IsInspecting { get; private set; }

        /// <summary>
        /// The serial number of the unit inspected last.
        /// </summary>
        public string SerialNumber { get; private set; }
    }
}
