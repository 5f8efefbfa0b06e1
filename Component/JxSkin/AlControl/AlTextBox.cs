using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Component.JxSkin.AlForm;

namespace Component.JxSkin.AlControl
{
    /// <summary>
    /// 皮肤文本框：背景图上的无边框 TextBox，可带图标
    /// </summary>
    public class AlTextBox : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private Image ico;
        private bool isico;
        private Padding icoPadding;
        private Image textBoxBackImg;

        /// <summary>
        /// 文字改变
        /// </summary>
        public event EventHandler MTextChanged;

        public AlTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            textBox.BorderStyle = BorderStyle.None;
            textBox.TextChanged += delegate
            {
                if (MTextChanged != null)
                    MTextChanged(this, EventArgs.Empty);
            };
            Controls.Add(textBox);
            LayoutTextBox();
        }

        /// <summary>
        /// 文字
        /// </summary>
        public string text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public Font font
        {
            get { return textBox.Font; }
            set { textBox.Font = value; LayoutTextBox(); }
        }

        public string[] lines
        {
            get { return textBox.Lines; }
            set { textBox.Lines = value; }
        }

        public Image Ico
        {
            get { return ico; }
            set { ico = value; LayoutTextBox(); }
        }

        public Padding IcoPadding
        {
            get { return icoPadding; }
            set { icoPadding = value; LayoutTextBox(); }
        }

        /// <summary>
        /// 是否显示图标
        /// </summary>
        public bool Isico
        {
            get { return isico; }
            set { isico = value; LayoutTextBox(); }
        }

        /// <summary>
        /// 是否密码框
        /// </summary>
        public bool IsPass
        {
            get { return textBox.UseSystemPasswordChar; }
            set { textBox.UseSystemPasswordChar = value && textBox.PasswordChar == '\0'; }
        }

        public char PassChar
        {
            get { return textBox.PasswordChar; }
            set { textBox.PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; LayoutTextBox(); }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; LayoutTextBox(); }
        }

        public Image TextBoxBackImg
        {
            get { return textBoxBackImg; }
            set { textBoxBackImg = value; Invalidate(); }
        }

        private bool ShowIco
        {
            get { return isico && ico != null; }
        }

        private void LayoutTextBox()
        {
            int left = 4 + (ShowIco ? icoPadding.Left + ico.Width + icoPadding.Right : 0);
            int height = textBox.Multiline ? Height - 6 : textBox.PreferredHeight;
            textBox.Bounds = new Rectangle(left, textBox.Multiline ? 3 : Math.Max(0, (Height - height) / 2), Math.Max(1, Width - left - 4), height);
            textBox.BackColor = textBox.ReadOnly ? Color.FromArgb(245, 245, 245) : Color.White;
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutTextBox();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Brush b = new SolidBrush(textBox.BackColor))
                g.FillRectangle(b, ClientRectangle);
            if (textBoxBackImg != null)
                AlBaseForm.DrawNineGrid(g, textBoxBackImg, ClientRectangle, new Rectangle(3, 3, 3, 3));
            g.DrawRectangle(Pens.Silver, 0, 0, Width - 1, Height - 1);
            if (ShowIco)
                g.DrawImage(ico, 4 + icoPadding.Left, icoPadding.Top, ico.Width, ico.Height);
        }
    }
}
