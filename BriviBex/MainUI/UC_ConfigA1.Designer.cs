namespace BriviBex.MainUI
{
    partial class UC_ConfigA1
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
            this.LblA1 = new System.Windows.Forms.Label();
            this.lblA2 = new System.Windows.Forms.Label();
            this.lblA3 = new System.Windows.Forms.Label();
            this.cbA6 = new Component.CheckBoxEx.CheckBoxEx();
            this.cbA5 = new Component.CheckBoxEx.CheckBoxEx();
            this.cbA2 = new Component.CheckBoxEx.CheckBoxEx();
            this.cbA1 = new Component.CheckBoxEx.CheckBoxEx();
            this.cbA4 = new Component.CheckBoxEx.CheckBoxEx();
            this.cbA3 = new Component.CheckBoxEx.CheckBoxEx();
            this.SuspendLayout();
            // 
            // LblA1
            // 
            this.LblA1.AutoSize = true;
            this.LblA1.Location = new System.Drawing.Point(30, 28);
            this.LblA1.Name = "LblA1";
            this.LblA1.Size = new System.Drawing.Size(53, 12);
            this.LblA1.TabIndex = 24;
            this.LblA1.Text = "主面板：";
            // 
            // lblA2
            // 
            this.lblA2.AutoSize = true;
            this.lblA2.Location = new System.Drawing.Point(32, 108);
            this.lblA2.Name = "lblA2";
            this.lblA2.Size = new System.Drawing.Size(41, 12);
            this.lblA2.TabIndex = 28;
            this.lblA2.Text = "提醒：";
            // 
            // lblA3
            // 
            this.lblA3.AutoSize = true;
            this.lblA3.Location = new System.Drawing.Point(32, 166);
            this.lblA3.Name = "lblA3";
            this.lblA3.Size = new System.Drawing.Size(41, 12);
            this.lblA3.TabIndex = 29;
            this.lblA3.Text = "声音：";
            // 
            // cbA6
            // 
            this.cbA6.AutoSize = true;
            this.cbA6.BackColor = System.Drawing.Color.Transparent;
            this.cbA6.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA6.Checked = true;
            this.cbA6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA6.Location = new System.Drawing.Point(136, 210);
            this.cbA6.Name = "cbA6";
            this.cbA6.Size = new System.Drawing.Size(120, 16);
            this.cbA6.TabIndex = 31;
            this.cbA6.Text = "群组消息声音提醒";
            this.cbA6.UseVisualStyleBackColor = false;
            this.cbA6.CheckedChanged += new System.EventHandler(this.cbA6_CheckedChanged);
            // 
            // cbA5
            // 
            this.cbA5.AutoSize = true;
            this.cbA5.BackColor = System.Drawing.Color.Transparent;
            this.cbA5.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA5.Checked = true;
            this.cbA5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA5.Location = new System.Drawing.Point(136, 188);
            this.cbA5.Name = "cbA5";
            this.cbA5.Size = new System.Drawing.Size(120, 16);
            this.cbA5.TabIndex = 30;
            this.cbA5.Text = "好友消息声音提醒";
            this.cbA5.UseVisualStyleBackColor = false;
            this.cbA5.CheckedChanged += new System.EventHandler(this.cbA5_CheckedChanged);
            // 
            // cbA2
            // 
            this.cbA2.AutoSize = true;
            this.cbA2.BackColor = System.Drawing.Color.Transparent;
            this.cbA2.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA2.Checked = true;
            this.cbA2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA2.Location = new System.Drawing.Point(136, 50);
            this.cbA2.Name = "cbA2";
            this.cbA2.Size = new System.Drawing.Size(156, 16);
            this.cbA2.TabIndex = 27;
            this.cbA2.Text = "停靠桌面边缘时自动隐藏";
            this.cbA2.UseVisualStyleBackColor = false;
            this.cbA2.CheckedChanged += new System.EventHandler(this.cbA2_CheckedChanged);
            // 
            // cbA1
            // 
            this.cbA1.AutoSize = true;
            this.cbA1.BackColor = System.Drawing.Color.Transparent;
            this.cbA1.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA1.Checked = true;
            this.cbA1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA1.Location = new System.Drawing.Point(136, 28);
            this.cbA1.Name = "cbA1";
            this.cbA1.Size = new System.Drawing.Size(156, 16);
            this.cbA1.TabIndex = 26;
            this.cbA1.Text = "始终保持在其它窗口前端";
            this.cbA1.UseVisualStyleBackColor = false;
            this.cbA1.CheckedChanged += new System.EventHandler(this.cbA1_CheckedChanged);
            // 
            // cbA4
            // 
            this.cbA4.AutoSize = true;
            this.cbA4.BackColor = System.Drawing.Color.Transparent;
            this.cbA4.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA4.Checked = true;
            this.cbA4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA4.Location = new System.Drawing.Point(136, 166);
            this.cbA4.Name = "cbA4";
            this.cbA4.Size = new System.Drawing.Size(120, 16);
            this.cbA4.TabIndex = 25;
            this.cbA4.Text = "好友上线声音提醒";
            this.cbA4.UseVisualStyleBackColor = false;
            this.cbA4.CheckedChanged += new System.EventHandler(this.cbA4_CheckedChanged);
            // 
            // cbA3
            // 
            this.cbA3.AutoSize = true;
            this.cbA3.BackColor = System.Drawing.Color.Transparent;
            this.cbA3.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.cbA3.Checked = true;
            this.cbA3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA3.Location = new System.Drawing.Point(136, 108);
            this.cbA3.Name = "cbA3";
            this.cbA3.Size = new System.Drawing.Size(144, 16);
            this.cbA3.TabIndex = 22;
            this.cbA3.Text = "好友上线弹出提醒窗口";
            this.cbA3.UseVisualStyleBackColor = false;
            this.cbA3.CheckedChanged += new System.EventHandler(this.cbA3_CheckedChanged);
            // 
            // UC_ConfigA1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbA6);
            this.Controls.Add(this.cbA5);
            this.Controls.Add(this.lblA3);
            this.Controls.Add(this.lblA2);
            this.Controls.Add(this.cbA2);
            this.Controls.Add(this.cbA1);
            this.Controls.Add(this.cbA4);
            this.Controls.Add(this.LblA1);
            this.Controls.Add(this.cbA3);
            this.Name = "UC_ConfigA1";
            this.Size = new System.Drawing.Size(362, 268);
            this.Load += new System.EventHandler(this.UC_ConfigA1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.CheckBoxEx.CheckBoxEx cbA3;
        private System.Windows.Forms.Label LblA1;
        private Component.CheckBoxEx.CheckBoxEx cbA4;
        private Component.CheckBoxEx.CheckBoxEx cbA1;
        private Component.CheckBoxEx.CheckBoxEx cbA2;
        private System.Windows.Forms.Label lblA2;
        private System.Windows.Forms.Label lblA3;
        private Component.CheckBoxEx.CheckBoxEx cbA5;
        private Component.CheckBoxEx.CheckBoxEx cbA6;
    }
}
