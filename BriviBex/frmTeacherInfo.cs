/*
 * Shows and edits the logged-in user's profile in a skinned, borderless form. OnPaint draws the
 * name, gender and phone values read from UserLoginInfo, and the text box holds the signature. A
 * left list opens a password page in a browser. A face picked in frmFaceSelector is held in
 * selectedImage until OK, which uploads it, updates the shared login state and face cache, sends a
 * changed signature and raises UpdateInfo. OK and Cancel only hide the form, so the same instance
 * is shown again; Cancel resets the editors from UserLoginInfo.
 */
namespace BriviBex
{
    using Bll;
    using Common;
    using Component.HarListBox;
    using Component.JxSkin.AlControl;
    using Component.JxSkin.AlControl.AlButton;
    using Component.JxSkin.AlControl.AlPicturBox;
    using Component.JxSkin.AlControl.AlScrollBar;
    using Component.JxSkin.AlControl.AlTabControl;
    using Component.JxSkin.AlForm;
    using Configtion;
    using Models;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using WebServiceManage;
    using WebServiceManage.MainLoginService;

    public class frmTeacherInfo : AlBaseForm

    {
        public delegate void UpdatedInfoHandler(object sender);

        /// <summary>
        /// Raised by btnOk_Click after the face and signature steps, whether or not they succeeded,
        /// so the owner can refresh its own display of the user.
        /// </summary>
        public event UpdatedInfoHandler UpdateInfo;



        private AlButton btnChangeIco;

        private PictureBox picMyPhoto;

        private AlTextBox txtRemark;

        private AlButton btnCancel;
        private AlButton btnOk;
        private PictureBox picTitle;
        private Label lblTitle;
        private HarListBox harLeftMenu;

        /// <summary>
        /// 选择的头像地址
        /// </summary>
        private string selectedfaceurl = string.Empty;
        /// <summary>
        /// 选择的头像
        /// </summary>
        private Image selectedImage = null;

        private IContainer components = null;

        /// <summary>
        /// The Size set here is matched by the ClientSize that InitializeComponent assigns. The two
        /// menu items are told apart by userKey in harLeftMenu_SelectedIndexChanged, and index 0
        /// selects the BaseInfo item, for which that handler does nothing.
        /// </summary>
        public frmTeacherInfo()
        {
            this.Size = new System.Drawing.Size(584, 464);
            
            this.InitializeComponent();
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            this.btnChangeIco.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

          

            this.btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            this.harLeftMenu.harListBoxType = HarListBoxType.harthree;
            HarListBoxItem item = new HarListBoxItem();
            item.Image = Common.Resources.grImg;
            item.Title = "基本资料";
            item.userKey = "BaseInfo";
            this.harLeftMenu.Items.Add(item);

            HarListBoxItem item2 = new HarListBoxItem();
            item2.Image = Common.Resources.aqImg;
            item2.Title = "修改密码";
            item2.userKey = "AlterPassword";
            this.harLeftMenu.Items.Add(item2);

            this.harLeftMenu.SelectedIndex = 0;

          
            // Later skin changes are applied by SkinManager_SkinChanged, which repeats the skin
            // assignments made above.
            SkinManager.SkinChanged += new EventHandler(this.SkinManager_SkinChanged);


        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.btnChangeIco.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            this.btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
        }

        /// <summary>
        /// Dispatches on userKey, not on the index, so the menu items can be reordered. Each time
        /// the password item is selected, the web page is opened again.
        /// </summary>
        private void harLeftMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            HarListBoxItem item = this.harLeftMenu.SelectedItem as HarListBoxItem;
            if (item.userKey == "BaseInfo")
            {
            }
            if (item.userKey == "AlterPassword")
            {
                AlterPwd();
            }
        }


        /// <summary>
        /// The labels and values are painted straight onto the form instead of being controls, so
        /// they show UserLoginInfo as it was at the last repaint. The left panel is 140 px wide at
        /// x 6 and runs from y 36 to 75 px above the bottom, with a top-to-bottom white gradient
        /// from alpha 130 to 60.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;

