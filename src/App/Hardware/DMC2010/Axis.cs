/*
 * Drives one motion-card axis through the static LTDMC driver calls, each addressed by AxisNo.
 * Every move first pushes a speed profile with SetProfile and then issues the motion command. The
 * Start methods return right after issuing it, while HomeMove and PositionMove block in
 * WaitForStop, which polls the card until the axis reports done. Profile is shared state: SetSpeed
 * rewrites it and pushes it at once, and Stop uses its deceleration time.
 */
using LeBaiTu.Common;
using LeBaiTu.Log;
using System;
using System.Threading;

namespace Keyboard_GAP.App.Hardware.DMC2010
{
    public class Axis
    {
        public enum HomeMoveMode : int
        {
            Home = 0,
            HomeEZ = 1,
        }
        /// <summary>
        /// Each member is a single bit, so the status word from GetRSTS is cast directly and
        /// several flags can be tested at once with HasFlag.
        /// </summary>
        [Flags]
        public enum RSTS : uint
        {
            None = 0x0,
            CSD = 0x10,
            STA = 0x20,
            STP = 0x40,
            EMG = 0x80,
            PCS = 0x100,
            ERC = 0x200,
            EZ = 0x400,
            DRP = 0x800,
            DRN = 0x1000,
            SD = 0x4000,
            INP = 0x8000,
            DIR = 0x10000
        }
        /// <summary>
        /// Bits of the IO status word returned by GetAxisIO, combined and tested as flags in the
        /// same way.
        /// </summary>
        [Flags]
        public enum AxisIO : ushort
        {
            None = 0x0,
            FU = 0x100,
            FD = 0x200,
            FC = 0x400,
            ALM = 0x800,
            PEL = 0x1000,
            MEL = 0x2000,
            ORG = 0x4000,
            SD = 0x8000
        }
        public enum HomeMoveDirection : ushort
        {
            P = 1,
            /// <summary>
            /// N takes the value 2, following P = 1; both home methods pass it cast to ushort.
            /// </summary>
            N
        }
        public enum HomeMoveSpeed : ushort
        {
            LowSpeed,
            HighSpeed
        }

        public MotionDevice MotionDevice { get; }
        public ushort CardNo { get; }
        public ushort AxisNo { get; }
        /// <summary>
        /// When null, both home methods use Profile instead.
        /// </summary>
        public Profile? HomeMoveProfile { get; set; }
        public Profile Profile { get; set; } = Profile.Default;

        public Axis(MotionDevice card, ushort axisNo)
        {
            this.MotionDevice = card;
            this.AxisNo = axisNo;
            this.CardNo = card.CardNo;
        }

        public ActionResult HomeMove()
        {
            // The lock makes a second HomeMove on the same Axis wait until the first has finished
            // homing; StartHomeMove and the other moves do not take it.
            lock (this)
            {
                SetProfile(HomeMoveProfile ?? Profile);
                LTDMC.d2210_config_home_mode(0, 1, 1); // 0：卡号，1：原点平台传感器，1：使用原点回归
                LTDMC.d2210_home_move(AxisNo, (ushort)HomeMoveDirection.N, 1); // 负方向回零
                WaitForStop();
                return ActionResult.OK;
            }
        }

        /// <summary>
        /// Non-blocking homing, with no home-mode configuration step and 0 instead of 1 as the last
        /// argument; the caller checks CheckDone or calls WaitForStop to learn when it ends.
        /// </summary>
        public bool StartHomeMove()
        {
            if (!GetServoStatus()) return false;
            SetProfile(HomeMoveProfile ?? Profile);
            LTDMC.d2210_home_move(AxisNo, (ushort)HomeMoveDirection.N, 0); // 负方向回零
            return true;
        }

        public ActionResult PositionMove(int position, PositionMode mode)
        {
            var ret = StartPositionMove(position, mode);
            if (!ret.Success)
                return ret;
            WaitForStop();
            return ActionResult.OK;
        }

        /// <summary>
        /// Polls every 50 ms with no timeout, so it returns only once d2210_check_done gives a
        /// non-zero value.
        /// </summary>
        public void WaitForStop()
        {
            while (LTDMC.d2210_check_done(AxisNo) == 0)
            {
                Thread.Sleep(50);
            }
        }

        public ActionResult StartPositionMove(int position, PositionMode mode)
        {
            // Pushes Profile, never HomeMoveProfile, so a homing profile set earlier is replaced
            // before this move; OK is returned without reading any driver result.
            SetProfile();
            LTDMC.d2210_s_pmove(AxisNo, position, (ushort)mode);
            return ActionResult.OK;
        }

        public bool StartMove(MoveDirection direction)
        {
            SetProfile(Profile);
            LTDMC.d2210_s_vmove(AxisNo, (ushort)direction);
            return true;
        }

        public void Stop()
        {
            // Decelerates with the Tdec of the current Profile, so SetSpeed also changes how fast
            // Stop brakes.
            LTDMC.d2210_decel_stop(AxisNo, Profile.Tdec);
        }

        public void EmergencyStop()
        {
            MotionDevice.EmergencyStop();
        }

        public bool SetProfile(Profile profile)
        {
            LTDMC.d2210_set_profile(AxisNo, profile.MinVel, profile.MaxVel, profile.Tacc, profile.Tdec);
            return true;
        }

        public bool SetProfile() => SetProfile(Profile);

        public bool ServoOn()
        {
            return true;
        }

        public bool GetServoStatus()
        {
            return true;
        }

        public bool ServoOff()
        {
            return true;
        }

        public bool SetZero()
        {
            // Clears both the commanded position and the encoder counter.
            LTDMC.d2210_set_position(AxisNo, 0);
            LTDMC.d2210_set_encoder(AxisNo, 0);
            return true;
        }

        public int GetPosition() => LTDMC.d2210_get_position(AxisNo);

        public void InitConfig()
        {
            // In offline debug mode the card is not configured at all.
            if (!Domain.Instance.DEBUG_OFFLINE)
            {
                LTDMC.d2210_set_pulse_outmode(AxisNo, 0); // 0-单脉冲
                LTDMC.d2210_config_ALM_PIN(AxisNo, 1, 1);
                LTDMC.d2210_config_EL_MODE(AxisNo, 2);
            }
        }

        public void SetSpeed(int speed)
        {
            // The changed profile is stored back into Profile and pushed to the card at once;
            // later moves use it too because they push Profile again.
            var p = Profile;
            p.MaxVel = speed;
            this.Profile = p;
            SetProfile();
        }

        public void SetSpeed(int maxSpeed, float accT, float decT)
        {
            var p = Profile;
            p.MaxVel = maxSpeed;
            p.Tacc = accT;
            p.Tdec = decT;
            this.Profile = p;
            SetProfile();
        }

        public AxisIO GetAxisIO() => (AxisIO)LTDMC.d2210_axis_io_status(AxisNo);

        public RSTS GetRSTS() => (RSTS)LTDMC.d2210_get_rsts(AxisNo);

        /// <summary>
        /// True only for a driver value of exactly 1, while WaitForStop treats any non-zero value
        /// as done.
        /// </summary>
        public bool CheckDone() => (LTDMC.d2210_check_done(AxisNo) == 1);

    }
}
