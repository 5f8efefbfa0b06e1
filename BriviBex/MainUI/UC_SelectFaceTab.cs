/*
 * One tab of a two-tab strip, shown as a bordered panel filled by a label. ShowTab sets the
 * label's text and boldness and the panel's colour from _tabType and _tabSelected. Both setters
 * call it, and so does the constructor, for the defaults of type 1 and not selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviBex.MainUI
{
    /// <summary>
    /// 修改头像窗口的选项卡：TabType 1 为系统头像，2 为自定义头像。
    /// A click selects the tab and raises pnlClick; the form clears the other tab.
    /// </summary>
    public partial class UC_SelectFaceTab : UserControl
    {
        public delegate void pnlClickHandle(object sender);

        public event pnlClickHandle pnlClick;

        private bool _tabSelected = false;
        private int _tabType = 1;

        public UC_SelectFaceTab()
        {
            InitializeComponent();
            ShowTab();
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool TabSelected
        {
            get { return _tabSelected; }
            set
            {
                _tabSelected = value;
                ShowTab();
            }
        }

        /// <summary>
        /// 1：系统头像，2：自定义头像
        /// </summary>
        public int TabType
        {
            get { return _tabType; }
            set
            {
                _tabType = value;
                ShowTab();
            }
        }

        private void ShowTab()
        {
            // Any type other than 2 shows the system text, including values other than 1.
            lblTab.Text = _tabType == 2 ? "自定义头像" : "系统头像";
            // Builds a new Font from the current one with only the style changed.
            lblTab.Font = new Font(lblTab.Font, _tabSelected ? FontStyle.Bold : FontStyle.Regular);
            pnlTab.BackColor = _tabSelected ? Color.White : Color.Transparent;
        }

        /// <summary>
        /// The label fills the panel, so clicks on either raise this handler. The tab is marked
        /// selected before pnlClick, so a handler sees it selected. Setting TabSelected in code
        /// raises nothing.
        /// </summary>
        private void pnlTab_Click(object sender, EventArgs e)
        {
            TabSelected = true;
            if (pnlClick != null)
                pnlClick(this);
        }
    }
}
