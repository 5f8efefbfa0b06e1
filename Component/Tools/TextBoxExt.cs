using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Component;
using Component._ChatListBox;

namespace Tools
{
    /// <summary>
    /// 联系人快速查找框：输入时在下方列出名称或账号匹配的联系人，双击或回车打开
    /// </summary>
    public class TextBoxExt : TextBox
    {
        /// <summary>
        /// 匹配结果列表，由窗体定位
        /// </summary>
        public ChatListBox m_lstShowChoice = new ChatListBox();

        // 结果列表里是副本（加入组会改写 OwnerListItem），打开时用回原来的行
        private readonly Dictionary<ChatListSubItem, ChatListSubItem> originals = new Dictionary<ChatListSubItem, ChatListSubItem>();
        /// <summary>
        /// This group holds only copies and is the sole group in m_lstShowChoice.
        /// </summary>
        private ChatListItem chatListItemForSearch = new ChatListItem("搜索结果", true);

        public TextBoxExt()
        {
            m_lstShowChoice.Visible = false;
            m_lstShowChoice.IconSizeMode = ChatListItemIcon._30px;
            m_lstShowChoice.Items.Add(chatListItemForSearch);
            // The event supplies a copy from the results list. Open maps it back to the original
            // row.
            m_lstShowChoice.DoubleClickSubItem += delegate(object sender, ChatListEventArgs e) { Open(e.SelectSubItem); };
            // Hiding is deferred so that focus moving from the box to the list does not close it.
            m_lstShowChoice.Leave += delegate { HideLater(); };
        }

        /// <summary>
        /// 是否允许输入空格
        /// </summary>
        public bool AllowSpace { get; set; }
        /// <summary>
        /// 背景透明度
        /// </summary>
        public int BackAlpha { get; set; }
        /// <summary>
        /// 备选文字
        /// </summary>
        public ArrayList ChoiceArray { get; set; }
        /// <summary>
        /// 是否只能从备选中选择
        /// </summary>
        public bool ChoicOnly { get; set; }
        /// <summary>
        /// 在其中查找的联系人列表
        /// </summary>
        public ChatListBox MainHarListBox { get; set; }

        /// <summary>
        /// 结果列表的组
        /// </summary>
        public ChatListItem ChatListItemForSearch
        {
            get { return chatListItemForSearch; }
            set
            {
                chatListItemForSearch = value;
                // The replacement group becomes the only group. The old group's rows leave the
                // list with it.
                m_lstShowChoice.Items.Clear();
                m_lstShowChoice.Items.Add(value);
            }
        }

        public Color PromptBackColor
        {
            get { return m_lstShowChoice.BackColor; }
            set { m_lstShowChoice.BackColor = value; }
        }

        public Color PromptForeColor
        {
            get { return m_lstShowChoice.ForeColor; }
            set { m_lstShowChoice.ForeColor = value; }
        }

        /// <summary>
        /// 显示或隐藏查找框
        /// </summary>
        public void ShowMe(bool show)
        {
            Visible = show;
            if (!show)
                m_lstShowChoice.Visible = false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Handled is set before the base call, so KeyPress handlers already see the space as
            // suppressed.
            if (!AllowSpace && e.KeyChar == ' ')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter opens the first result. SuppressKeyPress keeps the Enter from reaching the
            // text box as a character.
            if (e.KeyCode == Keys.Enter && chatListItemForSearch.SubItems.Count > 0)
            {
                Open(chatListItemForSearch.SubItems[0]);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
                m_lstShowChoice.Visible = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only typing while focused searches. Setting Text in code while unfocused does not
            // pop up the list.
            if (Focused)
                Search(Text.Trim());
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            HideLater();
        }

        private void Search(string key)
        {
            // Removing while iterating works because the collection enumerates a snapshot. Each
            // removal redraws.
            foreach (ChatListSubItem old in chatListItemForSearch.SubItems)
                chatListItemForSearch.SubItems.Remove(old);
            originals.Clear();
            if (key.Length > 0 && MainHarListBox != null)
            {
                // Rows are deduplicated by UserKey across groups. A null key counts as empty, so
                // only the first keyless row appears.
                HashSet<string> seen = new HashSet<string>();
                foreach (ChatListItem group in MainHarListBox.Items)
                    foreach (ChatListSubItem sub in group.SubItems)
                        if (Matches(sub, key) && seen.Add(sub.UserKey ?? string.Empty))
                        {
                            ChatListSubItem copy = sub.ConleForRecent();
                            // The key is the copy's reference, because ChatListSubItem does not
                            // override Equals.
                            originals[copy] = sub;
                            chatListItemForSearch.SubItems.Add(copy);
                        }
            }
            int count = chatListItemForSearch.SubItems.Count;
            if (count == 0)
            {
                m_lstShowChoice.Visible = false;
                return;
            }
            // The list is attached to this box's parent on first use. With no parent it is only
            // made visible.
            if (m_lstShowChoice.Parent == null && Parent != null)
                Parent.Controls.Add(m_lstShowChoice);
            // There are 25 pixels plus 30 per row, capped at 8 rows. 3 results give 115, and 10
            // results give 265.
            m_lstShowChoice.Height = Math.Min(25 + count * 30, 25 + 8 * 30);
            m_lstShowChoice.Visible = true;
            m_lstShowChoice.BringToFront();
        }

        private static bool Matches(ChatListSubItem sub, string key)
        {
            // The match is a case-insensitive substring over five fields. Null fields are skipped.
            foreach (string s in new[] { sub.DisplayName, sub.UserKey, sub.PersonelCode, sub.RealName, sub.NicName })
                if (s != null && s.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            return false;
        }

        private void Open(ChatListSubItem copy)
        {
            ChatListSubItem sub;
            m_lstShowChoice.Visible = false;
            // A copy not found in originals only hides the list. Opening goes through the main
            // list's double-click handling.
            if (MainHarListBox != null && originals.TryGetValue(copy, out sub))
                MainHarListBox.OnDoubleClickSubItem(sub);
        }

        private void HideLater()
        {
            // BeginInvoke needs a window handle. Without one the list is left as it is.
            if (!IsHandleCreated)
                return;
            BeginInvoke(new MethodInvoker(delegate
            {
                // The check runs after the current message, once focus has settled on its new
                // control.
                if (!Focused && !m_lstShowChoice.Focused)
                    m_lstShowChoice.Visible = false;
            }));
        }
    }
}
