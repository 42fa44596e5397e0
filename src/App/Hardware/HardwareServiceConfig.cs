/*
 * Holds the PLC device addresses (D registers, M relays and an X input) and result code values
 * that the hardware side reads and writes, as one JSON-backed singleton. The static constructor
 * sets up a JsonFileStorage and calls Init, which loads the IOConfig entry or falls back to a
 * default instance. Save writes the current instance back and then raises ConfigSaved. Alarm items
 * are kept out of that entry and stored in their own IOAlarmItems file, which the instance
 * constructor reads, or creates from station-specific defaults when it is missing. Some address
 * defaults depend on the workstation number read when the instance is built.
 */
using Keyboard_GAP.App.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Keyboard_GAP.App.Hardware
{
    public class HardwareServiceConfig
    {
        /// <summary>
        /// PLC站号
        /// </summary>
        public int StationNumber { get; set; } = 2;

        /// <summary>
        /// x轴轴位置
        /// </summary>
        public string XPosition { get; set; } = "D3060";

        /// <summary>
        /// X轴正限位
        /// </summary>
        public string XPositivePos { get; set; } = "D3062";

        /// <summary>
        /// X轴负限位
        /// </summary>
        public string XNegativePos { get; set; } = "D3064";

        /// <summary>
        /// y轴位置
        /// </summary>
        public string YPosition { get; set; } = "D3070";

        /// <summary>
        /// Y轴正限位
        /// </summary>
        public string YPositivePos { get; set; } = "D3072";

        /// <summary>
        /// Y轴负限位
        /// </summary>
        public string YNegativePos { get; set; } = "D3074";

        /// <summary>
        /// Z轴位置
        /// </summary>
        public string ZPosition { get; set; } = "D3080";

        /// <summary>
        /// Z轴正限位
        /// </summary>
        public string ZPositivePos { get; set; } = "D3082";

        /// <summary>
        /// Z轴负限位
        /// </summary>
        public string ZNegativePos { get; set; } = "D3084";

        /// <summary>
        /// Y轴目标触发位置
        /// </summary>
        public string YTargetPos { get; set; } = "D3040";

        /// <summary>
        /// Y轴目标触发现在置
        /// </summary>
        public string YPosTrigger { get; set; } = "D3042";

        /// <summary>
        /// Z轴目标触发位置
        /// </summary>
        public string ZTargetPos { get; set; } = "D3050";

        /// <summary>
        /// Z轴目标触发位置
        /// </summary>
        public string ZPosTrigger { get; set; } = "D3052";

        /// <summary>
        /// 料盒到位信号
        /// </summary>
        public string MaterialReady { get; set; } = "D3000";

        /// <summary>
        /// 取料轴到位信号
        /// </summary>
        public string InPosition { get; set; } = "D3002";

        /// <summary>
        /// 相机位置信息
        /// </summary>
        public Dictionary<int, CameraPosition> CameraPosition { get; set; } = new Dictionary<int, CameraPosition>();

        /// <summary>
        /// GAP检测结果信号
        /// </summary>
        public string GapResult { get; set; } = "D3021";
        /// <summary>
        /// Code values kept beside the GapResult address, OK defaulting to 1 and NG to 2; they are
        /// saved with the rest of IOConfig, so a site can change them without code changes.
        /// </summary>
        public int GapOkValue { get; set; } = 1;
        public int GapNgValue { get; set; } = 2;

        /// <summary>
        /// Address for the label check result; LabelOkValue, LabelNgValue and CharacterNgValue hold
        /// its default codes 1, 2 and 3.
        /// </summary>
        public string LabelResult { get; set; } = "D3020";

        public string ManualTrayOut { get; set; } = "D3023";

        public int LabelOkValue { get; set; } = 1;

        public int LabelNgValue { get; set; } = 2;
        public int CharacterNgValue { get; set; } = 3;

        public string NoMaterial { get; set; } = "D3022";

        /// <summary>
        /// 检测完成信号
        /// </summary>
        public string InspectionFinished { get; set; } = "D3016";


        public string FetchPosition { get; set; } = "D3014";


        /// <summary>
        /// Jog初始化信号
        /// </summary>
        public string JogInit { get; internal set; } = "M75";

        /// <summary>
        /// jog初始化完成信号
        /// </summary>
        public string JogInitCompleted { get; set; } = "M5021";

        /// <summary>
        /// 工装模式信号
        /// </summary>
        public string CalibrationMode { get; set; } = "D3010";

        /// <summary>
        /// 顶光信号
        /// </summary>
        public string TopLight { get; set; } = "M3630";

        /// <summary>
        /// 条码扫描完成信号
        /// </summary>
        public string BarCodeScanResult { get; set; } = "D3100";

        /// <summary>
        /// 混线模式信号
        /// </summary>
        public string MaterialMode { get; set; } = "M6550";

        /// <summary>
        /// 旁路模式信号
        /// </summary>
        public string Bypass { get; set; } = "M6700";

        /// <summary>
        /// X轴速度
        /// </summary>
        public string AxisSpeed1 { get; set; } = "D130";
        /// <summary>
        /// Y轴速度
        /// </summary>
        public string AxisSpeed2 { get; set; } = "D160";

        /// <summary>
        /// Z轴速度
        /// </summary>
        public string AxisSpeed3 { get; set; } = "D190";

        /// <summary>
        /// 旁路速度
        /// </summary>
        public string BypassSpeed { get; set; } = "D7000";

        /// <summary>
        /// 进检测速度
        /// </summary>
        public string InspectionSpeed1 { get; set; } = "D7020";
        /// <summary>
        /// 工装速度
        /// </summary>
        public string InspectionSpeed2 { get; set; } = "D7030";

        /// <summary>
        /// 等待载台延时
        /// </summary>
        public string OutDelay { get; set; } = "D10";

        /// <summary>
        /// 气缸伸出延时
        /// </summary>
        public string CylinderDelay { get; set; } = "D12";

        /// <summary>
        /// XYZ轴到位信号
        /// </summary>
        public string MaterialInPosition { get; set; } = "D3001";

        /// <summary>
        /// 外部暂停0信号
        /// </summary>
        public string AssemblyLinePause { get; set; } = "X27";

        /// <summary>
        /// 产品无型号
        /// </summary>
        public string NoModel { get; set; } = "D3102";

        /// <summary>
        /// Jog relays come in pairs per axis in blocks of 100 (X from M4000, Y from M4100, Z from
        /// M4200); within the Y pair the higher address is Top.
        /// </summary>
        public string JogXRight { get; set; } = "M4000";

        public string JogXLeft { get; set; } = "M4001";

        public string JogYTop { get; set; } = "M4101";

        public string JogYBottom { get; set; } = "M4100";

        public string JogZTop { get; set; } = "M4200";

        public string JogZBottom { get; set; } = "M4201";

        /// <summary>
        /// 上料计数
        /// </summary>
        public string FeedCount { get; set; } = AppConfig.Instance.WorkStation == 0 ? "D2800" : "D2804";
        /// <summary>
        /// 放料计数
        /// </summary>
        public string InPlaceCount { get; set; } = AppConfig.Instance.WorkStation == 0 ? "D2802" : "D2806";

        /// <summary>
        /// 进模组读码工位是否有产品信号
        /// </summary>
        public string InProduct { get; set; } = AppConfig.Instance.WorkStation == 0 ? "D5000": "D5010";


        /// <summary>
        /// 出模组读码工位是否有产品信号
        /// </summary>
        public string OutProduct { get; set; } = AppConfig.Instance.WorkStation == 0 ? "D5001" : "D5011";

        /// <summary>
        /// 外部急停信号
        /// </summary>
        public string EmcStop { get; set; } = "M7020";


        /// <summary>
        /// 外部暂停信号
        /// </summary>
        public string Pause { get; set; } = "M95";


        /// <summary>
        /// Kept out of the IOConfig JSON; the constructor fills it from its own file instead.
        /// </summary>
        [JsonIgnore]
        public List<AlarmItem> AlarmItems { get; set; } = new List<AlarmItem>();

        /// <summary>
        /// Set by Init after the first load so later calls return at once.
        /// </summary>
        private static bool _init = false;

        /// <summary>
        /// Runs both for the default instance and whenever JSON deserializes this type, so the
        /// camera table and alarm-file handling happen in either case.
        /// </summary>
        public HardwareServiceConfig()
        {
            if (CameraPosition == null)
            {
                CameraPosition = new Dictionary<int, CameraPosition>();
            }

            // Ten camera slots keyed 1 to 10, each with its X and Y register addresses and
            // coordinates starting at 0; Dictionary.Add throws on a repeated key, so each key
            // appears only once here.
            this.CameraPosition.Add(1, new CameraPosition("D144", "D174", 0, 0));
            this.CameraPosition.Add(2, new CameraPosition("D146", "D176", 0, 0));
            this.CameraPosition.Add(3, new CameraPosition("D148", "D178", 0, 0));
            this.CameraPosition.Add(4, new CameraPosition("D150", "D180", 0, 0));
            this.CameraPosition.Add(5, new CameraPosition("D152", "D182", 0, 0));
            this.CameraPosition.Add(6, new CameraPosition("D154", "D184", 0, 0));
            this.CameraPosition.Add(7, new CameraPosition("D156", "D186", 0, 0));
            this.CameraPosition.Add(8, new CameraPosition("D300", "D310", 0, 0));
            this.CameraPosition.Add(9, new CameraPosition("D302", "D312", 0, 0));
            this.CameraPosition.Add(10, new CameraPosition("D304", "D314", 0, 0));

            AlarmItems.Clear();
            // The check looks in Storage's current folder, which Init has already switched to the
            // Configuration subfolder. When the file is missing, the station defaults are built
            // and saved at once so later runs load them from disk.
            if (!File.Exists(Path.Combine(Storage.FolderPath, "IOAlarmItems.json")))
            {
                InitAlarmItems();
                Storage.Save<List<AlarmItem>>("IOAlarmItems", AlarmItems);
            }
            else
            {
                // An existing file takes precedence over the built-in defaults, whatever station
                // it was made for.
                this.AlarmItems = Storage.Fetch<List<AlarmItem>>("IOAlarmItems");
            }

        }

        /// <summary>
        /// Raised after Save has written the file, on the thread that called Save.
        /// </summary>
        public event EventHandler ConfigSaved;

        public static HardwareServiceConfig Instance { get; private set; }

        /// <summary>
        /// Type initializer: runs once, before Instance is first read, and loads the config through
        /// Init.
        /// </summary>
        static HardwareServiceConfig()
        {
            Storage = new JsonFileStorage()
            {
                FolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"),
            };
            Init();
        }

        private static JsonFileStorage Storage { get; }

        /// <summary>
        /// 初始化报警项
        /// </summary>
        private void InitAlarmItems()
        {
            // Stations 0 and 1 get different cylinder alarms and share only the emergency stop
            // relay M7020, which is also the EmcStop address; any other station number leaves the
            // list empty, and that empty list is what gets saved.
            if (Domain.Instance.WorkStation == 0)
            {
                AlarmItems.Add(new AlarmItem("急停报警", "M7020"));
                AlarmItems.Add(new AlarmItem("工位1阻挡气缸缩回感应报警", "M7002"));
                AlarmItems.Add(new AlarmItem("工位1阻挡气缸伸出感应报警", "M7003"));
                AlarmItems.Add(new AlarmItem("工位1靠位气缸缩回感应报警", "M7006"));
                AlarmItems.Add(new AlarmItem("工位1靠位气缸伸出感应报警", "M7007"));
                AlarmItems.Add(new AlarmItem("工位1定位气缸缩回感应报警", "M7010"));
                AlarmItems.Add(new AlarmItem("工位1定位气缸伸出感应报警", "M7011"));
                AlarmItems.Add(new AlarmItem("工位1定位气缸上升感应报警", "M7014"));
                AlarmItems.Add(new AlarmItem("工位1定位气缸下降感应报警", "M7015"));
                AlarmItems.Add(new AlarmItem("X轴异常报警", "M7016"));
                AlarmItems.Add(new AlarmItem("Y轴异常报警", "M7017"));
                AlarmItems.Add(new AlarmItem("工位1升降气缸下方有料盒不允许气缸下降异常", "M7022"));

            }
            else if (Domain.Instance.WorkStation == 1)
            {
                AlarmItems.Add(new AlarmItem("急停报警", "M7020"));
                AlarmItems.Add(new AlarmItem("门帘上升感应报警", "M7000"));
                AlarmItems.Add(new AlarmItem("门帘下降感应报警", "M7001"));
                AlarmItems.Add(new AlarmItem("工位2阻挡气缸上升感应报警", "M7004"));
                AlarmItems.Add(new AlarmItem("工位2阻挡气缸下降感应报警", "M7005"));
                AlarmItems.Add(new AlarmItem("工位2靠位气缸缩回感应报警", "M7008"));
                AlarmItems.Add(new AlarmItem("工位2靠位气缸伸出感应报警", "M7009"));
                AlarmItems.Add(new AlarmItem("工位2定位气缸缩回感应", "M7012"));
                AlarmItems.Add(new AlarmItem("工位2定位气缸伸出感应", "M7013"));
            }
        }

        public static void Init()
        {
            if (_init)
                return;

            // Replaces the Data folder set in the type initializer, so IOConfig and the alarm-item
            // file check both use Data\Configuration.
            Storage.FolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Configuration");
            // When Fetch returns null a default instance is used; it is not written to disk until
            // Save is called.
            Instance = Storage.Fetch<HardwareServiceConfig>("IOConfig") ?? new HardwareServiceConfig();
            _init = true;
        }

        public void Save()
        {
            // Writes the IOConfig entry; AlarmItems is left out because of JsonIgnore.
            Storage.Save<HardwareServiceConfig>("IOConfig", this);
            OnConfigSaved();
        }

        protected virtual void OnConfigSaved()
        {
            ConfigSaved?.Invoke(this, EventArgs.Empty);
        }

    }

    /// <summary>
    /// Pairs an alarm's display text with its PLC relay address; Newtonsoft can build it through
    /// this constructor because the parameter names match the properties.
    /// </summary>
    public class AlarmItem
    {
        public AlarmItem(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; set; }
        public string Address { get; set; }
    }

    /// <summary>
    /// One camera slot: the PLC register addresses for X and Y plus the coordinate values
    /// themselves, built through its constructor in the same way when read from JSON.
    /// </summary>
    public class CameraPosition
    {
        public string XAddress { get; set; }
        public string YAddress { get; set; }
        public float X { get; set; }
        public float Y { get; set; }

        public CameraPosition(string xAddress, string yAddress, float x, float y)
        {
            XAddress = xAddress;
            YAddress = yAddress;
            X = x;
            Y = y;
        }
    }

}
