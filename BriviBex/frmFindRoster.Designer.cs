namespace BriviBex
{
    partial class frmFindRoster
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.uC_Find = new BriviBex.RosterUI.UC_Find();
            this.lblParents = new System.Windows.Forms.Label();
            this.uC_StuParentList = new BriviBex.RosterUI.UC_StuParentList();
            this.lblTeachers = new System.Windows.Forms.Label();
            this.uC_TeachersList = new BriviBex.RosterUI.UC_TeachersList();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(12, 10);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 49;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(37, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "查找好友";
            // 
            // uC_Find
            // 
            this.uC_Find.Location = new System.Drawing.Point(10, 40);
            this.uC_Find.Name = "uC_Find";
            this.uC_Find.Size = new System.Drawing.Size(689, 67);
            this.uC_Find.TabIndex = 0;
            // 
            // lblParents
            // 
            this.lblParents.AutoSize = true;
            this.lblParents.BackColor = System.Drawing.Color.Transparent;
            this.lblParents.Location = new System.Drawing.Point(12, 114);
            this.lblParents.Name = "lblParents";
            this.lblParents.Size = new System.Drawing.Size(65, 12);
            this.lblParents.TabIndex = 50;
            this.lblParents.Text = "家长/学生";
            // 
            // uC_StuParentList
            // 
            this.uC_StuParentList.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentList.Location = new System.Drawing.Point(10, 130);
            this.uC_StuParentList.Name = "uC_StuParentList";
            this.uC_StuParentList.Size = new System.Drawing.Size(688, 242);
            this.uC_StuParentList.TabIndex = 1;
            // 
            // lblTeachers
            // 
            this.lblTeachers.AutoSize = true;
            this.lblTeachers.BackColor = System.Drawing.Color.Transparent;
            this.lblTeachers.Location = new System.Drawing.Point(12, 378);
            this.lblTeachers.Name = "lblTeachers";
            this.lblTeachers.Size = new System.Drawing.Size(29, 12);
            this.lblTeachers.TabIndex = 51;
            this.lblTeachers.Text = "教师";
            // 
            // uC_TeachersList
            // 
            this.uC_TeachersList.BackColor = System.Drawing.Color.Transparent;
            this.uC_TeachersList.Location = new System.Drawing.Point(10, 394);
            this.uC_TeachersList.Name = "uC_TeachersList";
            this.uC_TeachersList.Size = new System.Drawing.Size(688, 242);
            this.uC_TeachersList.TabIndex = 2;
            // 
            // frmFindRoster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(709, 648);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.uC_Find);
            this.Controls.Add(this.lblParents);
            this.Controls.Add(this.uC_StuParentList);
            this.Controls.Add(this.lblTeachers);
            this.Controls.Add(this.uC_TeachersList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.btnClose;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmFindRoster";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找好友";
            this.Load += new System.EventHandler(this.frmFindRoster_Load);
            this.Controls.SetChildIndex(this.uC_TeachersList, 0);
            this.Controls.SetChildIndex(this.lblTeachers, 0);
            this.Controls.SetChildIndex(this.uC_StuParentList, 0);
            this.Controls.SetChildIndex(this.lblParents, 0);
            this.Controls.SetChildIndex(this.uC_Find, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
        private BriviBex.RosterUI.UC_Find uC_Find;
        private System.Windows.Forms.Label lblParents;
        private BriviBex.RosterUI.UC_StuParentList uC_StuParentList;
        private System.Windows.Forms.Label lblTeachers;
        private BriviBex.RosterUI.UC_TeachersList uC_TeachersList;
    }
}
