/*
 * Edits a chat room's settings, with name, category, remark and notice editable and creator name
 * and role shown read-only. A host fills the form by setting the public properties and reads it
 * back the same way, since each property reads or writes its matching control. Text edits in the
 * name, remark and notice boxes and category selection changes all lead to ContentChanged. Text
 * edits only raise it after the category selection has changed at least once, because that handler
 * is what sets isLoaded.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using BriviBex.Model;
using BriviBex.AppClassCode;
using Component.JxSkin.AlControl;

namespace BriviBex.ChatRoomUI
{
    /// <summary>
    /// 聊天室配置用户控件
    /// </summary>
    public partial class UC_ConfigRoomInfo : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_ConfigRoomInfo()
        {
            InitializeComponent();
            // User painting, double buffering and all painting in WM_PAINT reduce flicker on this
            // transparent control, and ResizeRedraw repaints the whole surface on resize.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// 设置用户在群组内权限
        /// </summary>
        public UserGroupRole UserGroupRoleType
        {
            set 
            {
                // Only Member locks the editable fields. Any other role leaves them as they are,
                // so setting Member and later another role does not unlock them.
                if (value==UserGroupRole.Member)
                {
                    this.txtChatRoomName.ReadOnly = true;
                    this.ddlGroupType.Enabled = false;
                    this.txtRemark.ReadOnly = true;
                    this.txtNotice.ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// 群名称
        /// </summary>
        public string ChatRoomName
        {
            get
            {
                return this.txtChatRoomName.text; 
            }
            set
            {
                // An equal value returns early so the box's text is not reassigned.
                if (this.txtChatRoomName.text == value)
                    return;
                this.txtChatRoomName.text = value;
            }
        }
        /// <summary>
        /// 发起人姓名
        /// </summary>
        public string CreatePersonName
        {
            get
            {
                return this.txtCreatePersonName.text; 
            }
            set
            {
                if (this.txtCreatePersonName.text == value)
                    return;
                this.txtCreatePersonName.text = value;
            }
        }
        /// <summary>
        /// 群分类
        /// </summary>
        public string ChatRoomType
        {
            get
            {
                // The selected item is cast to ComboBoxItem, so the list must hold ComboBoxItem
                // entries and have a selection. A value of "-1" is reported as an empty string,
                // and any other value as its text.
                if (((ComboBoxItem)this.ddlGroupType.SelectedItem).Value.ToString().Equals("-1"))
                    return string.Empty;
                else
                    return ((ComboBoxItem)this.ddlGroupType.SelectedItem).Value.ToString();
            }
            set
            {
                // Binding is handed off with the display field name, the value field name and the
                // value to select.
                ControlBindOperater.BindGroupTypeComboBox(this.ddlGroupType, "gname", "id", value);
            }
        }
        /// <summary>
        /// 创建人聊天室角色
        /// </summary>
        public string CreatePersonRole
        {
            get
            {
                return this.txtCreatePersonRole.text; 
            }
            set
            {
                if (this.txtCreatePersonRole.text == value)
                    return;
                this.txtCreatePersonRole.text = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return this.txtRemark.text; 
            }
            set
            {
                if (this.txtRemark.text == value)
                    return;
                this.txtRemark.text = value;
            }
        }
        /// <summary>
        /// 群内公告
        /// </summary>
        public string Notice
        {
            get
            {
                return this.txtNotice.text; 
            }
            set
            {
                if (this.txtNotice.text == value)
                    return;
                this.txtNotice.text = value;
            }
        }

        #region 内容被改变事件
        /// <summary>
        /// 内容被改变事件
        /// </summary>
        public event EventHandler ContentChanged;
        /// <summary>
        /// Stays false until the category selection first changes, and gates notifications from
        /// text edits.
        /// </summary>
        private bool isLoaded = false;
        private void MTextChanged(object sender, EventArgs e)
        {
            if (ContentChanged != null&&isLoaded)
            {
               ContentChanged(sender, EventArgs.Empty);
            }
        }

        private void ddlGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is set before the check, so every selection change raises ContentChanged
            // when a handler is attached, and from then on text edits do too.
            isLoaded = true;
            if (ContentChanged != null && isLoaded)
            {
                ContentChanged(sender, EventArgs.Empty);
            }
        }
        #endregion
    }


}
