using System;
using System.Collections.Generic;
using Models;
namespace BriviBex.RosterUI
{
    public class UC_StuParentItem : System.Windows.Forms.UserControl
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_StuParentItem()
        {
            InitializeComponent();

            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            btnAddRoster.BackImg = Common.Resources.addRoster;
            picSex.Visible = false;
        }

        private AddFriendDelegate addFriendHandler;
        public event AddFriendDelegate AddFriend
        {
            add
            {
                AddFriendDelegate ee_old = null;
                AddFriendDelegate ee_Combined = null;
                do
                {
                    ee_old = addFriendHandler;
                    ee_Combined = (AddFriendDelegate)System.Delegate.Combine(ee_old, value);
                }
                while (!object.ReferenceEquals(System.Threading.Interlocked.CompareExchange<AddFriendDelegate>(ref addFriendHandler, ee_Combined, ee_old), ee_old));
            }
            remove
            {
                AddFriendDelegate ee_old = null;
                AddFriendDelegate ee_Combined = null;
                do
                {
                    ee_old = addFriendHandler;
                    ee_Combined = (AddFriendDelegate)System.Delegate.Remove(ee_old, value);
                }
                while (!object.ReferenceEquals(System.Threading.Interlocked.CompareExchange<AddFriendDelegate>(ref addFriendHandler, ee_Combined, ee_old), ee_old));
            }
        }

        private string stuName;
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StuName
        {
            get { return stuName; }
            set
            {
                if (stuName == value) return;
                stuName = value;
                lblStuNameV.Text = stuName;
            }
        }

        private string schoolName;

        /// <summary>
        /// 学校名
        /// </summary>
        public string SchoolName
        {
            get { return schoolName; }
            set
            {
                schoolName = value;
                lblSchoolV.Text = value;
            }
        }

        private System.Drawing.Image face;
        public System.Drawing.Image Face
        {
            get{return pnlFace.BackgroundImage;}
            set { pnlFace.BackgroundImage = value; }
        }

        private string gradeClassName;

        /// <summary>
        /// 年级/班级名
        /// </summary>
        public string GradeClassName
        {
            get { return gradeClassName; }
            set 
            { 
                gradeClassName = value;
                if (!string.IsNullOrEmpty(gradeClassName))
                    lblSchoolV.Text += string.Format("({0})", gradeClassName);
            }
        }

        private int sex;
        public int Sex
        {
            get { return sex; }
            set
            {
                if (sex == value) return;
                sex = value;
                if (sex == 1)
                {
                    picSex.Image = Common.Resources.boyIco;
                    picSex.Visible = true;
                }
                else if (sex == 2)
                {
                    picSex.Image = Common.Resources.girlIco;
                    picSex.Visible = true;
                }
                else
                {
                    picSex.Visible = false;
                }
            }
        }

        private string signature;

        /// <summary>
        /// 个性签名
        /// </summary>
        public string Signature
        {
            get { return signature; }
            set
            {
                signature = value;
                lblSign.Text = signature;
            }
        }

        private string schoolCode;

        /// <summary>
        /// 学校代码
        /// </summary>
        public string SchoolCode
        {
            get { return schoolCode; }
            set
            {
                if (schoolCode == value) return;
                schoolCode = value;
            }
        }

        private string studentCode;
        /// <summary>
        /// 学号/学生唯一标识
        /// </summary>
        public string StudentCode
        {
            get { return studentCode; }
            set
            {
                if (studentCode == value) return;
                studentCode = value;
            }
        }

        private int gradeCode;
        /// <summary>
        /// 年级代码
        /// </summary>
        public int GradeCode
        {
            get { return gradeCode; }
            set
            {
                if (gradeCode == value) return;
                gradeCode = value;
            }
        }

        private int classCode;

        /// <summary>
        /// 班级代码
        /// </summary>
        public int ClassCode
        {
            get { return classCode; }
            set
            {
                if (classCode == value) return;
                classCode = value;
            }
        }

        private string areaCode;
        /// <summary>
        /// 地域代码
        /// </summary>
        public string AreaCode
        {
            get { return areaCode; }
            set
            {
                if (areaCode == value) return;
                areaCode = value;
            }
        }

        private int sIndex;
        /// <summary>
        /// 唯一ID
        /// </summary>
        public int SIndex
        {
            get { return sIndex; }
            set
            {
                if (sIndex == value) return;
                sIndex = value;
            }
        }

