using System.ComponentModel;
namespace BriviBex.RosterUI
{
    partial class UC_TeachersList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_TeachersList));
            this.uC_TeacherItem1 = new BriviBex.RosterUI.UC_TeacherItem();
            this.uC_TeacherItem2 = new BriviBex.RosterUI.UC_TeacherItem();
            this.uC_TeacherItem3 = new BriviBex.RosterUI.UC_TeacherItem();
            this.uC_TeacherItem4 = new BriviBex.RosterUI.UC_TeacherItem();
            this.uC_TeacherItem5 = new BriviBex.RosterUI.UC_TeacherItem();
            this.uC_TeacherItem6 = new BriviBex.RosterUI.UC_TeacherItem();
            this.SuspendLayout();

            this.uC_TeacherItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.uC_TeacherItem1.AreaCode = null;
            this.uC_TeacherItem1.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem1.BackgroundImage")));
            this.uC_TeacherItem1.FaceIndex = 0;
            this.uC_TeacherItem1.JobTitle = null;
            this.uC_TeacherItem1.Location = new System.Drawing.Point(3, 3);
            this.uC_TeacherItem1.Name = "uC_TeacherItem1";
            this.uC_TeacherItem1.SchoolCode = null;
            this.uC_TeacherItem1.SchoolName = null;
            this.uC_TeacherItem1.Sex = 0;
            this.uC_TeacherItem1.Signature = null;
            this.uC_TeacherItem1.SIndex = 0;
            this.uC_TeacherItem1.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem1.TabIndex = 6;
            this.uC_TeacherItem1.TeacherCode = null;
            this.uC_TeacherItem1.TeaName = null;
            this.uC_TeacherItem2.AreaCode = null;
            this.uC_TeacherItem2.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem2.BackgroundImage")));
            this.uC_TeacherItem2.FaceIndex = 0;
            this.uC_TeacherItem2.JobTitle = null;
            this.uC_TeacherItem2.Location = new System.Drawing.Point(345, 3);
            this.uC_TeacherItem2.Name = "uC_TeacherItem2";
            this.uC_TeacherItem2.SchoolCode = null;
            this.uC_TeacherItem2.SchoolName = null;
            this.uC_TeacherItem2.Sex = 0;
            this.uC_TeacherItem2.Signature = null;
            this.uC_TeacherItem2.SIndex = 0;
            this.uC_TeacherItem2.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem2.TabIndex = 7;
            this.uC_TeacherItem2.TeacherCode = null;
            this.uC_TeacherItem2.TeaName = null;
            this.uC_TeacherItem3.AreaCode = null;
            this.uC_TeacherItem3.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem3.BackgroundImage")));
            this.uC_TeacherItem3.FaceIndex = 0;
            this.uC_TeacherItem3.JobTitle = null;
            this.uC_TeacherItem3.Location = new System.Drawing.Point(3, 82);
            this.uC_TeacherItem3.Name = "uC_TeacherItem3";
            this.uC_TeacherItem3.SchoolCode = null;
            this.uC_TeacherItem3.SchoolName = null;
            this.uC_TeacherItem3.Sex = 0;
            this.uC_TeacherItem3.Signature = null;
            this.uC_TeacherItem3.SIndex = 0;
            this.uC_TeacherItem3.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem3.TabIndex = 8;
            this.uC_TeacherItem3.TeacherCode = null;
            this.uC_TeacherItem3.TeaName = null;
            this.uC_TeacherItem4.AreaCode = null;
            this.uC_TeacherItem4.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem4.BackgroundImage")));
            this.uC_TeacherItem4.FaceIndex = 0;
            this.uC_TeacherItem4.JobTitle = null;
            this.uC_TeacherItem4.Location = new System.Drawing.Point(345, 82);
            this.uC_TeacherItem4.Name = "uC_TeacherItem4";
            this.uC_TeacherItem4.SchoolCode = null;
            this.uC_TeacherItem4.SchoolName = null;
            this.uC_TeacherItem4.Sex = 0;
            this.uC_TeacherItem4.Signature = null;
            this.uC_TeacherItem4.SIndex = 0;
            this.uC_TeacherItem4.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem4.TabIndex = 9;
            this.uC_TeacherItem4.TeacherCode = null;
            this.uC_TeacherItem4.TeaName = null;
            this.uC_TeacherItem5.AreaCode = null;
            this.uC_TeacherItem5.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem5.BackgroundImage")));
            this.uC_TeacherItem5.FaceIndex = 0;
            this.uC_TeacherItem5.JobTitle = null;
            this.uC_TeacherItem5.Location = new System.Drawing.Point(3, 161);
            this.uC_TeacherItem5.Name = "uC_TeacherItem5";
            this.uC_TeacherItem5.SchoolCode = null;
            this.uC_TeacherItem5.SchoolName = null;
            this.uC_TeacherItem5.Sex = 0;
            this.uC_TeacherItem5.Signature = null;
            this.uC_TeacherItem5.SIndex = 0;
            this.uC_TeacherItem5.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem5.TabIndex = 10;
            this.uC_TeacherItem5.TeacherCode = null;
            this.uC_TeacherItem5.TeaName = null;
            this.uC_TeacherItem6.AreaCode = null;
            this.uC_TeacherItem6.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeacherItem6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TeacherItem6.BackgroundImage")));
            this.uC_TeacherItem6.FaceIndex = 0;
            this.uC_TeacherItem6.JobTitle = null;
            this.uC_TeacherItem6.Location = new System.Drawing.Point(345, 161);
            this.uC_TeacherItem6.Name = "uC_TeacherItem6";
            this.uC_TeacherItem6.SchoolCode = null;
            this.uC_TeacherItem6.SchoolName = null;
            this.uC_TeacherItem6.Sex = 0;
            this.uC_TeacherItem6.Signature = null;
            this.uC_TeacherItem6.SIndex = 0;
            this.uC_TeacherItem6.Size = new System.Drawing.Size(337, 75);
            this.uC_TeacherItem6.TabIndex = 11;
            this.uC_TeacherItem6.TeacherCode = null;
            this.uC_TeacherItem6.TeaName = null;
            // 
            // UC_TeachersList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uC_TeacherItem6);
            this.Controls.Add(this.uC_TeacherItem5);
            this.Controls.Add(this.uC_TeacherItem4);
            this.Controls.Add(this.uC_TeacherItem3);
            this.Controls.Add(this.uC_TeacherItem2);
            this.Controls.Add(this.uC_TeacherItem1);
            this.Name = "UC_TeachersList";
            this.Size = new System.Drawing.Size(688, 242);
            this.ResumeLayout(false);
        }

        private UC_TeacherItem uC_TeacherItem1;
        private UC_TeacherItem uC_TeacherItem2;
        private UC_TeacherItem uC_TeacherItem3;
        private UC_TeacherItem uC_TeacherItem4;
        private UC_TeacherItem uC_TeacherItem5;
        private UC_TeacherItem uC_TeacherItem6;
        #endregion
    }
}
