/*
 * Shows one teacher as a card. Property setters store each value and push it straight into the
 * labels, face panel and sex icon, while the code properties only hold data for the container to
 * read back. Hovering over the card or any of its children swaps the background image. The add
 * button raises AddFriend with the card itself as sender, so a listener can read the card's
 * properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace BriviBex.RosterUI
{
    public partial class UC_TeacherItem : UserControl
    {
        /// <summary>
        /// Raised only from the add button's click; with no subscriber the click does nothing.
        /// </summary>
        public event AddFriendDelegate AddFriend;
        public UC_TeacherItem()
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT reduces flicker when the background
            // image swaps on hover.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Replaces the button image loaded from the designer resources with the shared one
            // from Common.Resources.
            this.btnAddRoster.BackImg = Common.Resources.addRoster;
        }

        private string teaName;

        public string TeaName
        {
            get { return teaName; }
            set 
            { 
                // An equal value returns early, so setting the same name again keeps any job title
                // suffix already on the label.
                if (teaName == value) return;
                teaName = value;
                // Writing a new name resets the label to the bare name and drops the title suffix,
                // so set JobTitle after TeaName to show both.
                this.lblStuNameV.Text = string.Format("{0}", teaName);
            }
        }

        private string schoolName;

        public string SchoolName
        {
            get { return schoolName; }
            set 
            { 
                schoolName = value;
                this.lblSchoolV.Text = value;
            }
        }

        private int faceIndex;
        public int FaceIndex
        {
            get { return faceIndex; }
            set
            {
                faceIndex = value;
                // The face goes on the panel background, with picFaceBoder drawn on top as a
                // frame; there is no equality check, so setting the same index reloads the image.
                this.pnlFace.BackgroundImage = FaceManager.GetUserFaceForOnLine(faceIndex);
            }
        }

        private string jobTitle;

        public string JobTitle
        {
            get { return jobTitle; }
            set
            {
                jobTitle = value;
                // A null or empty title leaves the label as it was; e.g. TeaName "Li" then
                // JobTitle "Head" shows "Li(Head)".
                if (!string.IsNullOrEmpty(value))
                    this.lblStuNameV.Text = teaName + string.Format("({0})", jobTitle);
            }
        }

        private int sex;
        /// <summary>
        /// 性别
        /// </summary>
        public int Sex
        {
            get { return sex; }
            set
            {
                // The early return never applies to 0, so assigning 0 always runs the branch below
                // and hides the icon, even on the first set when the field is already 0.
                if (sex == value && sex != 0) return;
                sex = value;

                // 1 shows the boy icon and 2 the girl icon; any other value hides the icon.
                if (sex == 1)
                {
                    this.picSex.Image = Common.Resources.boyIco;
                    this.picSex.Visible = true;
                }
                else if (sex == 2)
                {
                    this.picSex.Image = Common.Resources.girlIco;
                    this.picSex.Visible = true;
                }
                else
                {
                    this.picSex.Visible = false;
                }
            }
        }
  
        private string signature;

        /// <summary>
        /// 签名
        /// </summary>
        public string Signature
        {
            get { return signature; }
            set 
            {
                if (signature == value) return;

                signature = value;
                lblSign.Text = signature;
            }
        }

        private string schoolCode;

        public string SchoolCode
        {
            get { return schoolCode; }
            set
            {
                if (schoolCode == value) return;
                schoolCode = value;
            }
        }

        private string teacherCode;

        public string TeacherCode
        {
            get { return teacherCode; }
            set
            {
                if (teacherCode == value) return;
                teacherCode = value;
            }
        }

        private string areaCode;

        public string AreaCode
        {
            get { return areaCode; }
            set 
            {
                if (areaCode == value) return;
                areaCode = value;
            }
        }

        private int sIndex;

        public int SIndex
        {
            get { return sIndex; }
            set
            {
                if (sIndex == value) return;
                sIndex = value;
            }
        }

        /// <summary>
        /// Every child control shares this handler, so moving from the card onto a child fires the
        /// card's leave and then the child's enter, and the highlight stays on.
        /// </summary>
        private void UC_TeacherItem_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = Common.Resources.OnBg;
        }

        private void UC_TeacherItem_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = Common.Resources.OffBg;
        }

        private void btnAddRoster_Click(object sender, EventArgs e)
        {
            if (AddFriend != null)
            {
                // Passes the card, not the button, so the handler can read TeacherCode and the
                // other fields.
                AddFriend(this);
            }
        }      
    }      
}
