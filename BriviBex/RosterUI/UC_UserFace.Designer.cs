namespace BriviBex.RosterUI
{
    partial class UC_UserFace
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
            this.picFaceBoder = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).BeginInit();
            this.SuspendLayout();
            // 
            // picFaceBoder
            // 
            this.picFaceBoder.BackColor = System.Drawing.Color.Transparent;
            this.picFaceBoder.Image = global::BriviBex.Properties.Resources.faceboder;
            this.picFaceBoder.Location = new System.Drawing.Point(0, 0);
            this.picFaceBoder.Name = "picFaceBoder";
            this.picFaceBoder.Size = new System.Drawing.Size(56, 56);
            this.picFaceBoder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFaceBoder.TabIndex = 27;
            this.picFaceBoder.TabStop = false;
            // 
            // UC_UserFace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.picFaceBoder);
            this.Name = "UC_UserFace";
            this.Size = new System.Drawing.Size(56, 56);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picFaceBoder;
    }
}
