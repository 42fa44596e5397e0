using Keyboard_GAP.App.Core;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// The program's root: creates its services in Init and releases them in Clean.
    /// </summary>
    public partial class Domain
    {
        public static Domain Instance { get; private set; }

        /// <summary>
        /// A previous instance is cleaned first, so its PLC polling never runs beside the new one's.
        /// </summary>
        public static void Init()
        {
            Clean();
            Instance = new Domain();
            AppConfig.Load();
            Instance.InitHardware();
            Instance.InitCamera();
            // 多贴检测的特征库登记在本实例的 CharactorMatch 中
            Material.TemplateManager.Instance.LoadFeature();
            Instance.InitInspection();
        }

        public static void Clean()
        {
            Instance?.CleanInspection();
            Instance?.CleanHardware();
            Instance?.CleanCamera();
            Instance = null;
        }
    }
}
