namespace BriviBex
{
    partial class frmChatLogs
    {
        private System.Windows.Forms.DateTimePicker dtpForLogs;
        private System.Windows.Forms.ToolStrip tsPager;
        private System.Windows.Forms.ToolStripButton tsbFist;
        private System.Windows.Forms.ToolStripButton tsbPrevious;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox tsPageIndex;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbLast;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private System.Windows.Forms.WebBrowser htmlChatLogs;
        private System.Windows.Forms.WebBrowser htmlLoad;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cmCopy;
        private System.Windows.Forms.ToolStripMenuItem cmSelectAll;

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChatLogs));
            this.dtpForLogs = new System.Windows.Forms.DateTimePicker();
            this.tsPager = new System.Windows.Forms.ToolStrip();
            this.tsbFist = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tsbLast = new System.Windows.Forms.ToolStripButton();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.htmlChatLogs = new System.Windows.Forms.WebBrowser();
            this.htmlLoad = new System.Windows.Forms.WebBrowser();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpForLogs
            // 
            this.dtpForLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpForLogs.Checked = false;
            this.dtpForLogs.Location = new System.Drawing.Point(12, 411);
            this.dtpForLogs.Name = "dtpForLogs";
            this.dtpForLogs.ShowCheckBox = true;
            this.dtpForLogs.Size = new System.Drawing.Size(124, 21);
            this.dtpForLogs.TabIndex = 32;
            this.dtpForLogs.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // tsPager
            // 
            this.tsPager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsPager.AutoSize = false;
            this.tsPager.BackColor = System.Drawing.Color.Transparent;
            this.tsPager.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPager.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFist,
            this.tsbPrevious,
            this.toolStripLabel3,
            this.tsPageIndex,
            this.toolStripLabel4,
            this.tsbNext,
            this.tsbLast});
            this.tsPager.Location = new System.Drawing.Point(140, 411);
            this.tsPager.Name = "tsPager";
            this.tsPager.Size = new System.Drawing.Size(347, 25);
            this.tsPager.TabIndex = 33;
            this.tsPager.Paint += new System.Windows.Forms.PaintEventHandler(this.tsPager_Paint);
            // 
            // tsbFist
            // 
            this.tsbFist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFist.Image = ((System.Drawing.Image)(resources.GetObject("tsbFist.Image")));
            this.tsbFist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFist.Name = "tsbFist";
            this.tsbFist.Size = new System.Drawing.Size(33, 22);
            this.tsbFist.Text = "首页";
            this.tsbFist.Click += new System.EventHandler(this.tsbFist_Click);
            // 
            // tsbPrevious
            // 
            this.tsbPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrevious.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevious.Image")));
            this.tsbPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevious.Name = "tsbPrevious";
            this.tsbPrevious.Size = new System.Drawing.Size(45, 22);
            this.tsbPrevious.Text = "上一页";
            this.tsbPrevious.Click += new System.EventHandler(this.tsbPrevious_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel3.Text = "第";
            // 
            // tsPageIndex
            // 
            this.tsPageIndex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(228)))));
            this.tsPageIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsPageIndex.Name = "tsPageIndex";
            this.tsPageIndex.ReadOnly = true;
            this.tsPageIndex.Size = new System.Drawing.Size(25, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel4.Text = "页";
            // 
            // tsbNext
            // 
            this.tsbNext.BackColor = System.Drawing.Color.Transparent;
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbNext.Image")));
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(45, 22);
            this.tsbNext.Text = "下一页";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // tsbLast
            // 
            this.tsbLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLast.Image = ((System.Drawing.Image)(resources.GetObject("tsbLast.Image")));
            this.tsbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLast.Name = "tsbLast";
            this.tsbLast.Size = new System.Drawing.Size(33, 22);
            this.tsbLast.Text = "尾页";
            this.tsbLast.Click += new System.EventHandler(this.tsbLast_Click);
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(20, 10);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 35;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(45, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(0, 12);
            this.lblTitle.TabIndex = 34;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.Location = new System.Drawing.Point(494, 412);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "关 闭";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // htmlChatLogs
            // 
            this.htmlChatLogs.AllowNavigation = false;
            this.htmlChatLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlChatLogs.Location = new System.Drawing.Point(7, 57);
            this.htmlChatLogs.MinimumSize = new System.Drawing.Size(20, 20);
            this.htmlChatLogs.Name = "htmlChatLogs";
            this.htmlChatLogs.ScriptErrorsSuppressed = true;
            this.htmlChatLogs.Size = new System.Drawing.Size(572, 348);
            this.htmlChatLogs.TabIndex = 37;
            this.htmlChatLogs.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlChatLogs_DocumentCompleted);
            // 
            // htmlLoad
            // 
            this.htmlLoad.Location = new System.Drawing.Point(392, 57);
            this.htmlLoad.MinimumSize = new System.Drawing.Size(20, 20);
            this.htmlLoad.Name = "htmlLoad";
            this.htmlLoad.ScriptErrorsSuppressed = true;
            this.htmlLoad.Size = new System.Drawing.Size(151, 162);
            this.htmlLoad.TabIndex = 38;
            this.htmlLoad.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlLoad_DocumentCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmCopy,
            this.cmSelectAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 70);
            // 
            // cmCopy
            // 
            this.cmCopy.Name = "cmCopy";
            this.cmCopy.ShortcutKeyDisplayString = "";
            this.cmCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.cmCopy.ShowShortcutKeys = false;
            this.cmCopy.Size = new System.Drawing.Size(152, 22);
            this.cmCopy.Text = "复制(C)";
            this.cmCopy.Click += new System.EventHandler(this.cmCopy_Click);
            // 
            // cmSelectAll
            // 
            this.cmSelectAll.Name = "cmSelectAll";
            this.cmSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.cmSelectAll.ShowShortcutKeys = false;
            this.cmSelectAll.Size = new System.Drawing.Size(152, 22);
            this.cmSelectAll.Text = "全选(A)";
            this.cmSelectAll.Click += new System.EventHandler(this.cmSelectAll_Click);
            // 
            // frmChatLogs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(586, 446);
            this.Controls.Add(this.htmlChatLogs);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpForLogs);
            this.Controls.Add(this.tsPager);
            this.Controls.Add(this.htmlLoad);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChatLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmChatLogs_Load);
            this.Controls.SetChildIndex(this.htmlLoad, 0);
            this.Controls.SetChildIndex(this.tsPager, 0);
            this.Controls.SetChildIndex(this.dtpForLogs, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.htmlChatLogs, 0);
            this.tsPager.ResumeLayout(false);
            this.tsPager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
