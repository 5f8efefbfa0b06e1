/*
 * Lets the user switch six main-panel options: always on top, auto-hide at the screen edge, the
 * online alert window and three sound alerts. On load, InitConfig reads the keys CBA1 to CBA6 from
 * FormBase.MainSettings.HashSettings into the boxes. Each CheckedChanged handler then applies its
 * box to shared state, either MainForm.TopMost or a Configtion.ConfigManager flag, and saves it
 * back under the same key.
 */
using System;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using Bll;

namespace BriviBex.MainUI
{
    public partial class UC_ConfigA1 : UserControl
    {
        #region 构造
        public UC_ConfigA1()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化本地各项配置
        //初始化本地各项配置
        private void InitConfig()
        {
            //cbA1-窗口始终保持顶前端
            if (FormBase.MainSettings.HashSettings["CBA1"] != null && FormBase.MainSettings.HashSettings["CBA1"].ToString() == "0")
            { this.cbA1.Checked = false; }
            else
            { this.cbA1.Checked = true; }
            //cbA2-屏幕边缘自动收缩
            if (FormBase.MainSettings.HashSettings["CBA2"] != null && FormBase.MainSettings.HashSettings["CBA2"].ToString() == "0")
            { this.cbA2.Checked = false; }
            else
            { this.cbA2.Checked = true; }
            //cbA3-显示上线提醒窗口
            if (FormBase.MainSettings.HashSettings["CBA3"] != null && FormBase.MainSettings.HashSettings["CBA3"].ToString() == "0")
            { this.cbA3.Checked = false; }
            else
            { this.cbA3.Checked = true; }
            //cbA4-好友上线声音提醒
            if (FormBase.MainSettings.HashSettings["CBA4"] != null && FormBase.MainSettings.HashSettings["CBA4"].ToString() == "0")
            { this.cbA4.Checked = false; }
            else
            { this.cbA4.Checked = true; }
            //cbA5-聊天信息声音提醒
            if (FormBase.MainSettings.HashSettings["CBA5"] != null && FormBase.MainSettings.HashSettings["CBA5"].ToString() == "0")
            { this.cbA5.Checked = false; }
            else
            { this.cbA5.Checked = true; }
            //cbA6-群组信息声音提醒
            if (FormBase.MainSettings.HashSettings["CBA6"] != null && FormBase.MainSettings.HashSettings["CBA6"].ToString() == "0")
            { this.cbA6.Checked = false; }
            else
            { this.cbA6.Checked = true; }
        }
        #endregion

        //cbA1-窗口始终保持顶前端
        private void cbA1_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect on the main window at once, while the other boxes only set a
            // ConfigManager flag.
            if (cbA1.Checked)
                FormBase.MainForm.TopMost = true;
            else
                FormBase.MainForm.TopMost = false;

            // Boolean.GetHashCode gives 1 for true and 0 for false, so the key is stored as "1" or
            // "0", the value InitConfig tests for.
            FormBase.MainSettings.SetGgsKey("CBA1", this.cbA1.Checked.GetHashCode().ToString());
        }
        //cbA2-屏幕边缘自动收缩
        private void cbA2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbA2.Checked)
            {
                Configtion.ConfigManager.canSideHide = true;
            }
            else
            {
                Configtion.ConfigManager.canSideHide = false;
                // Turning auto-hide off clears the flag and also stops FormBase.TimerSideHide;
                // turning it back on only sets the flag and leaves the timer as it is.
                FormBase.TimerSideHide.Stop();
            }

            FormBase.MainSettings.SetGgsKey("CBA2", this.cbA2.Checked.GetHashCode().ToString());

        }
        //cbA3-显示上线提醒窗口
        private void cbA3_CheckedChanged(object sender, EventArgs e)
        {
            // Only a flag is set here; the alert window reads it elsewhere.
            if (cbA3.Checked)
                Configtion.ConfigManager.canShowNoticForm = true;
            else
                Configtion.ConfigManager.canShowNoticForm = false;

            FormBase.MainSettings.SetGgsKey("CBA3", this.cbA3.Checked.GetHashCode().ToString());

        }
        //cbA4-好友上线声音提醒
        private void cbA4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbA4.Checked)
                Configtion.ConfigManager.canBeepOnline = true;
            else
                Configtion.ConfigManager.canBeepOnline = false;

            FormBase.MainSettings.SetGgsKey("CBA4", this.cbA4.Checked.GetHashCode().ToString());
        }
        //cbA5-好友信息声音提醒
        private void cbA5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbA5.Checked)
                Configtion.ConfigManager.canBeepChatMsg = true;
            else
                Configtion.ConfigManager.canBeepChatMsg = false;

            FormBase.MainSettings.SetGgsKey("CBA5", this.cbA5.Checked.GetHashCode().ToString());
        }
        //cbA6-群组信息声音提醒
        private void cbA6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbA6.Checked)
                Configtion.ConfigManager.canBeepGroupMsg = true;
            else
                Configtion.ConfigManager.canBeepGroupMsg = false;

            // Stored with the same pattern as the other boxes, so unchecking writes "0" under
            // CBA6.
            FormBase.MainSettings.SetGgsKey("CBA6", this.cbA6.Checked.GetHashCode().ToString());
        }

        private void UC_ConfigA1_Load(object sender, EventArgs e)
        {
            // A stored "0" unchecks a box, while a missing key or any other value leaves it
            // checked. The designer starts every box checked, so unchecking one here changes its
            // state and can raise its handler, which then applies the value and saves it again.
            InitConfig();
        }
    }
}
