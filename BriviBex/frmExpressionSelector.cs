/*
 * Hosts an expression picker control that fills a borderless window with no taskbar entry, and
 * passes the picture of a clicked entry to subscribers. On Load the control's size and border
 * colour are set first. Then each file in Config.ChatExpressionPath whose name does not end in
 * ".db" becomes an item, and Draw is called once after all items are added. A click reads the
 * control's current item and raises ExpressionSelectedImg with its picture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using BriviBex.ChatUI;
using Common;

namespace BriviBex
{
    /// <summary>
    /// frmExpressionSelector 的摘要说明。
    /// </summary>
    public class frmExpressionSelector : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components = null;

        public event ExpressionSelectedImgHandler ExpressionSelectedImg;
        //弹出的表情控件
        private BriviBex.ChatUI.UC_ExpressionSelector uC_ExpressionSelector1;

        public frmExpressionSelector()
        {
            InitializeComponent();
        }


        private void frmExpressionSelector_Load(object sender, System.EventArgs e)
        {
            //设置表情图片的宽高
            //为0，为自适应宽度高度
            //不为0，则以设置的宽高控制表情
            uC_ExpressionSelector1.ImgWidth = 64;
            // 64 by 64 fixes every expression at that size; setting both to 0 would let the
            // control size them itself.
            uC_ExpressionSelector1.ImgHeight = 64;
            uC_ExpressionSelector1.MidWidth = 0;
            uC_ExpressionSelector1.OutBorderColor = Color.FromArgb(246, 249, 228);
            LoadPics();
        }

        /// <summary>
        /// 加载表情图片
        /// </summary>
        private void LoadPics()
        {
            // GetFiles returns full paths of the files directly in the folder, without subfolders;
            // an empty folder returns before Draw is ever called.
            string[] FilePath = Directory.GetFiles(Config.ChatExpressionPath);
            if (FilePath.Length < 1)
                return;
            for (int i = 0; i < FilePath.Length; i++)
            {
                // Only the last three characters are compared, so only names ending exactly in
                // lowercase ".db" are skipped, and every other file is loaded with new Bitmap,
                // which throws if the file is not an image.
                if (FilePath[i].Substring(FilePath[i].Length - 3, 3) == ".db")
                {
                }
                else
                {
                    ChatUI.Item _Item = new Item();
                    _Item.Pic = new Bitmap(FilePath[i]);
                    // The label uses the loop index over all files, skipped ones included, so with
                    // a ".db" file at index 0 the first picture is labelled "1.bmp".
                    _Item.Text = i.ToString() + ".bmp";//显示在表情下方的文字
                    _Item.Path = FilePath[i];
                    _Item.strMsg1 = "NONE";
                    _Item.strMsg2 = "NONE";

                    uC_ExpressionSelector1.AddItem(_Item);
                }
            }

            uC_ExpressionSelector1.Draw();
        }

        /// <summary>
        /// 当点击一个表情时，触发ExpressionSelectedImg事件。
        /// </summary>
        private void uC_ExpressionSelector1_Click(object sender, System.EventArgs e)
        {
            ChatUI.Item Item_n = new Item();
            // The Item created above is replaced here, and the check below covers a null result or
            // an item without a picture, so the event fires only with a real image.
            Item_n = uC_ExpressionSelector1.GetCurrentItem();
            if (Item_n != null && Item_n.Pic != null)
            {
                //触发事件
                if (ExpressionSelectedImg != null)
                {
                    // Only the Bitmap is passed on, and the sender is this form rather than the
                    // inner control.
                    ExpressionSelectedImg(this, Item_n.Pic);
                }
            }
        }





        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_ExpressionSelector1 = new BriviBex.ChatUI.UC_ExpressionSelector();
            this.SuspendLayout();
            // 
            // uC_ExpressionSelector1
            // 
            this.uC_ExpressionSelector1.BackColor = System.Drawing.Color.White;
            this.uC_ExpressionSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ExpressionSelector1.Location = new System.Drawing.Point(0, 0);
            this.uC_ExpressionSelector1.Name = "uC_ExpressionSelector1";
            this.uC_ExpressionSelector1.Size = new System.Drawing.Size(351, 301);
            this.uC_ExpressionSelector1.TabIndex = 0;
            this.uC_ExpressionSelector1.Click += new System.EventHandler(this.uC_ExpressionSelector1_Click);
            // 
            // frmExpressionSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(351, 301);
            this.Controls.Add(this.uC_ExpressionSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmExpressionSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmExpressionSelector_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
