// Stand-in for LTDMC, the Leadshine DMC2210 motion-card driver (not available). No card here: this is a
// simulated card with four axes. A move runs at the profile's maximum speed in real time, so the
// position, the done flag and the direction follow the clock; an emergency stop halts every axis.
// Homing runs to position 0, the origin. Outputs keep what was written; inputs are set from outside
// through SetInput (the simulation side). Global namespace, so Axis and MotionDevice reach it without
// a using. Written from the program's callers; not the original driver.
using System;
using System.Collections.Generic;
using System.Diagnostics;

public static class LTDMC
{
    private class SimAxis
    {
        public double Position, From, To, Velocity = 10000;
        public int Direction;
        public bool Moving, Continuous, EmergencyStopped;
        public double StartTime;
    }

    private static readonly object Sync = new object();
    private static readonly Stopwatch Clock = Stopwatch.StartNew();
    private static readonly SimAxis[] Axes = { new SimAxis(), new SimAxis(), new SimAxis(), new SimAxis() };
    private static readonly HashSet<int> InputsHigh = new HashSet<int>();
    private static readonly HashSet<int> OutputsHigh = new HashSet<int>();

    /// <summary>Returns the number of cards found: the one simulated card.</summary>
    public static int d2210_board_init() => 1;

    public static void d2210_board_close()
    {
        d2210_emg_stop();
    }

    /// <summary>EMG pin, pulse mode, ALM and EL settings: the simulation has no use for them.</summary>
    public static void d2210_config_EMG_PIN(ushort cardNo, ushort enable, ushort logic) { }
    public static void d2210_set_pulse_outmode(ushort axis, ushort mode) { }
    public static void d2210_config_ALM_PIN(ushort axis, ushort enable, ushort logic) { }
    public static void d2210_config_EL_MODE(ushort axis, ushort mode) { }
    public static void d2210_config_home_mode(ushort cardNo, ushort mode, ushort ez) { }

    public static void d2210_emg_stop()
    {
        lock (Sync)
        {
            foreach (var axis in Axes)
            {
                Update(axis);
                axis.EmergencyStopped = axis.Moving;
                axis.Moving = false;
            }
        }
    }

    public static ushort d2210_read_inbit(ushort cardNo, ushort bitNo)
    {
        lock (Sync) return (ushort)(InputsHigh.Contains(cardNo << 16 | bitNo) ? 1 : 0);
    }

    public static void d2210_write_outbit(ushort cardNo, ushort bitNo, ushort onOff)
    {
        lock (Sync) SetBit(OutputsHigh, cardNo << 16 | bitNo, onOff != 0);
    }

    /// <summary>Simulation side: sets an input as the machine would.</summary>
    public static void SetInput(ushort cardNo, ushort bitNo, bool high)
    {
        lock (Sync) SetBit(InputsHigh, cardNo << 16 | bitNo, high);
    }

    /// <summary>Simulation side: the level last written to an output.</summary>
    public static bool GetOutput(ushort cardNo, ushort bitNo)
    {
        lock (Sync) return OutputsHigh.Contains(cardNo << 16 | bitNo);
    }

    public static void d2210_set_profile(ushort axis, double minVel, double maxVel, double tacc, double tdec)
    {
        lock (Sync) Axes[axis].Velocity = Math.Max(maxVel, minVel);
    }

    /// <summary>posiMode 0 moves by dist, 1 moves to dist.</summary>
    public static void d2210_s_pmove(ushort axis, int dist, ushort posiMode)
    {
        lock (Sync)
        {
            var a = Axes[axis];
            Update(a);
            Start(a, posiMode == 0 ? a.Position + dist : dist, false);
        }
    }

    /// <summary>dir 1 runs positive, 0 negative, until stopped.</summary>
    public static void d2210_s_vmove(ushort axis, ushort dir)
    {
        lock (Sync)
        {
            var a = Axes[axis];
            Update(a);
            Start(a, a.Position, true);
            a.Direction = dir == 1 ? 1 : -1;
        }
    }

    public static void d2210_home_move(ushort axis, ushort homeDir, ushort velMode)
    {
        lock (Sync)
        {
            var a = Axes[axis];
            Update(a);
            Start(a, 0, false);
        }
    }

    public static void d2210_decel_stop(ushort axis, double tdec)
    {
        lock (Sync)
        {
            Update(Axes[axis]);
            Axes[axis].Moving = false;
        }
    }

    /// <summary>1 when the axis stands, 0 while it moves.</summary>
    public static ushort d2210_check_done(ushort axis)
    {
        lock (Sync)
        {
            Update(Axes[axis]);
            return (ushort)(Axes[axis].Moving ? 0 : 1);
        }
    }

    public static int d2210_get_position(ushort axis)
    {
        lock (Sync)
        {
            Update(Axes[axis]);
            return (int)Math.Round(Axes[axis].Position);
        }
    }

    public static void d2210_set_position(ushort axis, int position)
    {
        lock (Sync)
        {
            var a = Axes[axis];
            Update(a);
            a.Position = a.From = a.To = position;
        }
    }

    /// <summary>The simulated encoder is the commanded position, set with d2210_set_position.</summary>
    public static void d2210_set_encoder(ushort axis, int encoder) { }

    /// <summary>Axis I/O as Axis.AxisIO reads it: ORG while at the origin.</summary>
    public static ushort d2210_axis_io_status(ushort axis) =>
        (ushort)(d2210_get_position(axis) == 0 ? 0x4000 : 0);

    /// <summary>Status as Axis.RSTS reads it: EMG after an emergency stop, DIR for a positive move.</summary>
    public static uint d2210_get_rsts(ushort axis)
    {
        lock (Sync)
        {
            var a = Axes[axis];
            return (a.EmergencyStopped ? 0x80u : 0) | (a.Direction > 0 ? 0x10000u : 0);
        }
    }

    private static void Start(SimAxis a, double target, bool continuous)
    {
        a.From = a.Position;
        a.To = target;
        a.Direction = Math.Sign(target - a.Position);
        a.Continuous = continuous;
        a.Moving = true;
        a.EmergencyStopped = false;
        a.StartTime = Clock.Elapsed.TotalSeconds;
    }

    private static void Update(SimAxis a)
    {
        if (!a.Moving) return;
        var travelled = a.Velocity * (Clock.Elapsed.TotalSeconds - a.StartTime);
        if (a.Continuous)
        {
            a.Position = a.From + a.Direction * travelled;
        }
        else if (travelled >= Math.Abs(a.To - a.From))
        {
            a.Position = a.To;
            a.Moving = false;
        }
        else
        {
            a.Position = a.From + a.Direction * travelled;
        }
    }

    private static void SetBit(HashSet<int> bits, int key, bool high)
    {
        if (high) bits.Add(key);
        else bits.Remove(key);
    }
}
