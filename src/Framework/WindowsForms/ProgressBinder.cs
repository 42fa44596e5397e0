/*
 * Mirrors an ITask's progress on a status-strip progress bar, and optionally on a label as a
 * percentage, by handling ProgressChanged until Dispose unsubscribes.
 */
using Keyboard_GAP.Framework.Tasking;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Keyboard_GAP.Framework.WindowsForms
{
    public class ProgressBinder : IDisposable
    {
        private readonly ITask _task;
        private readonly ToolStripProgressBar _progressBar;
        /// <summary>
        /// Stays null with the two-argument constructor, which then skips the label update.
        /// </summary>
        private readonly ToolStripLabel _label = null;

        public ProgressBinder(ToolStripProgressBar progressBar, ITask task)
        {
            _task = task;
            _progressBar = progressBar;
            _task.ProgressChanged += ProgressChanged;
            _progressBar.Maximum = 100;
        }
        public ProgressBinder(ToolStripProgressBar progressBar,  ToolStripLabel label ,ITask task)
        {
            _task = task;
            _progressBar = progressBar;
            _task.ProgressChanged += ProgressChanged;
            _progressBar.Maximum = 100;
            _label = label;
        }

        private void ProgressChanged(object sender, EventArgs e)
        {
            if (_progressBar.Control.InvokeRequired)
            {
                // Invoke runs this same method on the UI thread and blocks the raising thread
                // until it finishes.
                _progressBar.Control.Invoke(new Action(() => ProgressChanged(sender, e)));
            }
            else
            {
                // Red marks a faulted task and orange a canceled one; any other status restores
                // the default colour.
                switch (_task.Status)
                {
                    case System.Threading.Tasks.TaskStatus.Faulted:
                        _progressBar.ForeColor = Color.Red;
                        break;

                    case System.Threading.Tasks.TaskStatus.Canceled:
                        _progressBar.ForeColor = Color.Orange;
                        break;

                    default:
                        _progressBar.ResetForeColor();
                        break;
                }

                // Progress is a fraction. With Minimum 0 and Maximum 100, a Progress of 0.456
                // gives 45 after truncation, and 1.2 gives 120, which is capped to 100.
                int v = (int)(_progressBar.Minimum + (_progressBar.Maximum - _progressBar.Minimum) * _task.Progress);
                if (v > _progressBar.Maximum)
                {
                    v = _progressBar.Maximum;
                }

                _progressBar.Value = v;
                // P2 formats the raw fraction, so 0.456 appears as 45.60 % in the current
                // culture's format.
                if (_label != null) _label.Text = $@"{_task.Progress:P2}";
            }
        }

        public void Dispose()
        {
            _task.ProgressChanged -= ProgressChanged;
        }
    }
}
