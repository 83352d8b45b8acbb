namespace QLVBDHChat
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Nhân viên A");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Phòng A", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeViewDeptUser = new System.Windows.Forms.TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listViewGroup = new System.Windows.Forms.ListView();
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.timerDeptUser = new System.Windows.Forms.Timer(this.components);
            this.timerMessage = new System.Windows.Forms.Timer(this.components);
            this.timerFile = new System.Windows.Forms.Timer(this.components);
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.đổiTrạngTháiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cấuHìnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lênMạngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bậnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.điRaNgoàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemThongTin = new System.Windows.Forms.ToolStripMenuItem();
            this.cấuHìnhToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngNhậpToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngXuấtToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.thoátToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTrangThai = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ẩnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lênMạngToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bậnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.điRaNgoàiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogAvatar = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDong = new System.Windows.Forms.PictureBox();
            this.pictureBoxAvata = new System.Windows.Forms.PictureBox();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.labelFullName = new System.Windows.Forms.Label();
            this.contextMenuStripHeThong = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cậpNhậtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cấuHìnhToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngNhậpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.đăngXuấtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.thoátToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTrangThai = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnTrangThai = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trạngTháiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            this.contextMenuStripTrangThai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAvata)).BeginInit();
            this.contextMenuStripHeThong.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControlMain.ImageList = this.imageListTab;
            this.tabControlMain.Location = new System.Drawing.Point(0, 120);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(292, 425);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.treeViewDeptUser);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(284, 396);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Chuyên viên";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeViewDeptUser
            // 
            this.treeViewDeptUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewDeptUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDeptUser.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewDeptUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeViewDeptUser.FullRowSelect = true;
            this.treeViewDeptUser.Indent = 5;
            this.treeViewDeptUser.ItemHeight = 40;
            this.treeViewDeptUser.Location = new System.Drawing.Point(3, 3);
            this.treeViewDeptUser.Name = "treeViewDeptUser";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Nhân viên A";
            treeNode2.Name = "Node0";
            treeNode2.Text = "Phòng A";
            this.treeViewDeptUser.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeViewDeptUser.ShowLines = false;
            this.treeViewDeptUser.ShowPlusMinus = false;
            this.treeViewDeptUser.ShowRootLines = false;
            this.treeViewDeptUser.Size = new System.Drawing.Size(278, 390);
            this.treeViewDeptUser.StateImageList = this.imageListTreeView;
            this.treeViewDeptUser.TabIndex = 0;
            this.treeViewDeptUser.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeViewDeptUser_DrawNode);
            this.treeViewDeptUser.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDeptUser_NodeMouseClick);
            this.treeViewDeptUser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewDeptUser_MouseDoubleClick);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "j_arrow.png");
            this.imageListTreeView.Images.SetKeyName(1, "j_arrow_down.png");
            this.imageListTreeView.Images.SetKeyName(2, "offline.png");
            this.imageListTreeView.Images.SetKeyName(3, "online.png");
            this.imageListTreeView.Images.SetKeyName(4, "room");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listViewGroup);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(268, 395);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Nhóm";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listViewGroup
            // 
            this.listViewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewGroup.FullRowSelect = true;
            this.listViewGroup.GridLines = true;
            this.listViewGroup.HideSelection = false;
            this.listViewGroup.LargeImageList = this.imageListTreeView;
            this.listViewGroup.Location = new System.Drawing.Point(3, 3);
            this.listViewGroup.MultiSelect = false;
            this.listViewGroup.Name = "listViewGroup";
            this.listViewGroup.Size = new System.Drawing.Size(262, 389);
            this.listViewGroup.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewGroup.TabIndex = 0;
            this.listViewGroup.UseCompatibleStateImageBehavior = false;
            this.listViewGroup.View = System.Windows.Forms.View.Tile;
            this.listViewGroup.DoubleClick += new System.EventHandler(this.listViewGroup_DoubleClick);
            // 
            // imageListTab
            // 
            this.imageListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTab.ImageStream")));
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTab.Images.SetKeyName(0, "user.png");
            this.imageListTab.Images.SetKeyName(1, "nhom.png");
            this.imageListTab.Images.SetKeyName(2, "lichphat.png");
            // 
            // timerDeptUser
            // 
            this.timerDeptUser.Interval = 10000;
            this.timerDeptUser.Tick += new System.EventHandler(this.timerDeptUser_Tick);
            // 
            // timerMessage
            // 
            this.timerMessage.Interval = 5000;
            this.timerMessage.Tick += new System.EventHandler(this.timerMessage_Tick);
            // 
            // timerFile
            // 
            this.timerFile.Interval = 5000;
            this.timerFile.Tick += new System.EventHandler(this.timerFile_Tick);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "QLVBDHChat";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.DoubleClick += new System.EventHandler(this.notifyIconMain_DoubleClick);
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đổiTrạngTháiToolStripMenuItem,
            this.toolStripMenuItemThongTin,
            this.cấuHìnhToolStripMenuItem0,
            this.đăngNhậpToolStripMenuItem0,
            this.đăngXuấtToolStripMenuItem0,
            this.toolStripSeparator2,
            this.thoátToolStripMenuItem0});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.Size = new System.Drawing.Size(141, 142);
            // 
            // đổiTrạngTháiToolStripMenuItem
            // 
            this.đổiTrạngTháiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cấuHìnhToolStripMenuItem,
            this.lênMạngToolStripMenuItem,
            this.bậnToolStripMenuItem,
            this.điRaNgoàiToolStripMenuItem});
            this.đổiTrạngTháiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("đổiTrạngTháiToolStripMenuItem.Image")));
            this.đổiTrạngTháiToolStripMenuItem.Name = "đổiTrạngTháiToolStripMenuItem";
            this.đổiTrạngTháiToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.đổiTrạngTháiToolStripMenuItem.Text = "Đổi trạng thái";
            // 
            // cấuHìnhToolStripMenuItem
            // 
            this.cấuHìnhToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cấuHìnhToolStripMenuItem.Image")));
            this.cấuHìnhToolStripMenuItem.Name = "cấuHìnhToolStripMenuItem";
            this.cấuHìnhToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.cấuHìnhToolStripMenuItem.Text = "Ẩn";
            this.cấuHìnhToolStripMenuItem.Click += new System.EventHandler(this.ẩnToolStripMenuItem_Click);
            // 
            // lênMạngToolStripMenuItem
            // 
            this.lênMạngToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lênMạngToolStripMenuItem.Image")));
            this.lênMạngToolStripMenuItem.Name = "lênMạngToolStripMenuItem";
            this.lênMạngToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.lênMạngToolStripMenuItem.Text = "Online";
            this.lênMạngToolStripMenuItem.Click += new System.EventHandler(this.lênMạngToolStripMenuItem_Click);
            // 
            // bậnToolStripMenuItem
            // 
            this.bậnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bậnToolStripMenuItem.Image")));
            this.bậnToolStripMenuItem.Name = "bậnToolStripMenuItem";
            this.bậnToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.bậnToolStripMenuItem.Text = "Bận";
            this.bậnToolStripMenuItem.Click += new System.EventHandler(this.bậnToolStripMenuItem_Click);
            // 
            // điRaNgoàiToolStripMenuItem
            // 
            this.điRaNgoàiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("điRaNgoàiToolStripMenuItem.Image")));
            this.điRaNgoàiToolStripMenuItem.Name = "điRaNgoàiToolStripMenuItem";
            this.điRaNgoàiToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.điRaNgoàiToolStripMenuItem.Text = "Đi ra ngoài";
            this.điRaNgoàiToolStripMenuItem.Click += new System.EventHandler(this.điRaNgoàiToolStripMenuItem_Click);
            // 
            // toolStripMenuItemThongTin
            // 
            this.toolStripMenuItemThongTin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemThongTin.Image")));
            this.toolStripMenuItemThongTin.Name = "toolStripMenuItemThongTin";
            this.toolStripMenuItemThongTin.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItemThongTin.Text = "Thông tin";
            this.toolStripMenuItemThongTin.Click += new System.EventHandler(this.toolStripMenuItemThongTin_Click);
            // 
            // cấuHìnhToolStripMenuItem0
            // 
            this.cấuHìnhToolStripMenuItem0.Image = ((System.Drawing.Image)(resources.GetObject("cấuHìnhToolStripMenuItem0.Image")));
            this.cấuHìnhToolStripMenuItem0.Name = "cấuHìnhToolStripMenuItem0";
            this.cấuHìnhToolStripMenuItem0.Size = new System.Drawing.Size(140, 22);
            this.cấuHìnhToolStripMenuItem0.Text = "Cấu hình...";
            this.cấuHìnhToolStripMenuItem0.Click += new System.EventHandler(this.cấuHìnhToolStripMenuItem1_Click);
            // 
            // đăngNhậpToolStripMenuItem0
            // 
            this.đăngNhậpToolStripMenuItem0.Image = ((System.Drawing.Image)(resources.GetObject("đăngNhậpToolStripMenuItem0.Image")));
            this.đăngNhậpToolStripMenuItem0.Name = "đăngNhậpToolStripMenuItem0";
            this.đăngNhậpToolStripMenuItem0.Size = new System.Drawing.Size(140, 22);
            this.đăngNhậpToolStripMenuItem0.Text = "Đăng nhập...";
            this.đăngNhậpToolStripMenuItem0.Click += new System.EventHandler(this.đăngNhậpToolStripMenuItem_Click);
            // 
            // đăngXuấtToolStripMenuItem0
            // 
            this.đăngXuấtToolStripMenuItem0.Image = ((System.Drawing.Image)(resources.GetObject("đăngXuấtToolStripMenuItem0.Image")));
            this.đăngXuấtToolStripMenuItem0.Name = "đăngXuấtToolStripMenuItem0";
            this.đăngXuấtToolStripMenuItem0.Size = new System.Drawing.Size(140, 22);
            this.đăngXuấtToolStripMenuItem0.Text = "Đăng xuất";
            this.đăngXuấtToolStripMenuItem0.Click += new System.EventHandler(this.đăngXuấtToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
            // 
            // thoátToolStripMenuItem0
            // 
            this.thoátToolStripMenuItem0.Image = ((System.Drawing.Image)(resources.GetObject("thoátToolStripMenuItem0.Image")));
            this.thoátToolStripMenuItem0.Name = "thoátToolStripMenuItem0";
            this.thoátToolStripMenuItem0.Size = new System.Drawing.Size(140, 22);
            this.thoátToolStripMenuItem0.Text = "Thoát";
            this.thoátToolStripMenuItem0.Click += new System.EventHandler(this.thoátToolStripMenuItem_Click);
            // 
            // contextMenuStripTrangThai
            // 
            this.contextMenuStripTrangThai.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ẩnToolStripMenuItem1,
            this.lênMạngToolStripMenuItem1,
            this.bậnToolStripMenuItem1,
            this.điRaNgoàiToolStripMenuItem1});
            this.contextMenuStripTrangThai.Name = "contextMenuStripNotify";
            this.contextMenuStripTrangThai.Size = new System.Drawing.Size(127, 92);
            // 
            // ẩnToolStripMenuItem1
            // 
            this.ẩnToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ẩnToolStripMenuItem1.Image")));
            this.ẩnToolStripMenuItem1.Name = "ẩnToolStripMenuItem1";
            this.ẩnToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.ẩnToolStripMenuItem1.Text = "Ẩn";
            this.ẩnToolStripMenuItem1.Click += new System.EventHandler(this.ẩnToolStripMenuItem_Click);
            // 
            // lênMạngToolStripMenuItem1
            // 
            this.lênMạngToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("lênMạngToolStripMenuItem1.Image")));
            this.lênMạngToolStripMenuItem1.Name = "lênMạngToolStripMenuItem1";
            this.lênMạngToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.lênMạngToolStripMenuItem1.Text = "Online";
            this.lênMạngToolStripMenuItem1.Click += new System.EventHandler(this.lênMạngToolStripMenuItem_Click);
            // 
            // bậnToolStripMenuItem1
            // 
            this.bậnToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bậnToolStripMenuItem1.Image")));
            this.bậnToolStripMenuItem1.Name = "bậnToolStripMenuItem1";
            this.bậnToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.bậnToolStripMenuItem1.Text = "Bận";
            this.bậnToolStripMenuItem1.Click += new System.EventHandler(this.bậnToolStripMenuItem_Click);
            // 
            // điRaNgoàiToolStripMenuItem1
            // 
            this.điRaNgoàiToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("điRaNgoàiToolStripMenuItem1.Image")));
            this.điRaNgoàiToolStripMenuItem1.Name = "điRaNgoàiToolStripMenuItem1";
            this.điRaNgoàiToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.điRaNgoàiToolStripMenuItem1.Text = "Đi ra ngoài";
            this.điRaNgoàiToolStripMenuItem1.Click += new System.EventHandler(this.điRaNgoàiToolStripMenuItem_Click);
            // 
            // openFileDialogAvatar
            // 
            this.openFileDialogAvatar.Filter = "Image File|*.gif;*.bmp;*.png;*.jpg";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titlePanel_MouseDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "UniOffice chat";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titlePanel_MouseDown);
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDong.Image = ((System.Drawing.Image)(resources.GetObject("btnDong.Image")));
            this.btnDong.Location = new System.Drawing.Point(264, 3);
            this.btnDong.Margin = new System.Windows.Forms.Padding(5);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(25, 25);
            this.btnDong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDong.TabIndex = 2;
            this.btnDong.TabStop = false;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // pictureBoxAvata
            // 
            this.pictureBoxAvata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxAvata.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAvata.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAvata.Image")));
            this.pictureBoxAvata.Location = new System.Drawing.Point(2, 3);
            this.pictureBoxAvata.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxAvata.Name = "pictureBoxAvata";
            this.pictureBoxAvata.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxAvata.Size = new System.Drawing.Size(58, 58);
            this.pictureBoxAvata.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAvata.TabIndex = 0;
            this.pictureBoxAvata.TabStop = false;
            this.pictureBoxAvata.Click += new System.EventHandler(this.pictureBoxAvata_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatus.BackColor = System.Drawing.Color.White;
            this.textBoxStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.textBoxStatus.ForeColor = System.Drawing.Color.Black;
            this.textBoxStatus.Location = new System.Drawing.Point(60, 33);
            this.textBoxStatus.MaxLength = 128;
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(198, 27);
            this.textBoxStatus.TabIndex = 3;
            this.textBoxStatus.Text = "Message";
            this.textBoxStatus.Enter += new System.EventHandler(this.textBoxStatus_Enter);
            this.textBoxStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxStatus_KeyDown);
            this.textBoxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxStatus_KeyPress);
            this.textBoxStatus.Leave += new System.EventHandler(this.textBoxStatus_Leave);
            // 
            // labelFullName
            // 
            this.labelFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFullName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.labelFullName.ForeColor = System.Drawing.Color.Black;
            this.labelFullName.Location = new System.Drawing.Point(60, 3);
            this.labelFullName.Name = "labelFullName";
            this.labelFullName.Size = new System.Drawing.Size(198, 27);
            this.labelFullName.TabIndex = 1;
            this.labelFullName.Text = "Ten nguoi dung";
            this.labelFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFullName.TextChanged += new System.EventHandler(this.labelFullName_TextChanged);
            // 
            // contextMenuStripHeThong
            // 
            this.contextMenuStripHeThong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cậpNhậtToolStripMenuItem,
            this.cấuHìnhToolStripMenuItem1,
            this.đăngNhậpToolStripMenuItem1,
            this.đăngXuấtToolStripMenuItem1,
            this.toolStripSeparator1,
            this.thoátToolStripMenuItem1});
            this.contextMenuStripHeThong.Name = "contextMenuStripNotify";
            this.contextMenuStripHeThong.Size = new System.Drawing.Size(140, 120);
            // 
            // cậpNhậtToolStripMenuItem
            // 
            this.cậpNhậtToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cậpNhậtToolStripMenuItem.Image")));
            this.cậpNhậtToolStripMenuItem.Name = "cậpNhậtToolStripMenuItem";
            this.cậpNhậtToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.cậpNhậtToolStripMenuItem.Text = "Cập nhật...";
            this.cậpNhậtToolStripMenuItem.Click += new System.EventHandler(this.cậpNhậtToolStripMenuItem_Click);
            // 
            // cấuHìnhToolStripMenuItem1
            // 
            this.cấuHìnhToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cấuHìnhToolStripMenuItem1.Image")));
            this.cấuHìnhToolStripMenuItem1.Name = "cấuHìnhToolStripMenuItem1";
            this.cấuHìnhToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.cấuHìnhToolStripMenuItem1.Text = "Cấu hình...";
            this.cấuHìnhToolStripMenuItem1.Click += new System.EventHandler(this.cấuHìnhToolStripMenuItem_Click);
            // 
            // đăngNhậpToolStripMenuItem1
            // 
            this.đăngNhậpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("đăngNhậpToolStripMenuItem1.Image")));
            this.đăngNhậpToolStripMenuItem1.Name = "đăngNhậpToolStripMenuItem1";
            this.đăngNhậpToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.đăngNhậpToolStripMenuItem1.Text = "Đăng nhập...";
            this.đăngNhậpToolStripMenuItem1.Click += new System.EventHandler(this.đăngNhậpToolStripMenuItem_Click);
            // 
            // đăngXuấtToolStripMenuItem1
            // 
            this.đăngXuấtToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("đăngXuấtToolStripMenuItem1.Image")));
            this.đăngXuấtToolStripMenuItem1.Name = "đăngXuấtToolStripMenuItem1";
            this.đăngXuấtToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.đăngXuấtToolStripMenuItem1.Text = "Đăng xuất";
            this.đăngXuấtToolStripMenuItem1.Click += new System.EventHandler(this.đăngXuấtToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // thoátToolStripMenuItem1
            // 
            this.thoátToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("thoátToolStripMenuItem1.Image")));
            this.thoátToolStripMenuItem1.Name = "thoátToolStripMenuItem1";
            this.thoátToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.thoátToolStripMenuItem1.Text = "Thoát";
            this.thoátToolStripMenuItem1.Click += new System.EventHandler(this.thoátToolStripMenuItem_Click);
            // 
            // imageListTrangThai
            // 
            this.imageListTrangThai.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTrangThai.ImageStream")));
            this.imageListTrangThai.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTrangThai.Images.SetKeyName(0, "thong-bao-an.png");
            this.imageListTrangThai.Images.SetKeyName(1, "thong-bao-online.png");
            this.imageListTrangThai.Images.SetKeyName(2, "thong-bao-ban.png");
            this.imageListTrangThai.Images.SetKeyName(3, "thong-bao-di-ra-ngoai.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnDong);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 32);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBoxAvata);
            this.panel2.Controls.Add(this.textBoxStatus);
            this.panel2.Controls.Add(this.labelFullName);
            this.panel2.Controls.Add(this.btnTrangThai);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 64);
            this.panel2.TabIndex = 5;
            // 
            // btnTrangThai
            // 
            this.btnTrangThai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTrangThai.BackColor = System.Drawing.Color.Transparent;
            this.btnTrangThai.ContextMenuStrip = this.contextMenuStripTrangThai;
            this.btnTrangThai.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTrangThai.FlatAppearance.BorderSize = 0;
            this.btnTrangThai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrangThai.ForeColor = System.Drawing.Color.White;
            this.btnTrangThai.ImageKey = "thong-bao-online.png";
            this.btnTrangThai.ImageList = this.imageListTrangThai;
            this.btnTrangThai.Location = new System.Drawing.Point(261, 26);
            this.btnTrangThai.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrangThai.Name = "btnTrangThai";
            this.btnTrangThai.Size = new System.Drawing.Size(27, 27);
            this.btnTrangThai.TabIndex = 1;
            this.btnTrangThai.UseVisualStyleBackColor = false;
            this.btnTrangThai.Click += new System.EventHandler(this.btnTrangThai_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hệThốngToolStripMenuItem,
            this.trạngTháiToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 32);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(292, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hệThốngToolStripMenuItem
            // 
            this.hệThốngToolStripMenuItem.Name = "hệThốngToolStripMenuItem";
            this.hệThốngToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.hệThốngToolStripMenuItem.Text = "Hệ thống";
            this.hệThốngToolStripMenuItem.Click += new System.EventHandler(this.btnHeThong_Click);
            // 
            // trạngTháiToolStripMenuItem
            // 
            this.trạngTháiToolStripMenuItem.Name = "trạngTháiToolStripMenuItem";
            this.trạngTháiToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.trạngTháiToolStripMenuItem.Text = "Trạng thái";
            this.trạngTháiToolStripMenuItem.Click += new System.EventHandler(this.btnTrangThai_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 545);
            this.ControlBox = false;
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UniOffice chat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStripNotify.ResumeLayout(false);
            this.contextMenuStripTrangThai.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAvata)).EndInit();
            this.contextMenuStripHeThong.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView treeViewDeptUser;
        private System.Windows.Forms.OpenFileDialog openFileDialogAvatar;
        private System.Windows.Forms.ImageList imageListTreeView;
        public System.Windows.Forms.Timer timerDeptUser;
        public System.Windows.Forms.Timer timerMessage;
        public System.Windows.Forms.Timer timerFile;
        public System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ListView listViewGroup;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Label labelFullName;
        private System.Windows.Forms.PictureBox pictureBoxAvata;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageListTab;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHeThong;
        private System.Windows.Forms.ToolStripMenuItem cấuHìnhToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem đăngNhậpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem đăngXuấtToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem thoátToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTrangThai;
        private System.Windows.Forms.ToolStripMenuItem ẩnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lênMạngToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bậnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem điRaNgoàiToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotify;
        private System.Windows.Forms.ToolStripMenuItem đổiTrạngTháiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cấuHìnhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lênMạngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bậnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem điRaNgoàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cấuHìnhToolStripMenuItem0;
        private System.Windows.Forms.ToolStripMenuItem đăngNhậpToolStripMenuItem0;
        private System.Windows.Forms.ToolStripMenuItem đăngXuấtToolStripMenuItem0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem thoátToolStripMenuItem0;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThongTin;
        private System.Windows.Forms.PictureBox btnDong;
        private System.Windows.Forms.ToolStripMenuItem cậpNhậtToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListTrangThai;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trạngTháiToolStripMenuItem;
        private System.Windows.Forms.Button btnTrangThai;
	}
}
