/*
 * Keeps a set of toolbar buttons in step with the tool selected on an EasyCanvas canvas. Bind adds
 * a button and tool pair to an observable list whose add and remove events attach and detach the
 * Click handler. Clicking a button selects its tool or goes back to the previous one, and the
 * canvas's SelectedToolChanged event then sets each button's Checked state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Keyboard_GAP.App.Core.Common;
using LeBaiTu.EasyCanvas;

namespace Keyboard_GAP.Framework.WindowsForms
{
    public class ToolButtonBinder : IDisposable
    {
        /// <summary>
        ///     绑定的画布对象
        /// </summary>
        private readonly Canvas _canvas;

        /// <summary>
        /// The canvas tool that was current before a click last picked a bound tool; one value is
        /// shared by all buttons.
        /// </summary>
        private string _toolName;

        /// <summary>
        ///     绑定列表
        /// </summary>
        private readonly SimpleObservableList<BindItem> _mappings = new SimpleObservableList<BindItem>();

        /// <summary>
        ///     按钮绑定
        /// </summary>
        /// <param name="canvas"></param>
        public ToolButtonBinder(Canvas canvas)
        {
            _canvas = canvas;
            _mappings.ItemAdded += (sender, item) => { item.Button.Click += CheckBoxClick; };
            _mappings.ItemRemoved += (sender, item) => { item.Button.Click -= CheckBoxClick; };

            _canvas.SelectedToolChanged += SelectedToolChanged;
        }

        /// <summary>
        ///     按钮的点击处理逻辑
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void CheckBoxClick(object sender, EventArgs e)
        {
            var button = sender as ToolStripButton;
            if (button == null) return;
            // When the handler sees the button checked, the canvas goes back to the remembered
            // tool; otherwise the current tool is remembered and the button's tool is selected.
            // For example, with Pan current, clicking the unchecked Rect button stores Pan and
            // selects Rect, which gets checked when the canvas raises SelectedToolChanged;
            // clicking it again while checked selects Pan and unchecks it.
            if (button.Checked)
            {
                _canvas.SelectTool(_toolName);
            }
            else
            {
                var item = _mappings.FirstOrDefault(d => d.Button.Equals(button));
                // Leaves early if this button's tool is already the canvas's current tool.
                if (item?.ToolName != null && item.ToolName.Equals(_canvas.SelectedTool?.Name)) return;
                _toolName = _canvas.SelectedTool?.Name;
                _canvas.SelectTool(item?.ToolName);
            }
        }

        /// <summary>
        /// 绑定按钮
        /// </summary>
        /// <param name="button"></param>
        /// <param name="toolName"></param>
        public void Bind(ToolStripButton button, string toolName)
        {
            _mappings.Add(new BindItem { Button = button, ToolName = toolName });
        }

        /// <summary>
        /// 解绑按钮
        /// </summary>
        /// <param name="button"></param>
        public void Unbind(ToolStripButton button)
        {
            // ToArray takes a snapshot of the matches, so removing them does not change the
            // sequence being enumerated; every binding of the button is removed.
            foreach (BindItem item in _mappings.Where(d => d.Button.Equals(button)).ToArray())
            {
                _mappings.Remove(item);
            }
        }

        /// <summary>
        /// 画布工具选取工具发生改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void SelectedToolChanged(Object sender, EventArgs e)
        {
            foreach (BindItem bindItem in _mappings)
            {
                // A button is checked only if its tool name equals the selected tool's name, so
                // with no tool selected all buttons are unchecked.
                bindItem.Button.Checked = bindItem.ToolName.Equals(_canvas.SelectedTool?.Name);
            }
        }

        /// <summary>
        /// 绑定项
        /// </summary>
        private class BindItem
        {
            /// <summary>
            /// 按钮
            /// </summary>
            public ToolStripButton Button;

            /// <summary>
            /// 工具名
            /// </summary>
            public string ToolName;
        }

        /// <summary>
        /// 析构操作
        /// </summary>
        public void Dispose()
        {
            _canvas.SelectedToolChanged -= SelectedToolChanged;
            _mappings.Clear();
        }
    }
}
