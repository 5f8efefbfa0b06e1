namespace BriviBex.MainUI
{
    partial class UC_LeftMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_LeftMenu));
            this.btnM1 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnM3 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnM4 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnM2 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnM5 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnM6 = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnM1
            // 
            this.btnM1.BackColor = System.Drawing.Color.Transparent;
            this.btnM1.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM1.BackImg")));
            this.btnM1.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM1.IsTabFocus = false;
            this.btnM1.Location = new System.Drawing.Point(6, 43);
            this.btnM1.Name = "btnM1";
            this.btnM1.Size = new System.Drawing.Size(30, 30);
            this.btnM1.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnM1, "成绩分析");
            this.btnM1.UseVisualStyleBackColor = false;
            // 
            // btnM3
            // 
            this.btnM3.BackColor = System.Drawing.Color.Transparent;
            this.btnM3.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM3.BackImg")));
            this.btnM3.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM3.IsTabFocus = false;
            this.btnM3.Location = new System.Drawing.Point(6, 131);
            this.btnM3.Name = "btnM3";
            this.btnM3.Size = new System.Drawing.Size(30, 30);
            this.btnM3.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnM3, "作业查询");
            this.btnM3.UseVisualStyleBackColor = false;
            // 
            // btnM4
            // 
            this.btnM4.BackColor = System.Drawing.Color.Transparent;
            this.btnM4.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM4.BackImg")));
            this.btnM4.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM4.IsTabFocus = false;
            this.btnM4.Location = new System.Drawing.Point(5, 175);
            this.btnM4.Name = "btnM4";
            this.btnM4.Size = new System.Drawing.Size(30, 30);
            this.btnM4.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnM4, "考勤查询");
            this.btnM4.UseVisualStyleBackColor = false;
            // 
            // btnM2
            // 
            this.btnM2.BackColor = System.Drawing.Color.Transparent;
            this.btnM2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM2.BackImg")));
            this.btnM2.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM2.IsTabFocus = false;
            this.btnM2.Location = new System.Drawing.Point(6, 87);
            this.btnM2.Name = "btnM2";
            this.btnM2.Size = new System.Drawing.Size(30, 30);
            this.btnM2.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnM2, "评语查询");
            this.btnM2.UseVisualStyleBackColor = false;
            // 
            // btnM5
            // 
            this.btnM5.BackColor = System.Drawing.Color.Transparent;
            this.btnM5.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM5.BackImg")));
            this.btnM5.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM5.IsTabFocus = false;
            this.btnM5.Location = new System.Drawing.Point(6, 219);
            this.btnM5.Name = "btnM5";
            this.btnM5.Size = new System.Drawing.Size(30, 30);
            this.btnM5.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnM5, "班级荣誉");
            this.btnM5.UseVisualStyleBackColor = false;
            // 
            // btnM6
            // 
            this.btnM6.BackColor = System.Drawing.Color.Transparent;
            this.btnM6.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnM6.BackImg")));
            this.btnM6.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnM6.IsTabFocus = false;
            this.btnM6.Location = new System.Drawing.Point(6, 267);
            this.btnM6.Name = "btnM6";
            this.btnM6.Size = new System.Drawing.Size(30, 30);
            this.btnM6.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnM6, "课程表");
            this.btnM6.UseVisualStyleBackColor = false;
            // 
            // UC_LeftMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::BriviBex.Properties.Resources.LeftBg;
            this.Controls.Add(this.btnM6);
            this.Controls.Add(this.btnM5);
            this.Controls.Add(this.btnM2);
            this.Controls.Add(this.btnM4);
            this.Controls.Add(this.btnM3);
            this.Controls.Add(this.btnM1);
            this.Name = "UC_LeftMenu";
            this.Size = new System.Drawing.Size(45, 580);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.JxSkin.AlControl.AlButton.AlButton btnM1;
        private Component.JxSkin.AlControl.AlButton.AlButton btnM3;
        private Component.JxSkin.AlControl.AlButton.AlButton btnM4;
        private Component.JxSkin.AlControl.AlButton.AlButton btnM2;
        private Component.JxSkin.AlControl.AlButton.AlButton btnM5;
        private Component.JxSkin.AlControl.AlButton.AlButton btnM6;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
