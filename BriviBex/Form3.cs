/*
 * Builds a borderless window holding one custom combo box, painting its frame from an embedded
 * image through the base form's backlight settings; the constructor runs the layout setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Component.JxSkin;
using System.Drawing.Drawing2D;
using Component.ComboBoxEx;
using Component.JxSkin.AlForm;

namespace BriviBex
{
    public class Form3 : AlBaseForm
    {
        private ComboBoxEx comboBoxEx1;
        private IContainer components = null;

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Layout stays suspended while properties are set; child index 0 brings the combo box to
        /// the front, and resuming with false skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            comboBoxEx1 = new ComboBoxEx();
            base.SuspendLayout();
            comboBoxEx1.BackColor = Color.Transparent;
            comboBoxEx1.FormattingEnabled = true;
            comboBoxEx1.Location = new Point(80, 219);
            comboBoxEx1.Name = "comboBoxEx1";
            comboBoxEx1.Size = new Size(121, 20);
            comboBoxEx1.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BacklightImg = Properties.Resources.main_png_bkg;
            base.BacklightLTRB = new Rectangle(10, 40, 10, 70);
            base.ClientSize = new Size(285, 696);
            base.Controls.Add(comboBoxEx1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Form3";
            this.Text = "Form3";
            this.Load += new EventHandler(Form3_Load);
            base.Controls.SetChildIndex(comboBoxEx1, 0);
            base.ResumeLayout(false);
        }


        /// <summary>
        /// 释放所有资源和容器
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