            Rectangle rect = new Rectangle(6, 36, 140, ClientRectangle.Height - 75);
            Color leftframe = Color.FromArgb(130, Color.White);
            Color leftframe1 = Color.FromArgb(60, Color.White);
            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, leftframe, leftframe1, 90))
            {
                g.FillRectangle(brush, rect);
            }

            // Label rows start at x 166, y 57 and move down 27 px per row.
            int tempLeft = 166;
            int tempTop = 57;
            Font f = new Font("宋体", 9);
            Font titlefont = new Font("宋体", 11, FontStyle.Bold);

            Color titlecolor = Color.Gray;

            int width = 40;

            g.DrawString("用户名：", f, new SolidBrush(Color.Black), tempLeft, tempTop);
            // The value is drawn just right of the measured label width, so it follows the font's
            // real glyph widths.
            width = Convert.ToInt32(g.MeasureString("用户名：", f).Width);
            g.DrawString(UserLoginInfo.UserLoginContent.RealName, f,
                new SolidBrush(titlecolor), tempLeft + width, tempTop);
            tempTop += 27;

            g.DrawString("等  级：", f, new SolidBrush(Color.Black), tempLeft, tempTop);
            tempTop += 27;

            g.DrawString("个性签名：", f, new SolidBrush(Color.Black), tempLeft, tempTop);

            // The 59 px step leaves room for the multiline signature box before the section
            // heading.
            tempTop += 59;
            g.DrawString("基本信息", titlefont, new SolidBrush(Color.Black), tempLeft, tempTop);
            tempTop += 8;
            Pen p = new Pen(Color.Gray);
            using (p)
            {
                // The heading rule runs from x 236 to 556, starting right of the heading text.
                Point p1 = new Point(tempLeft + 70, tempTop);
                Point p2 = new Point(tempLeft + 390, tempTop);
                g.DrawLine(p, p1, p2);
            }
            p = new Pen(Color.FromArgb(255, Color.Gray));


            using (p)
            {
                // This separator sits 40 px above the bottom, over the OK and Cancel row at y 430.
                g.DrawLine(p, new Point(6, ClientRectangle.Height - 40), new Point(ClientRectangle.Width - 7, ClientRectangle.Height - 40));


                // This frame at 26,57 with size 101 is one pixel outside picMyPhoto, which sits at
                // 27,58 with size 100.
                rect = new Rectangle(26, 57, 101, 101);
                g.DrawRectangle(p, rect);
                p.Dispose();
            }
            // Detail rows are indented 10 px under the heading and start 20 px below its rule. The
            // gender column is 200 px to the right of the name.
            tempLeft = tempLeft + 10;
            tempTop = tempTop + 20;
            int tempWidth = 200;
            g.DrawString("姓名：", f, new SolidBrush(Color.Black), tempLeft, tempTop);

            g.DrawString(UserLoginInfo.UserLoginContent.RealName, f, new SolidBrush(titlecolor), tempLeft + width, tempTop);
            g.DrawString("性别：", f, new SolidBrush(Color.Black), tempLeft + tempWidth, tempTop);
            width = Convert.ToInt32(g.MeasureString("性别：", f).Width);

            g.DrawString(UserLoginInfo.UserLoginContent.Gender, f, new SolidBrush(titlecolor),
                tempLeft + tempWidth + width, tempTop);

            tempTop += 28;
            g.DrawString("联系方式：", f, new SolidBrush(Color.Black), tempLeft, tempTop);
            width = Convert.ToInt32(g.MeasureString("联系方式：", f).Width);
            g.DrawString(UserLoginInfo.UserLoginContent.PhoneNumber, f, new SolidBrush(titlecolor),
            tempLeft + width, tempTop);
        }

        /// <summary>
        /// The editors are filled here on Load and again by btnCancel_Click, so they always start
        /// from the cached login values.
        /// </summary>
        private void frmTeacherInfo_Load(object sender, EventArgs e)
        {
            txtRemark.text = UserLoginInfo.UserLoginContent.Signature;


            picMyPhoto.Image = Common.UserLoginInfo.CurrentFaceImage;//加载头像图片_选择头像修改
        }

        /// <summary>
        /// Any old temp file is deleted before Save writes the new JPEG named after CurrentUserKey.
        /// On success, the returned server path becomes Face, and the image is also written into
        /// FaceCache under that path's file name, so later loads find the new face locally. The
        /// signature is sent only when the trimmed text differs under string CompareTo.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (selectedImage != null)
            {
                Directory.CreateDirectory(Config.FaceTempCache);
                string strFilePath = System.IO.Path.Combine(Config.FaceTempCache, UserLoginInfo.CurrentUserKey + ".jpg");
                if (File.Exists(strFilePath))
                    File.Delete(strFilePath);
                Image img = this.selectedImage;

                img.Save(strFilePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                PublicModel returnValue = UserInfo.UploadFile(strFilePath, UserLoginInfo.CurrentUserCode);
                if (returnValue.success.Value)
                {
                    Common.UserLoginInfo.UserLoginContent.Face = returnValue.result.ToString();
                    Common.UserLoginInfo.CurrentFaceImage = img;

                    Common.UserLoginInfo.HasChangeFace = true;

                    // FaceCache is joined by plain concatenation, so it has to end with a path
                    // separator.
                    string file = Config.FaceCache + Path.GetFileName(UserLoginInfo.UserLoginContent.Face);
                    File.Delete(file);
                    UserLoginInfo.CurrentFaceImage.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }

            //个人签名修改
            if (UserLoginInfo.UserLoginContent.Signature.CompareTo(txtRemark.Text.Trim()) != 0)
            {
                UpdateUserEx();
            }

            // UpdateInfo fires even when the upload or the signature update failed.
            if (UpdateInfo != null)
            {
                UpdateInfo(this);
            }
            this.Hide();
        }


        //个人签名
        private void UpdateUserEx()
        {
            // On any failure the cached signature keeps its old value, and the user is told.
            try
            {
                // The server receives the trimmed text, while the cache below keeps the text as
                // typed. btnOk_Click later compares trimmed text against that cached value.
                bool returnValue = UserInfo.UpdateLoginedUserInfo("signature", txtRemark.Text.Trim());
                if (returnValue)
                {
                    UserLoginInfo.UserLoginContent.Signature = txtRemark.Text;
                    return;
                }
            }
            catch { }
            AppClassCode.FormBase.ShowDialog(this, "个人签名修改失败，请稍后再试！");
        }

        /// <summary>
        /// The form is hidden before the reset. A face that was picked but not confirmed is
        /// dropped, so reopening the form shows the saved state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();

            txtRemark.text = UserLoginInfo.UserLoginContent.Signature;
            this.selectedImage = null;


            picMyPhoto.Image = Common.UserLoginInfo.CurrentFaceImage;
        }


        private void btnChangeIco_Click(object sender, EventArgs e)
        {
            // The picked image is only previewed here; nothing is uploaded until OK is clicked.
            Form frm = new frmFaceSelector();

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.selectedImage = ((frmFaceSelector)frm).SelectedImage;

                picMyPhoto.Image = this.selectedImage;
            }
        }

        //完善密码
        private void AlterPwd()
        {
            // Gets a login key from the service using the stored user name and password. The key
            // goes to the password page under GgsWebUrl as a query parameter, along with the
            // encrypted user type ("1" for a teacher, "2" for a student, empty for any other type)
            // and the encrypted user code. Any exception, including a service failure, is
            // swallowed without telling the user.
            try
            {
                string sessionID = ServiceHelper.MainLoginService.GetIndexLoginKey(UserLoginInfo.LoginBaseInfo.IndexUser.UserName, UserLoginInfo.LoginBaseInfo.LookPwd);
                string ut = string.Empty;
                if (Common.UserLoginInfo.CurrentUserType == CurrentUserType.Teacher)
                {
                    ut = Common.DESEncrypt.Encrypt("1");
                }
                else if (Common.UserLoginInfo.CurrentUserType == CurrentUserType.Student)
                {
                    ut = Common.DESEncrypt.Encrypt("2");
                }
                // Remove(0, 1) drops the first character of the user code. An empty code throws
                // here, and the catch below absorbs it.
                string uc = Common.DESEncrypt.Encrypt(Common.UserLoginInfo.CurrentUserCode.Remove(0, 1));
                string alterpwdurl = string.Format("{0}?sessionID={1}&ut={2}&uc={3}", Configtion.ServerConfigModel.GgsWebUrl + "/HelpCentre/AmendPass.aspx", sessionID, ut, uc);
                // The page opens in the default browser (under Mono, which opens no address itself,
                // through xdg-open).
                System.Diagnostics.Process.Start("xdg-open", alterpwdurl);
            }
            catch { }
        }
        /// <summary>
        /// Builds the same URL as AlterPwd, but uses the key delivered by the asynchronous
        /// GetIndexLoginKey completion and passes the URL straight to Process.Start.
        /// </summary>
        private void MainLoginService_GetIndexLoginKeyCompleted(object sender, GetIndexLoginKeyCompletedEventArgs e)
        {
            string sessionID = e.Result;
            string ut = string.Empty;
            if (Common.UserLoginInfo.CurrentUserType == CurrentUserType.Teacher)
            {
                ut = Common.DESEncrypt.Encrypt("1");
            }
            else if (Common.UserLoginInfo.CurrentUserType == CurrentUserType.Student)
            {
                ut = Common.DESEncrypt.Encrypt("2");
            }
            string uc = Common.DESEncrypt.Encrypt(Common.UserLoginInfo.CurrentUserCode.Remove(0, 1));
            string alterpwdurl = string.Format("{0}?sessionID={1}&ut={2}&uc={3}", Configtion.ServerConfigModel.GgsWebUrl + "/HelpCentre/AmendPass.aspx", sessionID, ut, uc);
            System.Diagnostics.Process.Start(alterpwdurl);
        }

        /// <summary>
        /// Approximates age by treating every year as 365 days and every month as 30 days, and
        /// returns only the whole years. For example, if the birth year is 24 years back, birth
        /// month 3 day 15, and today is month 1 day 10: dvalue = 24*365 + (30+10) - (90+15) = 8695,
        /// and 8695/365 in integer division gives 23, so "23" is returned.
        /// </summary>
        protected string getAge(DateTime b)
        {
            int nowYear;			//当前的年
            int birthdayYear;		//生日的年
            int nowMonth;			//当前的月
            int birthdayMonth;		//生日的月
            int nowDay;				//当前的天
            int birthdayDay;		//生日的天
            int nowTotal;			//当前的距离公元1900年的天数
            int birthdayTotal;		//生日的距离公元1900年的天数
            int dvalue;				//当前的距离公元1900年的天数-生日的距离公元1900年的天数
            int years;				//除去月日的年
            int remainder;			//除去年的余数天
            int month;				//求出来的月
            int day;				//求出来的日
            bool isFeb = true;


            nowYear = DateTime.Now.Year;
            birthdayYear = b.Year;
            nowMonth = DateTime.Now.Month;
            birthdayMonth = b.Month;
            nowDay = DateTime.Now.Day;
            birthdayDay = b.Day;
            nowTotal = (nowYear - 1900) * 365 + nowMonth * 30 + nowDay;
            birthdayTotal = (birthdayYear - 1900) * 365 + birthdayMonth * 30 + birthdayDay;
            dvalue = nowTotal - birthdayTotal;
            years = Convert.ToInt32(Math.Floor(Convert.ToDouble(dvalue / 365)));   //求出年
            remainder = dvalue - years * 365;//求出相对应的余数天
            month = remainder / 30;//余数天一个约等于30天整的月
            day = remainder - month * 30;//余数天减去按30天算的月得到的时间就是余的天  
            return years.ToString();
        }


        /// <summary>
        /// This is the designer pattern: the container is disposed only on an explicit dispose, and
        /// then the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Positions are in hex pixels. Each SetChildIndex(..., 0) brings a control to the front in
        /// turn, so btnChangeIco ends up topmost. ClientSize 0x248 by 0x1d0 equals the 584 by 464
        /// set in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTeacherInfo));
            this.btnChangeIco = new AlButton();
            this.picMyPhoto = new PictureBox();
            this.txtRemark = new AlTextBox();
            this.btnCancel = new AlButton();
            this.btnOk = new AlButton();
            this.picTitle = new PictureBox();
            this.lblTitle = new Label();
            this.harLeftMenu = new HarListBox();
            ((ISupportInitialize)this.picMyPhoto).BeginInit();
            ((ISupportInitialize)this.picTitle).BeginInit();
            base.SuspendLayout();
            this.btnChangeIco.BackColor = Color.Transparent;
            this.btnChangeIco.BackImg = Properties.Resources.btnMain;
            this.btnChangeIco.BacklightLTRB = new Rectangle(0, 0, 0, 0);
            this.btnChangeIco.IsTabFocus = false;
            this.btnChangeIco.Location = new Point(0x25, 0xac);
            this.btnChangeIco.Name = "btnChangeIco";
            this.btnChangeIco.Size = new Size(0x4b, 0x17);
            this.btnChangeIco.TabIndex = 0x17;
            this.btnChangeIco.Text = "修改头像";
            this.btnChangeIco.UseVisualStyleBackColor = false;
            this.btnChangeIco.Click += new EventHandler(this.btnChangeIco_Click);
            this.picMyPhoto.BackColor = Color.Transparent;
            this.picMyPhoto.Location = new Point(0x1b, 0x3a);
            this.picMyPhoto.Name = "picMyPhoto";
            this.picMyPhoto.Size = new Size(100, 100);
            this.picMyPhoto.TabIndex = 0x10;
            this.picMyPhoto.TabStop = false;
            this.txtRemark.BackColor = Color.Transparent;
            this.txtRemark.font = new Font("宋体", 9f);
            this.txtRemark.Ico = null;
            this.txtRemark.IcoPadding = new Padding(3, 3, 0, 0);
            this.txtRemark.Isico = false;
            this.txtRemark.IsPass = false;
            this.txtRemark.lines = new string[0];
            this.txtRemark.Location = new Point(0xe7, 0x68);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.PassChar = '\0';
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new Size(0x147, 0x42);
            this.txtRemark.TabIndex = 0x15;
            this.txtRemark.text = "";
            this.txtRemark.TextBoxBackImg = Properties.Resources.TextBoxBackImg;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackImg = Properties.Resources.btnMain;
            this.btnCancel.BacklightLTRB = new Rectangle(0, 0, 0, 0);
            this.btnCancel.Location = new Point(0x1d9, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BackImg = Properties.Resources.btnMain;
            this.btnOk.BacklightLTRB = new Rectangle(0, 0, 0, 0);
            this.btnOk.Location = new Point(0x184, 430);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0x13;
            this.btnOk.Text = "确 认";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.picTitle.BackColor = Color.Transparent;
            this.picTitle.Image = Properties.Resources.frmTitleIco;
            this.picTitle.Location = new Point(20, 10);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new Size(20, 20);
            this.picTitle.TabIndex = 0x12;
            this.picTitle.TabStop = false;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblTitle.Location = new Point(0x2d, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = RightToLeft.Yes;
            this.lblTitle.Size = new Size(0x39, 12);
            this.lblTitle.TabIndex = 0x11;
            this.lblTitle.Text = "个人资料";
            this.lblTitle.TextAlign = ContentAlignment.TopCenter;
            this.harLeftMenu.BackColor = Color.Transparent;
            this.harLeftMenu.BorderStyle = BorderStyle.None;
            this.harLeftMenu.DrawMode = DrawMode.OwnerDrawVariable;
            this.harLeftMenu.FormattingEnabled = true;
            this.harLeftMenu.Location = new Point(8, 0xc9);
            this.harLeftMenu.Name = "harLeftMenu";
            this.harLeftMenu.Size = new Size(0x89, 0xd5);
            this.harLeftMenu.TabIndex = 26;
            this.harLeftMenu.VerticalScrollbar = false;
            this.harLeftMenu.SelectedIndexChanged += new EventHandler(this.harLeftMenu_SelectedIndexChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            base.BacklightImg = Properties.Resources.all_inside_bkg;
            base.BacklightLTRB = new Rectangle(10, 40, 10, 50);
            base.ClientSize = new Size(0x248, 0x1d0);
            base.Controls.Add(this.btnChangeIco);
            base.Controls.Add(this.picMyPhoto);
            base.Controls.Add(this.txtRemark);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.picTitle);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.harLeftMenu);
            base.FormBorderStyle = FormBorderStyle.None;
            base.FormSystemBtnSet = AlBaseForm.FormSystemBtn.MinAndClose;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.IsDoubleClick = false;
            this.IsResize = false;
            base.Name = "frmTeacherInfo";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "个人资料";
            base.Load += new EventHandler(this.frmTeacherInfo_Load);
            base.Controls.SetChildIndex(this.harLeftMenu, 0);
            base.Controls.SetChildIndex(this.lblTitle, 0);
            base.Controls.SetChildIndex(this.picTitle, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.txtRemark, 0);
            base.Controls.SetChildIndex(this.picMyPhoto, 0);
            base.Controls.SetChildIndex(this.btnChangeIco, 0);
            ((ISupportInitialize)this.picMyPhoto).EndInit();
            ((ISupportInitialize)this.picTitle).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
