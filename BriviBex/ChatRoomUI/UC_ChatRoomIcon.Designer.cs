namespace BriviBex.ChatRoomUI
{
    partial class UC_ChatRoomIcon
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picMask = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMask)).BeginInit();
            this.SuspendLayout();
            // 
            // picMask
            // 
            this.picMask.BackColor = System.Drawing.Color.Transparent;
            this.picMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMask.Image = global::BriviBex.Properties.Resources.groupMask;
            this.picMask.Location = new System.Drawing.Point(0, 0);
            this.picMask.Name = "picMask";
            this.picMask.Size = new System.Drawing.Size(69, 69);
            this.picMask.TabIndex = 0;
            this.picMask.TabStop = false;
            // 
            // UC_ChatRoomIcon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::BriviBex.Properties.Resources.groupIcon_large;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.picMask);
            this.Name = "UC_ChatRoomIcon";
            this.Size = new System.Drawing.Size(69, 69);
            ((System.ComponentModel.ISupportInitialize)(this.picMask)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picMask;
    }
}
