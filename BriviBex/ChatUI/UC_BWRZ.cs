/*
 * Shows one day's class diary entries as coloured text in a read-only rich text box. The viewed
 * date is held in _dt and the class in _classId. The previous-day and today links move _dt,
 * relabel the date and call GetClassDiary. Results arrive through the diary service's completed
 * event, subscribed in the constructor. The details link opens a web page whose address carries
 * the login key, user type, encrypted user code and _dt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Common;
using System.Diagnostics;
using Configtion;
using WebServiceManage;

namespace BriviBex.ChatUI
{
    public partial class UC_BWRZ : UserControl
    {
        private int _classId = 0;
        private DateTime _dt = DateTime.Now;
        public UC_BWRZ()
        {
            InitializeComponent();
            ServiceHelper.ClassDiaryServices.GetClassDiaryGGSCompleted += new WebServiceManage.ClassDiaryServices.GetClassDiaryGGSCompletedEventHandler(ClassDiaryServices_GetClassDiaryGGSCompleted);
        }
        /// <summary>
        /// Exposes the rich text box's background colour, and an equal value is ignored.
        /// </summary>
        public Color TextBoxBackColor
        {
            get { return rtbContent.BackColor; }
            set
            {
                if (rtbContent.BackColor == value)
                    return;
                rtbContent.BackColor = value;
            }
        }

        void ClassDiaryServices_GetClassDiaryGGSCompleted(object sender, WebServiceManage.ClassDiaryServices.GetClassDiaryGGSCompletedEventArgs e)
        {
            try
            {
                // A null DataSet leaves the current text alone. Otherwise the box is cleared, only
                // the first table's rows are written, and any failure partway keeps what was
                // already appended.
                DataSet ds = e.Result;
                if (ds != null)
                {
                    rtbContent.Clear();
                    StringBuilder sb = new StringBuilder();
                    setContentHd m_setContent = new setContentHd(setContent);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        sb.AppendFormat("{0}:{1}\r\n", dr["DefinedItem"], dr["StuName"]);
                        // Invoke runs setContent on the thread that owns the box. A row with
                        // DefinedItem "A" and StuName "B" appends "A:" in bold crimson, then "B"
                        // and a line break in regular forest green.
                        this.Invoke(m_setContent, new object[] { dr["DefinedItem"] + ":", Color.Crimson, true });
                        this.Invoke(m_setContent, new object[] { dr["StuName"] + "\r\n", Color.ForestGreen, false });
                    }
                }
            }
            catch { }
        }

        delegate void LoadBwrzHd(int classId);

        private void loadBwrz(int classId)
        {

            try
            {
            }
            catch { }
        }

        delegate void setContentHd(string content, Color fcolor, bool isBlod);

        private void setContent(string content, Color fcolor, bool isBlod)
        {
            // The font and colour are set on the selection before AppendText so the appended text
            // takes them.
            if (isBlod)
            {
                rtbContent.SelectionFont = new Font("宋体", 9, FontStyle.Bold);
            }
            else
            {
                rtbContent.SelectionFont = new Font("宋体", 9);
            }
            rtbContent.SelectionColor = fcolor;
            rtbContent.AppendText(content);
        }

        public void GetClassDiary(int classId)
        {
            try
            {
            }
            catch { }
        }

        private void lnkShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The login key is fetched synchronously. Any failure here or below is swallowed,
                // and then no page opens.
                string sessionId = ServiceHelper.MainLoginService.GetIndexLoginKey(UserLoginInfo.LoginBaseInfo.IndexUser.UserName, UserLoginInfo.LoginBaseInfo.LookPwd);
                string ut = string.Empty;
                string urlAddress = string.Empty;
                string classId = string.Empty;
                // Parents get encrypted "1" and the parent page. Teachers get encrypted "2", the
                // teacher page and a leading ClassId parameter. Other user types leave both empty.
                if (UserLoginInfo.CurrentUserType == CurrentUserType.Parents)
                {
                    ut = DESEncrypt.Encrypt("1");
                    urlAddress = "/ClassDiary/P_ClassDiarySearch.aspx";
                }
                else if (UserLoginInfo.CurrentUserType == CurrentUserType.Teacher)
                {
                    classId = string.Format("ClassId={0}&", _classId);
                    ut = DESEncrypt.Encrypt("2");
                    urlAddress = "/ClassDiary/T_ClassDiarySearch.aspx";
                }
                // The first character of the current user code is dropped before encryption, and
                // an empty code makes Remove throw into the catch.
                string uc = DESEncrypt.Encrypt(UserLoginInfo.CurrentUserCode.Remove(0, 1));

                // The time parameter is _dt as yyyy-MM-dd, so after two previous-day clicks the
                // page opens two days back. For a teacher the query begins "?ClassId=" followed by
                // _classId and "&".
                string url = ServerConfigModel.GgsWebUrl + urlAddress +
                    string.Format("?{0}time={1}&sessionID={2}&ut={3}&uc={4}", classId, _dt.ToString("yyyy-MM-dd"), sessionId, ut, uc);
                Process.Start(url);
            }
            catch { }
        }

        private void MainLoginService_GetIndexLoginKeyCompleted(object sender, WebServiceManage.MainLoginService.GetIndexLoginKeyCompletedEventArgs e)
        {
            // Builds the same address as the details link, but takes the login key from the
            // asynchronous result and has no catch.
            string sessionId = e.Result;
            string ut = string.Empty;
            string urlAddress = string.Empty;
            string classId = string.Empty;
            if (UserLoginInfo.CurrentUserType == CurrentUserType.Parents)
            {
                ut = DESEncrypt.Encrypt("1");
                urlAddress = "/ClassDiary/P_ClassDiarySearch.aspx";
            }
            else if (UserLoginInfo.CurrentUserType == CurrentUserType.Teacher)
            {
                classId = string.Format("ClassId={0}&", _classId);
                ut = DESEncrypt.Encrypt("2");
                urlAddress = "/ClassDiary/T_ClassDiarySearch.aspx";
            }
            string uc = DESEncrypt.Encrypt(UserLoginInfo.CurrentUserCode.Remove(0, 1));

            string url = ServerConfigModel.GgsWebUrl + urlAddress +
                string.Format("?{0}time={1}&sessionID={2}&ut={3}&uc={4}", classId, _dt.ToString("yyyy-MM-dd"), sessionId, ut, uc);
            Process.Start(url);
        }

        private void lnkToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Resetting _dt also sets the date that the details link sends.
            _dt = DateTime.Now;
            lblDate.Text = _dt.ToString("yyyy年MM月dd日");
            GetClassDiary(_classId);
        }

        private void lnkUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps one day back from the viewed date, not from today.
            _dt = _dt.AddDays(-1);
            lblDate.Text = _dt.ToString("yyyy年MM月dd日");
            GetClassDiary(_classId);
        }
    }
}
