/*
 * Runs a dialog for choosing a new avatar picture, either from a fixed gallery of built-in
 * resource images or from an image viewer, and returns a 100×100 thumbnail of the choice. On load
 * the gallery is filled with 108 items and the current user's face is put into three preview boxes
 * of different sizes. Clicking a gallery item or changing the viewer's image replaces all three
 * previews together, and the two tabs switch which of the two overlapping pickers is visible.
 * Pressing OK turns the largest preview into SelectedImage and sets DialogResult, after which the
 * caller reads SelectedImage. Skin colours and images are applied in the constructor and again on
 * every SkinManager.SkinChanged event until Dispose removes that handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BriviBex.ChatUI;
using Configtion;
using Common;
using Component.JxSkin.AlForm;
using HarParent.GrowUpFootprint.ImageViewer;

namespace BriviBex
{
    /// <summary>
    /// Borderless, fixed-size dialog built on AlBaseForm; its title, close-button-only setting,
    /// backlight image and no-resize flags are assigned at the end of InitializeComponent.
    /// </summary>
    public class frmFaceSelector : AlBaseForm
    {

        /// <summary>
        /// Backing field for SelectedFaceUrl; it starts as an empty string and within this form
        /// changes only through that property's setter.
        /// </summary>
        string selectedfaceurl = string.Empty;
        /// <summary>
        /// Maps each gallery item's numeric code (the same number that strMsg1 holds as text) to
        /// its zero-based position in the order items were added, e.g. key 100 maps to 6 because
        /// six items precede it. Only initPics fills it, and Hashtable.Add throws ArgumentException
        /// on a key already present, so each code must be unique and initPics can run only once per
        /// form instance.
        /// </summary>
        private Hashtable ItemIndexes = new System.Collections.Hashtable();
        /// <summary>
        /// Gallery of built-in pictures; it is visible at start and shares its location and size
        /// with kpImageViewer1, the other picker.
        /// </summary>
        private UC_ExpressionSelector uC_ExpressionSelector1;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        /// <summary>
        /// The three preview boxes show the same image at 30×30, 50×50 and 100×100 pixels (set in
        /// InitializeComponent) with StretchImage, whatever their names suggest.
        /// </summary>
        private PictureBox picFace42;
        private PictureBox picFace68;
        private PictureBox picFace110;
        /// <summary>
        /// Result image; it holds whatever a caller assigned, or null, until OK replaces it with a
        /// new 100×100 thumbnail of the largest preview, while Cancel leaves it unchanged.
        /// </summary>
        Image selectedImage = null;
        /// <summary>
        /// Designer component container; Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 所选择的头像的Url
        /// </summary>
        public string SelectedFaceUrl
        {
            get { return selectedfaceurl; }
            set { selectedfaceurl = value; }
        }
        /// <summary>
        /// Read by the caller once the dialog has returned OK; a value set from outside is
        /// overwritten when OK is pressed.
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                return selectedImage;
            }
            set
            {
                selectedImage = value;
            }
        }
        /// <summary>
        /// First tab; when it is clicked the gallery is shown and the viewer hidden.
        /// </summary>
        private BriviBex.MainUI.UC_SelectFaceTab uC_SelectFaceTab1;
        /// <summary>
        /// Second tab, given TabType 2 in InitializeComponent; when it is clicked the viewer is
        /// shown and the gallery hidden.
        /// </summary>
        private BriviBex.MainUI.UC_SelectFaceTab uC_SelectFaceTab2;
        /// <summary>
        /// Image viewer placed at the same point (6,72) and size (366×298) as the gallery and
        /// hidden at start, so only one picker is visible at a time.
        /// </summary>
        private KpImageViewer kpImageViewer1;

        /// <summary>
        /// Builds the controls, applies the current skin and wires the tab and viewer events;
        /// InitializeComponent must come first because every later line uses controls it creates.
        /// The constructor also subscribes to SkinManager.SkinChanged, a subscription that Dispose
        /// removes again.
        /// </summary>
        public frmFaceSelector()
        {
            InitializeComponent();
            // Colour and background come from the current skin model at construction;
            // SkinManager_SkinChanged repeats these same assignments when the skin changes.
            BackColor = SkinManager.CurrentSkinModel.BaseColor;

            BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;

            // Both buttons use the same ChildButton image from the skin, which replaces the null
            // BackImg the designer assigned.
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            //消息
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);

            // The tab controls raise pnlClick with only the sender; each handler here hides the
            // other picker, so both subscriptions are needed to switch in both directions.
            uC_SelectFaceTab1.pnlClick += new BriviBex.MainUI.UC_SelectFaceTab.pnlClickHandle(uC_SelectFaceTab1_pnlClick);
            uC_SelectFaceTab2.pnlClick += new BriviBex.MainUI.UC_SelectFaceTab.pnlClickHandle(uC_SelectFaceTab2_pnlClick);
            // The viewer passes the new Image itself to the handler, which puts it straight into
            // the previews.
            kpImageViewer1.ImageChange +=new KpImageViewer.ImageChangeHandle(kpImageViewer1_ImageChange);
        }

        /// <summary>
        /// Re-applies the skin values from the constructor so an open dialog follows a skin switch,
        /// and also sets the gallery's back colour.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            BackColor = SkinManager.CurrentSkinModel.BaseColor;
            BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            // Only this handler sets the gallery background, so until the first skin change the
            // gallery keeps the Transparent back colour from InitializeComponent.
            uC_ExpressionSelector1.BackColor = SkinManager.CurrentSkinModel.BaseContentBackColor;
        }

        /// <summary>
        /// 加载图片到控件中
        /// </summary>
        private void LoadPics()
        {
            // initPics must run before Draw below, since Draw renders the items added there; the
            // Load handler is the only caller of this method in this form.
            initPics();

            // The previews start with the user's current face, so pressing OK without picking
            // anything returns a 100×100 thumbnail of that face.
            System.Drawing.Image currUserImg = UserLoginInfo.CurrentFaceImage;
            picFace42.Image = currUserImg;
            picFace68.Image = currUserImg;
            picFace110.Image = currUserImg;

            // Called once, after all 108 items have been added and after the Load handler set the
            // cell size and border colour.
            uC_ExpressionSelector1.Draw();
        }

        /// <summary>
        /// Fills the gallery in display order with 108 items in four groups, each item carrying a
        /// resource picture, a caption and a numeric code stored as text in strMsg1. The codes run
        /// 0–5, 100–105, 200–217 and 301–378, with gaps between the groups, while the ItemIndexes
        /// values run from 0 to 107 with no gaps, counting the AddItem calls. A new entry must keep
        /// three things in step: its code in strMsg1, the same code as the ItemIndexes key, and the
        /// next position as the value.
        /// </summary>
        private void initPics()
        {
            #region 图片数据源
            // One variable is reused, but each block begins with new Item(), so no field from the
            // previous entry carries over into the next.
            Item item;

            // First group: codes 0–5 sit at positions 0–5, so code and position coincide only in
            // this group.
            item = new Item();
            item.Pic = Resources.man0;
            item.Text = "男生";
            item.strMsg1 = "0";
            ItemIndexes.Add(0, 0);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.man1;
            item.Text = "男生1";
            item.strMsg1 = "1";
            ItemIndexes.Add(1, 1);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.man2;
            item.Text = "男生2";
            item.strMsg1 = "2";
            ItemIndexes.Add(2, 2);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.man3;
            item.Text = "男生3";
            item.strMsg1 = "3";
            ItemIndexes.Add(3, 3);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.man4;
            item.Text = "男生4";
            item.strMsg1 = "4";
            ItemIndexes.Add(4, 4);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.man5;
            item.Text = "男生5";
            item.strMsg1 = "5";
            ItemIndexes.Add(5, 5);
            this.uC_ExpressionSelector1.AddItem(item);

            // Second group: code 100 goes to position 6 because six items were added before it,
            // and each later code 100+n sits at 6+n, ending with 105 at 11.
            item = new Item();
            item.Pic = Resources.woman0;
            item.Text = "女生";
            item.strMsg1 = "100";
            ItemIndexes.Add(100, 6);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.woman1;
            item.Text = "女生1";
            item.strMsg1 = "101";
            ItemIndexes.Add(101, 7);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.woman2;
            item.Text = "女生2";
            item.strMsg1 = "102";
            ItemIndexes.Add(102, 8);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.woman3;
            item.Text = "女生3";
            item.strMsg1 = "103";
            ItemIndexes.Add(103, 9);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.woman4;
            item.Text = "女生4";
            item.strMsg1 = "104";
            ItemIndexes.Add(104, 10);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.woman5;
            item.Text = "女生5";
            item.strMsg1 = "105";
            ItemIndexes.Add(105, 11);
            this.uC_ExpressionSelector1.AddItem(item);

            // Third group: 200 maps to 12, so position = code − 188 for codes 200–217, ending with
            // 217 at 29.
            item = new Item();
            item.Pic = Resources.qingxin1;
            item.Text = "清新1";
            item.strMsg1 = "200";
            ItemIndexes.Add(200, 12);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin2;
            item.Text = "清新2";
            item.strMsg1 = "201";
            ItemIndexes.Add(201, 13);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin3;
            item.Text = "清新3";
            item.strMsg1 = "202";
            ItemIndexes.Add(202, 14);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin4;
            item.Text = "清新4";
            item.strMsg1 = "203";
            ItemIndexes.Add(203, 15);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin5;
            item.Text = "清新5";
            item.strMsg1 = "204";
            ItemIndexes.Add(204, 16);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin6;
            item.Text = "清新6";
            item.strMsg1 = "205";
            ItemIndexes.Add(205, 17);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin7;
            item.Text = "清新7";
            item.strMsg1 = "206";
            ItemIndexes.Add(206, 18);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin8;
            item.Text = "清新8";
            item.strMsg1 = "207";
            ItemIndexes.Add(207, 19);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin9;
            item.Text = "清新9";
            item.strMsg1 = "208";
            ItemIndexes.Add(208, 20);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin10;
            item.Text = "清新10";
            item.strMsg1 = "209";
            ItemIndexes.Add(209, 21);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin11;
            item.Text = "清新11";
            item.strMsg1 = "210";
            ItemIndexes.Add(210, 22);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin12;
            item.Text = "清新12";
            item.strMsg1 = "211";
            ItemIndexes.Add(211, 23);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin13;
            item.Text = "清新13";
            item.strMsg1 = "212";
            ItemIndexes.Add(212, 24);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin14;
            item.Text = "清新14";
            item.strMsg1 = "213";
            ItemIndexes.Add(213, 25);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin15;
            item.Text = "清新15";
            item.strMsg1 = "214";
            ItemIndexes.Add(214, 26);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin16 ;
            item.Text = "清新16";
            item.strMsg1 = "215";
            ItemIndexes.Add(215, 27);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin17 ;
            item.Text = "清新17";
            item.strMsg1 = "216";
            ItemIndexes.Add(216, 28);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.qingxin18;
            item.Text = "清新18";
            item.strMsg1 = "217";
            ItemIndexes.Add(217, 29);
            this.uC_ExpressionSelector1.AddItem(item);

            // Fourth group starts at 301 rather than 300: 301 maps to 30, so position = code −
            // 271, e.g. 350 maps to 79.
            item = new Item();
            item.Pic = Resources.cartoon_1;
            item.Text = "卡通1";
            item.strMsg1 = "301";
            ItemIndexes.Add(301, 30);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_2;
            item.Text = "卡通2";
            item.strMsg1 = "302";
            ItemIndexes.Add(302, 31);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_3;
            item.Text = "卡通3";
            item.strMsg1 = "303";
            ItemIndexes.Add(303, 32);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_4;
            item.Text = "卡通4";
            item.strMsg1 = "304";
            ItemIndexes.Add(304, 33);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_5 ;
            item.Text = "卡通5";
            item.strMsg1 = "305";
            ItemIndexes.Add(305, 34);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_6;
            item.Text = "卡通6";
            item.strMsg1 = "306";
            ItemIndexes.Add(306, 35);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_7;
            item.Text = "卡通7";
            item.strMsg1 = "307";
            ItemIndexes.Add(307, 36);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_8;
            item.Text = "卡通8";
            item.strMsg1 = "308";
            ItemIndexes.Add(308, 37);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_9;
            item.Text = "卡通9";
            item.strMsg1 = "309";
            ItemIndexes.Add(309, 38);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_10;
            item.Text = "卡通10";
            item.strMsg1 = "310";
            ItemIndexes.Add(310, 39);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_11;
            item.Text = "卡通11";
            item.strMsg1 = "311";
            ItemIndexes.Add(311, 40);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_12;
            item.Text = "卡通12";
            item.strMsg1 = "312";
            ItemIndexes.Add(312, 41);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_13 ;
            item.Text = "卡通13";
            item.strMsg1 = "313";
            ItemIndexes.Add(313, 42);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_14 ;
            item.Text = "卡通14";
            item.strMsg1 = "314";
            ItemIndexes.Add(314, 43);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_15 ;
            item.Text = "卡通15";
            item.strMsg1 = "315";
            ItemIndexes.Add(315, 44);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_16 ;
            item.Text = "卡通16";
            item.strMsg1 = "316";
            ItemIndexes.Add(316, 45);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_17 ;
            item.Text = "卡通17";
            item.strMsg1 = "317";
            ItemIndexes.Add(317, 46);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_18;
            item.Text = "卡通18";
            item.strMsg1 = "318";
            ItemIndexes.Add(318, 47);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_19;
            item.Text = "卡通19";
            item.strMsg1 = "319";
            ItemIndexes.Add(319, 48);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_20;
            item.Text = "卡通20";
            item.strMsg1 = "320";
            ItemIndexes.Add(320, 49);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_21 ;
            item.Text = "卡通21";
            item.strMsg1 = "321";
            ItemIndexes.Add(321, 50);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_22 ;
            item.Text = "卡通22";
            item.strMsg1 = "322";
            ItemIndexes.Add(322, 51);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_23 ;
            item.Text = "卡通23";
            item.strMsg1 = "323";
            ItemIndexes.Add(323, 52);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_24 ;
            item.Text = "卡通24";
            item.strMsg1 = "324";
            ItemIndexes.Add(324, 53);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_25 ;
            item.Text = "卡通25";
            item.strMsg1 = "325";
            ItemIndexes.Add(325, 54);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_26;
            item.Text = "卡通26";
            item.strMsg1 = "326";
            ItemIndexes.Add(326, 55);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_27;
            item.Text = "卡通27";
            item.strMsg1 = "327";
            ItemIndexes.Add(327, 56);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_28;
            item.Text = "卡通28";
            item.strMsg1 = "328";
            ItemIndexes.Add(328, 57);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_29;
            item.Text = "卡通29";
            item.strMsg1 = "329";
            ItemIndexes.Add(329, 58);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_30 ;
            item.Text = "卡通30";
            item.strMsg1 = "330";
            ItemIndexes.Add(330, 59);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_31 ;
            item.Text = "卡通31";
            item.strMsg1 = "331";
            ItemIndexes.Add(331, 60);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_32 ;
            item.Text = "卡通32";
            item.strMsg1 = "332";
            ItemIndexes.Add(332, 61);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_33 ;
            item.Text = "卡通33";
            item.strMsg1 = "333";
            ItemIndexes.Add(333, 62);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_34 ;
            item.Text = "卡通34";
            item.strMsg1 = "334";
            ItemIndexes.Add(334, 63);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_35 ;
            item.Text = "卡通35";
            item.strMsg1 = "335";
            ItemIndexes.Add(335, 64);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_36 ;
            item.Text = "卡通36";
            item.strMsg1 = "336";
            ItemIndexes.Add(336, 65);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_37 ;
            item.Text = "卡通37";
            item.strMsg1 = "337";
            ItemIndexes.Add(337, 66);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_38 ;
            item.Text = "卡通38";
            item.strMsg1 = "338";
            ItemIndexes.Add(338, 67);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_39 ;
            item.Text = "卡通39";
            item.strMsg1 = "339";
            ItemIndexes.Add(339, 68);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_40 ;
            item.Text = "卡通40";
            item.strMsg1 = "340";
            ItemIndexes.Add(340, 69);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_41 ;
            item.Text = "卡通41";
            item.strMsg1 = "341";
            ItemIndexes.Add(341, 70);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_42 ;
            item.Text = "卡通42";
            item.strMsg1 = "342";
            ItemIndexes.Add(342, 71);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_43 ;
            item.Text = "卡通43";
            item.strMsg1 = "343";
            ItemIndexes.Add(343, 72);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_44 ;
            item.Text = "卡通44";
            item.strMsg1 = "344";
            ItemIndexes.Add(344, 73);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_45 ;
            item.Text = "卡通45";
            item.strMsg1 = "345";
            ItemIndexes.Add(345, 74);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_46 ;
            item.Text = "卡通46";
            item.strMsg1 = "346";
            ItemIndexes.Add(346, 75);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_47 ;
            item.Text = "卡通47";
            item.strMsg1 = "347";
            ItemIndexes.Add(347, 76);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_48;
            item.Text = "卡通48";
            item.strMsg1 = "348";
            ItemIndexes.Add(348, 77);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_49;
            item.Text = "卡通49";
            item.strMsg1 = "349";
            ItemIndexes.Add(349, 78);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_50 ;
            item.Text = "卡通50";
            item.strMsg1 = "350";
            ItemIndexes.Add(350, 79);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_51 ;
            item.Text = "卡通51";
            item.strMsg1 = "351";
            ItemIndexes.Add(351, 80);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_52;
            item.Text = "卡通52";
            item.strMsg1 = "352";
            ItemIndexes.Add(352, 81);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_53;
            item.Text = "卡通53";
            item.strMsg1 = "353";
            ItemIndexes.Add(353, 82);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_54;
            item.Text = "卡通54";
            item.strMsg1 = "354";
            ItemIndexes.Add(354, 83);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_55 ;
            item.Text = "卡通55";
            item.strMsg1 = "355";
            ItemIndexes.Add(355, 84);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_56 ;
            item.Text = "卡通56";
            item.strMsg1 = "356";
            ItemIndexes.Add(356, 85);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_57 ;
            item.Text = "卡通57";
            item.strMsg1 = "357";
            ItemIndexes.Add(357, 86);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_58 ;
            item.Text = "卡通58";
            item.strMsg1 = "358";
            ItemIndexes.Add(358, 87);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_59 ;
            item.Text = "卡通59";
            item.strMsg1 = "359";
            ItemIndexes.Add(359, 88);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_60 ;
            item.Text = "卡通60";
            item.strMsg1 = "360";
            ItemIndexes.Add(360, 89);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_61 ;
            item.Text = "卡通61";
            item.strMsg1 = "361";
            ItemIndexes.Add(361, 90);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_62;
            item.Text = "卡通62";
            item.strMsg1 = "362";
            ItemIndexes.Add(362, 91);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_63;
            item.Text = "卡通63";
            item.strMsg1 = "363";
            ItemIndexes.Add(363, 92);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_64 ;
            item.Text = "卡通64";
            item.strMsg1 = "364";
            ItemIndexes.Add(364, 93);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_65 ;
            item.Text = "卡通65";
            item.strMsg1 = "365";
            ItemIndexes.Add(365, 94);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_66 ;
            item.Text = "卡通66";
            item.strMsg1 = "366";
            ItemIndexes.Add(366, 95);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_67;
            item.Text = "卡通67";
            item.strMsg1 = "367";
            ItemIndexes.Add(367, 96);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_68;
            item.Text = "卡通68";
            item.strMsg1 = "368";
            ItemIndexes.Add(368, 97);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_69;
            item.Text = "卡通69";
            item.strMsg1 = "369";
            ItemIndexes.Add(369, 98);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_70;
            item.Text = "卡通70";
            item.strMsg1 = "370";
            ItemIndexes.Add(370, 99);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_71;
            item.Text = "卡通71";
            item.strMsg1 = "371";
            ItemIndexes.Add(371, 100);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_72;
            item.Text = "卡通72";
            item.strMsg1 = "372";
            ItemIndexes.Add(372, 101);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_73 ;
            item.Text = "卡通73";
            item.strMsg1 = "373";
            ItemIndexes.Add(373, 102);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_74 ;
            item.Text = "卡通74";
            item.strMsg1 = "374";
            ItemIndexes.Add(374, 103);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_75 ;
            item.Text = "卡通75";
            item.strMsg1 = "375";
            ItemIndexes.Add(375, 104);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_76 ;
            item.Text = "卡通76";
            item.strMsg1 = "376";
            ItemIndexes.Add(376, 105);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_77 ;
            item.Text = "卡通77";
            item.strMsg1 = "377";
            ItemIndexes.Add(377, 106);
            this.uC_ExpressionSelector1.AddItem(item);

            item = new Item();
            item.Pic = Resources.cartoon_78;
            item.Text = "卡通78";
            item.strMsg1 = "378";
            ItemIndexes.Add(378, 107);
            // Last entry: code 378 at position 107, giving 108 entries in ItemIndexes and 108
            // gallery items.
            this.uC_ExpressionSelector1.AddItem(item);
            #endregion
        }

        /// <summary>
        /// Runs when the form is first shown. It marks the first tab selected, sets the gallery's
        /// border colour and cell size, then loads the items and the current face. The settings
        /// come before LoadPics so that they are already in place when it ends with Draw.
        /// </summary>
        private void frmFaceSelector_Load(object sender, EventArgs e)
        {
            // The designer sets no TabSelected value, so the first tab is marked here to match the
            // gallery being the visible picker at start.
            uC_SelectFaceTab1.TabSelected = true;

            uC_ExpressionSelector1.OutBorderColor = Color.FromArgb(246, 249, 228);
            uC_ExpressionSelector1.ImgWidth = 64;
            uC_ExpressionSelector1.ImgHeight = 64;
            LoadPics();
        }

        /// <summary>
        /// Handles a double-click exactly as a single click: the current gallery item's picture
        /// replaces all three previews.
        /// </summary>
        private void uC_ExpressionSelector1_DoubleClick(object sender, EventArgs e)
        {
            Item item = new Item();
            item = uC_ExpressionSelector1.GetCurrentItem();
            // When the current item has no picture, the previews keep the image they had before.
            if (item.Pic != null)
            {
                // All three boxes get the same Image reference; each PictureBox stretches it to
                // its own size.
                picFace42.Image = (System.Drawing.Image)(item.Pic);
                picFace68.Image = (System.Drawing.Image)(item.Pic);
                picFace110.Image = (System.Drawing.Image)(item.Pic);
            }
        }

        /// <summary>
        /// Makes the result and closes the dialog. The result is taken from the 100×100 preview,
        /// not from the gallery item or the viewer.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // GetThumbnailImage returns a new image scaled to exactly 100×100 whatever the
            // source's aspect ratio, so a 200×100 source comes out squashed to half its width; the
            // preview keeps its own image.
            selectedImage = picFace110.Image.GetThumbnailImage(100, 100, null, IntPtr.Zero);
            // Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog
            // returns OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Closes a modal dialog with Cancel without touching selectedImage, so a caller that
        /// checks the result should ignore SelectedImage in this case.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Single click on the gallery: copies the current item's picture into the previews, the
        /// same steps as the double-click handler.
        /// </summary>
        private void uC_ExpressionSelector1_Click(object sender, EventArgs e)
        {
            Item item = new Item();
            item = uC_ExpressionSelector1.GetCurrentItem();
            if (item.Pic != null)
            {
                picFace42.Image = (System.Drawing.Image)(item.Pic);
                picFace68.Image = (System.Drawing.Image)(item.Pic);
                picFace110.Image = (System.Drawing.Image)(item.Pic);
            }
        }

        /// <summary>
        /// Shows the viewer in place of the gallery. This handler clears only the first tab's
        /// selected flag and does not set the second tab's flag.
        /// </summary>
        private void uC_SelectFaceTab2_pnlClick(object sender)
        {
            this.uC_SelectFaceTab1.TabSelected = false;
            this.uC_ExpressionSelector1.Visible = false;
            this.kpImageViewer1.Visible = true;
        }

        /// <summary>
        /// Shows the gallery in place of the viewer; it mirrors the second tab's handler and clears
        /// only the second tab's selected flag.
        /// </summary>
        private void uC_SelectFaceTab1_pnlClick(object sender)
        {
            this.uC_SelectFaceTab2.TabSelected = false;
            this.uC_ExpressionSelector1.Visible = true;
            this.kpImageViewer1.Visible = false;
        }

        /// <summary>
        /// Copies the viewer's current image into all three previews. Unlike the gallery handlers
        /// it has no null check, so a null image clears the previews.
        /// </summary>
        private void kpImageViewer1_ImageChange(System.Drawing.Image img)
        {
            picFace42.Image = img;
            picFace68.Image = img;
            picFace110.Image = img;
        }

        /// <summary>
        /// Removes the SkinChanged handler first, so the skin manager no longer calls into a
        /// disposed form. Removing works with a fresh delegate because delegates compare equal by
        /// target and method. The designer container is disposed next, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls: the gallery and the hidden viewer overlap at (6,72),
        /// the previews sit on the right, and the OK and Cancel buttons are anchored bottom-right
        /// in a 503×411 client area. Each SetChildIndex(x, 0) call moves a control to the front, so
        /// the last call leaves uC_SelectFaceTab2 at the top of the z-order. BeginInit and EndInit
        /// bracket the preview boxes' setup, and ResumeLayout(false) followed by PerformLayout
        /// applies the layout once.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.picFace42 = new System.Windows.Forms.PictureBox();
            this.picFace68 = new System.Windows.Forms.PictureBox();
            this.picFace110 = new System.Windows.Forms.PictureBox();
            this.uC_ExpressionSelector1 = new BriviBex.ChatUI.UC_ExpressionSelector();
            this.uC_SelectFaceTab1 = new BriviBex.MainUI.UC_SelectFaceTab();
            this.uC_SelectFaceTab2 = new BriviBex.MainUI.UC_SelectFaceTab();
            this.kpImageViewer1 = new HarParent.GrowUpFootprint.ImageViewer.KpImageViewer();
            ((System.ComponentModel.ISupportInitialize)(this.picFace42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace110)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = null;
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.IsTabFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(407, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 52;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = null;
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.IsTabFocus = false;
            this.btnOk.Location = new System.Drawing.Point(325, 376);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 53;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // picFace42
            // 
            this.picFace42.BackColor = System.Drawing.Color.Transparent;
            this.picFace42.Location = new System.Drawing.Point(416, 260);
            this.picFace42.Name = "picFace42";
            this.picFace42.Size = new System.Drawing.Size(30, 30);
            this.picFace42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace42.TabIndex = 54;
            this.picFace42.TabStop = false;
            // 
            // picFace68
            // 
            this.picFace68.BackColor = System.Drawing.Color.Transparent;
            this.picFace68.Location = new System.Drawing.Point(407, 189);
            this.picFace68.Name = "picFace68";
            this.picFace68.Size = new System.Drawing.Size(50, 50);
            this.picFace68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace68.TabIndex = 55;
            this.picFace68.TabStop = false;
            // 
            // picFace110
            // 
            this.picFace110.BackColor = System.Drawing.Color.Transparent;
            this.picFace110.Location = new System.Drawing.Point(386, 72);
            this.picFace110.Name = "picFace110";
            this.picFace110.Size = new System.Drawing.Size(100, 100);
            this.picFace110.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFace110.TabIndex = 56;
            this.picFace110.TabStop = false;
            // 
            // uC_ExpressionSelector1
            // 
            this.uC_ExpressionSelector1.BackColor = System.Drawing.Color.Transparent;
            this.uC_ExpressionSelector1.Location = new System.Drawing.Point(6, 72);
            this.uC_ExpressionSelector1.Name = "uC_ExpressionSelector1";
            this.uC_ExpressionSelector1.Size = new System.Drawing.Size(366, 298);
            this.uC_ExpressionSelector1.TabIndex = 4;
            this.uC_ExpressionSelector1.Click += new System.EventHandler(this.uC_ExpressionSelector1_Click);
            this.uC_ExpressionSelector1.DoubleClick += new System.EventHandler(this.uC_ExpressionSelector1_DoubleClick);
            // 
            // uC_SelectFaceTab1
            // 
            this.uC_SelectFaceTab1.BackColor = System.Drawing.Color.Transparent;
            this.uC_SelectFaceTab1.Location = new System.Drawing.Point(6, 36);
            this.uC_SelectFaceTab1.Name = "uC_SelectFaceTab1";
            this.uC_SelectFaceTab1.Size = new System.Drawing.Size(94, 35);
            this.uC_SelectFaceTab1.TabIndex = 57;
            // 
            // uC_SelectFaceTab2
            // 
            this.uC_SelectFaceTab2.BackColor = System.Drawing.Color.Transparent;
            this.uC_SelectFaceTab2.Location = new System.Drawing.Point(100, 36);
            this.uC_SelectFaceTab2.Name = "uC_SelectFaceTab2";
            this.uC_SelectFaceTab2.Size = new System.Drawing.Size(94, 35);
            this.uC_SelectFaceTab2.TabIndex = 58;
            this.uC_SelectFaceTab2.TabType = 2;
            // 
            // kpImageViewer1
            // 
            this.kpImageViewer1.BackColor = System.Drawing.Color.Transparent;
            this.kpImageViewer1.BackgroundColor = System.Drawing.Color.White;
            this.kpImageViewer1.DrawCursor = System.Windows.Forms.Cursors.SizeAll;
            this.kpImageViewer1.GifAnimation = false;
            this.kpImageViewer1.Image = null;
            this.kpImageViewer1.Location = new System.Drawing.Point(6, 72);
            this.kpImageViewer1.MenuColor = System.Drawing.Color.WhiteSmoke;
            this.kpImageViewer1.MenuPanelColor = System.Drawing.Color.WhiteSmoke;
            this.kpImageViewer1.Name = "kpImageViewer1";
            this.kpImageViewer1.NavigationPanelColor = System.Drawing.Color.LightSteelBlue;
            this.kpImageViewer1.NavigationTextColor = System.Drawing.SystemColors.ButtonHighlight;
            this.kpImageViewer1.Rotation = 0;
            this.kpImageViewer1.SelectCursor = System.Windows.Forms.Cursors.Default;
            this.kpImageViewer1.ShowPreview = true;
            this.kpImageViewer1.Size = new System.Drawing.Size(366, 298);
            this.kpImageViewer1.TabIndex = 59;
            this.kpImageViewer1.Visible = false;
            // 
            // frmFaceSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(503, 411);
            this.Controls.Add(this.uC_SelectFaceTab2);
            this.Controls.Add(this.uC_SelectFaceTab1);
            this.Controls.Add(this.picFace110);
            this.Controls.Add(this.picFace68);
            this.Controls.Add(this.picFace42);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.uC_ExpressionSelector1);
            this.Controls.Add(this.kpImageViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = AlBaseForm.FormSystemBtn.btnClose;
            this.FormTitle = "修改头像";
            this.FormTitleImage = Properties.Resources.frmTitleIco;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmFaceSelector";
            this.RightToLeftLayout = true;
            this.Text = "修改头像";
            this.Load += new System.EventHandler(this.frmFaceSelector_Load);
            this.Controls.SetChildIndex(this.kpImageViewer1, 0);
            this.Controls.SetChildIndex(this.uC_ExpressionSelector1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picFace42, 0);
            this.Controls.SetChildIndex(this.picFace68, 0);
            this.Controls.SetChildIndex(this.picFace110, 0);
            this.Controls.SetChildIndex(this.uC_SelectFaceTab1, 0);
            this.Controls.SetChildIndex(this.uC_SelectFaceTab2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picFace42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFace110)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
