namespace BriviBex.ChatUI
{
    partial class UC_Editor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Stop();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wbEditor = new System.Windows.Forms.WebBrowser();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // wbEditor
            // 
            this.wbEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbEditor.Location = new System.Drawing.Point(0, 0);
            this.wbEditor.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbEditor.Name = "wbEditor";
            this.wbEditor.ScriptErrorsSuppressed = true;
            this.wbEditor.Size = new System.Drawing.Size(400, 128);
            this.wbEditor.TabIndex = 0;
            // 
            // timer
            // 
            this.timer.Interval = 100;
            // 
            // UC_Editor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.wbEditor);
            this.Name = "UC_Editor";
            this.Size = new System.Drawing.Size(400, 128);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbEditor;
        private System.Windows.Forms.Timer timer;
    }
}
