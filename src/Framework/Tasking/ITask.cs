using System;
using System.Threading.Tasks;

namespace Keyboard_GAP.Framework.Tasking
{
    /// <summary>
    /// A job that runs in the background and reports its progress from 0 to 1.
    /// </summary>
    public interface ITask
    {
        float Progress { get; }

        TaskStatus Status { get; }

        bool IsRunning { get; }

        event EventHandler ProgressChanged;

        void Start();

        void Cancel();

        bool WaitForStop(int millisecondsTimeout);

        void WaitForStop();
    }
}
