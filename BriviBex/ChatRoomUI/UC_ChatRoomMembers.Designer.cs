namespace BriviBex.ChatRoomUI
{
    partial class UC_ChatRoomMembers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Configtion.SkinManager.SkinChanged -= SkinManager_SkinChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ChatRoomMembers));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbAddMembers = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveMembers = new System.Windows.Forms.ToolStripButton();
            this.tsbSetManager = new System.Windows.Forms.ToolStripButton();
            this.listViewEx = new global::Component.ListViewEx();
            this.colFirst = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSex = new System.Windows.Forms.ColumnHeader();
            this.colCity = new System.Windows.Forms.ColumnHeader();
            this.colSchool = new System.Windows.Forms.ColumnHeader();
            this.colRole = new System.Windows.Forms.ColumnHeader();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "manager");
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(12, 14);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddMembers,
            this.tsbRemoveMembers,
            this.tsbSetManager});
            this.toolStrip.Location = new System.Drawing.Point(0, 328);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(507, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbAddMembers
            // 
            this.tsbAddMembers.Image = global::BriviBex.Properties.Resources.groupMemberAdd;
            this.tsbAddMembers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddMembers.Name = "tsbAddMembers";
            this.tsbAddMembers.Size = new System.Drawing.Size(67, 22);
            this.tsbAddMembers.Text = "添加成员";
            this.tsbAddMembers.Click += new System.EventHandler(this.tsbAddMembers_Click);
            // 
            // tsbRemoveMembers
            // 
            this.tsbRemoveMembers.Image = global::BriviBex.Properties.Resources.groupMemberRemove;
            this.tsbRemoveMembers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveMembers.Name = "tsbRemoveMembers";
            this.tsbRemoveMembers.Size = new System.Drawing.Size(69, 22);
            this.tsbRemoveMembers.Text = "移除成员";
            this.tsbRemoveMembers.Click += new System.EventHandler(this.tsbRemoveMembers_Click);
            // 
            // tsbSetManager
            // 
            this.tsbSetManager.Enabled = false;
            this.tsbSetManager.Image = global::BriviBex.Properties.Resources.groupMembersManager;
            this.tsbSetManager.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSetManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetManager.Name = "tsbSetManager";
            this.tsbSetManager.Size = new System.Drawing.Size(79, 22);
            this.tsbSetManager.Text = "设置管理员";
            this.tsbSetManager.Click += new System.EventHandler(this.tsbSetManager_Click);
            // 
            // listViewEx
            // 
            this.listViewEx.BackColor = global::Configtion.SkinManager.CurrentSkinModel.BaseContentBackColor;
            this.listViewEx.BorderColor = global::Configtion.SkinManager.CurrentSkinModel.ListViewExBoderColor;
            this.listViewEx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFirst,
            this.colName,
            this.colSex,
            this.colCity,
            this.colSchool,
            this.colRole});
            this.listViewEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx.FullRowSelect = true;
            this.listViewEx.HeadColor = global::Configtion.SkinManager.CurrentSkinModel.ListViewExHeadColor;
            this.listViewEx.Location = new System.Drawing.Point(0, 0);
            this.listViewEx.MultiSelect = false;
            this.listViewEx.Name = "listViewEx";
            this.listViewEx.OwnerDraw = true;
            this.listViewEx.RowBackColor1 = global::Configtion.SkinManager.CurrentSkinModel.ListViewExRowBackColor1;
            this.listViewEx.RowBackColor2 = global::Configtion.SkinManager.CurrentSkinModel.ListViewExRowBackColor2;
            this.listViewEx.Scrollable = false;
            this.listViewEx.SelectedColor = global::Configtion.SkinManager.CurrentSkinModel.ListViewExSelectedColor;
            this.listViewEx.Size = new System.Drawing.Size(507, 328);
            this.listViewEx.SmallImageList = this.imageList;
            this.listViewEx.TabIndex = 0;
            this.listViewEx.UseCompatibleStateImageBehavior = false;
            this.listViewEx.View = System.Windows.Forms.View.Details;
            // 
            // colFirst
            // 
            this.colFirst.Text = "";
            this.colFirst.Width = 25;
            // 
            // colName
            // 
            this.colName.Text = "姓名";
            this.colName.Width = 80;
            // 
            // colSex
            // 
            this.colSex.Text = "性别";
            // 
            // colCity
            // 
            this.colCity.Text = "城市";
            this.colCity.Width = 80;
            // 
            // colSchool
            // 
            this.colSchool.Text = "学校";
            this.colSchool.Width = 120;
            // 
            // colRole
            // 
            this.colRole.Text = "角色";
            // 
            // UC_ChatRoomMembers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.listViewEx);
            this.Controls.Add(this.toolStrip);
            this.Name = "UC_ChatRoomMembers";
            this.Size = new System.Drawing.Size(507, 353);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::Component.ListViewEx listViewEx;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCity;
        private System.Windows.Forms.ColumnHeader colSex;
        private System.Windows.Forms.ColumnHeader colSchool;
        private System.Windows.Forms.ColumnHeader colRole;
        private System.Windows.Forms.ColumnHeader colFirst;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbRemoveMembers;
        private System.Windows.Forms.ToolStripButton tsbSetManager;
        private System.Windows.Forms.ToolStripButton tsbAddMembers;
    }
}
