/*
 * Skinned borderless form with no child controls: the constructor runs only InitializeComponent,
 * which sets size, colour and backlight image, and Dispose releases the components container.
 */
using Component.JxSkin.AlForm;
using System.ComponentModel;
using System.Drawing;

namespace BriviBex
{
    public class frmUserFace : AlBaseForm
    {
        private IContainer components = null;
        public frmUserFace()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Free Declare
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(143, 195, 31);
            base.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            base.BacklightLTRB = new Rectangle(10, 40, 10, 50);
            base.ClientSize = new System.Drawing.Size(613, 467);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "frmUserFace";
            this.Text = "修改头像";
            base.ResumeLayout(false);
        }
        #endregion
    }
}
