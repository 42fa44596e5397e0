using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Hardware;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Hardware;
using LeBaiTu.Log;
using System;
using System.Collections.Concurrent;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// The hardware side of the root: PLC, light controller and barcode server.
    /// </summary>
    public partial class Domain
    {
        /// <summary>
        /// The PLC, reached through MX Component.
        /// </summary>
        public HardwareService HardwareService { get; private set; }

        /// <summary>
        /// The TRST light controller (channels N, W, E, S) at AppConfig's TrstLightIp and TrstLightPort.
        /// </summary>
        public TrstLightController LightController1 { get; private set; }

        public bool DEBUG_OFFLINE => AppConfig.Instance.DebugOffline;

        public int WorkStation => AppConfig.Instance.WorkStation;

        /// <summary>
        /// Codes the barcode server received, in order; filled from its socket threads.
        /// </summary>
        public BlockingCollection<BarcodeResult> ScanCodeList { get; } = new BlockingCollection<BarcodeResult>();

        /// <summary>
        /// Alarm history rows, keyed by their UTIME_STRING.
        /// </summary>
        public ConcurrentDictionary<string, HistoryDataError> HistoryDataErrorManager { get; } = new ConcurrentDictionary<string, HistoryDataError>();

        private void InitHardware()
        {
            HardwareService = new HardwareService();
            var rt = HardwareService.Init();
            if (!rt.Success)
                MessageCenter.Instance.Send("PLC初始化失败:" + rt.Message, MessageType.Error, MessageMode.ListView);

            LightController1 = new TrstLightController();
            LightController1.Start();
            TcpServer.Instance.Start();
        }

        /// <summary>
        /// Lights off, PLC closed, barcode listener stopped; one that fails does not keep the others open.
        /// </summary>
        private void CleanHardware()
        {
            Try(() => LightController1?.Dispose());
            Try(() => HardwareService?.Stop());
            Try(() => TcpServer.Instance.Stop());
        }

        private static void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("关闭硬件失败", ex);
            }
        }
    }
}
