/*
 * Shows a borderless, topmost popup for one contact that slides up from the bottom right of the
 * primary screen, waits, then slides back down and closes. A 10 ms timer drives the motion through
 * the shared fields x, y, ticking, isClosing and isMouseEnter, while the mouse handlers pause or
 * reverse the countdown. The Load handler must run before the timer, because it measures the
 * taskbar height that sets where the rise stops. Clicking the contact's name opens or brings up
 * its chat window and updates the tray icon from the pending-message list.
 */
using Bll;
using Component._ChatListBox;
using Component.JxSkin.AlForm;
using Configtion;
using BriviBex.AppClassCode;
using BriviBex.Properties;
using Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WebServiceManage.HxServerService;

namespace BriviBex
{
    /// <summary>
    /// 显示好友上线的浮动窗口
    /// </summary>
    public partial class frmNotifierForOnline : AlBaseForm
    {
        /// <summary>
        /// 浮动窗口上的联系人对象
        /// </summary>
        ChatListSubItem m_item;

        /// <summary>
        /// 显示好友上线的一个浮动窗口
        /// </summary>
        ///<param name="item">联系人对象</param>
        public frmNotifierForOnline(ChatListSubItem item)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;

            // The right edge sits flush with the screen's right edge, and y starts at the screen's
            // full height, so the popup begins just below the visible area.
            x = Screen.PrimaryScreen.Bounds.Width - Width;
            y = Screen.PrimaryScreen.Bounds.Height;
            Location = new Point(x, y);

            m_item = item;
            lblUserName.Text = item.DisplayName;
            pnlFace.BackgroundImage = item.HeadImage;

            // The Dispose method in the designer file removes this handler; without that, the
            // static event would keep this form alive after it closes.
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }

        void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
        }

        /// <summary>
        /// x stays fixed, and y is the current top edge that the timer moves in steps of 5 pixels.
        /// </summary>
        int x, y, tastBarHeight;
        /// <summary>
        /// 作为关闭的倒计时器
        /// </summary>
        int ticking = 0;

        /// <summary>
        /// 关闭窗口标志
        /// </summary>
        bool isClosing = false;
        bool isMouseEnter = false;


        /// <summary>
        /// The popup rises, then holds while ticking counts to 200 (nominally about two seconds at
        /// a 10 ms interval), then falls and closes. While the mouse is inside the form, ticking
        /// does not advance.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (!isClosing)
            {
                // For example, a 1080-pixel screen with a 1040-pixel working area gives a 40-pixel
                // taskbar. The stop line is then 1080 - 127 - 40 + 10 = 923, so y stops at 920
                // after 32 ticks.
                if (y <= Screen.PrimaryScreen.Bounds.Height - Height - tastBarHeight + 10)
                {
                    isClosing = true;
                    ticking = 0;
                }
                else
                {
                    y -= 5;
                    this.Location = new Point(x, y);
                }
            }
            else if (isClosing && ticking > 200)
            {
                if (y >= Screen.PrimaryScreen.Bounds.Height)
                {
                    timer.Stop();
                    this.Close();
                }
                else
                {
                    y += 5;
                    this.Location = new Point(x, y);
                }
            }
            else if (!isMouseEnter)
                ticking++;
        }

        private void frmNotifierForOnline_MouseEnter(object sender, EventArgs e)
        {
            // Clearing isClosing during the fall makes the next tick see y already above the stop
            // line and re-enter the hold. If y is below the line, the popup rises again.
            isClosing = false;
            ticking = 0;
            isMouseEnter = true;
        }

        private void frmNotifierForOnline_MouseLeave(object sender, EventArgs e)
        {
            isMouseEnter = false;
        }
        private void frmNotifierForOnline_Load(object sender, EventArgs e)
        {
            // tastBarHeight is zero until this runs, so the timer is started only after it has
            // been measured.
            tastBarHeight = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
            timer.Start();
        }

        /// <summary>
        /// 打开聊天窗口
        /// </summary>
        private void lblUserName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //判断聊天窗口是否已打开
            if (!Util.ChatForms.ContainsKey(m_item.Jid.Bare))
            {
                frmChat c = new frmChat(m_item);
                c.Show();
                c.Activate();

                //从备选ChatListSubItem队列中删除相应项
                for (int i = 0; i < MainFormOperator.ReceviceMessageList.Count; i++)
                {
                    // Matching uses the bare Jid, and only the first matching entry is removed;
                    // the break also keeps i from running past the shifted indices.
                    if (MainFormOperator.ReceviceMessageList[i].Jid.Bare.Equals(m_item.Jid.Bare))
                    {
                        //删除备选ChatListSubItem队列相应项
                        MainFormOperator.ReceviceMessageList.RemoveAt(i);
                        //如果当前备选ChatListSubItem队列，不是空的，则用备选的第0项，进行托盘提示，并且托盘图标变成新消息托盘图标。
                        if (MainFormOperator.ReceviceMessageList.Count > 0)
                        {
                            MainFormOperator.notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新群组消息"
                            + "\r\n" + FormBase.NotifyString;
                            MainFormOperator.SetCurrentFlashIcon(MainFormOperator.ReceviceMessageList[0]);
                        }
                        else//如果当前备选ChatListSubItem队列是空的，则托盘图标，恢复成非新消息托盘图标。
                        {
                            MainFormOperator.notifyIcon.Text = FormBase.NotifyString;
                            MainFormOperator.timerPicTick.Stop();
                            MainFormOperator.notifyIcon.Icon = Common.Resources.iconMsg1;
                        }
                        break;
                    }
                }
            }
            else
            {
                // An open chat form for this Jid is restored if it is minimized, because Show and
                // Activate alone leave it minimized.
                frmChat c = Util.ChatForms[m_item.Jid.Bare] as frmChat;
                if (c.WindowState == FormWindowState.Minimized)
                {
                    c.WindowState = FormWindowState.Normal;
                }
                c.Show();
                c.Activate();
            }
        }
    }
}
