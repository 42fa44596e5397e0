/*
 * Shows incoming log messages as a newest-first list of colored rows, and lets the user clear the
 * list, export it to CSV or open one row's text in a message box. The control subscribes to the
 * static ListViewProvider.MessageHandler event when it loads and unsubscribes when its handle is
 * destroyed. Each message is moved onto the control's thread if needed, then rendered under
 * _renderRecordLocker. Before each insert, the oldest rows are trimmed so the list stays within
 * AppConfig.Instance.MaxShowRecord.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using LeBaiTu.Log;

using System;
using System.Windows.Forms;

namespace Keyboard_GAP.App.UI.Controls
{
    public partial class MonitorLog : UserControl
    {
        /// <summary>
        /// Taken around every change to listRecord.Items by clearing, history reload and rendering.
        /// </summary>
        private readonly object _renderRecordLocker = new object();
        /// <summary>
        /// In the code here it is read only by InitHistory, where 1 selects the Success/Warn/Info
        /// level names and any other value selects Error.
        /// </summary>
        public int MonitorLogMode { get; set; }
        public MonitorLog()
        {
            InitializeComponent();
            InitializeMyComponent();
        }
        private void InitializeMyComponent()
        {
            // Removes the sample row the designer adds, so the list starts empty at run time.
            this.listRecord.Items.Clear();
            // DoubleBuffered is protected on Control, so it is set through reflection with
            // NonPublic | Instance to reduce flicker when rows are inserted often.
            this.listRecord.GetType().GetProperty("DoubleBuffered",
                 System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.listRecord, true, null);
        }
        protected override void OnLoad(EventArgs e)
        {
            ListViewProvider.MessageHandler += ListViewProvider_MessageHandler;
            base.OnLoad(e);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The event is static, so without this the provider would keep calling into a control
            // whose handle is gone.
            ListViewProvider.MessageHandler -= ListViewProvider_MessageHandler;
            base.OnHandleDestroyed(e);
        }
        private void ListViewProvider_MessageHandler(object sender, MessageEventArgs e)
        {
            //check
            if (!CheckMessageValid(e)) return;

            //update ui with message
            // Messages also come from worker threads (PLC loops, inspection); the row is inserted on
            // the list's own thread.
            if (InvokeRequired)
            {
                // If the handle does not exist yet, the message is dropped rather than queued.
                if (IsHandleCreated) BeginInvoke(new Action(() => RenderListViewItem(e)));
                return;
            }
            RenderListViewItem(e);
        }

        private void toolMenuItemClear_Click(object sender, EventArgs e)
        {
            lock (_renderRecordLocker)
            {
                listRecord.Items.Clear();
            }
        }
        private void toolMenuItemExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list opens no dialog and writes no file.
                if (listRecord.Items.Count == 0) return;

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    saveFileDialog.Filter = "csv Files|*.csv|All Files|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.DefaultExt = "csv";
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.RestoreDirectory = true;

                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var path = saveFileDialog.FileName;
                        var sb = new System.Text.StringBuilder();
                        // The header row names two columns, matching the title and time sub-items
                        // written below.
                        sb.AppendLine("日志内容,时间");

                        // Each row becomes its sub-item texts, each quoted (inner quotes doubled) and
                        // followed by a comma, in column order: title, then time.
                        foreach (ListViewItem item in listRecord.Items)
                        {
                            string strMessage = string.Empty;
                            foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                            {
                                strMessage += $"\"{subItem.Text.Replace("\"", "\"\"")}\",";
                            }
                            sb.AppendLine(strMessage);
                        }
                        if (sb.Length > 0) System.IO.File.WriteAllText(path, sb.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the console and then rethrown unchanged to the
                // caller.
                Console.WriteLine(ex);
                throw;
            }
        }
        private void listRecord_DoubleClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = listRecord.SelectedItems;
            if (items.Count == 0) return;
            ListViewItem item = items[0];
            string message = string.Empty;
            // Each sub-item is followed by a newline, so the box shows the title on one line and
            // the time on the next.
            foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
            {
                message += $"{subItem.Text}{Environment.NewLine}";
            }
            if (String.IsNullOrEmpty(message)) { return; }
            MessageBox.Show(message, "日志详情", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 消息合法性验证
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool CheckMessageValid(MessageEventArgs message)
        {
            // Accepts every message, so every non-null message reaches rendering.
            return true;
        }

        /// <summary>
        /// Every column except the last is fitted to its content, and the last is given width -2,
        /// which makes it fill the remaining width.
        /// </summary>
        private void ResizeColumnHeaders()
        {
            for (int i = 0; i < listRecord.Columns.Count - 1; i++)
            {
                this.listRecord.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            listRecord.Columns[listRecord.Columns.Count - 1].Width = -2;
        }

        private void InitHistory()
        {
            try
            {
                lock (_renderRecordLocker)
                {
                    string[] levels = MonitorLogMode == 1 ? new string[] { "Success", "Warn", "Info" } : new string[] { "Error" };
                    this.listRecord.SuspendLayout();
                    listRecord.Items.Clear();
                    this.listRecord.ResumeLayout(false);
                    ResizeColumnHeaders();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the control's thread; a null message is ignored.
        /// </summary>
        private void RenderListViewItem(MessageEventArgs message)
        {
            if (message == null) return;
            try
            {
                lock (_renderRecordLocker)
                {
                    this.listRecord.SuspendLayout();
                    // Trims before inserting, so after the insert the row count equals
                    // MaxShowRecord at most.
                    RemoveListViewItem();
                    // The time column shows only the 24-hour time of day, not the date.
                    var items = new[] { message.Title, message.MessageTime.ToString("HH:mm:ss") };
                    // Only the second color of the pair is used, as the row's text color on the
                    // Window background.
                    var style = GetListViewItemStyle(message.Type.ToString());

                    ListViewItem item = new ListViewItem(items, -1, style.Item2, System.Drawing.SystemColors.Window, null);
                    item.Tag = item;
                    item.UseItemStyleForSubItems = true;
                    // Index 0 puts the newest message at the top.
                    listRecord.Items.Insert(0, item);

                    this.listRecord.ResumeLayout();

                    ResizeColumnHeaders();
                }
            }
            catch (Exception ex)
            {
                // The row is lost from the list, so the message goes to the log file with the cause.
                LoggerHelper.Error("日志显示失败：" + message.Title, ex);
            }
        }

        private (System.Drawing.Color, System.Drawing.Color) GetListViewItemStyle(string type)
        {
            // Matching ignores case, so "Warn" and "WARN" both give Goldenrod; any other name
            // falls to the default pair, whose second color is white.
            switch (type.ToLower())
            {
                case "success":
                    return (System.Drawing.Color.White, System.Drawing.Color.Green);

                case "error":
                    return (System.Drawing.Color.White, System.Drawing.Color.Brown);

                case "warn":
                    return (System.Drawing.Color.White, System.Drawing.Color.Goldenrod);

                case "info":
                    return (System.Drawing.Color.White, System.Drawing.Color.DodgerBlue);

                default:
                    return (System.Drawing.Color.Black, System.Drawing.Color.White);
            }
        }

        private void RemoveListViewItem()
        {
            // A value of zero or less turns trimming off.
            var maxShow = AppConfig.Instance.MaxShowRecord;
            if (maxShow <= 0 || listRecord.Items.Count < maxShow) return;

            // The loop removes Count - maxShow + 1 rows from the bottom. For example, with 105
            // rows and maxShow 100, i runs from 105 down to 100, removing 6 rows and leaving 99,
            // so the coming insert makes 100.
            for (var i = listRecord.Items.Count; i >= maxShow; i--)
            {
                listRecord.Items.RemoveAt(listRecord.Items.Count - 1);
            }
        }
    }
}
