/*
 * Shows a borderless popup where the user picks a skin image or a plain color. Skin thumbnails
 * come 14 per page, either from SkinManager.skinsCache or from an asynchronous GetSkinByPage web
 * call whose completion handler caches the page. Both paths set the page count once and hand the
 * rows to ReturnAsync, which fills each button through a separate asynchronous call to
 * LoadImageItem. Clicking any skin or color button applies it through SkinManager and saves it for
 * the current user. The form registers itself in Util.FormsOnly when built, and Dispose removes
 * that entry and its service event handler.
 */
#region 命名空间引用
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Component.JxSkin.AlForm;
using BriviBex.AppClassCode;
using WebServiceManage.GgsSkin;
using Configtion;
using WebServiceManage;
using Common;
#endregion
namespace BriviBex
{
    public partial class frmSelectSkin : Component.JxSkin.AlForm.AlBaseForm
    {
        #region 委托
        /// <summary>
        /// Signature of LoadImageItem, so ReturnAsync can start one asynchronous call per data row,
        /// passing the row's position and the row itself.
        /// </summary>
        public delegate void AsyncCallbackSkin(int index, DataRow dr);
        #endregion

        #region 变量
        /// <summary>
        /// Holds tsb2 to tsb15 in order: 14 buttons to match the page size of 14. Row i of a page
        /// lands on tsbList[i], so row 0 shows on tsb2.
        /// </summary>
        List<ToolStripButton> tsbList = new List<ToolStripButton>();
        /// <summary>
        /// The last page loaded, from the cache or from the web call. ReturnAsync reads its rows,
        /// so it must be set before ReturnAsync starts.
        /// </summary>
        PagerModel pagerModel =null;
        /// <summary>
        /// One-based page number, also used as the string key into SkinManager.skinsCache.
        /// </summary>
        int pageIndex = 1;
        /// <summary>
        /// Total number of pages; it is set only once, when the first page arrives, and stays 0
        /// until then.
        /// </summary>
        int pageCount = 0;
        /// <summary>
        /// Stays true until the first page result has set pageCount and the arrow states.
        /// </summary>
        bool isfirst = true;
        /// <summary>
        /// The button checked by the last click; the next click unchecks it, so only one button
        /// shows as checked.
        /// </summary>
        ToolStripButton pSkinButton = null;
        #endregion

        #region 初始定义
        public frmSelectSkin()
        {
            InitializeComponent();
            // Registered under a fixed name, so Dispose can remove the same entry.
            Util.FormsOnly.Add("frmSelectSkin", this);
            picPrevious.Image = Common.Resources.arrow_038;
            picNext.Image = Common.Resources.arrow_030;
            // Must run after InitializeComponent, because it fills the buttons the designer
            // creates.
            InitItems();
        }
        #endregion

