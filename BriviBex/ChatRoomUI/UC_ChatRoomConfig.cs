/*
 * Lets a user pick a group's join rule and message-receiving mode with two sets of radio buttons,
 * each exposed as an integer from 1 to 3. The setters store the wanted value and check the
 * matching button. The getters read the value back from whichever button is checked. Any button's
 * CheckedChanged raises ContentChanged. Values outside 1 to 3 fall back to 2 for the join rule and
 * 1 for messages, both when set and when read.
 */
using System;
using System.Windows.Forms;

namespace BriviBex.ChatRoomUI
{
    /// <summary>
    /// 群配置
    /// </summary>
    public partial class UC_ChatRoomConfig : UserControl
    {
        public UC_ChatRoomConfig()
        {
            InitializeComponent();
            // Turn on owner painting with double buffering, and repaint on resize, to cut flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 用户在此群聊中的角色
        /// </summary>
        public UserGroupRole UserGroupRoleType {
            set {
                // Only Member disables the join-rule panel; other roles leave Enabled as it is, so
                // a panel disabled once stays disabled.
                if (value == UserGroupRole.Member)
                {
                    pnlIdCheck.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 获取或设置群安全等级
        /// </summary>
        public int GroupCheckId {
            get {
                return GetGroupCheckId();
            }
            set {
                // Compared against both the last value set and the current selection; the field starts
                // at 0.
                if (groupCheckId == value && GetGroupCheckId() == value) return;
                groupCheckId = value;
                SetRadioButtonCheckedForSafe();
            }
        }
        private int groupCheckId;

        /// <summary>
        /// 获取或设置群信息接收权限
        /// </summary>
        public int GroupMessageRole {
            get {
                return GetGroupMessageRole();
            }
            set {
                // Skips only when both the stored value and the checked button already match, as
                // in GroupCheckId.
                if (groupMessageRole == value && GetGroupMessageRole() == value) return;
                groupMessageRole = value;
                SetRadioButtonCheckedForMsgCheck();
            }
        }
        private int groupMessageRole;

        private void SetRadioButtonCheckedForSafe() {

            switch (groupCheckId)
            {
                case 1:
                    this.rdoAproveAll.Checked = true;
                    break;
                case 2:
                    this.rdoNeedToCheckId.Checked = true;
                    break;
                case 3:
                    this.rdoNoOneCanGetIn.Checked = true;
                    break;
                // Unknown values, including 0 from the unset field, select the identity-check
                // option.
                default:
                    this.rdoNeedToCheckId.Checked = true;
                    break;
            }

        }

        private void SetRadioButtonCheckedForMsgCheck()
        {
            switch (groupMessageRole)
            {
                case 1:
                    this.rdoCanRecive.Checked = true;
                    break;
                case 2:
                    this.rdoCanReciveWithoutRemaind.Checked = true;
                    break;
                case 3:
                    this.rdoRestraint.Checked = true;
                    break;
                // Unknown values select receive-and-notify.
                default:
                    this.rdoCanRecive.Checked = true;
                    break;
            }
        }

        private int GetGroupCheckId() {
            if (rdoAproveAll.Checked) {
                return 1;
            } else if (rdoNeedToCheckId.Checked) {
                return 2;
            } else if (rdoNoOneCanGetIn.Checked){
                return 3;
            } else {
                return 2;
            }
        }

        private int GetGroupMessageRole() {

            if (rdoCanRecive.Checked) {
                return 1;
            } else if (rdoCanReciveWithoutRemaind.Checked) {
                return 2;
            } else if (rdoRestraint.Checked) {
                return 3;
            } else {
                return 1;
            }
        }

        /// <summary>
        /// Shared by all six buttons; setting the properties changes Checked and can also reach
        /// here.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            if (ContentChanged != null) {
                ContentChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 内容发生变化时
        /// </summary>
        public event EventHandler ContentChanged;
    }
}
