/*
 * Builds the main window in code and wires it to the Domain singleton. The toolbar starts and
 * stops inspection, runs camera calibration and opens the template editor, a combo box selects the
 * active material recipe, and the status strip shows the PLC state and last verdict. Hardware and
 * inspector events are subscribed in the constructor and removed on FormClosed. Handlers that may
 * run off the UI thread marshal with BeginInvoke. Results and errors are reported through
 * MessageCenter.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Material;
using Keyboard_GAP.App.UI.Controls;
using Keyboard_GAP.Framework.Authorization;
using Keyboard_GAP.Framework.WindowsForms;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI
{
    /// <summary>
    /// The main window: title bar on top, the message log filling the rest, the PLC state at the bottom.
    /// </summary>
    public class FormMain : Form
    {
        public FormMain()
        {
            Text = "Keyboard_GAP";
            Width = 1024;
            Height = 700;
            MonitorLog = new MonitorLog { Dock = DockStyle.Fill };
            Titlebar = new Titlebar { Dock = DockStyle.Top, Title = "Keyboard_GAP" };
            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(PlcStatus);
            statusStrip.Items.Add(Verdict);
            InspectButton = new ToolStripButton("启动检测");
            InspectButton.Click += (_, _) => ToggleInspection();
            CalibrateButton = new ToolStripButton("相机标定");
            CalibrateButton.Click += async (_, _) => await Calibrate();
            CalibrationProgressBar = new ToolStripProgressBar();
            TemplateButton = new ToolStripButton("编辑模板");
            TemplateButton.Click += (_, _) => EditTemplate();
            MaterialBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            MaterialBox.DropDown += (_, _) => ListMaterials();
            MaterialBox.SelectionChangeCommitted += (_, _) => SelectMaterial();
            // Filling the list once at start preselects the current material's name if Domain
            // already has one.
            ListMaterials();
            // WinForms docks the last-added control first, so this order puts the status strip at
            // the bottom, the title bar topmost, then the toolbar, then the material box, and lets
            // the log fill the remainder.
            Controls.Add(MonitorLog);
            Controls.Add(MaterialBox);
            // Mono's ToolStrip(items) constructor shows no items: they are added afterwards.
            var toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.AddRange(new ToolStripItem[] { InspectButton, CalibrateButton, CalibrationProgressBar, TemplateButton });
            Controls.Add(toolStrip);
            Controls.Add(Titlebar);
            Controls.Add(statusStrip);

            // Without a Domain or hardware service, the form still opens and the PLC label shows a
            // dash.
            var hardware = Domain.Instance?.HardwareService;
            if (hardware != null)
            {
                hardware.DeviceStatusChanged += HardwareStatusChanged;
                hardware.EmcStopButtonPressed += EmcStopButtonPressed;
                hardware.EmcStopButtonReleased += EmcStopButtonReleased;
                hardware.AlarmTrigger += AlarmTrigger;
                hardware.AlarmTriggerReleased += AlarmTriggerReleased;
                // Handlers are removed on close, so the hardware service reached through Domain
                // keeps no reference to the closed form.
                FormClosed += (s, e) =>
                {
                    hardware.DeviceStatusChanged -= HardwareStatusChanged;
                    hardware.EmcStopButtonPressed -= EmcStopButtonPressed;
                    hardware.EmcStopButtonReleased -= EmcStopButtonReleased;
                    hardware.AlarmTrigger -= AlarmTrigger;
                    hardware.AlarmTriggerReleased -= AlarmTriggerReleased;
                };
            }
            ShowPlcStatus();

            var inspector = Domain.Instance?.GapInspector;
            if (inspector != null)
            {
                inspector.Inspected += Inspector_Inspected;
                FormClosed += (s, e) => inspector.Inspected -= Inspector_Inspected;
            }
        }

        public ToolStripButton InspectButton { get; }

        /// <summary>
        /// The last unit's serial number and verdict.
        /// </summary>
        public ToolStripStatusLabel Verdict { get; } = new ToolStripStatusLabel();

        /// <summary>
        /// 启动或停止自动检测
        /// </summary>
        public void ToggleInspection()
        {
            var inspector = Domain.Instance.GapInspector;
            if (inspector.IsRunning) inspector.Stop();
            else inspector.Start();
            // The text is read from IsRunning after Start or Stop, so it shows the state the
            // inspector actually reached.
            InspectButton.Text = inspector.IsRunning ? "停止检测" : "启动检测";
        }

        private void Inspector_Inspected(object sender, ResultSet resultSet)
        {
            // The sender is cast to GapInspector to read LastPassed.
            var text = $"{resultSet.SerialNumber}: {(((GapInspector)sender).LastPassed ? "PASS" : "FAIL")}";
            // The update goes through BeginInvoke once the handle exists; before that the label is
            // set directly.
            if (IsHandleCreated) BeginInvoke(new Action(() => Verdict.Text = text));
            else Verdict.Text = text;
        }

        public ToolStripButton CalibrateButton { get; }
        public ToolStripProgressBar CalibrationProgressBar { get; }

        /// <summary>
        /// Non-null only while a run is in progress. This is how Calibrate tells a start press from
        /// a cancel press.
        /// </summary>
        private CalibrationModel _calibrationModel;
        /// <summary>
        /// Set by a cancel press, so the finished run is reported as failed and nothing is saved.
        /// </summary>
        private bool _calibrationCanceled;

        /// <summary>
        /// 相机标定：按标定数据的采图位置拍标定板，识别二维码，计算像素尺寸并保存；标定中再按一次取消
        /// </summary>
        public async Task Calibrate()
        {
            // A second press only requests cancellation and returns; the running call does the
            // cleanup in its finally block.
            if (_calibrationModel != null)
            {
                _calibrationCanceled = true;
                _calibrationModel.Cancel();
                return;
            }

            var domain = Domain.Instance;
            var ready = domain.CameraSliceImageFetcher.CheckReady();
            if (!ready.Success)
            {
                MessageCenter.Instance.Send($"标定失败：{ready.Message}", MessageType.Error);
                return;
            }

            using (var model = new CalibrationModel(domain.CalibrationData) { Fetcher = domain.CameraSliceImageFetcher })
            using (new ProgressBinder(CalibrationProgressBar, model))
            {
                model.Build();
                // Build must come first, because its Items and YPosition are what get written to
                // the hardware as fetch positions.
                domain.HardwareService.WriteFetchPosition(model.Items, model.YPosition);
                _calibrationModel = model;
                _calibrationCanceled = false;
                CalibrateButton.Text = "停止标定";
                try
                {
                    model.Start();
                    // Waiting on a pool thread keeps the UI thread free to take the cancel press.
                    await Task.Run(() => model.WaitForStop());
                }
                catch (AggregateException)
                {
                    // A cancel before the run got going ends its task as cancelled.
                }
                finally
                {
                    // The finally block always releases the fetcher and restores the button, even
                    // after a failure or cancel.
                    domain.CameraSliceImageFetcher.CompleteFetching();
                    _calibrationModel = null;
                    CalibrateButton.Text = "相机标定";
                }

                // Failed positions are numbered from one; for example, an item with Index 2
                // appears as 位置3 with its error. The list is appended on success and failure
                // alike.
                var failed = model.Items.Where(d => !d.IsCalibrated).Select(d => $"位置{d.Index + 1}:{d.Error}").ToArray();
                // Because of short-circuiting, CalcPixelSize never runs after a cancel. A false
                // result from it also takes the failure branch, so nothing is saved.
                if (!_calibrationCanceled && model.CalcPixelSize())
                {
                    domain.SaveCalibrationData();
                    MessageCenter.Instance.Send($"标定完成，像素尺寸{domain.CalibrationData.PixelSize}mm {string.Join(" ", failed)}", MessageType.Success);
                }
                else
                {
                    MessageCenter.Instance.Send($"标定失败 {string.Join(" ", failed)}", MessageType.Error);
                }
            }
        }

        public ToolStripButton TemplateButton { get; }

        /// <summary>
        /// 编辑模板：提示框中选模板配方（或输入新名称）并输入密码
        /// </summary>
        private void EditTemplate()
        {
            using (var prompt = new Form { Text = "编辑模板", Width = 300, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                var names = new ComboBox { Dock = DockStyle.Top };
                names.Items.AddRange(TemplateManager.Instance.GetProjectList().Select(x => (object)x.Name).ToArray());
                var password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
                var ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                // With reverse dock order, the name box ends up above the password box and the
                // button sits at the bottom.
                prompt.Controls.AddRange(new Control[] { password, names, ok });
                prompt.AcceptButton = ok;
                if (prompt.ShowDialog(this) == DialogResult.OK) EditTemplate(names.Text, password.Text);
            }
        }

        /// <summary>
        /// 密码正确时在 FormTemplateEdit 中编辑模板配方 name（没有则新建），确定后保存；取消时丢弃改动（下次从文件重新载入）。
        /// 管理员密码另显示高级参数。
        /// </summary>
        public bool EditTemplate(string name, string password)
        {
            // The admin result decides whether the editor shows advanced parameters. A password
            // that is neither admin nor normal stops here.
            var admin = PasswordManager.CheckAdmin(password);
            if (!admin && !PasswordManager.CheckNormal(password))
            {
                MessageCenter.Instance.Send("密码错误", MessageType.Error);
                return false;
            }
            // A blank name is rejected after the password check, returning false without a
            // message.
            if (string.IsNullOrWhiteSpace(name)) return false;

            var manager = TemplateManager.Instance;
            using (var template = manager.Exist(name) ? manager.LoadProject(name) : manager.NewProject(name))
            using (var form = new FormTemplateEdit(template, admin))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return false;
                template.Save();
                MessageCenter.Instance.Send($"模板 {name} 已保存", MessageType.Success);
                return true;
            }
        }

        /// <summary>
        /// 机种配方列表，选中的由 Domain 载入为当前配方
        /// </summary>
        public ComboBox MaterialBox { get; }

        private void ListMaterials()
        {
            // The selection survives a refresh, falling back to Domain's current material on the
            // first fill. It is restored only if that name is still listed.
            var selected = MaterialBox.SelectedItem ?? Domain.Instance?.CurrentMaterial?.Name;
            MaterialBox.Items.Clear();
            // Recipes come from ProjectManager, a different list from the TemplateManager
            // templates offered by EditTemplate.
            MaterialBox.Items.AddRange(Material.ProjectManager.Instance.GetProjectList().Select(x => (object)x.Name).ToArray());
            if (selected != null && MaterialBox.Items.Contains(selected)) MaterialBox.SelectedItem = selected;
        }

        private void SelectMaterial()
        {
            try
            {
                // If loading fails, the box still shows the newly chosen name.
                Domain.Instance.SelectMaterial((string)MaterialBox.SelectedItem);
            }
            catch (Exception e)
            {
                MessageBox.Show($"载入机种失败：{e.Message}");
            }
        }

        public Titlebar Titlebar { get; }
        public MonitorLog MonitorLog { get; }

        /// <summary>
        /// PLC connection and DeviceStatus.
        /// </summary>
        public ToolStripStatusLabel PlcStatus { get; } = new ToolStripStatusLabel();

        private void HardwareStatusChanged(object sender, EventArgs e)
        {
            // Changes before the handle exists are dropped; the constructor has already shown the
            // initial state.
            if (IsHandleCreated) BeginInvoke(new Action(ShowPlcStatus));
        }

        private void EmcStopButtonPressed(object sender, EventArgs e) => MessageCenter.Instance.Send("急停：设备停止", MessageType.Error);

        private void EmcStopButtonReleased(object sender, EventArgs e) => MessageCenter.Instance.Send("急停解除：设备复位", MessageType.Warn);

        private void AlarmTrigger(object sender, string alarm) => MessageCenter.Instance.Send($"设备报警：{alarm}", MessageType.Error);

        private void AlarmTriggerReleased(object sender, string alarm) => MessageCenter.Instance.Send($"报警解除：{alarm}", MessageType.Warn);

        private void ShowPlcStatus()
        {
            var hardware = Domain.Instance?.HardwareService;
            PlcStatus.Text = hardware == null ? "PLC: -" : $"PLC: {(hardware.Connected ? "已连接" : "未连接")} {hardware.DeviceStatus}";
        }
    }
}
