using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using System;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// The current recipe and the automatic inspection cycle.
    /// </summary>
    public partial class Domain
    {
        public GapInspector GapInspector { get; } = new GapInspector();

        /// <summary>
        /// Selects the recipe chosen last (AppConfig.MaterialName) again.
        /// </summary>
        private void InitInspection()
        {
            var name = AppConfig.Instance.MaterialName;
            if (string.IsNullOrEmpty(name) || !Material.ProjectManager.Instance.Exist(name)) return;
            try
            {
                SelectMaterial(name);
            }
            catch (Exception ex)
            {
                MessageCenter.Instance.Send($"载入机种{name}失败:{ex.Message}", MessageType.Error);
            }
        }

        private void CleanInspection()
        {
            GapInspector.Stop();
            CurrentMaterial?.Dispose();
        }
    }
}
