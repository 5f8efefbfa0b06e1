/*
 * Bottom toolbar of the main panel, whose buttons open the find-friends window, a recharge window
 * owned by the main form, or a feedback web page. The designer hides the feedback and recharge
 * buttons.
 */
using System;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using BriviBex.Properties;

namespace BriviBex.MainUI
{
    public partial class UC_Footer : UserControl
    {

        #region 初始化对象
        public UC_Footer()
        {
            // Sets a process-wide renderer, so every ToolStrip that uses the manager's renderer is
            // drawn with it, not only this one.
            InitializeComponent();
            //tool渲染
            ToolStripManager.Renderer = new Component.ToolStripRendererEx.ProfessionalToolStripRendererEx();
        }
        #endregion

        #region 垂直工具栏
        //用户选项
        private void tsbUserConfig_Click(object sender, EventArgs e)
        {

        }

        //查找好友
        private void tsbSearchFriends_Click(object sender, EventArgs e)
        {
            // A new window opens only when FormsOnly holds no entry under this key.
            if (!AppClassCode.Util.FormsOnly.ContainsKey("frmFindRoster"))
            {
                frmFindRoster sf = new frmFindRoster();
                sf.Show();
            }
        }
        
        //意见反馈
        private void tsbFeedBack_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Configtion.ServerConfigModel.GgsWebUrl+"/SharingPlatform/Mes.aspx");
        }
        
        //系统设置
        private void tsbSystemMenu_Click(object sender, EventArgs e)
        {
        }

        //在线充值
        private void tsbReCharge_Click(object sender, EventArgs e)
        {
            if (!AppClassCode.Util.FormsOnly.ContainsKey("frmRecharge"))
            {
                frmRecharge sf = new frmRecharge();
                // Shown with the main form as its owner, unlike the find window.
                sf.Show(FormBase.MainForm);
            }

        }

          #endregion
    }
}
