using System.ComponentModel;
using System.Windows.Forms;
namespace BriviBex.RosterUI
{
    partial class UC_TeacherItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_TeacherItem));
            this.lblStuNameV = new System.Windows.Forms.Label();
            this.lblSchoolV = new System.Windows.Forms.Label();
            this.lblSign = new System.Windows.Forms.Label();
            this.picSex = new System.Windows.Forms.PictureBox();
            this.picFaceBoder = new System.Windows.Forms.PictureBox();
            this.pnlFace = new System.Windows.Forms.Panel();
            this.btnAddRoster = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).BeginInit();
            this.pnlFace.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStuNameV
            // 
            this.lblStuNameV.AutoSize = true;
            this.lblStuNameV.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStuNameV.Location = new System.Drawing.Point(91, 13);
            this.lblStuNameV.Name = "lblStuNameV";
            this.lblStuNameV.Size = new System.Drawing.Size(52, 14);
            this.lblStuNameV.TabIndex = 34;
            this.lblStuNameV.Text = "王小明";
            this.lblStuNameV.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.lblStuNameV.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            // 
            // lblSchoolV
            // 
            this.lblSchoolV.AutoSize = true;
            this.lblSchoolV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblSchoolV.Location = new System.Drawing.Point(75, 33);
            this.lblSchoolV.Name = "lblSchoolV";
            this.lblSchoolV.Size = new System.Drawing.Size(77, 12);
            this.lblSchoolV.TabIndex = 28;
            this.lblSchoolV.Text = "示例第一小学";
            this.lblSchoolV.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.lblSchoolV.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            // 
            // lblSign
            // 
            this.lblSign.AutoSize = true;
            this.lblSign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblSign.Location = new System.Drawing.Point(140, 49);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(113, 12);
            this.lblSign.TabIndex = 38;
            this.lblSign.Text = "关注孩子，服务教育";
            this.lblSign.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.lblSign.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            // 
            // picSex
            // 
            this.picSex.Image = global::BriviBex.Properties.Resources.boyIco;
            this.picSex.Location = new System.Drawing.Point(77, 11);
            this.picSex.Name = "picSex";
            this.picSex.Size = new System.Drawing.Size(12, 17);
            this.picSex.TabIndex = 39;
            this.picSex.TabStop = false;
            this.picSex.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.picSex.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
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
            this.picFaceBoder.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.picFaceBoder.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            // 
            // pnlFace
            // 
            this.pnlFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFace.Controls.Add(this.picFaceBoder);
            this.pnlFace.Location = new System.Drawing.Point(12, 9);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(56, 56);
            this.pnlFace.TabIndex = 40;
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
            this.btnAddRoster.TabIndex = 41;
            this.btnAddRoster.UseVisualStyleBackColor = false;
            this.btnAddRoster.Click += new System.EventHandler(this.btnAddRoster_Click);
            this.btnAddRoster.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.btnAddRoster.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.label2.Location = new System.Drawing.Point(75, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "个性签名：";
            // 
            // UC_TeacherItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::BriviBex.Properties.Resources.OffBg;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnAddRoster);
            this.Controls.Add(this.pnlFace);
            this.Controls.Add(this.picSex);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.lblStuNameV);
            this.Controls.Add(this.lblSchoolV);
            this.Name = "UC_TeacherItem";
            this.Size = new System.Drawing.Size(337, 75);
            this.MouseEnter += new System.EventHandler(this.UC_TeacherItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.UC_TeacherItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).EndInit();
            this.pnlFace.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label lblStuNameV;

        private Label lblSchoolV;
        private PictureBox picFaceBoder;
        private Label lblSign;
        private PictureBox picSex;
        private Panel pnlFace;
        private Component.JxSkin.AlControl.AlButton.AlButton btnAddRoster;
        private Label label2;


        #endregion
    }
}
