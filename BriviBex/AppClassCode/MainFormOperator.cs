/*
 * Flashes a tray icon for unread messages, using static state shared by all callers. InitTimer
 * must run once to hook the 700 ms timer. ReciveSubscribeMsg then records each new item at the
 * head of ReceviceMessageList, picks the icon for it, shows a balloon and starts the timer. Each
 * tick swaps the tray icon between that icon and a fixed second icon. notifyIcon and
 * ReceviceMessageList must be assigned before any message arrives.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using Common;
using Common.Model;
using Component._ChatListBox;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// 主窗体绘制方法
    /// </summary>
    public class MainFormOperator
    {
        public static NotifyIcon notifyIcon;
        public static Icon currentIcon = Resources.iconMsg1;
        //是否接收图标闪烁
        public static bool ableClick = true;

        /// <summary>
        /// With AutoReset set in InitTimer the interval repeats, so the icon changes every 700 ms
        /// and a full blink takes 1400 ms.
        /// </summary>
        public static System.Timers.Timer timerPicTick = new System.Timers.Timer(700d);
        private static bool icoSwitch = true;


        public static List<ChatListSubItem> ReceviceMessageList;


        /// <summary>
        /// 初始化定时器
        /// </summary>
        public static void InitTimer(){
            // Each call adds one more handler, so every tick would run the swap once per call.
            timerPicTick.Elapsed += new ElapsedEventHandler(timerPicTick_Elapsed);
			timerPicTick.AutoReset = true;
        }


        public static void ReciveSubscribeMsg(ChatListSubItem li)
        {
            // Items already in the list, compared by Equals, are ignored entirely: no sound,
            // balloon or icon change.
            if (!ReceviceMessageList.Contains(li))
            {
                //播放消息接收提示音
                if (ReceviceMessageList.Count == 0)
                {
                    // The sound plays only for the first unread item, while the list is still
                    // empty before this insert.
                    clsMCI mu = new clsMCI();
                    mu.FileName = Application.StartupPath + "\\sound\\1.wav";
                    mu.play();
                }
                // The newest item goes first.
                ReceviceMessageList.Insert(0, li);
                notifyIcon.BalloonTipTitle = "系统消息";
                notifyIcon.BalloonTipText = "有新消息";
                notifyIcon.ShowBalloonTip(4000);               
                SetCurrentFlashIcon(li);
                //开启消息闪烁
                timerPicTick.Start();
                notifyIcon.Text = "你有新的系统消息";
                ableClick = false;
            }
        }

        /// <summary>
        ///  设置鼠标当前闪烁图标
        /// </summary>
        /// <param name="li"></param>
        public static void SetCurrentFlashIcon(ChatListSubItem li)
        {
            // The four message types share the system icon. Among the rest, groups take the group
            // icon, and users take a face icon by SystemIconIndex when Online or Outline. Any
            // other status leaves currentIcon at its previous value.
            if (li.UserType == PersonelType.SystemMessage || li.UserType == PersonelType.NoticeMessage
                || li.UserType == PersonelType.SubscribeMessage || li.UserType == PersonelType.ContectMessage)
            {
                //如果消息是系统消息的图标设置为系统消息ico
                currentIcon = Resources.SystemMsgIco;
            }
            else
            {
                if (li.IsGroupItem)
                {
                    //闪烁图标设置为群组图标
                    currentIcon = Resources.qunzu;
                }
                else
                {
                    if (li.Status == ChatListSubItem.UserStatus.Online)
                    {
                        currentIcon = FaceManager.GetUserFaceIcoForOnLine(li.SystemIconIndex);
                    }
                    else if (li.Status == ChatListSubItem.UserStatus.Outline)
                    {
                        currentIcon = FaceManager.GetUserFaceIcoForOutLine(li.SystemIconIndex);
                    }
                }
            }
        }


        /// <summary>
        /// 设置图标开始闪烁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void timerPicTick_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks alternate: true shows currentIcon, false shows iconMsg2, and the switch flips
            // after each. No SynchronizingObject is set here, so Elapsed runs on a thread-pool
            // thread.
            if (icoSwitch)
            {
                setIconImg(1);
                icoSwitch = !icoSwitch;
            }
            else
            {
                setIconImg(2);
                icoSwitch = !icoSwitch;
            }
        }


        private static void setIconImg(int index)
        {
            // Any index other than 1 or 2 leaves the icon unchanged.
            switch (index)
            {
                case 1:  notifyIcon.Icon =currentIcon; break;
                case 2: notifyIcon.Icon = Resources.iconMsg2; break;
                default: break;
            }
        }

    }
}
