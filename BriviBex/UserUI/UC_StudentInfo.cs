/*
 * A WinForms user control that lays out a fixed panel of captioned fields for the logged-in user,
 * a student and two parents, all created in InitializeComponent from the constructor. Only
 * LoadStudentInfo fills in live data, and only the user name label, from the static
 * UserLoginInfo.LoginBaseInfo.IndexUser; every other value keeps its initial text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace BriviBex.UserUI
{
    public class UC_StudentInfo : UserControl
    {
        private System.Windows.Forms.Label lblUserName_X;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblLevel_X;
        private System.Windows.Forms.Label lblPersonalityText_X;
        private System.Windows.Forms.TextBox txtPersonalityText;
        private System.Windows.Forms.Label lblStudentInfo_X;
        private System.Windows.Forms.Label lblStudentName_X;
        private System.Windows.Forms.Label lblClass_X;
        private System.Windows.Forms.Label lblBirthday_X;
        private System.Windows.Forms.Label lblSex_X;
        private System.Windows.Forms.Label lblSchool_X;
        private System.Windows.Forms.Label lblAge_X;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblBirthday;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblSchool;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.Label lblParentsInfo_X;
        private System.Windows.Forms.Label lblAdress_X;
        private System.Windows.Forms.Label lblAdress;
        private System.Windows.Forms.Label lblParentName1_X;
        private System.Windows.Forms.Label lblParentName2_X;
        private System.Windows.Forms.Label lblParentName1;
        private System.Windows.Forms.Label lblParentName2;
        private System.Windows.Forms.Label lblPhone1_X;
        private System.Windows.Forms.Label lblPhone2_X;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.Label lblPhone2;
        private System.ComponentModel.IContainer components = null;

        public UC_StudentInfo()
        {
            // Every label is created here, so this must run before LoadStudentInfo touches
            // lblUserName.
            InitializeComponent();
        }

        /// <summary>
        /// Reads shared login state, so it needs IndexUser populated first; calling it again
        /// refreshes the label.
        /// </summary>
        public void LoadStudentInfo()
        {
            lblUserName.Text = UserLoginInfo.LoginBaseInfo.IndexUser.UserName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The child controls sit in Controls, so base.Dispose releases them.
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout batches the child additions, and PerformLayout applies one layout pass at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserName_X = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblLevel_X = new System.Windows.Forms.Label();
            this.lblPersonalityText_X = new System.Windows.Forms.Label();
            this.txtPersonalityText = new System.Windows.Forms.TextBox();
            this.lblStudentInfo_X = new System.Windows.Forms.Label();
            this.lblStudentName_X = new System.Windows.Forms.Label();
            this.lblClass_X = new System.Windows.Forms.Label();
            this.lblBirthday_X = new System.Windows.Forms.Label();
            this.lblSex_X = new System.Windows.Forms.Label();
            this.lblSchool_X = new System.Windows.Forms.Label();
            this.lblAge_X = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblParentsInfo_X = new System.Windows.Forms.Label();
            this.lblAdress_X = new System.Windows.Forms.Label();
            this.lblAdress = new System.Windows.Forms.Label();
            this.lblParentName1_X = new System.Windows.Forms.Label();
            this.lblParentName2_X = new System.Windows.Forms.Label();
            this.lblParentName1 = new System.Windows.Forms.Label();
            this.lblParentName2 = new System.Windows.Forms.Label();
            this.lblPhone1_X = new System.Windows.Forms.Label();
            this.lblPhone2_X = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUserName_X
            // 
            this.lblUserName_X.AutoSize = true;
            this.lblUserName_X.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName_X.Location = new System.Drawing.Point(11, 6);
            this.lblUserName_X.Name = "lblUserName_X";
            this.lblUserName_X.Size = new System.Drawing.Size(53, 12);
            this.lblUserName_X.TabIndex = 0;
            this.lblUserName_X.Text = "用户名：";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(70, 6);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(41, 12);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "label1";
            // 
            // lblLevel_X
            // 
            this.lblLevel_X.AutoSize = true;
            this.lblLevel_X.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel_X.Location = new System.Drawing.Point(13, 31);
            this.lblLevel_X.Name = "lblLevel_X";
            this.lblLevel_X.Size = new System.Drawing.Size(41, 12);
            this.lblLevel_X.TabIndex = 2;
            this.lblLevel_X.Text = "等级：";
            // 
            // lblPersonalityText_X
            // 
            this.lblPersonalityText_X.AutoSize = true;
            this.lblPersonalityText_X.BackColor = System.Drawing.Color.Transparent;
            this.lblPersonalityText_X.Location = new System.Drawing.Point(15, 57);
            this.lblPersonalityText_X.Name = "lblPersonalityText_X";
            this.lblPersonalityText_X.Size = new System.Drawing.Size(65, 12);
            this.lblPersonalityText_X.TabIndex = 3;
            this.lblPersonalityText_X.Text = "个性签名：";
            // 
            // txtPersonalityText
            // 
            this.txtPersonalityText.BackColor = System.Drawing.Color.White;
            this.txtPersonalityText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonalityText.Location = new System.Drawing.Point(74, 54);
            this.txtPersonalityText.Multiline = true;
            this.txtPersonalityText.Name = "txtPersonalityText";
            this.txtPersonalityText.Size = new System.Drawing.Size(346, 71);
            this.txtPersonalityText.TabIndex = 4;
            // 
            // lblStudentInfo_X
            // 
            this.lblStudentInfo_X.AutoSize = true;
            this.lblStudentInfo_X.BackColor = System.Drawing.Color.Transparent;
            this.lblStudentInfo_X.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStudentInfo_X.Location = new System.Drawing.Point(10, 136);
            this.lblStudentInfo_X.Name = "lblStudentInfo_X";
            this.lblStudentInfo_X.Size = new System.Drawing.Size(67, 14);
            this.lblStudentInfo_X.TabIndex = 5;
            this.lblStudentInfo_X.Text = "学生信息";
            // 
            // lblStudentName_X
            // 
            this.lblStudentName_X.AutoSize = true;
            this.lblStudentName_X.BackColor = System.Drawing.Color.Transparent;
            this.lblStudentName_X.Location = new System.Drawing.Point(23, 168);
            this.lblStudentName_X.Name = "lblStudentName_X";
            this.lblStudentName_X.Size = new System.Drawing.Size(41, 12);
            this.lblStudentName_X.TabIndex = 6;
            this.lblStudentName_X.Text = "姓名：";
            // 
            // lblClass_X
            // 
            this.lblClass_X.AutoSize = true;
            this.lblClass_X.BackColor = System.Drawing.Color.Transparent;
            this.lblClass_X.Location = new System.Drawing.Point(23, 196);
            this.lblClass_X.Name = "lblClass_X";
            this.lblClass_X.Size = new System.Drawing.Size(41, 12);
            this.lblClass_X.TabIndex = 7;
            this.lblClass_X.Text = "班级：";
            // 
            // lblBirthday_X
            // 
            this.lblBirthday_X.AutoSize = true;
            this.lblBirthday_X.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday_X.Location = new System.Drawing.Point(25, 226);
            this.lblBirthday_X.Name = "lblBirthday_X";
            this.lblBirthday_X.Size = new System.Drawing.Size(41, 12);
            this.lblBirthday_X.TabIndex = 8;
            this.lblBirthday_X.Text = "生日：";
            // 
            // lblSex_X
            // 
            this.lblSex_X.AutoSize = true;
            this.lblSex_X.BackColor = System.Drawing.Color.Transparent;
            this.lblSex_X.Location = new System.Drawing.Point(233, 168);
            this.lblSex_X.Name = "lblSex_X";
            this.lblSex_X.Size = new System.Drawing.Size(41, 12);
            this.lblSex_X.TabIndex = 9;
            this.lblSex_X.Text = "性别：";
            // 
            // lblSchool_X
            // 
            this.lblSchool_X.AutoSize = true;
            this.lblSchool_X.BackColor = System.Drawing.Color.Transparent;
            this.lblSchool_X.Location = new System.Drawing.Point(235, 196);
            this.lblSchool_X.Name = "lblSchool_X";
            this.lblSchool_X.Size = new System.Drawing.Size(41, 12);
            this.lblSchool_X.TabIndex = 10;
            this.lblSchool_X.Text = "学校：";
            // 
            // lblAge_X
            // 
            this.lblAge_X.AutoSize = true;
            this.lblAge_X.BackColor = System.Drawing.Color.Transparent;
            this.lblAge_X.Location = new System.Drawing.Point(237, 226);
            this.lblAge_X.Name = "lblAge_X";
            this.lblAge_X.Size = new System.Drawing.Size(41, 12);
            this.lblAge_X.TabIndex = 11;
            this.lblAge_X.Text = "年龄：";
            // 
            // txtStudentName
            // 
            this.txtStudentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStudentName.Location = new System.Drawing.Point(72, 165);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(123, 21);
            this.txtStudentName.TabIndex = 12;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.ForeColor = System.Drawing.Color.DarkGray;
            this.lblClass.Location = new System.Drawing.Point(72, 196);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(29, 12);
            this.lblClass.TabIndex = 13;
            this.lblClass.Text = "默认";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBirthday.Location = new System.Drawing.Point(72, 226);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(29, 12);
            this.lblBirthday.TabIndex = 14;
            this.lblBirthday.Text = "默认";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.BackColor = System.Drawing.Color.Transparent;
            this.lblSex.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSex.Location = new System.Drawing.Point(280, 168);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(29, 12);
            this.lblSex.TabIndex = 15;
            this.lblSex.Text = "默认";
            // 
            // lblSchool
            // 
            this.lblSchool.AutoSize = true;
            this.lblSchool.BackColor = System.Drawing.Color.Transparent;
            this.lblSchool.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSchool.Location = new System.Drawing.Point(280, 196);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(29, 12);
            this.lblSchool.TabIndex = 16;
            this.lblSchool.Text = "默认";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.BackColor = System.Drawing.Color.Transparent;
            this.lblAge.ForeColor = System.Drawing.Color.DarkGray;
            this.lblAge.Location = new System.Drawing.Point(280, 226);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(0, 12);
            this.lblAge.TabIndex = 17;
            // 
            // lblParentsInfo_X
            // 
            this.lblParentsInfo_X.AutoSize = true;
            this.lblParentsInfo_X.BackColor = System.Drawing.Color.Transparent;
            this.lblParentsInfo_X.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblParentsInfo_X.Location = new System.Drawing.Point(10, 265);
            this.lblParentsInfo_X.Name = "lblParentsInfo_X";
            this.lblParentsInfo_X.Size = new System.Drawing.Size(67, 14);
            this.lblParentsInfo_X.TabIndex = 18;
            this.lblParentsInfo_X.Text = "家长信息";
            // 
            // lblAdress_X
            // 
            this.lblAdress_X.AutoSize = true;
            this.lblAdress_X.BackColor = System.Drawing.Color.Transparent;
            this.lblAdress_X.Location = new System.Drawing.Point(13, 353);
            this.lblAdress_X.Name = "lblAdress_X";
            this.lblAdress_X.Size = new System.Drawing.Size(65, 12);
            this.lblAdress_X.TabIndex = 19;
            this.lblAdress_X.Text = "家庭住址：";
            // 
            // lblAdress
            // 
            this.lblAdress.AutoSize = true;
            this.lblAdress.BackColor = System.Drawing.Color.Transparent;
            this.lblAdress.Location = new System.Drawing.Point(84, 353);
            this.lblAdress.Name = "lblAdress";
            this.lblAdress.Size = new System.Drawing.Size(41, 12);
            this.lblAdress.TabIndex = 20;
            this.lblAdress.Text = "label5";
            // 
            // lblParentName1_X
            // 
            this.lblParentName1_X.AutoSize = true;
            this.lblParentName1_X.BackColor = System.Drawing.Color.Transparent;
            this.lblParentName1_X.Location = new System.Drawing.Point(25, 295);
            this.lblParentName1_X.Name = "lblParentName1_X";
            this.lblParentName1_X.Size = new System.Drawing.Size(65, 12);
            this.lblParentName1_X.TabIndex = 21;
            this.lblParentName1_X.Text = "家长姓名：";
            // 
            // lblParentName2_X
            // 
            this.lblParentName2_X.AutoSize = true;
            this.lblParentName2_X.BackColor = System.Drawing.Color.Transparent;
            this.lblParentName2_X.Location = new System.Drawing.Point(25, 321);
            this.lblParentName2_X.Name = "lblParentName2_X";
            this.lblParentName2_X.Size = new System.Drawing.Size(65, 12);
            this.lblParentName2_X.TabIndex = 22;
            this.lblParentName2_X.Text = "家长姓名：";
            // 
            // lblParentName1
            // 
            this.lblParentName1.AutoSize = true;
            this.lblParentName1.BackColor = System.Drawing.Color.Transparent;
            this.lblParentName1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblParentName1.Location = new System.Drawing.Point(96, 295);
            this.lblParentName1.Name = "lblParentName1";
            this.lblParentName1.Size = new System.Drawing.Size(41, 12);
            this.lblParentName1.TabIndex = 23;
            this.lblParentName1.Text = "label5";
            // 
            // lblParentName2
            // 
            this.lblParentName2.AutoSize = true;
            this.lblParentName2.BackColor = System.Drawing.Color.Transparent;
            this.lblParentName2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblParentName2.Location = new System.Drawing.Point(96, 321);
            this.lblParentName2.Name = "lblParentName2";
            this.lblParentName2.Size = new System.Drawing.Size(0, 12);
            this.lblParentName2.TabIndex = 24;
            // 
            // lblPhone1_X
            // 
            this.lblPhone1_X.AutoSize = true;
            this.lblPhone1_X.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone1_X.Location = new System.Drawing.Point(233, 295);
            this.lblPhone1_X.Name = "lblPhone1_X";
            this.lblPhone1_X.Size = new System.Drawing.Size(65, 12);
            this.lblPhone1_X.TabIndex = 25;
            this.lblPhone1_X.Text = "联系方式：";
            // 
            // lblPhone2_X
            // 
            this.lblPhone2_X.AutoSize = true;
            this.lblPhone2_X.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone2_X.Location = new System.Drawing.Point(233, 321);
            this.lblPhone2_X.Name = "lblPhone2_X";
            this.lblPhone2_X.Size = new System.Drawing.Size(65, 12);
            this.lblPhone2_X.TabIndex = 26;
            this.lblPhone2_X.Text = "联系方式：";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPhone1.Location = new System.Drawing.Point(304, 295);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(65, 12);
            this.lblPhone1.TabIndex = 27;
            this.lblPhone1.Text = "联系方式：";
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblPhone2.Location = new System.Drawing.Point(304, 321);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(0, 12);
            this.lblPhone2.TabIndex = 28;
            // 
            // UC_StudentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPhone2);
            this.Controls.Add(this.lblPhone1);
            this.Controls.Add(this.lblPhone2_X);
            this.Controls.Add(this.lblPhone1_X);
            this.Controls.Add(this.lblParentName2);
            this.Controls.Add(this.lblParentName1);
            this.Controls.Add(this.lblParentName2_X);
            this.Controls.Add(this.lblParentName1_X);
            this.Controls.Add(this.lblAdress);
            this.Controls.Add(this.lblAdress_X);
            this.Controls.Add(this.lblParentsInfo_X);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.lblBirthday);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.lblAge_X);
            this.Controls.Add(this.lblSchool_X);
            this.Controls.Add(this.lblSex_X);
            this.Controls.Add(this.lblBirthday_X);
            this.Controls.Add(this.lblClass_X);
            this.Controls.Add(this.lblStudentName_X);
            this.Controls.Add(this.lblStudentInfo_X);
            this.Controls.Add(this.txtPersonalityText);
            this.Controls.Add(this.lblPersonalityText_X);
            this.Controls.Add(this.lblLevel_X);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblUserName_X);
            this.Name = "UC_StudentInfo";
            this.Size = new System.Drawing.Size(431, 376);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
