using Keyboard_GAP.App.UI.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// The main window: title bar on top, the message log filling the rest.
    /// </summary>
    public class FormMain : Form
    {
        public FormMain()
        {
            Text = "Keyboard_GAP";
            Width = 1024;
            Height = 700;
            MonitorLog = new MonitorLog { Dock = DockStyle.Fill };
            Titlebar = new Titlebar { Dock = DockStyle.Top };
            MaterialBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            MaterialBox.DropDown += (_, _) => ListMaterials();
            MaterialBox.SelectionChangeCommitted += (_, _) => SelectMaterial();
            ListMaterials();
            Controls.Add(MonitorLog);
            Controls.Add(MaterialBox);
            Controls.Add(Titlebar);
        }

        /// <summary>
        /// 机种配方列表，选中的由 Domain 载入为当前配方
        /// </summary>
        public ComboBox MaterialBox { get; }

        private void ListMaterials()
        {
            var selected = MaterialBox.SelectedItem;
            MaterialBox.Items.Clear();
            MaterialBox.Items.AddRange(Material.ProjectManager.Instance.GetProjectList().Select(x => (object)x.Name).ToArray());
            if (selected != null && MaterialBox.Items.Contains(selected)) MaterialBox.SelectedItem = selected;
        }

        private void SelectMaterial()
        {
            try
            {
                Domain.Instance.SelectMaterial((string)MaterialBox.SelectedItem);
            }
            catch (Exception e)
            {
                MessageBox.Show($"载入机种失败：{e.Message}");
            }
        }

        public Titlebar Titlebar { get; }
        public MonitorLog MonitorLog { get; }
    }
}
