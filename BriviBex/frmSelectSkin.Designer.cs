namespace BriviBex
{
    partial class frmSelectSkin
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectSkin));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsb1 = new System.Windows.Forms.ToolStripButton();
            this.tsb2 = new System.Windows.Forms.ToolStripButton();
            this.tsb3 = new System.Windows.Forms.ToolStripButton();
            this.tsb4 = new System.Windows.Forms.ToolStripButton();
            this.tsb5 = new System.Windows.Forms.ToolStripButton();
            this.tsb6 = new System.Windows.Forms.ToolStripButton();
            this.tsb7 = new System.Windows.Forms.ToolStripButton();
            this.tsb8 = new System.Windows.Forms.ToolStripButton();
            this.tsb9 = new System.Windows.Forms.ToolStripButton();
            this.tsb10 = new System.Windows.Forms.ToolStripButton();
            this.tsb11 = new System.Windows.Forms.ToolStripButton();
            this.tsb12 = new System.Windows.Forms.ToolStripButton();
            this.tsb13 = new System.Windows.Forms.ToolStripButton();
            this.tsb14 = new System.Windows.Forms.ToolStripButton();
            this.tsb15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripColor = new System.Windows.Forms.ToolStrip();
            this.tsbColor1 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor2 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor3 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor4 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor5 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor6 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor7 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor8 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor9 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor10 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor11 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor12 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor13 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor14 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor15 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor16 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor17 = new System.Windows.Forms.ToolStripButton();
            this.tsbColor18 = new System.Windows.Forms.ToolStripButton();
            this.pnlSkinBack = new System.Windows.Forms.Panel();
            this.pnlColorBack = new System.Windows.Forms.Panel();
            this.picNext = new System.Windows.Forms.PictureBox();
            this.picPrevious = new System.Windows.Forms.PictureBox();
            this.toolStrip.SuspendLayout();
            this.toolStripColor.SuspendLayout();
            this.pnlSkinBack.SuspendLayout();
            this.pnlColorBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb1,
            this.tsb2,
            this.tsb3,
            this.tsb4,
            this.tsb5,
            this.tsb6,
            this.tsb7,
            this.tsb8,
            this.tsb9,
            this.tsb10,
            this.tsb11,
            this.tsb12,
            this.tsb13,
            this.tsb14,
            this.tsb15});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(223, 145);
            this.toolStrip.TabIndex = 74;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsb1
            // 
            this.tsb1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb1.Image = ((System.Drawing.Image)(resources.GetObject("tsb1.Image")));
            this.tsb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb1.Name = "tsb1";
            this.tsb1.Size = new System.Drawing.Size(44, 44);
            this.tsb1.Text = "默认风格";
            this.tsb1.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb2
            // 
            this.tsb2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb2.Image = ((System.Drawing.Image)(resources.GetObject("tsb2.Image")));
            this.tsb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb2.Name = "tsb2";
            this.tsb2.Size = new System.Drawing.Size(44, 44);
            this.tsb2.Text = "海洋";
            this.tsb2.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb3
            // 
            this.tsb3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb3.Image = ((System.Drawing.Image)(resources.GetObject("tsb3.Image")));
            this.tsb3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb3.Name = "tsb3";
            this.tsb3.Size = new System.Drawing.Size(44, 44);
            this.tsb3.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb4
            // 
            this.tsb4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb4.Image = ((System.Drawing.Image)(resources.GetObject("tsb4.Image")));
            this.tsb4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb4.Name = "tsb4";
            this.tsb4.Size = new System.Drawing.Size(44, 44);
            this.tsb4.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb5
            // 
            this.tsb5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb5.Image = ((System.Drawing.Image)(resources.GetObject("tsb5.Image")));
            this.tsb5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb5.Name = "tsb5";
            this.tsb5.Size = new System.Drawing.Size(44, 44);
            this.tsb5.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb6
            // 
            this.tsb6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb6.Image = ((System.Drawing.Image)(resources.GetObject("tsb6.Image")));
            this.tsb6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb6.Name = "tsb6";
            this.tsb6.Size = new System.Drawing.Size(44, 44);
            this.tsb6.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb7
            // 
            this.tsb7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb7.Image = ((System.Drawing.Image)(resources.GetObject("tsb7.Image")));
            this.tsb7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb7.Name = "tsb7";
            this.tsb7.Size = new System.Drawing.Size(44, 44);
            this.tsb7.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb8
            // 
            this.tsb8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb8.Image = ((System.Drawing.Image)(resources.GetObject("tsb8.Image")));
            this.tsb8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb8.Name = "tsb8";
            this.tsb8.Size = new System.Drawing.Size(44, 44);
            this.tsb8.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb9
            // 
            this.tsb9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb9.Image = ((System.Drawing.Image)(resources.GetObject("tsb9.Image")));
            this.tsb9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb9.Name = "tsb9";
            this.tsb9.Size = new System.Drawing.Size(44, 44);
            this.tsb9.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb10
            // 
            this.tsb10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb10.Image = ((System.Drawing.Image)(resources.GetObject("tsb10.Image")));
            this.tsb10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb10.Name = "tsb10";
            this.tsb10.Size = new System.Drawing.Size(44, 44);
            this.tsb10.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb11
            // 
            this.tsb11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb11.Image = ((System.Drawing.Image)(resources.GetObject("tsb11.Image")));
            this.tsb11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb11.Name = "tsb11";
            this.tsb11.Size = new System.Drawing.Size(44, 44);
            this.tsb11.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb12
            // 
            this.tsb12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb12.Image = ((System.Drawing.Image)(resources.GetObject("tsb12.Image")));
            this.tsb12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb12.Name = "tsb12";
            this.tsb12.Size = new System.Drawing.Size(44, 44);
            this.tsb12.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb13
            // 
            this.tsb13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb13.Image = ((System.Drawing.Image)(resources.GetObject("tsb13.Image")));
            this.tsb13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb13.Name = "tsb13";
            this.tsb13.Size = new System.Drawing.Size(44, 44);
            this.tsb13.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb14
            // 
            this.tsb14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb14.Image = ((System.Drawing.Image)(resources.GetObject("tsb14.Image")));
            this.tsb14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb14.Name = "tsb14";
            this.tsb14.Size = new System.Drawing.Size(44, 44);
            this.tsb14.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsb15
            // 
            this.tsb15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb15.Image = ((System.Drawing.Image)(resources.GetObject("tsb15.Image")));
            this.tsb15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb15.Name = "tsb15";
            this.tsb15.Size = new System.Drawing.Size(44, 44);
            this.tsb15.Click += new System.EventHandler(this.tsb_Click);
            // 
            // toolStripColor
            // 
            this.toolStripColor.AutoSize = false;
            this.toolStripColor.BackColor = System.Drawing.Color.Transparent;
            this.toolStripColor.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripColor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripColor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbColor1,
            this.tsbColor2,
            this.tsbColor3,
            this.tsbColor4,
            this.tsbColor5,
            this.tsbColor6,
            this.tsbColor7,
            this.tsbColor8,
            this.tsbColor9,
            this.tsbColor10,
            this.tsbColor11,
            this.tsbColor12,
            this.tsbColor13,
            this.tsbColor14,
            this.tsbColor15,
            this.tsbColor16,
            this.tsbColor17,
            this.tsbColor18});
            this.toolStripColor.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripColor.Location = new System.Drawing.Point(0, 0);
            this.toolStripColor.Name = "toolStripColor";
            this.toolStripColor.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripColor.Size = new System.Drawing.Size(212, 47);
            this.toolStripColor.TabIndex = 75;
            // 
            // tsbColor1
            // 
            this.tsbColor1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor1.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor1.Image")));
            this.tsbColor1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor1.Name = "tsbColor1";
            this.tsbColor1.Size = new System.Drawing.Size(23, 20);
            this.tsbColor1.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor2
            // 
            this.tsbColor2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor2.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor2.Image")));
            this.tsbColor2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor2.Name = "tsbColor2";
            this.tsbColor2.Size = new System.Drawing.Size(23, 20);
            this.tsbColor2.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor3
            // 
            this.tsbColor3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor3.Name = "tsbColor3";
            this.tsbColor3.Size = new System.Drawing.Size(23, 20);
            this.tsbColor3.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor4
            // 
            this.tsbColor4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor4.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor4.Image")));
            this.tsbColor4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor4.Name = "tsbColor4";
            this.tsbColor4.Size = new System.Drawing.Size(23, 20);
            this.tsbColor4.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor5
            // 
            this.tsbColor5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor5.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor5.Image")));
            this.tsbColor5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor5.Name = "tsbColor5";
            this.tsbColor5.Size = new System.Drawing.Size(23, 20);
            this.tsbColor5.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor6
            // 
            this.tsbColor6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor6.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor6.Image")));
            this.tsbColor6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor6.Name = "tsbColor6";
            this.tsbColor6.Size = new System.Drawing.Size(23, 20);
            this.tsbColor6.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor7
            // 
            this.tsbColor7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor7.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor7.Image")));
            this.tsbColor7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor7.Name = "tsbColor7";
            this.tsbColor7.Size = new System.Drawing.Size(23, 20);
            this.tsbColor7.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor8
            // 
            this.tsbColor8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor8.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor8.Image")));
            this.tsbColor8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor8.Name = "tsbColor8";
            this.tsbColor8.Size = new System.Drawing.Size(23, 20);
            this.tsbColor8.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor9
            // 
            this.tsbColor9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor9.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor9.Image")));
            this.tsbColor9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor9.Name = "tsbColor9";
            this.tsbColor9.Size = new System.Drawing.Size(23, 20);
            this.tsbColor9.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor10
            // 
            this.tsbColor10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor10.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor10.Image")));
            this.tsbColor10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor10.Name = "tsbColor10";
            this.tsbColor10.Size = new System.Drawing.Size(23, 20);
            this.tsbColor10.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor11
            // 
            this.tsbColor11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor11.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor11.Image")));
            this.tsbColor11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor11.Name = "tsbColor11";
            this.tsbColor11.Size = new System.Drawing.Size(23, 20);
            this.tsbColor11.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor12
            // 
            this.tsbColor12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor12.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor12.Image")));
            this.tsbColor12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor12.Name = "tsbColor12";
            this.tsbColor12.Size = new System.Drawing.Size(23, 20);
            this.tsbColor12.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor13
            // 
            this.tsbColor13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor13.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor13.Image")));
            this.tsbColor13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor13.Name = "tsbColor13";
            this.tsbColor13.Size = new System.Drawing.Size(23, 20);
            this.tsbColor13.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor14
            // 
            this.tsbColor14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor14.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor14.Image")));
            this.tsbColor14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor14.Name = "tsbColor14";
            this.tsbColor14.Size = new System.Drawing.Size(23, 20);
            this.tsbColor14.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor15
            // 
            this.tsbColor15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor15.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor15.Image")));
            this.tsbColor15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor15.Name = "tsbColor15";
            this.tsbColor15.Size = new System.Drawing.Size(23, 20);
            this.tsbColor15.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor16
            // 
            this.tsbColor16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor16.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor16.Image")));
            this.tsbColor16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor16.Name = "tsbColor16";
            this.tsbColor16.Size = new System.Drawing.Size(23, 20);
            this.tsbColor16.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor17
            // 
            this.tsbColor17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor17.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor17.Image")));
            this.tsbColor17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor17.Name = "tsbColor17";
            this.tsbColor17.Size = new System.Drawing.Size(23, 20);
            this.tsbColor17.Click += new System.EventHandler(this.tsb_Click);
            // 
            // tsbColor18
            // 
            this.tsbColor18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColor18.Image = ((System.Drawing.Image)(resources.GetObject("tsbColor18.Image")));
            this.tsbColor18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColor18.Name = "tsbColor18";
            this.tsbColor18.Size = new System.Drawing.Size(23, 20);
            this.tsbColor18.Click += new System.EventHandler(this.tsb_Click);
            // 
            // pnlSkinBack
            // 
            this.pnlSkinBack.Controls.Add(this.toolStrip);
            this.pnlSkinBack.Location = new System.Drawing.Point(9, 8);
            this.pnlSkinBack.Name = "pnlSkinBack";
            this.pnlSkinBack.Size = new System.Drawing.Size(221, 142);
            this.pnlSkinBack.TabIndex = 76;
            // 
            // pnlColorBack
            // 
            this.pnlColorBack.Controls.Add(this.toolStripColor);
            this.pnlColorBack.Location = new System.Drawing.Point(17, 166);
            this.pnlColorBack.Name = "pnlColorBack";
            this.pnlColorBack.Size = new System.Drawing.Size(211, 46);
            this.pnlColorBack.TabIndex = 77;
            // 
            // picNext
            // 
            this.picNext.BackColor = System.Drawing.Color.White;
            this.picNext.Location = new System.Drawing.Point(212, 153);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(8, 8);
            this.picNext.TabIndex = 80;
            this.picNext.TabStop = false;
            this.picNext.Click += new System.EventHandler(this.lblNext_Click);
            this.picNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPage_MouseDown);
            this.picNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblPage_MouseUp);
            // 
            // picPrevious
            // 
            this.picPrevious.BackColor = System.Drawing.Color.White;
            this.picPrevious.Location = new System.Drawing.Point(199, 153);
            this.picPrevious.Name = "picPrevious";
            this.picPrevious.Size = new System.Drawing.Size(8, 8);
            this.picPrevious.TabIndex = 81;
            this.picPrevious.TabStop = false;
            this.picPrevious.Click += new System.EventHandler(this.lblPrevious_Click);
            this.picPrevious.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPage_MouseDown);
            this.picPrevious.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblPage_MouseUp);
            // 
            // frmSelectSkin
            // 
            this.AllowDropForm = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BacklightImg = ((System.Drawing.Bitmap)(resources.GetObject("$this.BacklightImg")));
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(241, 223);
            this.Controls.Add(this.picPrevious);
            this.Controls.Add(this.picNext);
            this.Controls.Add(this.pnlColorBack);
            this.Controls.Add(this.pnlSkinBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.SystemNo;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmSelectSkin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.Deactivate += new System.EventHandler(this.frmSelectSkin_Deactivate);
            this.Load += new System.EventHandler(this.frmSelectSkin_Load);
            this.Controls.SetChildIndex(this.pnlSkinBack, 0);
            this.Controls.SetChildIndex(this.pnlColorBack, 0);
            this.Controls.SetChildIndex(this.picNext, 0);
            this.Controls.SetChildIndex(this.picPrevious, 0);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStripColor.ResumeLayout(false);
            this.toolStripColor.PerformLayout();
            this.pnlSkinBack.ResumeLayout(false);
            this.pnlColorBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsb1;
        private System.Windows.Forms.ToolStripButton tsb2;
        private System.Windows.Forms.ToolStripButton tsb3;
        private System.Windows.Forms.ToolStripButton tsb4;
        private System.Windows.Forms.ToolStripButton tsb5;
        private System.Windows.Forms.ToolStripButton tsb6;
        private System.Windows.Forms.ToolStripButton tsb7;
        private System.Windows.Forms.ToolStripButton tsb8;
        private System.Windows.Forms.ToolStripButton tsb9;
        private System.Windows.Forms.ToolStripButton tsb10;
        private System.Windows.Forms.ToolStripButton tsb11;
        private System.Windows.Forms.ToolStripButton tsb12;
        private System.Windows.Forms.ToolStrip toolStripColor;
        private System.Windows.Forms.ToolStripButton tsbColor1;
        private System.Windows.Forms.ToolStripButton tsbColor2;
        private System.Windows.Forms.ToolStripButton tsbColor3;
        private System.Windows.Forms.ToolStripButton tsbColor4;
        private System.Windows.Forms.ToolStripButton tsbColor5;
        private System.Windows.Forms.ToolStripButton tsbColor6;
        private System.Windows.Forms.ToolStripButton tsbColor7;
        private System.Windows.Forms.ToolStripButton tsbColor8;
        private System.Windows.Forms.ToolStripButton tsbColor9;
        private System.Windows.Forms.ToolStripButton tsbColor10;
        private System.Windows.Forms.ToolStripButton tsbColor11;
        private System.Windows.Forms.ToolStripButton tsbColor12;
        private System.Windows.Forms.ToolStripButton tsbColor13;
        private System.Windows.Forms.ToolStripButton tsbColor14;
        private System.Windows.Forms.ToolStripButton tsbColor15;
        private System.Windows.Forms.ToolStripButton tsbColor16;
        private System.Windows.Forms.ToolStripButton tsbColor17;
        private System.Windows.Forms.ToolStripButton tsbColor18;
        private System.Windows.Forms.Panel pnlSkinBack;
        private System.Windows.Forms.Panel pnlColorBack;
        private System.Windows.Forms.ToolStripButton tsb13;
        private System.Windows.Forms.ToolStripButton tsb14;
        private System.Windows.Forms.ToolStripButton tsb15;
        private System.Windows.Forms.PictureBox picNext;
        private System.Windows.Forms.PictureBox picPrevious;
    }
}
