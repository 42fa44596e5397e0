/*
 * Runs a camera calibration sweep along one axis: it turns start, end and step settings into a
 * list of capture positions. A producer task fetches one image per position from Fetcher and hands
 * each item to a single-consumer BlockingTask queue. The consumer extracts a calibration string
 * from each image, disposes the image and raises progress events. Build or BuildFromData must run
 * before Start, and Fetcher must be set. CalcPixelSize afterwards derives the pixel size from the
 * first calibrated result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Tasking;
using StitchCaller;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 相机定标流程
    /// 设置采图起始位置，终止位置，两个相邻采图位置的距离
    /// 循环获取相机对齐光源的原始图像
    /// 检测对准相机图像的二维码
    /// </summary>
    public class CalibrationModel : ITask, IDisposable
    {
        /// <summary>
        /// These four settings have no storage of their own; they read and write CalibrationData,
        /// so edits go straight into the shared data object.
        /// </summary>
        public float StartPosition { get => CalibrationData.StartPosition; set => CalibrationData.StartPosition = value; }

        public float MaxPosition { get => CalibrationData.MaxPosition; set => CalibrationData.MaxPosition = value; }

        public float StepDistance { get => CalibrationData.StepDistance; set => CalibrationData.StepDistance = value; }

        public float YPosition { get => CalibrationData.YPosition; set => CalibrationData.YPosition = value; }

        public CalibrationData CalibrationData { get; }

        /// <summary>
        /// LongRunning asks the scheduler for a dedicated thread, since the producer loop blocks on
        /// image fetches for the whole sweep.
        /// </summary>
        private readonly TaskFactory _taskFactory = new TaskFactory(TaskCreationOptions.LongRunning,
                                                                    TaskContinuationOptions.None);

        private readonly BlockingTask<TaskItem> _tasks = new BlockingTask<TaskItem>(1);

        /// <summary>
        /// Task结果
        /// </summary>
        public TaskItem[] Items { get; private set; } = EmptyItems;

        private static readonly TaskItem[] EmptyItems = Array.Empty<TaskItem>();

        public CalibrationModel(CalibrationData calibrationData)
        {
            // A single consumer thread runs ConsumeItem, which is the only place that updates
            // _processed and Progress.
            _tasks.ThreadCount = 1;
            _tasks.ConsumeItem += ConsumeItem;
            _tasks.RunFinished += RunFinished;

            CalibrationData = calibrationData;
        }

        /// <summary>
        /// 获取总的步数
        /// </summary>
        public int GetSteps()
        {
            // A zero step would divide by zero, so it reports no steps. Example: start 0, max 10,
            // step 2.5 gives 10/2.5 = 4, plus 1 = 5 positions; max 9 gives 3.6, truncated to 3,
            // plus 1 = 4.
            if (StepDistance == 0.0f)
                return 0;

            return (int)((MaxPosition - StartPosition) / StepDistance) + 1;
        }

        /// <summary>
        /// Regenerates CalibrationData.Items from the current settings, then rebuilds the task
        /// items from them.
        /// </summary>
        public void Build()
        {
            Reset();
            CalibrationData.Items.Clear();
            // Reset has just made Items a null-filled array of GetSteps() length; the loop uses
            // only its length. Example: start 5, step 0.5 puts index 2 at 6.
            for (int i = 0; i < Items.Length; i++)
            {
                CalibrationData.Items.Add(new CalibrationDataItem
                {
                    Index = i,
                    Position = StartPosition + i * StepDistance
                });
            }
            BuildFromData();
        }

        public void BuildFromData()
        {
            // Each TaskItem wraps its data item, so calibration results are written back into
            // CalibrationData.Items.
            Items = CalibrationData.Items.Select(d => new TaskItem(d)
            {
                LightState = d.LightStates
            }).ToArray();
        }

        /// <summary>
        /// Disposes the current images and leaves Items as a null-filled array sized by GetSteps();
        /// BuildFromData fills it afterwards.
        /// </summary>
        private void Reset()
        {
            foreach (var item in Items)
            {
                // Slots left by an earlier Reset are still null.
                if (item is null)
                    continue;

                item.Dispose();
            }
            Items = EmptyItems;
            Items = new TaskItem[GetSteps()];
        }

        public ISliceImageProvider Fetcher { get; set; }

        public void Dispose()
        {
            Reset();
        }

        public void Start()
        {
            if (Fetcher is null)
                return;

            if (_tasks.IsRunning)
                return;

            // Progress later divides by this count, not by Items.Length.
            int steps = GetSteps();
            if (steps == 0)
                return;

            _total = steps;
            _processed = 0;
            Progress = 0;
            // Reports the reset progress on the thread pool so Start does not wait on subscribers.
            Task.Run(OnProgressChanged);

            _tasks.Start();
            // Producer: for each item it fetches an image group and keeps the first image. It
            // retries the 100-timeout TryAdd until the queue accepts the item or cancellation is
            // requested. An item whose fetch fails is skipped, keeps a null Image and is never
            // counted in Progress.
            _taskFactory.StartNew(() =>
            {
                foreach (var item in Items)
                {
                    if (_tasks.CancellationToken.IsCancellationRequested)
                        break;

                    if (Fetcher.FetchImageGroup(out ImageGroup imageGroup, item.Index, item.Position, item.LightState, null))
                    {
                        item.Image = imageGroup.Images[0];
                        while (!_tasks.TryAdd(item, 100))
                        {
                            if (_tasks.CancellationToken.IsCancellationRequested)
                                break;
                        }
                    }
                }
                // Runs after normal completion and after a cancel break, so the queue is told no
                // more items will come.
                _tasks.CompleteAdding();
            });
        }

        public void Cancel()
        {
            _tasks.Cancel();
        }

        public bool WaitForStop(int millisecondsTimeout) => _tasks.WaitForStop(millisecondsTimeout);

        public void WaitForStop() => _tasks.WaitForStop();

        public bool IsRunning => _tasks.IsRunning;

        public float Progress { get; protected set; } = 0;

        private float _processed = 0;
        private float _total = 0;

        public TaskStatus Status => _tasks.Status;

        public event EventHandler ProgressChanged;

        protected virtual void OnProgressChanged()
        {
            ProgressChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wraps one CalibrationDataItem; Index, Position, CalibrationData and LightState all
        /// forward to it.
        /// </summary>
        public class TaskItem : IDisposable
        {
            public int Index
            {
                get => DataItem.Index; private set => DataItem.Index = value;
            }

            public float Position
            {
                get => DataItem.Position; private set => DataItem.Position = value;
            }

            public string CalibrationData
            {
                get => DataItem.CalibrationData; private set => DataItem.CalibrationData = value;
            }

            /// <summary>
            /// 相机拍照时对应的光源状态
            /// </summary>
            public ChannelState[] LightState
            {
                get => DataItem.LightStates; set => DataItem.LightStates = value;
            }

            public Bitmap Image { get; set; }

            public string Error { get; private set; }

            public bool IsCalibrated { get; private set; }

            public CalibrationDataItem DataItem { get; }

            public TaskItem(CalibrationDataItem item)
            {
                DataItem = item;
            }

            /// <summary>
            /// Clears the previous result first. A null image sets Error to "No Image", a
            /// successful extraction stores the string, and a failure copies StitchArithm's
            /// LastError.
            /// </summary>
            public void Calibrate()
            {
                Error = "";
                IsCalibrated = false;

                if (Image is null)
                {
                    Error = "No Image";
                }
                else if (StitchArithm.Instance.getCalibrationString(Image, out string calibration, 0))
                {
                    CalibrationData = calibration;
                    IsCalibrated = true;
                }
                else
                {
                    IsCalibrated = false;
                    Error = StitchArithm.Instance.LastError;
                }
            }

            public void Dispose()
            {
                // The Image reference is kept after disposal, so the bitmap must not be used
                // afterwards.
                Image?.Dispose();
            }

            public int GetQrcodeCount()
            {
                // Blank or null data means zero codes; otherwise each comma counts as one, so
                // "a,b" gives 1.
                if (string.IsNullOrWhiteSpace(CalibrationData))
                    return 0;

                return CalibrationData.Count(c => c == ',');
            }
        }

        /// <summary>
        /// Cancelled items are skipped without being counted. Each bitmap is disposed right after
        /// its calibration. Example: with _total 5, the third processed item sets Progress to 0.6.
        /// </summary>
        private void ConsumeItem(object sender, BlockingTaskEventArgs<TaskItem> e)
        {
            if (e.CancellationToken.IsCancellationRequested)
                return;

            e.Item.Calibrate();
            e.Item.Dispose();

            _processed++;
            Progress = _processed / _total;
            OnProgressChanged();
        }

        private void RunFinished(object sender, EventArgs e)
        {
            // Gives subscribers a final notification when the queue finishes.
            OnProgressChanged();
        }

        /// <summary>
        /// Uses the first calibrated item with a non-null string, converts the resolution to float
        /// and stores it as PixelSize. It returns false when no item qualifies or getResolution
        /// fails.
        /// </summary>
        public bool CalcPixelSize()
        {
            var item = Items.FirstOrDefault(d => d.IsCalibrated && d.CalibrationData != null);
            if (item != null && StitchArithm.Instance.getResolution(item.CalibrationData, out double pixelSize))
            {
                CalibrationData.PixelSize = (float)pixelSize;
                return true;
            }
            return false;
        }
    }
}