        private void UC_StuParentItem_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = Common.Resources.OnBg;
        }

        private void UC_StuParentItem_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = Common.Resources.OffBg;
        }

        private void btnAddRoster_Click(object sender, EventArgs e)
        {
            if (addFriendHandler != null)
            {
                addFriendHandler(this);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_StuParentItem));
            this.pnlFace = new System.Windows.Forms.Panel();
            this.picFaceBoder = new System.Windows.Forms.PictureBox();
            this.btnAddRoster = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.picSex = new System.Windows.Forms.PictureBox();
            this.lblSign = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStuNameV = new System.Windows.Forms.Label();
            this.lblSchoolV = new System.Windows.Forms.Label();
            this.pnlFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSex)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFace
            // 
            this.pnlFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFace.Controls.Add(this.picFaceBoder);
            this.pnlFace.Location = new System.Drawing.Point(12, 9);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(56, 56);
            this.pnlFace.TabIndex = 41;
            // 
            // picFaceBoder
            // 
            this.picFaceBoder.BackColor = System.Drawing.Color.Transparent;
            this.picFaceBoder.Image = global::BriviBex.Properties.Resources.faceboder;
            this.picFaceBoder.Location = new System.Drawing.Point(0, 0);
            this.picFaceBoder.Name = "picFaceBoder";
            this.picFaceBoder.Size = new System.Drawing.Size(56, 56);
            this.picFaceBoder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFaceBoder.TabIndex = 26;
            this.picFaceBoder.TabStop = false;
            this.picFaceBoder.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.picFaceBoder.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // btnAddRoster
            // 
            this.btnAddRoster.BackColor = System.Drawing.Color.Transparent;
            this.btnAddRoster.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAddRoster.BackImg")));
            this.btnAddRoster.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnAddRoster.IsTabFocus = false;
            this.btnAddRoster.Location = new System.Drawing.Point(256, 1);
            this.btnAddRoster.Name = "btnAddRoster";
            this.btnAddRoster.Size = new System.Drawing.Size(80, 27);
            this.btnAddRoster.TabIndex = 48;
            this.btnAddRoster.UseVisualStyleBackColor = false;
            this.btnAddRoster.Click += new System.EventHandler(this.btnAddRoster_Click);
            this.btnAddRoster.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.btnAddRoster.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // picSex
            // 
            this.picSex.Image = global::BriviBex.Properties.Resources.boyIco;
            this.picSex.Location = new System.Drawing.Point(76, 11);
            this.picSex.Name = "picSex";
            this.picSex.Size = new System.Drawing.Size(12, 17);
            this.picSex.TabIndex = 47;
            this.picSex.TabStop = false;
            this.picSex.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.picSex.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // lblSign
            // 
            this.lblSign.AutoSize = true;
            this.lblSign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblSign.Location = new System.Drawing.Point(138, 49);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(113, 12);
            this.lblSign.TabIndex = 46;
            this.lblSign.Text = "关注孩子，服务教育";
            this.lblSign.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.lblSign.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.label2.Location = new System.Drawing.Point(73, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "个性签名：";
            this.label2.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.label2.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // lblStuNameV
            // 
            this.lblStuNameV.AutoSize = true;
            this.lblStuNameV.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStuNameV.Location = new System.Drawing.Point(89, 13);
            this.lblStuNameV.Name = "lblStuNameV";
            this.lblStuNameV.Size = new System.Drawing.Size(52, 14);
            this.lblStuNameV.TabIndex = 44;
            this.lblStuNameV.Text = "王小明";
            this.lblStuNameV.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.lblStuNameV.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // lblSchoolV
            // 
            this.lblSchoolV.AutoSize = true;
            this.lblSchoolV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblSchoolV.Location = new System.Drawing.Point(74, 33);
            this.lblSchoolV.Name = "lblSchoolV";
            this.lblSchoolV.Size = new System.Drawing.Size(77, 12);
            this.lblSchoolV.TabIndex = 42;
            this.lblSchoolV.Text = "示例第一小学";
            this.lblSchoolV.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.lblSchoolV.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            // 
            // UC_StuParentItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::BriviBex.Properties.Resources.OffBg;
            this.Controls.Add(this.btnAddRoster);
            this.Controls.Add(this.picSex);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStuNameV);
            this.Controls.Add(this.lblSchoolV);
            this.Controls.Add(this.pnlFace);
            this.Name = "UC_StuParentItem";
            this.Size = new System.Drawing.Size(337, 75);
            this.MouseEnter += new System.EventHandler(this.UC_StuParentItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.UC_StuParentItem_MouseLeave);
            this.pnlFace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.PictureBox picFaceBoder;
        private Component.JxSkin.AlControl.AlButton.AlButton btnAddRoster;
        private System.Windows.Forms.PictureBox picSex;
        private System.Windows.Forms.Label lblSign;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStuNameV;
        private System.Windows.Forms.Label lblSchoolV;
    }
}
