/*
 * Turns a list of roles into a column of buttons and raises buttonClick with the clicked button's
 * text as the chosen role.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviBex.MainUI
{
    /// <summary>
    /// 登录时选择身份：每个身份一个按钮，点击后以按钮上的身份触发 buttonClick。
    /// </summary>
    public partial class UC_SelectRole : UserControl
    {
        public delegate void ButtonClickHandler(object sender, string selectRole);

        public event ButtonClickHandler buttonClick;

        public UC_SelectRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置可选的身份
        /// </summary>
        public void SetSelectRole(object[] roles)
        {
            // Clearing first keeps buttons from an earlier call from piling up.
            pnlRoles.Controls.Clear();
            int y = 0;
            foreach (object role in roles)
            {
                Component.JxSkin.AlControl.AlButton.AlButton btn = new Component.JxSkin.AlControl.AlButton.AlButton();
                btn.BackColor = Color.Transparent;
                btn.BackImg = Common.Resources.loginbutton;
                btn.Text = Convert.ToString(role);
                // Centres each 120-wide button; at the designed panel width of 148, x = (148 -
                // 120) / 2 = 14.
                btn.Location = new Point((pnlRoles.Width - 120) / 2, y);
                btn.Size = new Size(120, 30);
                btn.Click += new EventHandler(btnRole_Click);
                pnlRoles.Controls.Add(btn);
                // An 8-pixel gap under each 30-high button puts the third one at y = 76; pnlRoles
                // scrolls once the column outgrows it.
                y += 38;
            }
        }

        private void btnRole_Click(object sender, EventArgs e)
        {
            // With no subscriber the click is ignored.
            if (buttonClick != null)
                buttonClick(this, ((Control)sender).Text);
        }
    }
}
