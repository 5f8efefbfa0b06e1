/*
 * Shows a narrow strip of six skinned image buttons, each with a tooltip, over a background image.
 */
using System.Windows.Forms;
using BriviBex.AppClassCode;
using BriviBex.Properties;

namespace BriviBex.MainUI
{
    public partial class UC_LeftMenu : UserControl
    {
        #region 初始化
        public UC_LeftMenu()
        {
            InitializeComponent();
        }
        #endregion

    }
}
