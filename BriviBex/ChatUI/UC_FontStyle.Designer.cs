namespace BriviBex.ChatUI
{
    partial class UC_FontStyle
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbFontName = new System.Windows.Forms.ComboBox();
            this.cbFontSize = new System.Windows.Forms.ComboBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.chkUnderline = new System.Windows.Forms.CheckBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cbFontName
            // 
            this.cbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontName.Location = new System.Drawing.Point(3, 5);
            this.cbFontName.MaxDropDownItems = 16;
            this.cbFontName.Name = "cbFontName";
            this.cbFontName.Size = new System.Drawing.Size(140, 20);
            this.cbFontName.TabIndex = 0;
            this.toolTip.SetToolTip(this.cbFontName, "字体");
            this.cbFontName.SelectedIndexChanged += new System.EventHandler(this.fontControl_Changed);
            // 
            // cbFontSize
            // 
            this.cbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFontSize.Location = new System.Drawing.Point(149, 5);
            this.cbFontSize.MaxDropDownItems = 16;
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Size = new System.Drawing.Size(50, 20);
            this.cbFontSize.TabIndex = 1;
            this.toolTip.SetToolTip(this.cbFontSize, "字号");
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.fontControl_Changed);
            // 
            // chkBold
            // 
            this.chkBold.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.chkBold.Location = new System.Drawing.Point(206, 4);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(24, 23);
            this.chkBold.TabIndex = 2;
            this.chkBold.Text = "B";
            this.chkBold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.chkBold, "粗体");
            this.chkBold.CheckedChanged += new System.EventHandler(this.fontControl_Changed);
            // 
            // chkItalic
            // 
            this.chkItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkItalic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.chkItalic.Location = new System.Drawing.Point(233, 4);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(24, 23);
            this.chkItalic.TabIndex = 3;
            this.chkItalic.Text = "I";
            this.chkItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.chkItalic, "斜体");
            this.chkItalic.CheckedChanged += new System.EventHandler(this.fontControl_Changed);
            // 
            // chkUnderline
            // 
            this.chkUnderline.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkUnderline.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline);
            this.chkUnderline.Location = new System.Drawing.Point(260, 4);
            this.chkUnderline.Name = "chkUnderline";
            this.chkUnderline.Size = new System.Drawing.Size(24, 23);
            this.chkUnderline.TabIndex = 4;
            this.chkUnderline.Text = "U";
            this.chkUnderline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.chkUnderline, "下划线");
            this.chkUnderline.CheckedChanged += new System.EventHandler(this.fontControl_Changed);
            // 
            // btnColor
            // 
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Location = new System.Drawing.Point(287, 4);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(24, 23);
            this.btnColor.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnColor, "颜色");
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // colorDialog
            // 
            this.colorDialog.FullOpen = true;
            // 
            // UC_FontStyle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbFontName);
            this.Controls.Add(this.cbFontSize);
            this.Controls.Add(this.chkBold);
            this.Controls.Add(this.chkItalic);
            this.Controls.Add(this.chkUnderline);
            this.Controls.Add(this.btnColor);
            this.Name = "UC_FontStyle";
            this.Size = new System.Drawing.Size(400, 32);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbFontName;
        private System.Windows.Forms.ComboBox cbFontSize;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.CheckBox chkUnderline;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
