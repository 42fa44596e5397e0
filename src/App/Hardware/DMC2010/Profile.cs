namespace Keyboard_GAP.App.Hardware.DMC2010
{
    /// <summary>
    /// 描述直线运动的控制参数。
    /// </summary>
    public struct Profile
    {
        /// <summary>
        /// 获取一个默认的运动参数对象。
        /// </summary>
        public static Profile Default { get; } = new Profile()
        {
            Tacc = 0.2f,
            Tdec = 0.2f,
            MinVel = 10000.0,
            MaxVel = 50000.0,
        };

        /// <summary>
        /// 最小速度。
        /// </summary>
        public double MinVel;

        /// <summary>
        /// 获取最大速度。
        /// </summary>
        public double MaxVel;

        /// <summary>
        /// 获取加速时间。
        /// </summary>
        public double Tacc;

        /// <summary>
        /// 获取减速时间。
        /// </summary>
        public double Tdec;

        /// <summary>
        /// 停止速度。
        /// </summary>
        public double StopVel;
    }
}
