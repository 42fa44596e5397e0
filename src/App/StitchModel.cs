/*
 * Builds one large 8-bit grayscale image from images taken at each calibrated position. Start
 * launches a long-running producer that fetches an image group per position and queues its first
 * image, paired with the position's calibration item, into the blocking task. The ConsumeItem
 * handler stitches each queued image into LargeImage under a lock on this object and updates
 * Progress, and RunFinished mirrors the result when the run ends. Cancel signals the queue's
 * token, which both the producer loop and the consumer check. LargeImage is created on first use,
 * reused by later runs and released by Dispose.
 */
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using Keyboard_GAP.Framework.Tasking;
using LeBaiTu.Imaging.GDI;
using LeBaiTu.Log;
using StitchCaller;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 拼接流程控制
    /// </summary>
    public class StitchModel : ITask, IDisposable
    {
        public CalibrationData CalibrationData { get; set; }

        public ISliceImageProvider Fetcher { get; set; }

        public ChannelState[] LightStates { get; set; }

        public CameraParams[] CameraParams { get; set; }

        /// <summary>
        /// LongRunning asks the scheduler for a dedicated thread, since the producer loop blocks on
        /// each fetch and on each queue insertion.
        /// </summary>
        private readonly TaskFactory _taskFactory = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.None);

        private readonly BlockingTask<StitchItem> _tasks = new BlockingTask<StitchItem>(1);

        /// <summary>
        /// Kept as float so that Progress = _processed / _total divides without truncating to zero.
        /// </summary>
        private float _processed = 0;

        private float _total = 0;

        public StitchModel()
        {
            _tasks.ConsumeItem += ConsumeItem;
            _tasks.RunFinished += RunFinished;
        }

        public void Dispose()
        {
            this.Cancel();
            // The run's end and a stitch in progress still use the large image; a cancel before the
            // run got going ends its task as cancelled.
            try { WaitForStop(); } catch (AggregateException) { }
            lock (this)
                LargeImage?.Dispose();
        }


        public Bitmap LargeImage { get; set; }

        public class StitchItem : IDisposable
        {
            public CalibrationDataItem CalibrationData { get; set; }
            public Bitmap Image { get; set; }

            public void Dispose()
            {
                Image?.Dispose();
            }
        }


        public void Start()
        {
            if (Fetcher == null) return;
            // A Start call made while a run is still going is ignored.
            if (_tasks.IsRunning) return;

            // An empty calibration list returns before anything starts. Positions without
            // calibration data are skipped below, so only the others count towards progress.
            if (this.CalibrationData.Items.Count == 0) return;
            _total = this.CalibrationData.Items.Count(d => !String.IsNullOrEmpty(d.CalibrationData));
            _processed = 0;
            Progress = 0;

            IsCanceled = false;

            // Listeners learn of the reset to 0 on a pool thread, so Start does not wait on their
            // handlers.
            Task.Run(OnProgressChanged);


            _tasks.Start();
            _taskFactory.StartNew(() =>
                {
                    // The bitmap is created only when none exists, sized from the calibration data
                    // and given a gray palette; later runs stitch into the same bitmap.
                    if (LargeImage == null)
                    {
                        var size = CalibrationData.GetFullImageSize();
                        LargeImage = new Bitmap(size.Width, size.Height, PixelFormat.Format8bppIndexed);
                        LargeImage.SetGray8ColorPalette();
                    }

                    StitchArithm.Instance.preprocessForStitch(LargeImage);

                    foreach (var item in CalibrationData.Items)
                    {
                        // This is checked before each position, so a cancel stops further
                        // fetching.
                        if (_tasks.CancellationToken.IsCancellationRequested)
                        {
                            break;
                        }

                        if (String.IsNullOrEmpty(item.CalibrationData)) continue;

                        LoggerHelper.Info($"位置{item.Index + 1}-{item.Position}开始取图");
                        // Only the group's first image is stitched. A failed fetch skips the
                        // position without ending the run.
                        if (Fetcher.FetchImageGroup(out ImageGroup group, item.Index, item.Position, LightStates, CameraParams))
                        {
                            LoggerHelper.Info($"位置{item.Position}取图完成");
                            var cache = new StitchItem() { Image = group.Images[0], CalibrationData = item };

                            // Insertion is retried in 100 ms attempts so that a cancel is noticed
                            // while the queue is full. A cancelled image is disposed here because
                            // it never reaches the consumer.
                            while (!_tasks.TryAdd(cache,100))
                            {
                                if (_tasks.CancellationToken.IsCancellationRequested)
                                {
                                    cache.Dispose();
                                    break;
                                }
                            }
                        }
                    }
                    // This runs after the loop ends by completion or cancel, so the queue learns
                    // that no more items follow.
                    _tasks.CompleteAdding();
                }
            );
        }

        public void Cancel()
        {
            _tasks.Cancel();
            IsCanceled = true;
        }

        public bool IsCanceled { get; private set; } = false;

        public bool WaitForStop(int millisecondsTimeout) => _tasks.WaitForStop(millisecondsTimeout);

        public void WaitForStop() => _tasks.WaitForStop();

        public bool IsRunning => _tasks.IsRunning;

        public float Progress { get; protected set; }

        public TaskStatus Status => _tasks.Status;


        public event EventHandler ProgressChanged;

        protected virtual void OnProgressChanged()
        {
            ProgressChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles one dequeued item at a time and stitches it at offset 0,0 with the calibration
        /// string of its position.
        /// </summary>
        private void ConsumeItem(object sender, BlockingTaskEventArgs<StitchItem> e)
        {
            if (e.CancellationToken.IsCancellationRequested)
                return;
            // Dispose locks the same object, so the large image cannot be released in the middle
            // of a stitch.
            lock (this)
            {
                var calibration =e.Item.CalibrationData.CalibrationData;
                StitchArithm.Instance.stitchGray2GlobalGray(LargeImage, 0, 0,
                    CalibrationData.PixelSize, true, e.Item.Image, calibration, 100);
                // After dequeuing, the consumer owns the item and frees its bitmap as soon as it
                // is stitched.
                e.Item.Dispose();
                _processed++;
                // For example, 3 stitched out of 8 calibrated positions gives 0.375.
                Progress = _processed / _total;
            }
            OnProgressChanged();
        }

        private void RunFinished(object sender, EventArgs e)
        {
            // The finished image is mirrored left to right once per run, and listeners are then
            // notified of the final state.
            LargeImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            OnProgressChanged();
        }


    }
}
