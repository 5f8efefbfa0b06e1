/*
 * Shows the stored chat history of one contact or chat room in two embedded browsers, either as a
 * paged list of all messages or filtered to one date. When the staging browser htmlLoad finishes
 * its first document, BindLogs(true) runs and picks one of four loaders from the date checkbox and
 * recordType. The loader fetches a DataSet from ChatLogsHelper and updates pageCount through a ref
 * argument. It then builds the HTML on a thread-pool delegate and marshals it back to write
 * htmlLoad and start the timer. The timer tick swaps broken images and copies the result into the
 * visible htmlChatLogs. The pager buttons share pageIndex and pageCount with SetPagerState.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;

using Component;
using Common;
using Component.JxSkin.AlForm;
using Component._ChatListBox;

namespace BriviBex
{
    public partial class frmChatLogs : AlBaseForm
    {
        /// <summary>
        /// Chooses between the room loaders and the one-to-one loaders in BindLogs; any other value
        /// makes BindLogs load nothing.
        /// </summary>
        RecordType recordType = RecordType.Chat;
        /// <summary>
        /// Supplies the title name, the GroupKey used for room history and the UserKey used for
        /// one-to-one history.
        /// </summary>
        ChatListSubItem m_item;
        string m_path = string.Empty;
        string m_fname = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// 聊天记录类型标题
        /// </summary>
        string recordTypeTitle = "所有聊天纪录";

        /// <summary>
        /// 页数
        /// </summary>
        int pageCount = 0;

        /// <summary>
        /// 页索引
        /// </summary>
        int pageIndex = 0;

        public frmChatLogs()
        {
           
        }

        /// <summary>
        /// InitializeComponent must run first because the skin values are assigned to controls it
        /// creates. Setting DocumentText loads both browsers asynchronously, and htmlLoad's
        /// DocumentCompleted later performs the first bind.
        /// </summary>
        public frmChatLogs(ChatListSubItem item,RecordType recordtype)
        {
            this.InitializeComponent();
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            m_item = item;
            recordType = recordtype;
            this.Text = lblTitle.Text = item.DisplayName + " 的聊天记录";

            this.htmlLoad.DocumentText = Common.Config.ChatHtmlDocmentText;
            this.htmlChatLogs.DocumentText = Common.Config.ChatHtmlDocmentText;
            // Dispose removes this handler, so the skin manager stops calling into a disposed
            // form.
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
            htmlChatLogs.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
        }

        /// <summary>
        /// Reapplies the same three skin values the constructor sets, so a skin switch updates an
        /// open history window.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
        }

        void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Returning false suppresses the browser's own menu. The click point is then shifted
            // by (9, 59) into form coordinates, so a right-click at browser point (100, 20) opens
            // the strip at (109, 79).
            e.ReturnValue = false;
            Point p = new Point(e.ClientMousePosition.X + 9, e.ClientMousePosition.Y + 59);
            this.contextMenuStrip.Show(this, p);
        }

        private void frmChatLogs_Load(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Checked means a single day's logs, shown from its first page. Unchecked returns to
            // the full history and jumps to its last page.
            if (dtpForLogs.Checked == true)
            {
                pageIndex = 0;
                BindLogs(true);
                tsPageIndex.Text = "1";
                SetPagerState();

                // OnPaint draws this title, and Refresh forces the repaint so the new text appears
                // at once.
                recordTypeTitle = this.dtpForLogs.Value.ToString("yyyy年MM月dd日") + " 的聊天记录";
                this.Refresh();
            }
            else
            {
                // BindLogs must run before pageIndex is set, because the loader refreshes
                // pageCount through its ref argument. With 5 pages, pageIndex becomes 4 and the
                // box shows "5".
                BindLogs(true);
                pageIndex = pageCount - 1;
                tsPageIndex.Text = pageCount.ToString();
                SetPagerState();

                recordTypeTitle = "所有聊天纪录";
                this.Refresh();
            }
        }

        /// <summary>
        /// Draws the dropdown arrow and recordTypeTitle near the top left. It also draws a
        /// separator 40 pixels above the bottom edge, so a 400x300 client area gets a line from (6,
        /// 260) to (393, 260).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        { 
            base.OnPaint(e);
            try
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.HighQuality;

                g.DrawImage(Common.Resources.arrow_down, new Rectangle(15, 43, 9, 9));
                g.DrawString(recordTypeTitle, new Font("宋体", 9F, FontStyle.Regular), new SolidBrush(Color.Black), 26, 38);

                Color c = Color.FromArgb(220, Color.FromArgb(214, 231, 160));
                g.PixelOffsetMode = PixelOffsetMode.Default;

                c = Color.FromArgb(255, Color.FromArgb(182, 213, 93));

                using (Pen pen = new Pen(c, 1))
                {
                    g.DrawLine(pen, new Point(6, this.ClientRectangle.Height - 40), new Point(this.ClientRectangle.Width - 7, this.ClientRectangle.Height - 40));
                    pen.Dispose();
                }
            }
            catch { }
        }

        private void tsPager_Paint(object sender, PaintEventArgs e)
        {
            //重回工具栏背景
            if ((sender as ToolStrip).RenderMode == ToolStripRenderMode.ManagerRenderMode)
            {
                // In manager render mode, clipping drawing to one pixel less than the strip's size
                // keeps the renderer off the right and bottom edges.
                Rectangle a = new Rectangle(0, 0, tsPager.Width - 1, tsPager.Height - 1);

                e.Graphics.SetClip(a);
            }
        }

        /// <summary>
        /// Enables the buttons from pageIndex against pageCount. With 0 or 1 pages, every button is
        /// disabled. With 5 pages, index 0 enables only Next and Last, indexes 1 to 3 enable all
        /// four, and index 4 enables only First and Previous.
        /// </summary>
        private void SetPagerState()
        {
            if (pageCount == 0 || pageCount == 1)
            {
                tsbFist.Enabled = false;
                tsbPrevious.Enabled = false;
                tsbNext.Enabled = false;
                tsbLast.Enabled = false;
                return;
            }

            if (pageIndex == 0)
            {
                tsbFist.Enabled = false;
                tsbPrevious.Enabled = false;
                tsbNext.Enabled = true;
                tsbLast.Enabled = true;
            }
            else if (pageIndex > 0 && pageIndex < pageCount - 1)
            {
                tsbFist.Enabled = true;
                tsbPrevious.Enabled = true;
                tsbNext.Enabled = true;
                tsbLast.Enabled = true;
            }

            else if (pageIndex > 0 && pageIndex == pageCount - 1)
            {
                tsbFist.Enabled = true;
                tsbPrevious.Enabled = true;
                tsbNext.Enabled = false;
                tsbLast.Enabled = false;
            }
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            // The index changes before BindLogs because the loaders read pageIndex. The box shows
            // it 1-based, and SetPagerState disabling Next on the last page keeps the index below
            // pageCount.
            pageIndex++;
            BindLogs(false);

            this.tsPageIndex.Text = Convert.ToString(pageIndex + 1);
            SetPagerState();
        }

        private void tsbPrevious_Click(object sender, EventArgs e)
        {
            // Mirrors Next. Previous is disabled at index 0, which keeps the index from going
            // negative.
            pageIndex--;
            BindLogs(false);

            this.tsPageIndex.Text = Convert.ToString(pageIndex + 1);
            SetPagerState();
        }

        private void tsbLast_Click(object sender, EventArgs e)
        {
            pageIndex = pageCount - 1;
            BindLogs(false);

            this.tsPageIndex.Text = Convert.ToString(pageIndex + 1);
            SetPagerState();
        }

        private void tsbFist_Click(object sender, EventArgs e)
        {
            pageIndex = 0;
            BindLogs(false);

            this.tsPageIndex.Text = Convert.ToString(pageIndex + 1);
            SetPagerState();
        }

        /// <summary>
        /// The loading placeholder appears in the visible browser first and stays until timer_Tick
        /// copies the finished page. isfist reaches only the paged loaders; the date loaders use
        /// pageIndex alone.
        /// </summary>
        private void BindLogs(bool isfist)
        {
            htmlChatLogs.Document.Body.InnerHtml = Common.Config.ChatImageLoading2Img;

            if (dtpForLogs.Checked == true)
            {
                if (recordType == RecordType.ChatRoom)
                {
                    LoadChatRoomLogsByDate(dtpForLogs.Value);
                }
                else if (recordType == RecordType.Chat)
                {
                    LoadChatLogsByDate(dtpForLogs.Value);
                }
            }
            else
            {
                if (recordType == RecordType.ChatRoom)
                {
                    LoadChatRoomLogs(isfist);
                }
                else if (recordType == RecordType.Chat)
                {
                    LoadChatLogs(isfist);
                }
            }
        }

        private void LoadChatRoomLogs(bool isfist)
        {
            htmlLoad.Document.Body.InnerHtml = "";
            // pageCount is written here on the UI thread, before the asynchronous part starts.
            // That lets a caller read the new count as soon as BindLogs returns.
            DataSet ds = ChatLogsHelper.GetRoomChatLogsByPage(UserLoginInfo.CurrentUserCode, m_item.GroupKey, pageIndex, isfist, ref pageCount);
            LoadHtmlHandler lhh = new LoadHtmlHandler(loadHtml);
            AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
            // BeginInvoke runs loadHtml on a thread-pool thread, so building the HTML string does
            // not block the form.
            lhh.BeginInvoke(ds.Tables[0], callback, null);
        }

        private void LoadChatRoomLogsByDate(DateTime dts)
        {
            htmlLoad.Document.Body.InnerHtml = "";
            DataSet ds = ChatLogsHelper.GetRoomChatLogsByDate(UserLoginInfo.CurrentUserCode, m_item.GroupKey, dts, pageIndex, ref pageCount);
            LoadHtmlHandler lhh = new LoadHtmlHandler(loadHtml);
            AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
            lhh.BeginInvoke(ds.Tables[0], callback, null);
        }

        private void LoadChatLogs(bool isfist)
        {
            htmlLoad.Document.Body.InnerHtml = "";
            DataSet ds = ChatLogsHelper.GetChatLogsByPage(UserLoginInfo.CurrentUserCode, m_item.UserKey, pageIndex, isfist, ref pageCount);
            LoadHtmlHandler lhh = new LoadHtmlHandler(loadHtml);
            AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
            lhh.BeginInvoke(ds.Tables[0], callback, null);
        }

        private void LoadChatLogsByDate(DateTime dts)
        {
            htmlLoad.Document.Body.InnerHtml = "";
            DataSet ds = ChatLogsHelper.GetChatLogsByDate(UserLoginInfo.CurrentUserCode, m_item.UserKey, dts, pageIndex, ref pageCount);
            LoadHtmlHandler lhh = new LoadHtmlHandler(loadHtml);
            AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
            lhh.BeginInvoke(ds.Tables[0], callback, null);
        }

        private delegate void LoadHtmlHandler(DataTable dt);
        /// <summary>
        /// Concatenates the filtered msgBody of every row in table order, so an empty table yields
        /// an empty body.
        /// </summary>
        private void loadHtml(DataTable dt)
        {
            string html = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                html += HtmlHelper.FilterHTML(dr["msgBody"].ToString());
            }
            SetBodyHtmlHandler sbhh = new SetBodyHtmlHandler(SetBodyHtml);
            // Browser controls must be touched on the UI thread, so the finished string is handed
            // back through Invoke.
            this.Invoke(sbhh, html);
        }

        public void AsyncCallbackImpl(IAsyncResult ar)
        {   
        }

        private delegate void SetBodyHtmlHandler(String html);
        /// <summary>
        /// Writes the staging browser and starts the timer, which copies the content into the
        /// visible browser once the timer's interval has elapsed.
        /// </summary>
        private void SetBodyHtml(String html)
        {
            htmlLoad.Document.Body.InnerHtml = html;
            timer.Start();
        }

        /// <summary>
        /// Runs once per load because it stops itself. An image whose fileSize attribute is zero or
        /// less, or whose src still contains "loading26", gets the error image at 50x35.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            HtmlElementCollection imgs = htmlLoad.Document.Images;
            foreach (HtmlElement one in imgs)
            {
                int size = Convert.ToInt32(one.GetAttribute("fileSize"));
                string src = one.GetAttribute("src");

                if (size <= 0 || src.IndexOf("loading26") >= 0)
                {
                    one.SetAttribute("src", Common.Config.ChatImageErrorImg);
                    one.SetAttribute("height", "35");
                    one.SetAttribute("width", "50");
                }
            }
            // Copies the staging body into the visible browser and scrolls to its full height, so
            // the newest messages of the page are in view.
            htmlChatLogs.Document.Body.InnerHtml = htmlLoad.Document.Body.InnerHtml;
            htmlChatLogs.Document.Window.ScrollTo(0, htmlChatLogs.Document.Body.ScrollRectangle.Height);
            timer.Stop();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void htmlChatLogs_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Shows the loading placeholder as soon as the visible browser's base document is
            // ready.
            htmlChatLogs.Document.Body.InnerHtml = Common.Config.ChatImageLoading2Img;
        }

        private void htmlLoad_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This is the form's initial load: the whole history opens on its last page, matching
            // the unchecked-date branch of the date picker handler.
            BindLogs(true);
            pageIndex = pageCount - 1;
            tsPageIndex.Text = pageCount.ToString();
            SetPagerState();
        }

        private void cmCopy_Click(object sender, EventArgs e)
        {
            // Copies whatever text the user has selected in the visible history browser.
            htmlChatLogs.Document.ExecCommand("Copy", false, null);
        }

        private void cmSelectAll_Click(object sender, EventArgs e)
        {
            htmlChatLogs.Document.ExecCommand("SelectAll", false, null);
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                // Detaches the skin handler that the constructor added.
                Configtion.SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // After the form's resources are released, the process working set is trimmed with
            // (-1, -1).
            IntPtr pHandle = WinApiOperater.GetCurrentProcess();
            WinApiOperater.SetProcessWorkingSetSize(pHandle, -1, -1);
            base.Dispose(disposing);
        }
    }
}
