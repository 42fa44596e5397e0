using System;

namespace Keyboard_GAP.App.Core.Hardware
{
    /// <summary>
    /// One row of the alarm history: an alarm raised (CURRENT_VALUE "1") or cleared ("0").
    /// </summary>
    public class HistoryDataError
    {
        public string ERROR_TYPE { get; set; }
        public string ERROR_TYPE_DESCRIPTION { get; set; }
        public string ERROR_CODE { get; set; }
        public string CURRENT_VALUE { get; set; }
        public string DESCRIPTION { get; set; }

        /// <summary>
        /// Seconds the alarm lasted, on the row that clears it.
        /// </summary>
        public string RESOLUTION_TIME { get; set; }
        public string ERROR_TIMES { get; set; }
        public DateTime UTIME { get; set; }

        public string UTIME_STRING => UTIME.ToString("yyyy-MM-dd HH:mm:ss.fff");
    }
}
