/*
 * Wraps a DMC2210 motion control card. The static Init looks for boards once per process, and
 * skips the hardware entirely in offline debug mode. Each instance then sets up its card's
 * emergency-stop input and builds its axis list. Single input and output bit calls pass through a
 * per-instance spin lock, so concurrent callers on one instance take turns. Dispose hands off to
 * Close.
 */
using Keyboard_GAP.App.Core.Hardware;
using LeBaiTu.Common;
using System;
using System.Threading;
using static Keyboard_GAP.App.Hardware.DMC2010.MotionDevice;

namespace Keyboard_GAP.App.Hardware.DMC2010
{
    public class MotionDevice : IDisposable, IIoDevice
    {
        /// <summary>
        /// Shared by all instances: once set, Init returns the cached _cardCount without querying
        /// the library again.
        /// </summary>
        static private bool _init = false;
        static private int _cardCount = 0;

        public enum EmcPinFunction : int
        {
            Disable = 0, // 禁用EMC急停
            Enable = 1, // 使能EMC急停，需要配置电平有效
        }
        public enum EmcPinLogic : int
        {
            LowBit = 0, // 低电平有效
            HighBit = 1, // 高电平有效
        }
        
        public static ActionResult<int> Init()
        {
            if (_init)
                return new ActionResult<int>(_cardCount);

            // In offline debug mode no board is queried, yet _init still becomes true and the
            // count stays 0.
            if (!Domain.Instance.DEBUG_OFFLINE)
            {
                // 查找控制卡
                _cardCount = LTDMC.d2210_board_init();
                // A count outside 1..8 is a failure that leaves _init false, so a later Init call
                // tries again.
                if (_cardCount < 1 || _cardCount > 8)
                    return new ActionResult<int>(-1, "未找到DMC2210控制卡");
            }

            _init = true;
            return new ActionResult<int>(_cardCount);
        }

        public ushort CardNo { get; }
        public Axis[] AxisList { get; private set; }

        /// <summary>
        /// SpinLock is a mutable struct, so it is kept as a plain field and entered by reference,
        /// never copied.
        /// </summary>
        private SpinLock _spinLock = new SpinLock();

        public MotionDevice(ushort cardNo)
        {
            CardNo = cardNo;
            InitConfig();
        }

        private void InitConfig()
        {
            // Turns on the emergency-stop input for this card and makes a high level the trigger.
            LTDMC.d2210_config_EMG_PIN(CardNo, (ushort)EmcPinFunction.Enable, (ushort)EmcPinLogic.HighBit);
            // Only one axis is built, with index 0.
            SetAxis(1);
        }

        private void SetAxis(int num)
        {
            if (num < 1) throw new ArgumentOutOfRangeException();
            AxisList = new Axis[num];
            for (ushort i = 0; i < AxisList.Length; i++)
            {
                // The axis receives this device, so it can reach CardNo.
                AxisList[i] = new Axis(this, i);
                AxisList[i].InitConfig();
            }
        }

        public void StopAll()
        {
            for (int i = 0; i < AxisList.Length; i++)
            {
                var axis = AxisList[i];
                // 轴为null表示没有绑定轴
                axis?.Stop();
            }
        }

        public void ServoOnAll()
        {
            for (int i = 0; i < AxisList.Length; i++)
            {
                var axis = AxisList[i];
                axis?.ServoOn();
            }
        }

        public void ServoOffAll()
        {
            for (int i = 0; i < AxisList.Length; i++)
            {
                var axis = AxisList[i];
                axis?.ServoOff();
            }
        }

        public void EmergencyStop()
        {
            LTDMC.d2210_emg_stop();
        }

        public Bit ReadInputBit(ushort bitPort)
        {
            bool lockTaken = false;
            try
            {
                _spinLock.Enter(ref lockTaken);
                // Any positive value from the library reads as High; zero or negative reads as
                // Low.
                return LTDMC.d2210_read_inbit(CardNo, bitPort) > 0 ? Bit.High : Bit.Low;
            }
            finally
            {
                if (lockTaken) _spinLock.Exit();
            }
        }
        
        public bool WriteOutputBit(ushort port, Bit bit)
        {
            bool lockTaken = false;
            try
            {
                _spinLock.Enter(ref lockTaken);
                LTDMC.d2210_write_outbit(CardNo, port, (byte)bit);
                return true;
            }
            finally
            {
                if (lockTaken) _spinLock.Exit();
            }
        }

        /// <summary>
        /// Returns true whatever the library call does.
        /// </summary>
        public bool Close()
        {
            LTDMC.d2210_board_close();
            return true;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
