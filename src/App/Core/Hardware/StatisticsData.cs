using System.Threading;

namespace Keyboard_GAP.App.Core.Hardware
{
    /// <summary>
    /// Counters of the running program; the alarm loop counts hardware errors here.
    /// </summary>
    public class StatisticsData
    {
        public static StatisticsData Instance { get; } = new StatisticsData();

        private int _hardwareErrorCount;

        public int HardwareErrorCount => _hardwareErrorCount;

        public void AddHardwareError() => Interlocked.Increment(ref _hardwareErrorCount);
    }
}
