using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using Newtonsoft.Json;
using System;
using System.IO;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// The program's settings, read from Config\AppConfig.json beside the program. A member missing
    /// from the file keeps its default.
    /// </summary>
    public class AppConfig
    {
        private static readonly JsonFileStorage Storage = new JsonFileStorage
        {
            FolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"),
        };

        private static AppConfig _instance;

        public static AppConfig Instance => _instance ??= Load();

        public static AppConfig Load() => _instance = Storage.Fetch<AppConfig>(nameof(AppConfig)) ?? new AppConfig();

        public void Save() => Storage.Save(nameof(AppConfig), this);

        // Station
        public int WorkStation { get; set; }
        public string MachineId { get; set; } = "KB-GAP-01";
        public string MachineName { get; set; } = "KBGAP";
        public string Line { get; set; } = "L01";
        public string LineName { get; set; } = "L01";

        // The recipe chosen last
        public string MaterialName { get; set; } = "";

        // Inspections switched on
        public bool CharacterEnabled { get; set; } = true;
        public bool LabelEnabled { get; set; } = true;
        public bool MorePostsInspect { get; set; }

        // Label and legend matching
        public bool UseUnificationParameter { get; set; }
        public float MaxOffsetDistance { get; set; } = 2f;
        public float MaxRotationAngle { get; set; } = 3f;
        public float MorePostsMatchRate { get; set; } = 0.8f;
        public float DetailMinMatchRate { get; set; } = 0.8f;
        public int DetailThresh { get; set; } = 60;
        public int InspectRadius { get; set; } = 2;
        public int KeyMatchInflect { get; set; } = 5;
        public int KeyMatchBlurRadius { get; set; }
        public int KeyMatchAcc { get; set; } = 2;

        // Results
        public string HistoryPath { get; set; } = "History";
        public string ATELogPath { get; set; } = "ATELog";
        public string ATELogPath2 { get; set; } = "";

        // Barcode TCP server and MES
        public TcpConfig TcpConfig { get; set; } = new TcpConfig();
        public bool KeyInfoViewEnabled { get; set; }

        // Hardware: TRST light controller (UDP), and offline debugging without PLC or motion card
        public string TrstLightIp { get; set; } = "192.168.0.208";
        public int TrstLightPort { get; set; } = 3205;
        public bool DebugOffline { get; set; }

        // Cameras: none listed means every camera found
        public CameraInfo[] Cameras { get; set; } = new CameraInfo[0];

        // Display
        public int MaxShowRecord { get; set; } = 500;
    }
}
