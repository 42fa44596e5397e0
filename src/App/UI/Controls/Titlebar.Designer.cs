namespace Keyboard_GAP.App.UI.Controls
{
    partial class Titlebar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Titlebar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(133)))), ((int)(((byte)(228)))));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Titlebar";
            this.Size = new System.Drawing.Size(1048, 36);
            this.DoubleClick += new System.EventHandler(this.Titlebar_DoubleClick);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
