/*
 * Shows a borderless, topmost notice window that slides up from the bottom-right corner of the
 * primary screen, stays for a while, then slides back down and closes. One timer drives all the
 * movement in three phases, chosen by isClosing and ticking: rising, holding while ticking counts
 * up, and falling. Moving the mouse over the window resets the count and sends it back to rising.
 * The details link opens a web address carrying a login key and an encrypted user type and code;
 * for school messages it also marks them read and raises evt_HasClick.
 */
using Common;
using Component;
using Component.JxSkin.AlForm;
using Configtion;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WebServiceManage;

namespace BriviBex
{
    public class frmTaskbarNotifier : AlBaseForm
    {
        /// <summary>
        /// Raised only for school messages, after the message has been marked read, and only if a
        /// handler is attached.
        /// </summary>
        public event hasClickHd evt_HasClick;

        public delegate void hasClickHd();
        //Form x,y
        private int x = 0;
        private int y = 0;
        //任务栏高度
        private int tastBarHeight = 0;
        //窗口是否正在关闭
        private bool isClosing = false;
        //弹出窗口后滞留时时间
        private int ticking = 0;
        //鼠标是否在窗口内
        private bool isMouseEnter = false;
        //首页链接地址
        private string linkurl = string.Empty;
        //是否学校消息
        private bool isSchoolMsg = false;
        /// <summary>
        /// True when hasParm is "2" or "3": the link already has a query string, so extra
        /// parameters are joined with "&amp;" instead of "?".
        /// </summary>
        private bool HasParm = false;
        /// <summary>
        /// Set to false once the link is clicked, so hovering can no longer hold the window open.
        /// </summary>
        private bool canEnable = true;
        private int id = 0;

        /// <summary>
        /// Owns the timer and lblContent, which Dispose releases through it.
        /// </summary>
        private IContainer components = null;

        private Timer timer;
        private LabelEx lblContent;
        private PictureBox picTitle;
        private Label lblTitle;
        private LinkLabel lkbShow;
        private Panel panel1;

      
        //初始化方法，需要在外部指定标题内容，内容，链接，是否为学校发布消息，id号
        public frmTaskbarNotifier(string title, string content,string url,string hasParm,int m_id)
        {
            // Controls must exist before the labels are filled in. Only this constructor
            // subscribes to skin changes; the unsubscribe in Dispose does nothing for windows
            // built with the other constructor.
            InitializeComponent();
            SkinManager.SkinChanged+=new EventHandler(SkinManager_SkinChanged);
            if(hasParm=="2") 
            {
                HasParm = true;
            }
            else if(hasParm=="3")
            {
                HasParm = true;
                isSchoolMsg = true;
                id = m_id;            
            }

            lblTitle.Text = title;
            lblContent.Text = "  "+content;
            linkurl = url;
            // x puts the right edge on the screen's right edge, and y starts just below the bottom
            // edge, so the first tick moves the window 5 px up from out of sight.
            this.x = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width;
            this.y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// 皮肤改变事件
        /// </summary>
        void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
        }