        #region 事件
        private void frmSelectSkin_Load(object sender, EventArgs e)
        {
            // Subscribed before the first request so the reply to BindSkinModels is caught;
            // Dispose removes this handler.
            ServiceHelper.GgsSkin.GetSkinByPageCompleted += new GetSkinByPageCompletedEventHandler(GgsSkin_GetSkinByPageCompleted);
            BindSkinModels();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            // The index moves forward before loading, so BindSkinModels fetches the new page.
            // Example: with pageCount 3 and pageIndex 2, a click loads page 3, then disables the
            // next arrow and swaps in its greyed image.
            pageIndex++;
            BindSkinModels();
            if (pageIndex >= pageCount)
            {
                picNext.Enabled = false;
                picNext.Image = Common.Resources.arrow_029;
            }
            picPrevious.Enabled = true;
            picPrevious.Image = Common.Resources.arrow_038;
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void lblPrevious_Click(object sender, EventArgs e)
        {
            // Mirrors lblNext_Click: going back to page 1 disables the previous arrow, and any
            // backward move re-enables the next arrow.
            pageIndex--;
            BindSkinModels();
            if (pageIndex <= 1)
            {
                picPrevious.Enabled = false;
                picPrevious.Image = Common.Resources.arrow_037;
            }
            picNext.Enabled = true;
            picNext.Image = Common.Resources.arrow_030;         
        }
        /// <summary>
        /// 绑定皮肤
        /// </summary>
        private void BindSkinModels()
        {
            try
            {
                // Blanks every button that showed a skin, so a shorter page leaves no old
                // thumbnails behind. Buttons whose Tag is already null are left as they are.
                foreach (ToolStripButton tsb in tsbList)
                {
                    if (tsb.Tag != null)
                    {
                        tsb.Image = Common.Resources.NoneBack;
                        tsb.Text = string.Empty;
                        tsb.Tag = null;
                    }
                }
                // If the page is not cached, the service is asked for page pageIndex with 14
                // items. The result arrives later in GgsSkin_GetSkinByPageCompleted.
                if (!SkinManager.skinsCache.ContainsKey(pageIndex.ToString()))
                   ServiceHelper.GgsSkin.GetSkinByPageAsync(14, pageIndex);
                else
                {
                    pagerModel = SkinManager.skinsCache[pageIndex.ToString()] as PagerModel;
                    if (isfirst)
                    {
                        // Divides the total count by the page size of 14, rounding up. A count of
                        // 30 gives (30 + 13) / 14 = 3 pages; a count of 14 gives 1.
                        pageCount = (pagerModel.Count + 13) / 14;
                        PagerInit();
                        isfirst = false;
                    }
                    // Runs ReturnAsync through the delegate's BeginInvoke instead of calling it
                    // directly. The null arguments give it no IAsyncResult and no callback.
                    AsyncCallback ax = new AsyncCallback(ReturnAsync);
                    ax.BeginInvoke(null, null, null);
                }
            }
            catch (Exception e)
            {
                // A failure here is only logged, so the buttons stay blank.
                ApplicationLog.WriteIn("加载皮肤异常：" + e.Message, Common.Config.LogPath, Common.Config.LogFileName, 2061L);
            }            
        }

        void GgsSkin_GetSkinByPageCompleted(object sender, GetSkinByPageCompletedEventArgs e)
        {
            try
            {
                // A failed call is dropped without notice. Nothing is cached, so visiting the page
                // again repeats the request.
                if (e.Error == null)
                {
                    pagerModel = e.Result;
                    // Only a result with a positive count and at least one row in its first table
                    // is cached and shown. Otherwise the buttons stay as BindSkinModels cleared
                    // them.
                    if (pagerModel.Count > 0 && pagerModel.MDataSet != null && pagerModel.MDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Stored under the page number the service returned. BindSkinModels finds
                        // it later only when that number's string equals pageIndex's.
                        SkinManager.skinsCache[pagerModel.cindex.ToString()] = pagerModel;
                        if (isfirst)
                        {
                            pageCount = (pagerModel.Count + 13) / 14;
                            PagerInit();
                            isfirst = false;
                        }
                        AsyncCallback ax = new AsyncCallback(ReturnAsync);
                        ax.BeginInvoke(null, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLog.WriteIn("加载皮肤异常：" + ex.Message, Common.Config.LogPath, Common.Config.LogFileName, 2062L);
            }
        }

        /// <summary>
        /// Sets both arrows for the first page shown. Example: pageCount 1 with pageIndex 1
        /// disables both arrows; pageCount 3 with pageIndex 1 disables previous and enables next.
        /// When pageIndex exceeds pageCount, as with a pageCount of 0, neither branch runs and the
        /// arrows keep their state.
        /// </summary>
        private void PagerInit()
        {
            if (pageIndex == pageCount)
            {
                picNext.Enabled = false;
                picNext.Image = Common.Resources.arrow_029;
                picPrevious.Enabled = false;
                picPrevious.Image = Common.Resources.arrow_037;
            }
            else if (pageIndex < pageCount)
            {
                picPrevious.Enabled = false;
                picPrevious.Image = Common.Resources.arrow_037;
                picNext.Enabled = true;
                picNext.Image = Common.Resources.arrow_030;
            }
        }
        #endregion

        #region 加载头像图片
        /// <summary>
        /// Starts one LoadImageItem per row of the current page and does not wait for them. Each
        /// call gets its row index, so each row fills its own button; ar is not used.
        /// </summary>
        public void ReturnAsync(IAsyncResult ar)
        {
            try
            {
                for (int i = 0; i < pagerModel.MDataSet.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = pagerModel.MDataSet.Tables[0].Rows[i];
                    AsyncCallbackSkin acs = new AsyncCallbackSkin(LoadImageItem);
                    IAsyncResult ax = acs.BeginInvoke(i, dr, null, null);
                }
            }
            catch (Exception ex)
            {
                ApplicationLog.WriteIn("加载皮肤异常：" + ex.Message, Common.Config.LogPath, Common.Config.LogFileName, 2063L);
            }
        }

        /// <summary>
        /// Fills tsbList[index] from row dr. If the stored skin model for that id has the same
        /// version, it is used as it is. Otherwise AddSkinModelImg is called with the row's id,
        /// title, smallImg, bigImg and version, and the model is read again only when that call
        /// returns true. If it returns false, the button stays blank with a null Tag.
        /// </summary>
        private void LoadImageItem(int index, DataRow dr)
        {
            try
            {
                // The per-row calls run at the same time; the lock lets only one of them fill a
                // button at once.
                lock (this)
                {
                    // id and version go through Convert.ToInt16, so a value outside -32768 to
                    // 32767 throws OverflowException, which the catch logs with code 2064.
                    int id = Convert.ToInt16(dr["id"]);
                    SkinModel skinModel = FormBase.GetSkinModel(Convert.ToInt16(dr["id"]));
                    if (skinModel != null && skinModel.version == Convert.ToInt16(dr["version"]))
                    {
                        // Draws the small picture into a new bitmap, so the button gets an image
                        // of its own (24-bit: Mono's libgdiplus draws into no 16-bit bitmap).
                        Bitmap bitmap = new Bitmap(skinModel.skinSmallPic.Width, skinModel.skinSmallPic.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(skinModel.skinSmallPic as Bitmap, 0, 0);
                        tsbList[index].Image = bitmap;
                        // The Tag carries the skin id and its main back image; tsb_Click reads
                        // both to apply and save the skin.
                        SkinInfo si = new SkinInfo(Convert.ToInt16(dr["id"]), SkinType.Skin, skinModel.MainFormBack);
                        tsbList[index].Tag = si;
                        tsbList[index].Text = skinModel.skinName;
                    }
                    else
                    {
                        bool succ = FormBase.AddSkinModelImg(Convert.ToInt16(dr["id"]), dr["title"].ToString(), dr["smallImg"].ToString(), dr["bigImg"].ToString(), Convert.ToInt16(dr["version"]));
                        if (succ)
                        {
                            skinModel = FormBase.GetSkinModel(Convert.ToInt16(dr["id"]));
                            Bitmap bitmap = new Bitmap(skinModel.skinSmallPic.Width, skinModel.skinSmallPic.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            Graphics g = Graphics.FromImage(bitmap);
                            g.DrawImage(skinModel.skinSmallPic as Bitmap, 0, 0);
                            tsbList[index].Image = bitmap;
                            SkinInfo si = new SkinInfo(Convert.ToInt16(dr["id"]), SkinType.Skin, skinModel.MainFormBack);
                            tsbList[index].Tag = si;
                            tsbList[index].Text = skinModel.skinName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLog.WriteIn("加载皮肤异常：" + ex.Message, Common.Config.LogPath, Common.Config.LogFileName, 2064L);
            }
        }
        #endregion

        private void frmSelectSkin_Deactivate(object sender, EventArgs e)
        {
            // Closes as soon as the form loses activation, so clicking anywhere else dismisses the
            // picker.
            Close();
        }

        /// <summary>
        /// One Click handler shared by all 15 skin buttons and all 18 color buttons. The type of
        /// the SkinInfo in the Tag decides what is applied.
        /// </summary>
        private void tsb_Click(object sender, EventArgs e)
        {
            ToolStripButton sender_tsb = (ToolStripButton)sender;
            if (pSkinButton != null) pSkinButton.Checked = false;
            if (sender_tsb.Tag != null)
            {
                SkinInfo si = (SkinInfo)sender_tsb.Tag;
                if (si.StyleSkinType == SkinType.Color)
                {
                    SkinManager.CurrentSkinModel.BaseColor = (Color)si.Tag;
                    SkinManager.CurrentSkinModel.MainFormBack = SkinResource.ChatFormBackImage;
                    // Saves the choice as #RRGGBB text with id 0. For example, Color.FromArgb(218,
                    // 37, 29) is stored as "#DA251D".
                    FormBase.AddUserSkin(UserLoginInfo.CurrentUserCode, "color", 0, ColorTranslator.ToHtml((Color)si.Tag));
                }
                else if (si.StyleSkinType == SkinType.Skin)
                {
                    // For a skin, the Tag holds the back image. A base color taken from that image
                    // is used to blur its bottom edge and then its right edge by 50 before it
                    // becomes the main back image.
                    Bitmap bitmap = (Bitmap)si.Tag;
                    Color baseColor = FormBase.GetImageColor(bitmap);
                    Bitmap tempBitmap = FormBase.SetEdgeBlur(bitmap, baseColor, 50, FormBase.BLURSTYLE.BOTTOM);
                    tempBitmap= FormBase.SetEdgeBlur(tempBitmap, baseColor, 50, FormBase.BLURSTYLE.RIGHT);
                    SkinManager.CurrentSkinModel.MainFormBack = tempBitmap;
                    SkinManager.CurrentSkinModel.BaseColor = baseColor;
                    // Saves the skin id; tsb1 carries id 0 from InitItems.
                    FormBase.AddUserSkin(UserLoginInfo.CurrentUserCode, "skin", si.id, "");
                }
            }
            // Also reached for a button with a null Tag, such as one that failed to load. LoadSkin
            // then runs with CurrentSkinModel untouched by this handler, and the blank button
            // becomes the checked one.
            SkinManager.LoadSkin();
            sender_tsb.Checked = true;
            pSkinButton = sender_tsb;
        }

        private void InitItems()
        {
            // Each of the 18 color buttons gets a 16 by 16 swatch here and a Tag with the same
            // color below. The two lists must stay matched, or a swatch would apply a different
            // color.
            this.tsbColor1.Image = FormBase.GetColorImage(Color.FromArgb(218, 37, 29), 16, 16);
            this.tsbColor2.Image = FormBase.GetColorImage(Color.FromArgb(231, 121, 25), 16, 16);
            this.tsbColor3.Image = FormBase.GetColorImage(Color.FromArgb(221, 19, 123), 16, 16);
            this.tsbColor4.Image = FormBase.GetColorImage(Color.FromArgb(245, 197, 146), 16, 16);
            this.tsbColor5.Image = FormBase.GetColorImage(Color.FromArgb(248, 196, 0), 16, 16);
            this.tsbColor6.Image = FormBase.GetColorImage(Color.FromArgb(225, 249, 116), 16, 16);
            this.tsbColor7.Image = FormBase.GetColorImage(Color.FromArgb(240, 155, 190), 16, 16);
            this.tsbColor8.Image = FormBase.GetColorImage(Color.FromArgb(41, 22, 111), 16, 16);
            this.tsbColor9.Image = FormBase.GetColorImage(Color.FromArgb(0, 146, 64), 16, 16);
            this.tsbColor10.Image = FormBase.GetColorImage(Color.FromArgb(117, 197, 240), 16, 16);
            this.tsbColor11.Image = FormBase.GetColorImage(Color.FromArgb(0, 147, 221), 16, 16);
            this.tsbColor12.Image = FormBase.GetColorImage(Color.FromArgb(185, 219, 125), 16, 16);
            this.tsbColor13.Image = FormBase.GetColorImage(Color.FromArgb(132, 195, 38), 16, 16);
            this.tsbColor14.Image = FormBase.GetColorImage(Color.FromArgb(124, 197, 161), 16, 16);
            this.tsbColor15.Image = FormBase.GetColorImage(Color.FromArgb(183, 221, 200), 16, 16);
            this.tsbColor16.Image = FormBase.GetColorImage(Color.FromArgb(59, 179, 195), 16, 16);
            this.tsbColor17.Image = FormBase.GetColorImage(Color.FromArgb(192, 162, 100), 16, 16);
            this.tsbColor18.Image = FormBase.GetColorImage(Color.FromArgb(144, 30, 120), 16, 16);          
            this.tsbColor1.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(218, 37, 29));
            this.tsbColor2.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(231, 121, 25));
            this.tsbColor3.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(221, 19, 123));
            this.tsbColor4.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(245, 197, 146));
            this.tsbColor5.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(248, 196, 0));
            this.tsbColor6.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(225, 249, 116));
            this.tsbColor7.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(240, 155, 190));
            this.tsbColor8.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(41, 22, 111));
            this.tsbColor9.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(0, 146, 64));
            this.tsbColor10.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(117, 197, 240));
            this.tsbColor11.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(0, 147, 221));
            this.tsbColor12.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(185, 219, 125));
            this.tsbColor13.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(132, 195, 38));
            this.tsbColor14.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(124, 197, 161));
            this.tsbColor15.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(183, 221, 200));
            this.tsbColor16.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(59, 179, 195));
            this.tsbColor17.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(192, 162, 100));
            this.tsbColor18.Tag = new SkinInfo(SkinType.Color, Color.FromArgb(144, 30, 120));

            // tsb1 is the fixed default skin with id 0. It is kept out of tsbList, so paging never
            // clears or replaces it.
            this.tsb1.Image = SkinResource.BaseBackImg;
            this.tsb1.Text = "默认风格";
            SkinInfo si = new SkinInfo(0, SkinType.Skin, SkinResource.MainTeacherBack);
            this.tsb1.Tag = si;      
            // The order matters: a button's position in tsbList is the row index LoadImageItem
            // uses.
            this.tsbList.Add(tsb2);
            this.tsbList.Add(tsb3);
            this.tsbList.Add(tsb4);
            this.tsbList.Add(tsb5);
            this.tsbList.Add(tsb6);
            this.tsbList.Add(tsb7);
            this.tsbList.Add(tsb8);
            this.tsbList.Add(tsb9);
            this.tsbList.Add(tsb10);
            this.tsbList.Add(tsb11);
            this.tsbList.Add(tsb12);
            this.tsbList.Add(tsb13);
            this.tsbList.Add(tsb14);
            this.tsbList.Add(tsb15);
        }

        private void lblPageMouseEnter(object sender, EventArgs e)
        {
        }

        private void lblPageMouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shifts the arrow one pixel down and right while it is pressed. lblPage_MouseUp shifts it
        /// back, so the two must stay paired.
        /// </summary>
        private void lblPage_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X + 1, pb.Location.Y + 1);
        }

        private void lblPage_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Location = new Point(pb.Location.X - 1, pb.Location.Y - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A new delegate with the same target and method removes the one added in
            // frmSelectSkin_Load. Without this, the service client from ServiceHelper would keep a
            // reference to this form and call its handler after the form is closed.
            ServiceHelper.GgsSkin.GetSkinByPageCompleted -= new GetSkinByPageCompletedEventHandler(GgsSkin_GetSkinByPageCompleted);
            // Runs whether or not disposing is true.
            Util.FormsOnly.Remove("frmSelectSkin");
            base.Dispose(disposing);
        }
    }
}
