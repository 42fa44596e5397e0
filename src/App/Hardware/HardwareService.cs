/*
 * Wraps a device reached through MxService's proxy. Typed helpers read and write addresses taken
 * from HardwareServiceConfig.Instance, and polled signals are turned into status changes and
 * events. Start connects with a fresh cancellation token. Init then launches background loops that
 * poll material-ready, emergency stop, pause, the alarm list, two counters and the in/out board
 * signals until Stop or a later Init cancels that token. Emergency stop and alarms push
 * DeviceStatus to Error, and their release runs Reset, which passes through Init to Standby.
 * Blocking helpers poll handshake registers, clear them after a short delay, and count time only
 * while no pause is active.
 */
using static Keyboard_GAP.App.CalibrationModel;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Hardware;
using Keyboard_GAP.App.Core.Message;
using LeBaiTu.Common;
using LeBaiTu.Log;
using LeBaiTu.MxComponent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Keyboard_GAP.App.Hardware
{
    public class HardwareService
    {
        /// <summary>
        /// Set only through SetConnected, which Start calls on success and Stop calls
        /// unconditionally.
        /// </summary>
        private bool _connected;
        /// <summary>
        /// Mirrors the emergency-stop input as last seen by the Init polling loop; Reset refuses to
        /// run while it is true.
        /// </summary>
        private bool _emergencyStop;
        /// <summary>
        /// Written only by the pause polling loop; the blocking wait helpers read the pause
        /// register directly instead of this field.
        /// </summary>
        private bool _pause;
        /// <summary>
        /// True while at least one configured alarm input is active; a release keeps it true if any
        /// other alarm in the list is still set.
        /// </summary>
        private bool _SRVALM;

        /// <summary>
        /// Both counters are refreshed from the device every 500 ms by an Init loop, and only when
        /// the read returns 0.
        /// </summary>
        int _feedCount = 0;
        int _inPlaceCount = 0;

        /// <summary>
        /// Budget in milliseconds for the wait helpers: with times starting at 1, the loop keeps
        /// counting while times * 50 &lt; 10000, which allows 199 counted 50 ms polls, roughly 10
        /// s.
        /// </summary>
        private int _timeout = 10000;
        /// <summary>
        /// Scale between user units and device units for X/Y: writes multiply by 1000 and reads
        /// divide by it, e.g. 12.5 becomes 12500.
        /// </summary>
        private int _pulse = 1000;

        /// <summary>
        /// Replaced on every Start; the token handed to Init's loops comes from whichever source
        /// Start last created.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public MxService MxService { get; private set; } = new MxService();
        /// <summary>
        /// Evaluated on each access, so every register address comes from the shared config
        /// singleton at the moment of use.
        /// </summary>
        private HardwareServiceConfig _config => HardwareServiceConfig.Instance;

        public bool EmergencyStop => _emergencyStop;

        public bool Pause => _pause;

        public bool SRVALM => _SRVALM;

        public bool Connected => _connected;

        public int FeedCount => _feedCount;

        public int InPlaceCount => _inPlaceCount;

        private DeviceStatus _deviceStatus = DeviceStatus.Uninitialized;

        /// <summary>
        /// Error is sticky: once in Error, only a set to Init is accepted, so Error→Standby is
        /// ignored while Error→Init→Standby (the path Reset takes) works.
        /// </summary>
        public DeviceStatus DeviceStatus
        {
            get => _deviceStatus;
            private set
            {
                if (_deviceStatus == DeviceStatus.Error && value != DeviceStatus.Init) return;
                // Equal values are dropped so DeviceStatusChanged fires only on a real transition.
                if (_deviceStatus == value) return;
                _deviceStatus = value;
                OnDeviceStatusChanged();
            }
        }

        /// <summary>
        /// Raised synchronously on whichever thread changed the status, which may be a background
        /// polling task.
        /// </summary>
        public event EventHandler DeviceStatusChanged;


        private void OnDeviceStatusChanged()
        {
            DeviceStatusChanged?.Invoke(this, EventArgs.Empty);
        }
        public HardwareService()
        {
            MxService = new MxService();
        }
        #region 基础设施
        public IActionResult Start()
        {
            // A fresh token source per Start, because Stop cancels the previous one and a
            // cancelled source cannot be reused; each Init's polling loops keep the token they
            // started with.
            _cancellationTokenSource = new CancellationTokenSource();
            var actionResult = MxService.Start(_config.StationNumber, _cancellationTokenSource.Token);
            // The property pattern also rejects a null result, so Connected flips only on an
            // explicit success.
            if (actionResult is { Success: true }) SetConnected(true);
            return actionResult;
        }

        /// <summary>
        /// Marks the service disconnected first, then cancels the polling loops; each loop exits at
        /// its next token check, after any sleep in progress.
        /// </summary>
        public IActionResult Stop()
        {
            SetConnected(false);
            _cancellationTokenSource?.Cancel();
            return MxService.Stop();
        }

        /// <summary>
        /// These wrappers pass through the proxy's int code; every caller here treats 0 as success
        /// and anything else as failure.
        /// </summary>
        public int ReadUint16(string address, out ushort value)
        {
            return MxService.Proxy.ReadUint16(address, out value);
        }

        public int WriteUint16(string address, ushort value)
        {
            return MxService.Proxy.WriteUint16(address, value);
        }

        public int ReadUInt32(string address, out uint value)
        {
            return MxService.Proxy.ReadUInt32(address, out value);
        }

        public int WriteUInt32(string address, uint value)
        {
            return MxService.Proxy.WriteUInt32(address, value);
        }

        public int ReadSingle(string address, out float value)
        {
            return MxService.Proxy.ReadSingle(address, out value);
        }

        public int WriteBool(string address, bool value)
        {
            return MxService.Proxy.WriteBool(address, value);
        }

        public int ReadBool(string address, out bool value)
        {
            return MxService.Proxy.ReadBool(address, out value);
        }

        /// <summary>
        /// Writes the fetch position, then polls InPosition every 50 ms. Returns false when the
        /// first write fails, or on a timeout, which is also reported as a message.
        /// </summary>
        public bool PositionMove(float position)
        {
            int rt;
            // The cast to ushort drops the fraction, e.g. 37.9 is written as 37.
            rt = this.WriteUint16(_config.FetchPosition, (ushort)position);
            if (rt == 0)
            {
                var times = 1;

                while (times * 50 < _timeout)
                {
                    // The pause register is read on every poll so that paused time does not count
                    // toward the timeout.
                    rt = ReadBool(_config.Pause, out bool pause);
                    rt = ReadUint16(_config.InPosition, out ushort inPosition);
                    if (inPosition == 1)
                    {
                        // InPosition is cleared back to 0 after a 20 ms pause so the next move
                        // waits for a new signal instead of seeing this one.
                        Thread.Sleep(20);
                        WriteUint16(_config.InPosition, 0);
                        return true;
                    }
                    else if (!pause)
                        times++;
                    Thread.Sleep(50);
                }
                MessageCenter.Instance.Send($"等待到位信号超时{position}", MessageType.Error, MessageMode.ListView);
                return false;
            }
            else return false;
        }

        /// <summary>
        /// Blocks until MaterialInPosition reads 1, with the same 10 s budget as PositionMove; time
        /// does not count while either the machine pause or the assembly-line pause is set.
        /// </summary>
        public bool WaitMaterialInPosition()
        {
            var times = 1;
            while (times * 50 < _timeout)
            {
                int rt;
                rt = ReadBool(_config.Pause, out bool pause);
                rt = ReadBool(_config.AssemblyLinePause, out bool assemblyLinePause);
                rt = ReadUint16(_config.MaterialInPosition, out ushort materialInPosition);
                // Only the return code of the last read, the MaterialInPosition register, is
                // checked here.
                if (rt == 0 && materialInPosition == 1)
                {
                    Thread.Sleep(20);
                    // Clearing the signal lets the next wait require a fresh arrival.
                    WriteUint16(_config.MaterialInPosition, 0);
                    return true;
                }
                else if (!pause && !assemblyLinePause)
                    times++;
                Thread.Sleep(50);
            }
            MessageCenter.Instance.Send("等待物料到位信号超时" + _config.MaterialInPosition, MessageType.Error, MessageMode.ListView);
            return false;
        }

        /// <summary>
        /// Sets the jog bit for one direction; the axis jog stays requested until StopMove clears
        /// the same bit. Enum values without a case write nothing.
        /// </summary>
        public void StartMove(MoveType moveType)
        {
            switch (moveType)
            {
                //Jog
                case MoveType.XL:
                    WriteBool(_config.JogXLeft, true);
                    break;
                case MoveType.XR:
                    WriteBool(_config.JogXRight, true);
                    break;
                case MoveType.YT:
                    WriteBool(_config.JogYTop, true);
                    break;
                case MoveType.YB:
                    WriteBool(_config.JogYBottom, true);
                    break;
                case MoveType.ZT:
                    WriteBool(_config.JogZTop, true);
                    break;
                case MoveType.ZB:
                    WriteBool(_config.JogZBottom, true);
                    break;
            }
        }

        public void StopMove(MoveType moveType)
        {
            switch (moveType)
            {
                //Jog
                case MoveType.XL:
                    WriteBool(_config.JogXLeft, false);
                    break;
                case MoveType.XR:
                    WriteBool(_config.JogXRight, false);
                    break;
                case MoveType.YT:
                    WriteBool(_config.JogYTop, false);
                    break;
                case MoveType.YB:
                    WriteBool(_config.JogYBottom, false);
                    break;
                case MoveType.ZT:
                    WriteBool(_config.JogZTop, false);
                    break;
                case MoveType.ZB:
                    WriteBool(_config.JogZBottom, false);
                    break;
            }
        }

        /// <summary>
        /// Sets JogInit and then blocks the caller, polling every 50 ms until JogInitCompleted
        /// reads 1. It clears that flag and returns true; it returns false only when the first
        /// write fails.
        /// </summary>
        internal bool JogInit()
        {
            int rt;
            rt = WriteBool(_config.JogInit, true);
            if (rt == 0)
            {
                while (true)
                {
                    rt = ReadUint16(_config.JogInitCompleted, out var signal);
                    if (signal == 1)
                    {
                        WriteUint16(_config.JogInitCompleted, 0);
                        break;
                    }
                    Thread.Sleep(50);
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Writes the fixed value 20 to the same FetchPosition register that PositionMove uses.
        /// True means the write was accepted, not that any motion has finished, since nothing here
        /// waits on InPosition.
        /// </summary>
        public bool MoveToZero()
        {
            int rt;
            rt = WriteUint16(_config.FetchPosition, 20);
            if (rt == 0)
            {
                return true;
            }
            else return false;
        }

        // 轴速度
        public int SetAxisSpeed(float speed1, float speed2, float speed3)
        {
            int rt1 = WriteUInt32(_config.AxisSpeed1, (uint)speed1);
            int rt2 = WriteUInt32(_config.AxisSpeed2, (uint)speed2);
            int rt3 = WriteUInt32(_config.AxisSpeed3, (uint)speed3);
            return rt1 == 0 && rt2 == 0 && rt3 == 0 ? 0 : 1;
        }

        // 延时写入
        public int SetDelay(float outDelay, float cylinderDelay)
        {
            int rt1 = WriteUInt32(_config.OutDelay, (uint)outDelay);
            int rt2 = WriteUInt32(_config.CylinderDelay, (uint)cylinderDelay);
            return rt1 == 0 && rt2 == 0 ? 0 : 1;
        }

        // 轴速度读取
        public int GetAxisSpeed(out uint speed1, out uint speed2, out uint speed3)
        {
            int rt1 = ReadUInt32(_config.AxisSpeed1, out speed1);
            int rt2 = ReadUInt32(_config.AxisSpeed2, out speed2);
            int rt3 = ReadUInt32(_config.AxisSpeed3, out speed3);
            return rt1 == 0 && rt2 == 0 && rt3 == 0 ? 0 : 1;
        }

        // 自动速度设置
        public int SetBypassSpeed(float bypassSpeed, float inspectionSpeed1, float inspectionSpeed2)
        {
            int rt1 = WriteUInt32(_config.BypassSpeed, (uint)bypassSpeed);
            int rt2 = WriteUInt32(_config.InspectionSpeed1, (uint)inspectionSpeed1);
            int rt3 = WriteUInt32(_config.InspectionSpeed2, (uint)inspectionSpeed2);
            return rt1 == 0 && rt2 == 0 && rt3 == 0 ? 0 : 1;
        }

        // 自动速度读取
        public int GetBypassSpeed(out uint bypassSpeed, out uint inspectionSpeed1, out uint inspectionSpeed2)
        {
            int rt1 = ReadUInt32(_config.BypassSpeed, out bypassSpeed);
            int rt2 = ReadUInt32(_config.InspectionSpeed1, out inspectionSpeed1);
            int rt3 = ReadUInt32(_config.InspectionSpeed2, out inspectionSpeed2);
            return rt1 == 0 && rt2 == 0 && rt3 == 0 ? 0 : 1;
        }

        /// <summary>
        /// The Bypass bit is shared with GetBypassMode, so the read returns whatever was last
        /// switched here or set on the device.
        /// </summary>
        public int SwitchBypass(bool val)
        {
            return WriteBool(_config.Bypass, val);
        }

        public int GetBypassMode(out bool val)
        {
            return ReadBool(_config.Bypass, out val);
        }

        /// <summary>
        /// The cast keeps only the low 16 bits, e.g. 65537 is written as 1.
        /// </summary>
        public int SwitchMaterialMode(int val)
        {
            // Writes the MaterialMode address that GetMaterialMode reads (it wrote CalibrationMode
            // before, overwriting the calibration-mode register).
            return WriteUint16(_config.MaterialMode, (ushort)val);
        }

        public int GetMaterialMode(out ushort val)
        {
            return ReadUint16(_config.MaterialMode, out val);
        }

        /// <summary>
        /// Flips mode between 0 and 2. Any other value is written back unchanged. On success calibrationMode
        /// holds the new mode; if only the write fails, it holds the old mode.
        /// </summary>
        public int ToggleCalibrationMode(out int calibrationMode)
        {
            calibrationMode = 0;
            int rt;
            rt = ReadUint16(this._config.CalibrationMode, out ushort mode);
            if (rt == 0)
            {
                calibrationMode = mode;
                // Example: a read of 0 writes 2 and returns calibrationMode 2; a read of 5 writes
                // 5 back unchanged.
                if (mode == 0)
                {
                    mode = 2;
                }
                else if (mode == 2)
                {
                    mode = 0;
                }

                rt = WriteUint16(this._config.CalibrationMode, mode);
                if (rt == 0)
                {
                    calibrationMode = mode;
                }
            }
            return rt;
        }

        /// <summary>
        /// On a failed read, calibrationMode stays 0, so callers must check the return code to tell
        /// that apart from a real mode 0.
        /// </summary>
        public int GetCalibrationMode(out int calibrationMode)
        {
            calibrationMode = 0;
            int rt;
            rt = ReadUint16(this._config.CalibrationMode, out ushort mode);
            if (rt == 0)
                calibrationMode = mode;
            return rt;
        }

        public int SetCalibrationMode(int calibrationMode)
        {
            // The int is cast to ushort, so only the low 16 bits reach the register.
            return WriteUint16(this._config.CalibrationMode, (ushort)calibrationMode);
        }

        public int SwitchTopLight(bool val)
        {
            return WriteBool(_config.TopLight, val);
        }
        #endregion
        /// <summary>
        /// Integer division by _pulse drops the remainder, e.g. a raw 12345 gives 12.
        /// </summary>
        public int GetXPosition(out uint position)
        {
            int rt;
            rt = ReadUInt32(_config.XPosition, out position);
            position = position / (uint)_pulse;
            return rt;
        }

        /// <summary>
        /// Same scaling as X: raw device units divided by 1000 with the fraction lost.
        /// </summary>
        public int GetYPosition(out uint position)
        {
            int rt;
            rt = ReadUInt32(_config.YPosition, out position);
            position = position / (uint)_pulse;
            return rt;
        }

        /// <summary>
        /// Unlike X and Y, the raw register value is returned with no division.
        /// </summary>
        public int GetZPosition(out uint position)
        {
            return ReadUInt32(_config.ZPosition, out position);
        }

        /// <summary>
        /// The limit positions are returned raw, without the _pulse scaling applied to
        /// GetXPosition.
        /// </summary>
        public int GetXPositiveLimitPosition(out uint position)
        {
            return ReadUInt32(_config.XPositivePos, out position);
        }

        public int GetXNegativeLimitPosition(out uint position)
        {
            return ReadUInt32(_config.XNegativePos, out position);
        }

        /// <summary>
        /// For each item, the camera slot key is Index + 1, and items without a matching key are
        /// skipped. X comes from the item's Position, and Y is the same for all. Example: Index 0,
        /// Position 12.5, y 3.2 writes 12500 and 3200 to slot 1. Write results are not checked.
        /// </summary>
        public void WriteFetchPosition(TaskItem[] items, float y)
        {
            foreach (var item in items)
            {
                int index = item.Index + 1;//_config.CameraPosition的键从1开始
                if (_config.CameraPosition.ContainsKey(index))
                {
                    var config = _config.CameraPosition[index];
                    WriteUInt32(config.XAddress, (uint)(item.Position * _pulse));
                    WriteUInt32(config.YAddress, (uint)(y * _pulse));
                }
            }
        }
        /// <summary>
        /// Y轴目标位置
        /// </summary>
        public void WriteYTargetPos(float targetPos)
        {
            // Scaled by _pulse, e.g. 45.6 is written as 45600; this only stores the target and
            // moves nothing.
            this.WriteUInt32(_config.YTargetPos, (uint)(targetPos * _pulse));
        }

        public void TriggerYTargetPos()
        {
            // A separate write of 1; the move uses whatever YTargetPos currently holds, so the
            // target write has to come first.
            this.WriteUint16(_config.YPosTrigger, 1);
        }

        /// <summary>
        /// Z轴目标位置
        /// </summary>
        public void WriteZTargetPos(float targetPos)
        {
            // Z uses a factor of 10 rather than _pulse, e.g. 1.25 is written as 12.
            this.WriteUInt32(_config.ZTargetPos, (uint)(targetPos * 10));
        }

        public void TriggerZTargetPos()
        {
            // Like the Y trigger, this acts on the value already in ZTargetPos.
            this.WriteUint16(_config.ZPosTrigger, 1);
        }

        public void BarCodeScanResult()
        {
            // Goes straight to the proxy and discards its return code.
            MxService.Proxy.WriteUint16(_config.BarCodeScanResult, 1);
        }

        /// <summary>
        /// 设备是否已经准备好
        /// </summary>
        public IActionResult CheckReady()
        {
            // Readiness depends only on the Connected flag that Start and Stop maintain; the
            // device itself is not queried.
            if (Connected) return ActionResult.OK;
            return new ActionResult(-1, "no connection");
        }
        /// <summary>
        /// 进料收料
        /// </summary>
        public void TrayIn()
        {
            // Raises TrayEvent with tray index 0 on the caller's thread, the same index the
            // material-ready loop uses.
            OnTrayEvent(0);
        }

        /// <summary>
        /// 半自动出料
        /// </summary>
        public void TrayOutWithResult(bool labelSuccess = true, bool characterSuccess = true, bool gapSuccess = true, bool isManual = false)
        {
            // Label result mapping: both label and character OK give LabelOkValue; label OK with
            // character NG gives CharacterNgValue; label NG gives LabelNgValue whatever the
            // character result.
            this.WriteUint16(this._config.LabelResult, (ushort)(labelSuccess && characterSuccess ? this._config.LabelOkValue : labelSuccess ? this._config.CharacterNgValue : this._config.LabelNgValue));
            this.WriteUint16(this._config.GapResult, (ushort)(gapSuccess ? this._config.GapOkValue : this._config.GapNgValue));

            // ManualTrayOut is written before InspectionFinished, so it is already set when the
            // finish flag goes up.
            if (isManual)
            {
                this.WriteUint16(this._config.ManualTrayOut, 1);
            }

            // Written last, after both result registers, so the results are in place when the
            // finish flag is set.
            this.WriteUint16(this._config.InspectionFinished, 1);
        }

        /// <summary>
        /// Same result mapping as TrayOutWithResult, but it does not set InspectionFinished.
        /// </summary>
        public void SetInspectResult(bool labelSuccess = true, bool characterSuccess = true, bool gapSuccess = true)
        {
            this.WriteUint16(this._config.LabelResult, (ushort)(labelSuccess && characterSuccess ? this._config.LabelOkValue : labelSuccess ? this._config.CharacterNgValue : this._config.LabelNgValue));
            this.WriteUint16(this._config.GapResult, (ushort)(gapSuccess ? this._config.GapOkValue : this._config.GapNgValue));
        }

        /// <summary>
        /// Sets only the finish flag, leaving the result registers with whatever values they hold.
        /// </summary>
        public void TrayOut()
        {
            this.WriteUint16(this._config.InspectionFinished, 1);
        }

        /// <summary>
        /// The int is cast to ushort before writing.
        /// </summary>
        public void NoMaterial(int val)
        {
            this.WriteUint16(this._config.NoMaterial, (ushort)val);
        }

        public void NoModel()
        {
            this.WriteUint16(this._config.NoModel, 1);
        }

        /// <summary>
        /// Zeroes the device counters; FeedCount and InPlaceCount here keep their old values until
        /// the next 500 ms poll reads them.
        /// </summary>
        public void ResetCount()
        {
            WriteUInt32(_config.FeedCount, 0);
            WriteUInt32(_config.InPlaceCount, 0);
        }

        public void Reset()
        {
            // While the emergency stop or an alarm is still active the device stays in Error and
            // the axis stays where it is.
            if (_emergencyStop || _SRVALM) return;
            // Setting Init first is what lets the status leave Error; Standby would be ignored
            // while still in Error.
            DeviceStatus = DeviceStatus.Init;

            MoveToZero();
            DeviceStatus = DeviceStatus.Standby;
        }

        #region 硬件警告
        /// <summary>
        /// Each of these events is invoked on a thread-pool task, not on the polling thread that
        /// detected the change.
        /// </summary>
        public event EventHandler EmcStopButtonPressed;
        public event EventHandler EmcStopButtonReleased;
        public event EventHandler<string> AlarmTrigger;
        public event EventHandler<string> AlarmTriggerReleased;
        /// <summary>
        /// The flag is set before the subscriber check, so Reset refuses to run while the stop is
        /// held whether or not anyone listens.
        /// </summary>
        private void OnEmcStop()
        {
            _emergencyStop = true;
            if (EmcStopButtonPressed is null) return;

            DeviceStatus = DeviceStatus.Error;
            Task.Run(() => EmcStopButtonPressed(this, EventArgs.Empty));
        }

        /// <summary>
        /// The release event and Reset run as separate pool tasks with no order between them; Reset
        /// still returns early if an alarm is active.
        /// </summary>
        private void OnEmcStopReleased()
        {
            _emergencyStop = false;
            if (EmcStopButtonReleased is null) return;
            Task.Run(() => EmcStopButtonReleased(this, EventArgs.Empty));
            Task.Run(() => Reset());
        }

        /// <summary>
        /// Sets the alarm flag first, so any Reset triggered meanwhile returns early.
        /// </summary>
        private void OnAlarmTrigger(string message)
        {
            _SRVALM = true;
            if (AlarmTrigger is null) return;

            DeviceStatus = DeviceStatus.Error;
            Task.Run(() => AlarmTrigger(this, message));
        }
        /// <summary>
        /// otherAlarms comes from the loop's alarm array after this entry was cleared. With two
        /// alarms active, releasing one keeps _SRVALM true, and the Reset started here returns
        /// without changing status.
        /// </summary>
        private void OnAlarmTriggerReleased(string message, bool otherAlarms)
        {
            _SRVALM = otherAlarms;
            if (AlarmTriggerReleased is null) return;
            Task.Run(() => AlarmTriggerReleased(this, message));
            Task.Run(() => Reset());
        }
        #endregion

        /// <summary>
        /// 开始启动硬件
        /// </summary>
        public IActionResult Init()
        {
            IActionResult rt;
            try
            {
                // Setting Init first also takes the status out of Error if a previous run ended
                // there.
                DeviceStatus = DeviceStatus.Init;
                var proxy = MxService.Proxy;
                if (proxy == null)
                {
                    rt = new ActionResult(-1, "MX控件代理未运行");
                    return rt;
                }
                // The loops of an earlier Init end before this one starts its own.
                _cancellationTokenSource.Cancel();
                // Start creates a new token source, so the token captured below belongs only to
                // this Init's loops.
                rt = this.Start();
                if (!rt.Success)
                {
                    rt = new ActionResult(-1, "PLC未连接");
                    return rt;
                }
                // Standby is reached as soon as the connection succeeds and before any loop has
                // polled.
                DeviceStatus = DeviceStatus.Standby;
                var token = _cancellationTokenSource.Token;
                Task.Run(() =>
                {
                    // Each loop watches the token of the source created in Start; Stop or a later
                    // Init cancels it and all loops end. A later Init starts a new set of loops.
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        // Polls MaterialReady every 200 ms; while a TrayEvent handler runs on this
                        // thread, no further polling happens.
                        rt = proxy.ReadUint16(_config.MaterialReady, out var readSignal);
                        if (rt != 0 || readSignal != 1)
                            Thread.Sleep(200);
                        else
                        {
                            LoggerHelper.Debug($"收到进料信号，trayRead：{readSignal}");
                            try
                            {
                                int trayIndex = 0;
                                OnTrayEvent(trayIndex);

                            }
                            finally
                            {
                                // The finally clears MaterialReady even when a handler throws, so
                                // the same signal is not handled twice.
                                var rt2 = proxy.WriteUint16(_config.MaterialReady, 0);
                                LoggerHelper.Debug(rt2 == 0 ? "进料信号置为0成功" : "进料信号置为0失败");
                            }
                        }
                    }
                });
                Task.Run(() =>
                {
                    // pressed holds the last reported state, so messages and events fire only on
                    // transitions. Example: false then read true reports a press; a following
                    // false read reports the release.
                    bool pressed = false;
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        rt = proxy.ReadBool(_config.EmcStop, out bool val);
                        // A failed read is handled in the released branch together with a real
                        // false.
                        if (rt != 0 || !val)
                        {
                            if (pressed != val)
                            {
                                MessageCenter.Instance.Send("急停按钮已取消", MessageType.Warn, MessageMode.ListView);
                                OnEmcStopReleased();
                                pressed = val;
                            }
                            Thread.Sleep(200);
                        }
                        else
                        {
                            try
                            {
                                if (pressed == val) continue;
                                pressed = val;
                                MessageCenter.Instance.Send("急停按钮已按下", MessageType.Warn, MessageMode.ListView);
                                OnEmcStop();
                            }
                            finally
                            {
                            }
                        }
                    }
                });
                Task.Run(() =>
                {
                    // Same transition tracking as the emergency-stop loop, with a 500 ms sleep; it
                    // only updates _pause and sends messages.
                    bool pressed = false;
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        rt = proxy.ReadBool(_config.Pause, out bool val);
                        if (rt != 0 || !val)
                        {
                            if (pressed != val)
                            {
                                _pause = false;
                                MessageCenter.Instance.Send("暂停按钮已取消", MessageType.Warn, MessageMode.ListView);
                                pressed = val;
                            }
                            Thread.Sleep(500);
                        }
                        else
                        {
                            try
                            {
                                if (pressed == val) continue;
                                pressed = val;
                                _pause = true;
                                MessageCenter.Instance.Send("暂停按钮已按下", MessageType.Warn, MessageMode.ListView);
                            }
                            finally
                            {
                            }
                        }
                    }
                });
                Task.Run(() =>
                {
                    // Both arrays are sized once from AlarmItems.Count when the loop starts, and
                    // they are indexed in the same order as the config list.
                    bool[] alarm = new bool[_config.AlarmItems.Count];
                    DateTime?[] alarmTimeRecord = new DateTime?[_config.AlarmItems.Count];

                    while (!token.IsCancellationRequested)
                    {
                        for (int index = 0; index < _config.AlarmItems.Count; index++)
                        {
                            var item = _config.AlarmItems[index];
                            int rt;
                            rt = proxy.ReadBool(item.Address, out bool val);
                            // A failed read falls into the inactive branch.
                            if (rt != 0 || !val)
                            {
                                if (alarm[index] != val)
                                {
                                    if (alarmTimeRecord[index].HasValue)
                                    {
                                        
                                        // The duration since activation, in seconds, is stored as
                                        // the resolution time of the release record.
                                        var timeSpan = DateTime.Now - alarmTimeRecord[index].Value;
                                        var totalSeconds = timeSpan.TotalSeconds;
                                        

                                        alarmTimeRecord[index] = null;
                                        TryAddHistoryError(index, item.Name, false, totalSeconds);
                                    }

                                    MessageCenter.Instance.Send(item.Name ?? "", MessageType.Warn, MessageMode.ListView);
                                    alarm[index] = val;
                                    // Contains(true) runs after this entry was cleared, so it
                                    // reports whether any other alarm is still active.
                                    OnAlarmTriggerReleased(item.Name, alarm.Contains(true));
                                }
                                // The 500 ms sleep happens after each inactive item, so a pass
                                // over N quiet items takes about N × 500 ms.
                                Thread.Sleep(500);
                            }
                            else
                            {
                                try
                                {
                                    if (alarm[index] == val) continue;
                                    alarm[index] = val;

                                    // The hardware-error statistic is incremented before
                                    // TryAddHistoryError reads HardwareErrorCount for the record.
                                    StatisticsData.Instance.AddHardwareError();
                                    // The activation time is kept so the matching release can
                                    // compute how long the alarm lasted.
                                    alarmTimeRecord[index] = DateTime.Now;

                                    MessageCenter.Instance.Send(item.Name ?? "", MessageType.Warn, MessageMode.ListView);
                                    OnAlarmTrigger(item.Name);

                                    TryAddHistoryError(index, item.Name, true, 0);
                                }
                                finally
                                {
                                }
                            }
                        }
                    }
                });
                Task.Run(() =>
                {
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        // Each counter is updated independently, and a failed read leaves the
                        // previous value in place.
                        rt = proxy.ReadInt32(_config.FeedCount, out int feedCount);
                        if (rt == 0)
                        {
                            _feedCount = feedCount;
                        }
                        rt = proxy.ReadInt32(_config.InPlaceCount, out int inPlaceCount);
                        if (rt == 0)
                        {
                            _inPlaceCount = inPlaceCount;
                        }
                        Thread.Sleep(500);
                    }
                });
                Task.Run(() =>
                {
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        // Same handshake as material-ready: poll every 200 ms, raise InProduct
                        // with the time the signal was seen, then clear the register in finally.
                        rt = proxy.ReadUint16(_config.InProduct, out var readSignal);
                        if (rt != 0 || readSignal != 1)
                            Thread.Sleep(200);
                        else
                        {
                            LoggerHelper.Debug($"收到进板信号，inProduct：{readSignal}");
                            try
                            {
                                var currentTime = DateTime.Now;
                                OnInProduct(currentTime);
                            }
                            finally
                            {
                                var rt2 = proxy.WriteUint16(_config.InProduct, 0);
                                LoggerHelper.Debug(rt2 == 0 ? "进板信号置为0成功" : "进板信号置为0失败");
                            }
                        }
                    }
                });
                Task.Run(() =>
                {
                    while (!token.IsCancellationRequested)
                    {
                        int rt;
                        // Mirrors the in-product loop for the OutProduct register and the
                        // OutProduct event.
                        rt = proxy.ReadUint16(_config.OutProduct, out var readSignal);
                        if (rt != 0 || readSignal != 1)
                            Thread.Sleep(200);
                        else
                        {
                            LoggerHelper.Debug($"收到出板信号，inProduct：{readSignal}");
                            try
                            {
                                var currentTime = DateTime.Now;
                                OnOutProduct(currentTime);
                            }
                            finally
                            {
                                var rt2 = proxy.WriteUint16(_config.OutProduct, 0);
                                LoggerHelper.Debug(rt2 == 0 ? "出料信号置为0成功" : "出料信号置为0失败");
                            }
                        }
                    }
                });
                rt = ActionResult.OK;

            }
            catch (Exception ex)
            {
                // Loops started before the exception keep running until the token is cancelled.
                rt = new ActionResult(-1, ex);
            }
            return rt;
        }


        /// <summary>
        /// Builds one history record per alarm transition. The code is "ERR_R00" plus the index,
        /// e.g. index 3 gives ERR_R003 and index 12 gives ERR_R0012. CURRENT_VALUE is 1 on
        /// activation and 0 on release. RESOLUTION_TIME has three decimals, "0.000" for
        /// activations. Exceptions are logged and swallowed so the alarm loop keeps running.
        /// </summary>
        private void TryAddHistoryError(int index, string errorName, bool mark, double totalSeconds)
        {
            try
            {
                int errorCount = StatisticsData.Instance.HardwareErrorCount;
                string errorDescription = GetErrorDescription(errorName);

                HistoryDataError hdError = new HistoryDataError()
                {
                    ERROR_TYPE = "ERR_R00" + $"{index}",
                    ERROR_TYPE_DESCRIPTION = errorDescription,
                    ERROR_CODE = "ERR_R00" + $"{index}",
                    CURRENT_VALUE = mark ? "1" : "0",
                    DESCRIPTION = errorName,
                    RESOLUTION_TIME = totalSeconds.ToString("F3"),
                    UTIME = DateTime.Now,
                    ERROR_TIMES = errorCount.ToString(),
                };
                // Records are keyed by their UTIME string.
                Domain.Instance.HistoryDataErrorManager.TryAdd(hdError.UTIME_STRING, hdError);
            }
            catch (Exception ex)
            {
                LoggerHelper.Error($"添加HistoryError失败，{ex.Message}");
            }
        }

        /// <summary>
        /// Cases are tested in order and the first keyword found wins, so a name containing both 轴
        /// and 急停 maps to 轴报警; null or empty gives an empty string.
        /// </summary>
        public string GetErrorDescription(string errorName)
        {
            if (string.IsNullOrEmpty(errorName)) return "";
            string errorDescription =
                errorName switch
                {
                    string s when s.Contains("轴") => "轴报警",
                    string s when s.Contains("气缸") => "气缸报警",
                    string s when s.Contains("门帘") => "门帘报警",
                    string s when s.Contains("急停") => "急停报警",
                    _ => "其他报警",
                };
            return errorDescription;
        }

        /// <summary>
        /// Only stores the flag; no event is raised on change.
        /// </summary>
        private void SetConnected(bool connected)
        {
            if (_connected == connected) return;
            _connected = connected;
        }



        public event EventHandler<int> FPCConnectEvent;

        /// <summary>
        /// Carries a tray index, which is 0 in both places it is raised here.
        /// </summary>
        public event EventHandler<int> TrayEvent;

        /// <summary>
        /// Carries the local time at which the polling loop saw the in-board signal; handlers run
        /// on that loop's thread, and polling waits until they return.
        /// </summary>
        public event EventHandler<DateTime> InProduct;

        /// <summary>
        /// Carries the detection time of the out-board signal and is raised synchronously on the
        /// out-product loop's thread.
        /// </summary>
        public event EventHandler<DateTime> OutProduct;

        private void OnTrayEvent(int trayIndex)
        {
            TrayEvent?.Invoke(this, trayIndex);
        }

        private void OnFpcConnectEvent(int trayIndex)
        {
            FPCConnectEvent?.Invoke(this, trayIndex);
        }
        private void OnInProduct(DateTime currentTime)
        {
            InProduct?.Invoke(this, currentTime);
        }

        private void OnOutProduct(DateTime currentTime)
        {
            OutProduct?.Invoke(this, currentTime);
        }
    }
}
