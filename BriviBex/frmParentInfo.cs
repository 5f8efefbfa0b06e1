/*
 * Shows the logged-in user's profile in a skinned dialog. The constructor applies the current
 * skin, fills the left menu with two entries and subscribes to SkinManager.SkinChanged, which
 * Dispose in the designer part unsubscribes. OnPaint draws the gradient menu backdrop, the section
 * headings, the user name and the separator lines around the designer's labels. OK saves the
 * signature through the web service only when it differs, then raises UpdateInfo and hides. Cancel
 * only hides. Choosing the password entry opens a web page in the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BriviBex
{

    public partial class frmParentInfo : Component.JxSkin.AlForm.AlBaseForm
    {
        // 定义委托类型
        public delegate void UpdatedInfoHandler(object sender);
        /// <summary>
        /// Backing delegate for UpdateInfo. It is null until a handler is added and is invoked
        /// directly in btnOk_Click.
        /// </summary>
        private UpdatedInfoHandler _updatedInfo;
        // 定义事件
        public event UpdatedInfoHandler UpdateInfo
        {
            add
            {
                // Lock-free add. The accessor snapshots the field, combines the new handler into
                // it, and CompareExchange stores the result only if the field still holds the
                // snapshot. If two adds race, the loser gets the newer list back and retries, so
                // neither handler is lost.
                UpdatedInfoHandler oldHandler = _updatedInfo;
                UpdatedInfoHandler newHandler;
                do
                {
                    newHandler = oldHandler;
                    UpdatedInfoHandler combinedHandler = (UpdatedInfoHandler)Delegate.Combine(newHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _updatedInfo, combinedHandler, newHandler);
                } while (!ReferenceEquals(oldHandler, newHandler));
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
                // added leaves the list as it was. Removing the last one sets the field to null.
                UpdatedInfoHandler oldHandler = _updatedInfo;
                UpdatedInfoHandler newHandler;
                do
                {
                    newHandler = oldHandler;
                    UpdatedInfoHandler removedHandler = (UpdatedInfoHandler)Delegate.Remove(newHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref _updatedInfo, removedHandler, newHandler);
                } while (!ReferenceEquals(oldHandler, newHandler));
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmParentInfo()
        {
            this.Size = new Size(584, 464);
            InitializeComponent();

            // Skin values replace the btnMain images that InitializeComponent set on the three
            // buttons.
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnChangeIco.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            
            // The userKey values "BaseInfo" and "AlterPassword" are what
            // harLeftMenu_SelectedIndexChanged compares. Title is display text only.
            harLeftMenu.harListBoxType = Component.HarListBox.HarListBoxType.Simple;
            Component.HarListBox.HarListBoxItem item = new Component.HarListBox.HarListBoxItem();
            item.Image = Common.Resources.grImg;
            item.Title = "基本资料";
            item.userKey = "BaseInfo";
            harLeftMenu.Items.Add(item);

            Component.HarListBox.HarListBoxItem item2 = new Component.HarListBox.HarListBoxItem();
            item2.Image = Common.Resources.aqImg;
            item2.Title = "修改密码";
            item2.userKey = "AlterPassword";
            harLeftMenu.Items.Add(item2);

            // The SelectedIndexChanged handler is already wired by InitializeComponent, so this
            // selection runs it with "BaseInfo". That branch does nothing, so building the form
            // does not open the password page.
            harLeftMenu.SelectedIndex = 0;

            //订阅换肤事件
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }       

        /// <summary>
        /// 换肤
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            // Refreshes the form background and the OK and Cancel button images from the skin that
            // is now current.
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Compares the cached signature with the trimmed text, but UpdateUserEx sends the
            // untrimmed text. For example, cached "abc" and typed "abc  " compare equal, so no
            // service call is made.
            if (Common.UserLoginInfo.UserLoginContent.Signature.CompareTo(txtRemark.Text.Trim()) != 0)
            {
                //修改个人签名 
                if (!UpdateUserEx())
                    return;
            }

            // Listeners are notified when the signature was saved or left unchanged.
            if (_updatedInfo != null)
            {
                // 向父类发送事件通知
                _updatedInfo(this);
            }
            // Hide keeps the instance and its skin subscription alive, so an owner can show it
            // again. The subscription is dropped only when the form is disposed.
            Hide();
        }

        /// <summary>
        /// Returns true only when the service reports success. Calling GetHashCode on the int user
        /// type returns the same int value.
        /// </summary>
        private bool UpdateUserEx()
        {
            try
            {
                bool result = WebServiceManage.ServiceHelper.UService.UpdateUserSignature(Common.UserLoginInfo.CurrentUserOrageCode, txtRemark.Text, ((int)Common.UserLoginInfo.CurrentUserType).GetHashCode());
                if (result)
                {
                    // The cached signature is updated only on a true result; a false result or an
                    // exception leaves the cache as it was, says so and keeps the form open.
                    Common.UserLoginInfo.UserLoginContent.Signature = txtRemark.Text;
                    return true;
                }
            }
            catch
            { 
            }
            // Reached on a false result or any exception. Returning false makes btnOk_Click stop
            // before notifying listeners or hiding, so the user can retry.
            AppClassCode.FormBase.ShowDialog(this, "个人签名修改失败，请稍后再试！");
            return false;
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves the cached signature untouched and raises no UpdateInfo. Any edits stay in
            // txtRemark because the form is only hidden.
            Hide();
        }


        private void frmMyInfo_Load(object sender, EventArgs e)
        {
        }

        private void harLeftMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged fires only when the index changes. Clicking "AlterPassword"
            // again while it is already selected does not reopen the page until another entry is
            // chosen first.
            Component.HarListBox.HarListBoxItem item = harLeftMenu.SelectedItem as Component.HarListBox.HarListBoxItem;
            if (item.userKey == "BaseInfo")
            { 
            
            }
            else if (item.userKey == "AlterPassword")
            { 
                AlterPwd();
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, so everything below is drawn over the skin background. The
            // backdrop spans Height - 75 from y = 36: with the 464-pixel client height that is 389
            // pixels, ending at y = 425, just above the buttons at y = 430. At 90 degrees the
            // gradient runs top to bottom, from alpha 130 to alpha 60.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.PixelOffsetMode = PixelOffsetMode.Default;

            //绘制左侧菜单背景
            Rectangle rec = new Rectangle(6, 36, 140, this.ClientRectangle.Height - 75);
            Color colorBegin = Color.FromArgb(130, Color.White);
            Color colorEnd = Color.FromArgb(60, Color.White);
            using (Brush brush = new LinearGradientBrush(rec, colorBegin, colorEnd, 90))
            {
                g.FillRectangle(brush, rec);
                brush.Dispose();
            }

            // The headings share x = 166 and step down from y = 57. Tracing the additions gives 84
            // for the level row, 111 for the signature row, 170 for the student heading and 178
            // for its rule. That band holds the designer's student labels at y = 198 to 254.
            int BaseXY_Left = 166;
            int BaseXY_Top = 57;
            Font fontname = new Font("宋体", 9);
            Font tfont = new Font("宋体", 11, FontStyle.Bold);
            Color userNameColor = Color.Gray;

            //帐户信息
            int width1 = 40;
            g.DrawString("用户名：", fontname, new SolidBrush(Color.Black), BaseXY_Left, BaseXY_Top);
            // The measured width replaces the initial 40, so the grey user name starts exactly
            // where the black caption ends.
            width1 = Convert.ToInt32(g.MeasureString("用户名：", fontname).Width);
            g.DrawString(Common.UserLoginInfo.LoginBaseInfo.IndexUser.UserName, fontname, new SolidBrush(userNameColor), BaseXY_Left + width1, BaseXY_Top);
                        
            BaseXY_Top = BaseXY_Top + 27;
            g.DrawString("等  级：", fontname, new SolidBrush(Color.Black), BaseXY_Left, BaseXY_Top); 
            BaseXY_Top = BaseXY_Top + 27;
            g.DrawString("个性签名：", fontname, new SolidBrush(Color.Black), BaseXY_Left, BaseXY_Top); 
            BaseXY_Top = BaseXY_Top + 59;
            g.DrawString("学生信息", tfont, new SolidBrush(Color.Black), BaseXY_Left, BaseXY_Top);

            BaseXY_Top = BaseXY_Top + 8;
            Pen p = new Pen(Color.Gray);
            Point p1 = new Point(BaseXY_Left + 70, BaseXY_Top);
            Point p2 = new Point(BaseXY_Left + 390, BaseXY_Top);
            g.DrawLine(p, p1, p2);

            p.Dispose();

            //线框
            p = new Pen(Color.FromArgb(255, Color.Gray));
            // Drawn at y = Height - 40 (424 here) from x = 6 to Width - 7. It separates the
            // content from the OK and Cancel row.
            g.DrawLine(p, new Point(6, this.ClientRectangle.Height - 40), new Point(this.ClientRectangle.Width - 7, this.ClientRectangle.Height - 40));

            // Frames the area where picMyPhoto sits, at the same origin of (20, 54).
            rec = new Rectangle(20, 54, 110, 110);
            g.DrawRectangle(p, rec);

            p.Dispose();

            //家长信息
            BaseXY_Top = BaseXY_Top + 104;
            g.DrawString("家长信息", tfont, new SolidBrush(Color.Black), BaseXY_Left, BaseXY_Top);

            BaseXY_Top = BaseXY_Top + 8;
            p = new Pen(Color.Gray, 1);
            p1 = new Point(BaseXY_Left + 70, BaseXY_Top);
            p2 = new Point(BaseXY_Left + 390, BaseXY_Top);
            g.DrawLine(p, p1, p2);
            p.Dispose();
        }

        private void btnChangeIco_Click(object sender, EventArgs e)
        {
            frmFaceSelector frm = new frmFaceSelector();
            // The photo is rebuilt from the cached FaceType only on OK. On cancel the current
            // image stays.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                picMyPhoto.Image = Common.FaceManager.GetUserFaceForOnLine(Convert.ToInt32(Common.UserLoginInfo.UserLoginContent.FaceType));
            }
        }

#region 修改个人密码

        /// <summary>
        /// Fetches a session key synchronously and encodes the user type: "1" for a parent, "2" for
        /// a student, and an empty string for any other type. The user code loses its first
        /// character before encryption, so "0123" is sent as the encrypted "123". Process.Start
        /// hands the URL to the shell. Any exception, including Remove on an empty code, is
        /// swallowed, so a failure opens nothing and shows no message.
        /// </summary>
        void AlterPwd()
        {
            try
            {
                //获取sessionID 
                string sessionId = WebServiceManage.ServiceHelper.MainLoginService.GetIndexLoginKey(Common.UserLoginInfo.LoginBaseInfo.IndexUser.UserName, Common.UserLoginInfo.LoginBaseInfo.LookPwd);
                string usrType = string.Empty;
                if (Common.UserLoginInfo.CurrentUserType == Common.CurrentUserType.Parent)
                {
                    usrType = Common.DESEncrypt.Encrypt("1");
                }
                else if (Common.UserLoginInfo.CurrentUserType == Common.CurrentUserType.Student)
                {
                    usrType = Common.DESEncrypt.Encrypt("2");
                }
                string userCode = Common.DESEncrypt.Encrypt(Common.UserLoginInfo.CurrentUserCode.Remove(0, 1)); //去除第一个0 加密
                string json = string.Format(@"{0}?sessionID={1}&ut={2}&uc={3}", Configtion.ServerConfigModel.GgsWebUrl + "/HelpCentre/AmendPass.aspx", sessionId, usrType, userCode);

                //打开网页
                System.Diagnostics.Process.Start(json);
            }
            catch
            { 
            }
        }

        void MainLoginService_GetIndexLoginKeyCompleted(object sender, WebServiceManage.MainLoginService.GetIndexLoginKeyCompletedEventArgs e)
        {
            string sessionId = e.Result;

            string usrType = string.Empty;
            if (Common.UserLoginInfo.CurrentUserType == Common.CurrentUserType.Parent)
            {
                usrType = Common.DESEncrypt.Encrypt("1");
            }
            else if (Common.UserLoginInfo.CurrentUserType == Common.CurrentUserType.Student)
            {
                usrType = Common.DESEncrypt.Encrypt("2");
            }
            string userCode = Common.DESEncrypt.Encrypt(Common.UserLoginInfo.CurrentUserCode.Remove(0, 1)); //去除第一个0 加密
            string json = string.Format(@"{0}?sessionID={1}&ut={2}&uc={3}", Configtion.ServerConfigModel.GgsWebUrl + "/HelpCentre/AmendPass.aspx", sessionId, usrType, userCode);

            //打开网页
            System.Diagnostics.Process.Start(json);
        }
#endregion
        /// <summary>
        /// Approximates age with 365-day years and 30-day months. For a birth date 24 years back
        /// with a day one later than today, cha = 24 * 365 - 1 = 8759, and 8759 / 365 = 23. Because
        /// cha / 365 is integer division, the value is already truncated before Math.Floor runs.
        /// </summary>
        protected string getAge(DateTime birthDay)
        {
            int year;
            int birthDayyear;
            int month;
            int birthDaymonth;
            int day;
            int birthDayday;
            int page;
            int pageyear;


            year = System.DateTime.Now.Year;
            birthDayyear = birthDay.Year;
            month = System.DateTime.Now.Month;
            birthDaymonth = birthDay.Month;
            day = System.DateTime.Now.Day;
            birthDayday = birthDay.Day;

            page = (year - 1900) * 365 + month * 30 + day;
            pageyear = (birthDayyear - 1900) * 365 + birthDaymonth * 30 + birthDayday;
            int cha = page - pageyear;
            int age = (int)Math.Floor(Convert.ToDouble(cha / 365));

            return age.ToString();
        }
    }
}