        /// <summary>
        /// 初始化方法，外部指定标题和内容信息
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public frmTaskbarNotifier(string title, string content)
        {
            InitializeComponent();
            lblTitle.Text = title;
            lblContent.Text = "  " + content;
            // This window has no link, so the query and read-marking fields keep their defaults.
            lkbShow.Visible = false;
            this.x = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width;
            this.y = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// 窗口加载时
        /// </summary>
        private void frmTaskbarNotifier_Load(object sender, EventArgs e)
        {
            // The difference between the full bounds and the working area gives the space the
            // taskbar takes up.
            tastBarHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            timer.Start();
        }

        /// <summary>
        ///  窗口管理
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {

            if (!this.isClosing)
            {
                // With a 1080 px screen, a 176 px window and a 40 px taskbar, the limit is
                // 1080-176-40+10 = 874. y steps 1080, 1075, … 875, 870, and at 870 the rise ends,
                // leaving the window 6 px lower than flush with the taskbar.
                if (this.y <= (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height - tastBarHeight + 10))
                {
                    this.isClosing = true;
                    this.ticking = 0;
                }
                else
                {
                    this.y -= 5;
                    this.Location = new Point(x, y);
                }
            }
            else if (this.isClosing && this.ticking > 1600)
            {
                // Falling phase: runs once ticking passes 1600, which takes 1601 counted ticks,
                // and closes the window once it is fully below the screen.
                if (this.y >= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)
                {
                    this.timer.Stop();
                    this.Close();
                }
                else
                {
                    this.y += 5;
                    this.Location = new Point(x, y);
                }
            }
            else
            {
                // Holding phase: the count pauses while the mouse is inside the window.
                if (!isMouseEnter)
                {
                    this.ticking++;
                }
            }
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        private void frmTaskbarNotifier_MouseEnter(object sender, EventArgs e)
        {
            // Clearing isClosing sends the window back to the rising branch, even if it was
            // already falling.
            if (canEnable)
            {
                this.isClosing = false;
                this.ticking = 0;
                this.isMouseEnter = true;
            }
            
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        private void frmTaskbarNotifier_MouseLeave(object sender, EventArgs e)
        {
            isMouseEnter = false;
        }

        private void frmTaskbarNotifier_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        private void lkbShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure here, such as an empty user code in Remove(0, 1), falls into the
                // empty catch, and the click then has no effect.
                string key =ServiceHelper.MainLoginService.GetIndexLoginKey(UserLoginInfo.LoginBaseInfo.IndexUser.UserName, UserLoginInfo.LoginBaseInfo.LookPwd);
                //用户类型
                string userType = string.Empty; 
                string groupType = string.Empty;
                if (UserLoginInfo.CurrentUserType == CurrentUserType.LoginTeacherID)
                {
                    // Teachers send "1" and LoginPID users send "2"; any other user type leaves ut
                    // empty.
                    userType = DESEncrypt.Encrypt("1");
                }
                else if (UserLoginInfo.CurrentUserType == CurrentUserType.LoginPID)
                {
                    userType = DESEncrypt.Encrypt("2");
                }

                string currentUserCode = DESEncrypt.Encrypt(UserLoginInfo.CurrentUserCode.Remove(0, 1));

                string linkParm = "?";
                if (HasParm)
                    linkParm = "&";

                // For example, a linkurl with no query gives the server URL plus linkurl plus
                // "?sessionID=…&ut=…&uc=…".
                string openUrl = ServerConfigModel.GgsWebUrl + linkurl + linkParm + string.Format("sessionID={0}&ut={1}&uc={2}", key, userType, currentUserCode);
                if (isSchoolMsg)
                {
                    //将设置置之为已读


                    Common.ChatLogsHelper.updateSchoolMsgAllRead(Common.UserLoginInfo.CurrentUserCode.ToLower(), id);

                    if (null != evt_HasClick)
                    {
                        evt_HasClick();
                    }
                }
                // Under Mono, which opens no address itself, the page opens through xdg-open.
                System.Diagnostics.Process.Start("xdg-open", openUrl);
                // Setting ticking to 1600 shortens the hold, so the fall starts one counted tick
                // later.
                this.canEnable = false;
                this.ticking = 1600;
            }
            catch
            {
            }
            

        }

        private void frmTaskbarNotifier_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // SkinChanged is a static event, so the form is detached here to stop it from being
            // called after disposal.
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblContent = new Component.LabelEx(this.components);
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lkbShow = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblContent
            // 
            this.lblContent.BackColor = System.Drawing.Color.Transparent;
            this.lblContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblContent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.ForeColor = System.Drawing.Color.Sienna;
            this.lblContent.LineDistance = 5;
            this.lblContent.Location = new System.Drawing.Point(0, 0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(246, 20);
            this.lblContent.TabIndex = 4;
            this.lblContent.Text = " 老师你好";
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(13, 11);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 19;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(37, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(44, 12);
            this.lblTitle.TabIndex = 20;
            this.lblTitle.Text = "果果树";
            // 
            // lkbShow
            // 
            this.lkbShow.BackColor = System.Drawing.Color.Transparent;
            this.lkbShow.Location = new System.Drawing.Point(194, 142);
            this.lkbShow.Name = "lkbShow";
            this.lkbShow.Size = new System.Drawing.Size(56, 22);
            this.lkbShow.TabIndex = 21;
            this.lkbShow.TabStop = true;
            this.lkbShow.Text = "查看详情";
            this.lkbShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lkbShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkbShow_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblContent);
            this.panel1.Location = new System.Drawing.Point(8, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 102);
            this.panel1.TabIndex = 22;
            // 
            // frmTaskbarNotifier
            // 
            this.AllowDropForm = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(266, 176);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lkbShow);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = AlBaseForm.FormSystemBtn.btn_close;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Location = new System.Drawing.Point(-500, -500);
            this.Name = "frmTaskbarNotifier";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTaskbarNotifier_FormClosed);
            this.Load += new System.EventHandler(this.frmTaskbarNotifier_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTaskbarNotifier_Paint);
            this.MouseEnter += new System.EventHandler(this.frmTaskbarNotifier_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmTaskbarNotifier_MouseLeave);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lkbShow, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
