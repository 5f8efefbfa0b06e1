/*
 * A waiting panel for login that shows the account name being logged in, a logo and a cancel
 * button. Callers set LoginName and use setLoginView to show or hide the logo and the button
 * together. Pressing cancel starts a new copy of the running executable and then exits the current
 * one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BriviBex.Properties;
using agsXMPP.protocol.x.muc;
using System.Reflection;

namespace BriviBex.MainUI
{
    public class UC_LogingWait : UserControl
    {
        private System.Windows.Forms.Label lblLoginingName;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        public UC_LogingWait()
        {
            InitializeComponent();
            try
            {
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                SetStyle(ControlStyles.StandardDoubleClick, false);
                SetStyle(ControlStyles.Selectable, true);
                ResizeRedraw = true;
                BackColor = System.Drawing.Color.Transparent;
                btnCancel.BackImg = global::Common.Resources.cancelbutton;
            }
            catch { }
        }
        /// <summary>
        /// 正在登录用户名
        /// </summary>
        public string LoginName
        {
            get
            {
                return lblLoginingName.Text;
            }
            set
            {
                // Assigning the same text again is skipped, so the label is not updated without
                // need.
                if (lblLoginingName.Text == value)
                    return;
                lblLoginingName.Text = value;
            }
        }
        public void setLoginView(bool isVisible)
        {
            // The label is not affected, so the name stays visible while the logo and the button
            // are hidden.
            btnCancel.Visible = isVisible;
            pictureBox1.Visible = isVisible;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A new instance of the running assembly's executable is started before this one
            // exits, so cancelling works as a restart.
            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
            Application.Exit();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_LogingWait));
            this.lblLoginingName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoginingName
            // 
            this.lblLoginingName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLoginingName.Location = new System.Drawing.Point(43, 30);
            this.lblLoginingName.Name = "lblLoginingName";
            this.lblLoginingName.Size = new System.Drawing.Size(148, 20);
            this.lblLoginingName.TabIndex = 22;
            this.lblLoginingName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::BriviBex.Properties.Resources.LoginWaitLogo;
            this.pictureBox1.Location = new System.Drawing.Point(89, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.IsTabFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(53, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 32);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UC_LogingWait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblLoginingName);
            this.Name = "UC_LogingWait";
            this.Size = new System.Drawing.Size(246, 429);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
