/*
 * Shows the large group icon, stretched, under a transparent mask image.
 */
using System.Windows.Forms;

namespace BriviBex.ChatRoomUI
{
    /// <summary>
    /// 群的图标控件
    /// </summary>
    public partial class UC_ChatRoomIcon : UserControl
    {
        public UC_ChatRoomIcon()
        {
            InitializeComponent();
        }
    }
}
