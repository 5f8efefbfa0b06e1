/*
 * Shows a user's face as the zoomed control background under a frame image, reloading it through
 * FaceManager whenever FaceIndex is set.
 */
using System.Windows.Forms;
using Common;

namespace BriviBex.RosterUI
{
    public partial class UC_UserFace : UserControl
    {
        public UC_UserFace()
        {
            InitializeComponent();
        }

        private int faceIndex;
        public int FaceIndex
        {
            get { return faceIndex; }
            set 
            { 
                faceIndex = value;
                this.BackgroundImage = FaceManager.GetUserFaceForOnLine(value);
            }
        }
    }
}
