namespace QLVBDHChat
{
    partial class frmRoom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoom));
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.panelUser = new System.Windows.Forms.Panel();
            this.treeViewDeptUser = new System.Windows.Forms.TreeView();
            this.contextMenuStripUserList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rờiPhòngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.buttonAddUser = new System.Windows.Forms.Button();
            this.buttonEmoticon = new System.Windows.Forms.Button();
            this.flowLayoutPanelEmoticon = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSendFile = new System.Windows.Forms.Button();
            this.buttonShowProcess = new System.Windows.Forms.Button();
            this.openFileDialogChooseFile = new System.Windows.Forms.OpenFileDialog();
            this.panelSendFile = new System.Windows.Forms.Panel();
            this.textBoxRoomName = new System.Windows.Forms.TextBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.tênPhòngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hộiThoạiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hìnhÀnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMaximize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDetectTyping = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowserLogMessage = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelVideo = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.timerScrollVideo = new System.Windows.Forms.Timer(this.components);
            this.panelUser.SuspendLayout();
            this.contextMenuStripUserList.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelVideo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.AllowDrop = true;
            this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMessage.Location = new System.Drawing.Point(3, 316);
            this.textBoxMessage.MaxLength = 2048;
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(581, 46);
            this.textBoxMessage.TabIndex = 1;
            this.textBoxMessage.TextChanged += new System.EventHandler(this.textBoxMessage_TextChanged);
            this.textBoxMessage.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxMessage_DragDrop);
            this.textBoxMessage.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxMessage_DragEnter);
            this.textBoxMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMessage_KeyDown);
            this.textBoxMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMessage_KeyPress);
            this.textBoxMessage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMessage_KeyUp);
            // 
            // buttonSend
            // 
            this.buttonSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSend.BackColor = System.Drawing.Color.Green;
            this.buttonSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSend.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSend.ForeColor = System.Drawing.Color.White;
            this.buttonSend.Location = new System.Drawing.Point(107, 278);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(222, 35);
            this.buttonSend.TabIndex = 3;
            this.buttonSend.TabStop = false;
            this.buttonSend.Text = "Gửi";
            this.buttonSend.UseVisualStyleBackColor = false;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // panelUser
            // 
            this.panelUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUser.AutoScroll = true;
            this.panelUser.BackColor = System.Drawing.Color.White;
            this.panelUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUser.Controls.Add(this.treeViewDeptUser);
            this.panelUser.Location = new System.Drawing.Point(379, 3);
            this.panelUser.Name = "panelUser";
            this.panelUser.Padding = new System.Windows.Forms.Padding(3);
            this.panelUser.Size = new System.Drawing.Size(206, 309);
            this.panelUser.TabIndex = 4;
            // 
            // treeViewDeptUser
            // 
            this.treeViewDeptUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewDeptUser.ContextMenuStrip = this.contextMenuStripUserList;
            this.treeViewDeptUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDeptUser.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewDeptUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewDeptUser.FullRowSelect = true;
            this.treeViewDeptUser.Indent = 5;
            this.treeViewDeptUser.ItemHeight = 40;
            this.treeViewDeptUser.Location = new System.Drawing.Point(3, 3);
            this.treeViewDeptUser.Name = "treeViewDeptUser";
            this.treeViewDeptUser.ShowLines = false;
            this.treeViewDeptUser.ShowPlusMinus = false;
            this.treeViewDeptUser.ShowRootLines = false;
            this.treeViewDeptUser.Size = new System.Drawing.Size(198, 301);
            this.treeViewDeptUser.StateImageList = this.imageListTreeView;
            this.treeViewDeptUser.TabIndex = 1;
            this.treeViewDeptUser.TabStop = false;
            this.treeViewDeptUser.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeViewDeptUser_DrawNode);
            this.treeViewDeptUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDeptUser_MouseDown);
            // 
            // contextMenuStripUserList
            // 
            this.contextMenuStripUserList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rờiPhòngToolStripMenuItem});
            this.contextMenuStripUserList.Name = "contextMenuStripUserList";
            this.contextMenuStripUserList.Size = new System.Drawing.Size(123, 26);
            // 
            // rờiPhòngToolStripMenuItem
            // 
            this.rờiPhòngToolStripMenuItem.Name = "rờiPhòngToolStripMenuItem";
            this.rờiPhòngToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.rờiPhòngToolStripMenuItem.Text = "Rời phòng";
            this.rờiPhòngToolStripMenuItem.Click += new System.EventHandler(this.rờiPhòngToolStripMenuItem_Click);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "j_arrow.png");
            this.imageListTreeView.Images.SetKeyName(1, "j_arrow_down.png");
            this.imageListTreeView.Images.SetKeyName(2, "offline.png");
            this.imageListTreeView.Images.SetKeyName(3, "online.png");
            // 
            // buttonAddUser
            // 
            this.buttonAddUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddUser.BackColor = System.Drawing.Color.Green;
            this.buttonAddUser.BackgroundImage = global::QLVBDHChat.Properties.Resources.Add;
            this.buttonAddUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddUser.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddUser.Location = new System.Drawing.Point(335, 278);
            this.buttonAddUser.Name = "buttonAddUser";
            this.buttonAddUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonAddUser.Size = new System.Drawing.Size(38, 35);
            this.buttonAddUser.TabIndex = 6;
            this.buttonAddUser.TabStop = false;
            this.buttonAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddUser.UseVisualStyleBackColor = false;
            this.buttonAddUser.Click += new System.EventHandler(this.buttonAddUser_Click);
            // 
            // buttonEmoticon
            // 
            this.buttonEmoticon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEmoticon.BackColor = System.Drawing.Color.Green;
            this.buttonEmoticon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEmoticon.BackgroundImage")));
            this.buttonEmoticon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEmoticon.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEmoticon.Location = new System.Drawing.Point(55, 278);
            this.buttonEmoticon.Name = "buttonEmoticon";
            this.buttonEmoticon.Size = new System.Drawing.Size(48, 35);
            this.buttonEmoticon.TabIndex = 8;
            this.buttonEmoticon.TabStop = false;
            this.buttonEmoticon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEmoticon.UseVisualStyleBackColor = false;
            this.buttonEmoticon.Click += new System.EventHandler(this.buttonEmoticon_Click);
            // 
            // flowLayoutPanelEmoticon
            // 
            this.flowLayoutPanelEmoticon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanelEmoticon.AutoScroll = true;
            this.flowLayoutPanelEmoticon.BackColor = System.Drawing.Color.Linen;
            this.flowLayoutPanelEmoticon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flowLayoutPanelEmoticon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelEmoticon.Location = new System.Drawing.Point(3, 147);
            this.flowLayoutPanelEmoticon.Name = "flowLayoutPanelEmoticon";
            this.flowLayoutPanelEmoticon.Size = new System.Drawing.Size(305, 129);
            this.flowLayoutPanelEmoticon.TabIndex = 9;
            this.flowLayoutPanelEmoticon.TabStop = true;
            this.flowLayoutPanelEmoticon.Visible = false;
            this.flowLayoutPanelEmoticon.Leave += new System.EventHandler(this.flowLayoutPanelEmoticon_Leave);
            // 
            // buttonSendFile
            // 
            this.buttonSendFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSendFile.BackColor = System.Drawing.Color.Green;
            this.buttonSendFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSendFile.BackgroundImage")));
            this.buttonSendFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSendFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSendFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonSendFile.Image")));
            this.buttonSendFile.Location = new System.Drawing.Point(3, 278);
            this.buttonSendFile.Name = "buttonSendFile";
            this.buttonSendFile.Size = new System.Drawing.Size(48, 35);
            this.buttonSendFile.TabIndex = 8;
            this.buttonSendFile.TabStop = false;
            this.buttonSendFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSendFile.UseVisualStyleBackColor = false;
            this.buttonSendFile.Click += new System.EventHandler(this.buttonSendFile_Click);
            // 
            // buttonShowProcess
            // 
            this.buttonShowProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonShowProcess.BackgroundImage")));
            this.buttonShowProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonShowProcess.Location = new System.Drawing.Point(163, 195);
            this.buttonShowProcess.Name = "buttonShowProcess";
            this.buttonShowProcess.Size = new System.Drawing.Size(11, 26);
            this.buttonShowProcess.TabIndex = 10;
            this.buttonShowProcess.UseVisualStyleBackColor = true;
            this.buttonShowProcess.Visible = false;
            this.buttonShowProcess.Click += new System.EventHandler(this.buttonShowProcess_Click);
            // 
            // openFileDialogChooseFile
            // 
            this.openFileDialogChooseFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogChooseFile_FileOk);
            // 
            // panelSendFile
            // 
            this.panelSendFile.AutoScroll = true;
            this.panelSendFile.AutoSize = true;
            this.panelSendFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSendFile.Location = new System.Drawing.Point(135, 134);
            this.panelSendFile.Name = "panelSendFile";
            this.panelSendFile.Size = new System.Drawing.Size(76, 59);
            this.panelSendFile.TabIndex = 11;
            this.panelSendFile.TabStop = true;
            this.panelSendFile.Visible = false;
            this.panelSendFile.Leave += new System.EventHandler(this.panelSendFile_Leave);
            // 
            // textBoxRoomName
            // 
            this.textBoxRoomName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRoomName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(215)))), ((int)(((byte)(126)))));
            this.textBoxRoomName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRoomName.Location = new System.Drawing.Point(15, 25);
            this.textBoxRoomName.Name = "textBoxRoomName";
            this.textBoxRoomName.Size = new System.Drawing.Size(351, 21);
            this.textBoxRoomName.TabIndex = 12;
            this.textBoxRoomName.TabStop = false;
            this.textBoxRoomName.Text = "Tên phòng chat";
            this.textBoxRoomName.Visible = false;
            this.textBoxRoomName.Leave += new System.EventHandler(this.textBoxRoomName_Leave);
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.White;
            this.menuStripMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tênPhòngToolStripMenuItem,
            this.hộiThoạiToolStripMenuItem,
            this.toolStripMenuItemDong,
            this.toolStripMenuItemMaximize,
            this.toolStripMenuItemMinimize});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(587, 24);
            this.menuStripMain.TabIndex = 13;
            this.menuStripMain.Text = "menuStrip1";
            this.menuStripMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titlePanel_MouseDown);
            // 
            // tênPhòngToolStripMenuItem
            // 
            this.tênPhòngToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.tênPhòngToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tênPhòngToolStripMenuItem.Name = "tênPhòngToolStripMenuItem";
            this.tênPhòngToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.tênPhòngToolStripMenuItem.Text = "Tên phòng";
            this.tênPhòngToolStripMenuItem.Click += new System.EventHandler(this.tênPhòngToolStripMenuItem_Click);
            // 
            // hộiThoạiToolStripMenuItem
            // 
            this.hộiThoạiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hìnhÀnhToolStripMenuItem});
            this.hộiThoạiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.hộiThoạiToolStripMenuItem.Name = "hộiThoạiToolStripMenuItem";
            this.hộiThoạiToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.hộiThoạiToolStripMenuItem.Text = "Hội thoại";
            this.hộiThoạiToolStripMenuItem.Visible = false;
            // 
            // hìnhÀnhToolStripMenuItem
            // 
            this.hìnhÀnhToolStripMenuItem.Name = "hìnhÀnhToolStripMenuItem";
            this.hìnhÀnhToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.hìnhÀnhToolStripMenuItem.Text = "Hội thoại trực tuyến";
            this.hìnhÀnhToolStripMenuItem.Click += new System.EventHandler(this.hìnhÀnhToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDong
            // 
            this.toolStripMenuItemDong.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemDong.Image = global::QLVBDHChat.Properties.Resources.close1;
            this.toolStripMenuItemDong.Name = "toolStripMenuItemDong";
            this.toolStripMenuItemDong.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripMenuItemDong.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemDong.Visible = false;
            this.toolStripMenuItemDong.Click += new System.EventHandler(this.toolStripMenuItemDong_Click);
            // 
            // toolStripMenuItemMaximize
            // 
            this.toolStripMenuItemMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemMaximize.Image = global::QLVBDHChat.Properties.Resources.maximize;
            this.toolStripMenuItemMaximize.Name = "toolStripMenuItemMaximize";
            this.toolStripMenuItemMaximize.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemMaximize.Visible = false;
            this.toolStripMenuItemMaximize.Click += new System.EventHandler(this.toolStripMenuItemMaximize_Click);
            // 
            // toolStripMenuItemMinimize
            // 
            this.toolStripMenuItemMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItemMinimize.Image = global::QLVBDHChat.Properties.Resources.minimize;
            this.toolStripMenuItemMinimize.Name = "toolStripMenuItemMinimize";
            this.toolStripMenuItemMinimize.Size = new System.Drawing.Size(28, 20);
            this.toolStripMenuItemMinimize.Visible = false;
            this.toolStripMenuItemMinimize.Click += new System.EventHandler(this.toolStripMenuItemMinimize_Click);
            // 
            // timerDetectTyping
            // 
            this.timerDetectTyping.Enabled = true;
            this.timerDetectTyping.Interval = 10000;
            this.timerDetectTyping.Tick += new System.EventHandler(this.timerDetectTyping_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowserLogMessage);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 273);
            this.panel1.TabIndex = 14;
            // 
            // webBrowserLogMessage
            // 
            this.webBrowserLogMessage.AllowWebBrowserDrop = false;
            this.webBrowserLogMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserLogMessage.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserLogMessage.Location = new System.Drawing.Point(0, 0);
            this.webBrowserLogMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserLogMessage.Name = "webBrowserLogMessage";
            this.webBrowserLogMessage.ScriptErrorsSuppressed = true;
            this.webBrowserLogMessage.Size = new System.Drawing.Size(368, 271);
            this.webBrowserLogMessage.TabIndex = 7;
            this.webBrowserLogMessage.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.flowLayoutPanelEmoticon);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.buttonAddUser);
            this.panel2.Controls.Add(this.textBoxMessage);
            this.panel2.Controls.Add(this.panelSendFile);
            this.panel2.Controls.Add(this.buttonSend);
            this.panel2.Controls.Add(this.panelUser);
            this.panel2.Controls.Add(this.buttonShowProcess);
            this.panel2.Controls.Add(this.buttonEmoticon);
            this.panel2.Controls.Add(this.buttonSendFile);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 123);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(587, 365);
            this.panel2.TabIndex = 15;
            // 
            // panelVideo
            // 
            this.panelVideo.BackColor = System.Drawing.Color.White;
            this.panelVideo.Controls.Add(this.panel3);
            this.panelVideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelVideo.Location = new System.Drawing.Point(0, 24);
            this.panelVideo.Name = "panelVideo";
            this.panelVideo.Size = new System.Drawing.Size(587, 99);
            this.panelVideo.TabIndex = 16;
            this.panelVideo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.buttonPause);
            this.panel3.Controls.Add(this.buttonStop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(570, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 99);
            this.panel3.TabIndex = 0;
            // 
            // buttonPause
            // 
            this.buttonPause.BackColor = System.Drawing.Color.White;
            this.buttonPause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPause.BackgroundImage")));
            this.buttonPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPause.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPause.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPause.Location = new System.Drawing.Point(0, 17);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(17, 17);
            this.buttonPause.TabIndex = 1;
            this.buttonPause.UseVisualStyleBackColor = false;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.White;
            this.buttonStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonStop.BackgroundImage")));
            this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonStop.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStop.Location = new System.Drawing.Point(0, 0);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(17, 17);
            this.buttonStop.TabIndex = 0;
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // timerScrollVideo
            // 
            this.timerScrollVideo.Tick += new System.EventHandler(this.timerScrollVideo_Tick);
            // 
            // frmRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(587, 488);
            this.Controls.Add(this.textBoxRoomName);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelVideo);
            this.Controls.Add(this.menuStripMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(559, 496);
            this.Name = "frmRoom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRoom_FormClosing);
            this.Load += new System.EventHandler(this.frmRoom_Load);
            this.TextChanged += new System.EventHandler(this.frmRoom_TextChanged);
            this.panelUser.ResumeLayout(false);
            this.contextMenuStripUserList.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelVideo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonAddUser;
        private System.Windows.Forms.WebBrowser webBrowserLogMessage;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Button buttonEmoticon;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelEmoticon;
        private System.Windows.Forms.Button buttonSendFile;
        private System.Windows.Forms.Button buttonShowProcess;
        private System.Windows.Forms.OpenFileDialog openFileDialogChooseFile;
        private System.Windows.Forms.Panel panelSendFile;
        private System.Windows.Forms.TextBox textBoxRoomName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUserList;
        private System.Windows.Forms.ToolStripMenuItem rờiPhòngToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem tênPhòngToolStripMenuItem;
        private System.Windows.Forms.Timer timerDetectTyping;
        private System.Windows.Forms.ToolStripMenuItem hộiThoạiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hìnhÀnhToolStripMenuItem;
        public System.Windows.Forms.Panel panelUser;
        public System.Windows.Forms.TreeView treeViewDeptUser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panelVideo;
        public System.Windows.Forms.Timer timerScrollVideo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDong;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMaximize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMinimize;
    }
}
