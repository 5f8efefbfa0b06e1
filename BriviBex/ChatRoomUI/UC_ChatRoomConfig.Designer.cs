namespace BriviBex.ChatRoomUI
{
    partial class UC_ChatRoomConfig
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
            this.rdoRestraint = new Component.RadioButtonEx.RadioButtonEx();
            this.rdoCanReciveWithoutRemaind = new Component.RadioButtonEx.RadioButtonEx();
            this.rdoCanRecive = new Component.RadioButtonEx.RadioButtonEx();
            this.rdoNoOneCanGetIn = new Component.RadioButtonEx.RadioButtonEx();
            this.rdoNeedToCheckId = new Component.RadioButtonEx.RadioButtonEx();
            this.rdoAproveAll = new Component.RadioButtonEx.RadioButtonEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlIdCheck = new System.Windows.Forms.Panel();
            this.pnlChatRoomMsgConfig = new System.Windows.Forms.Panel();
            this.pnlIdCheck.SuspendLayout();
            this.pnlChatRoomMsgConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoRestraint
            // 
            this.rdoRestraint.AutoSize = true;
            this.rdoRestraint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoRestraint.Location = new System.Drawing.Point(3, 47);
            this.rdoRestraint.Name = "rdoRestraint";
            this.rdoRestraint.Size = new System.Drawing.Size(119, 16);
            this.rdoRestraint.TabIndex = 6;
            this.rdoRestraint.TabStop = true;
            this.rdoRestraint.Text = "完全阻止群内消息";
            this.rdoRestraint.UseVisualStyleBackColor = true;
            this.rdoRestraint.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdoCanReciveWithoutRemaind
            // 
            this.rdoCanReciveWithoutRemaind.AutoSize = true;
            this.rdoCanReciveWithoutRemaind.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoCanReciveWithoutRemaind.Location = new System.Drawing.Point(3, 25);
            this.rdoCanReciveWithoutRemaind.Name = "rdoCanReciveWithoutRemaind";
            this.rdoCanReciveWithoutRemaind.Size = new System.Drawing.Size(143, 16);
            this.rdoCanReciveWithoutRemaind.TabIndex = 5;
            this.rdoCanReciveWithoutRemaind.TabStop = true;
            this.rdoCanReciveWithoutRemaind.Text = "不提示消息只显示数目";
            this.rdoCanReciveWithoutRemaind.UseVisualStyleBackColor = true;
            this.rdoCanReciveWithoutRemaind.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdoCanRecive
            // 
            this.rdoCanRecive.AutoSize = true;
            this.rdoCanRecive.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoCanRecive.Location = new System.Drawing.Point(3, 3);
            this.rdoCanRecive.Name = "rdoCanRecive";
            this.rdoCanRecive.Size = new System.Drawing.Size(107, 16);
            this.rdoCanRecive.TabIndex = 4;
            this.rdoCanRecive.TabStop = true;
            this.rdoCanRecive.Text = "接收并提示消息";
            this.rdoCanRecive.UseVisualStyleBackColor = true;
            this.rdoCanRecive.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdoNoOneCanGetIn
            // 
            this.rdoNoOneCanGetIn.AutoSize = true;
            this.rdoNoOneCanGetIn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoNoOneCanGetIn.Location = new System.Drawing.Point(3, 49);
            this.rdoNoOneCanGetIn.Name = "rdoNoOneCanGetIn";
            this.rdoNoOneCanGetIn.Size = new System.Drawing.Size(143, 16);
            this.rdoNoOneCanGetIn.TabIndex = 3;
            this.rdoNoOneCanGetIn.TabStop = true;
            this.rdoNoOneCanGetIn.Text = "不允许任何人加入该群";
            this.rdoNoOneCanGetIn.UseVisualStyleBackColor = true;
            this.rdoNoOneCanGetIn.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdoNeedToCheckId
            // 
            this.rdoNeedToCheckId.AutoSize = true;
            this.rdoNeedToCheckId.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoNeedToCheckId.Location = new System.Drawing.Point(3, 27);
            this.rdoNeedToCheckId.Name = "rdoNeedToCheckId";
            this.rdoNeedToCheckId.Size = new System.Drawing.Size(167, 16);
            this.rdoNeedToCheckId.TabIndex = 2;
            this.rdoNeedToCheckId.TabStop = true;
            this.rdoNeedToCheckId.Text = "需要验证身份才能加入该群";
            this.rdoNeedToCheckId.UseVisualStyleBackColor = true;
            this.rdoNeedToCheckId.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdoAproveAll
            // 
            this.rdoAproveAll.AutoSize = true;
            this.rdoAproveAll.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(196)))), ((int)(((byte)(31)))));
            this.rdoAproveAll.Location = new System.Drawing.Point(3, 5);
            this.rdoAproveAll.Name = "rdoAproveAll";
            this.rdoAproveAll.Size = new System.Drawing.Size(131, 16);
            this.rdoAproveAll.TabIndex = 0;
            this.rdoAproveAll.TabStop = true;
            this.rdoAproveAll.Text = "允许任何人加入该群";
            this.rdoAproveAll.UseVisualStyleBackColor = true;
            this.rdoAproveAll.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "身份验证";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "群消息设置";
            // 
            // pnlIdCheck
            // 
            this.pnlIdCheck.Controls.Add(this.rdoNeedToCheckId);
            this.pnlIdCheck.Controls.Add(this.rdoAproveAll);
            this.pnlIdCheck.Controls.Add(this.rdoNoOneCanGetIn);
            this.pnlIdCheck.Location = new System.Drawing.Point(48, 32);
            this.pnlIdCheck.Name = "pnlIdCheck";
            this.pnlIdCheck.Size = new System.Drawing.Size(200, 85);
            this.pnlIdCheck.TabIndex = 9;
            // 
            // pnlChatRoomMsgConfig
            // 
            this.pnlChatRoomMsgConfig.Controls.Add(this.rdoCanRecive);
            this.pnlChatRoomMsgConfig.Controls.Add(this.rdoCanReciveWithoutRemaind);
            this.pnlChatRoomMsgConfig.Controls.Add(this.rdoRestraint);
            this.pnlChatRoomMsgConfig.Location = new System.Drawing.Point(50, 148);
            this.pnlChatRoomMsgConfig.Name = "pnlChatRoomMsgConfig";
            this.pnlChatRoomMsgConfig.Size = new System.Drawing.Size(198, 70);
            this.pnlChatRoomMsgConfig.TabIndex = 10;
            // 
            // UC_ChatRoomConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlChatRoomMsgConfig);
            this.Controls.Add(this.pnlIdCheck);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UC_ChatRoomConfig";
            this.Size = new System.Drawing.Size(370, 275);
            this.pnlIdCheck.ResumeLayout(false);
            this.pnlIdCheck.PerformLayout();
            this.pnlChatRoomMsgConfig.ResumeLayout(false);
            this.pnlChatRoomMsgConfig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.RadioButtonEx.RadioButtonEx rdoAproveAll;
        private Component.RadioButtonEx.RadioButtonEx rdoNeedToCheckId;
        private Component.RadioButtonEx.RadioButtonEx rdoNoOneCanGetIn;
        private Component.RadioButtonEx.RadioButtonEx rdoCanRecive;
        private Component.RadioButtonEx.RadioButtonEx rdoCanReciveWithoutRemaind;
        private Component.RadioButtonEx.RadioButtonEx rdoRestraint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlIdCheck;
        private System.Windows.Forms.Panel pnlChatRoomMsgConfig;
    }
}
