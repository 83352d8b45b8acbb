/*
 * Main contact-list window of the chat client. On load it signs in, either through the login
 * dialog or with stored credentials when hosted, then fills the department and user tree and the
 * group list from the shared Common caches and starts timers. The timers poll for online users,
 * groups and messages. User nodes are owner-drawn with avatar, name, presence and status text.
 * Double-clicking a user or group opens or reuses a frmRoom kept in Common.AllRoom by room ID.
 * Status, avatar and status-text changes go to Common.SendInformation, and login or logout clears
 * shared state and re-runs frmMain_Load.
 */
namespace QLVBDHChat
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Set only by the exit menu; frmMain_FormClosing lets the form really close when this is
        /// true and hides it otherwise.
        /// </summary>
        public bool IsClickMenuExit = false;
        /// <summary>
        /// True when built through the hosting constructor. frmMain_Load then skips the login
        /// dialog and its own tray icon setup and logs in with the saved settings instead.
        /// </summary>
        public bool IsDll = false;
        /// <summary>
        /// Counter reset on each message tick. Because it is incremented to 1 and then checked
        /// against 1, the idle check runs on every tick.
        /// </summary>
        public int ActivityCount = 0;
        /// <summary>
        /// Cleared on the first timerDeptUser tick, which marks the end of the initial load.
        /// </summary>
        public bool IsLoading = true;
        public bool IsActivity = true;
        /// <summary>
        /// Last cursor position seen by timerMessage_Tick. UpdateIDLE is sent only when the cursor
        /// has moved since then.
        /// </summary>
        public Point LastPoint = new Point(0, 0);
        private bool mouseIsDown = false;
        /// <summary>
        /// Tray tooltip text, rebuilt whenever the full-name label changes.
        /// </summary>
        private string titleMain;

        /// <summary>
        /// Parameterless form used when the client runs on its own; frmMain_Load shows frmLogin
        /// because IsDll stays false.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hosting constructor. It stores the service URL, server IP, username and the Md5 hash of
        /// the password in settings and saves them, so frmMain_Load can log in without a dialog.
        /// The host's NotifyIcon replaces this form's own, and the host menu item named
        /// "tròChuyệnToolStripMenuItem" gains a click that shows this form plus the four status
        /// items.
        /// </summary>
        public frmMain(string username, string password, string ChatService, string IP, ContextMenuStrip contextmenustrip, NotifyIcon notifyicon)
        {
            InitializeComponent();
            QLVBDHChat.Properties.Settings.Default.QLVBDHChat_ServicesChat_ChatService = ChatService;
            QLVBDHChat.Properties.Settings.Default.IPServer = IP;
            QLVBDHChat.Properties.Settings.Default.Username = username;
            // Only the hash is kept; frmMain_Load passes this stored value unchanged to
            // MainService.Login.
            QLVBDHChat.Properties.Settings.Default.Password = Common.Md5(password);
            QLVBDHChat.Properties.Settings.Default.Save();
            this.notifyIconMain = notifyicon;
            contextmenustrip.Items["tròChuyệnToolStripMenuItem"].Click += new EventHandler(notifyIconMain_DoubleClick);
            ((ToolStripMenuItem)contextmenustrip.Items["tròChuyệnToolStripMenuItem"]).DropDownItems.AddRange(new ToolStripItem[] { this.ẩnToolStripMenuItem1, this.lênMạngToolStripMenuItem1, this.bậnToolStripMenuItem1, this.điRaNgoàiToolStripMenuItem1});
            this.IsDll = true;
        }
        /// <summary>
        /// Clears all per-session state before a re-login: the tree, the group list, the user cache
        /// and every open room.
        /// </summary>
        public void ResetAll()
        {
            treeViewDeptUser.Nodes.Clear();
            listViewGroup.Items.Clear();
            Common.AllUser.Clear();
            // Each room window is closed before the dictionary is cleared, so no open chat window
            // is left outside the cache.
            foreach (frmRoom room in Common.AllRoom.Values)
            {
                room.Close();
            }
            Common.AllRoom.Clear();
        }

        /// <summary>
        /// Order matters. The service is initialised and Common.frmmain set before login, and the
        /// session ID (Common.SID) is read only after login returns. Tree building, polling and the
        /// alert starter run only with a non-empty SID. Any exception inside the try is swallowed,
        /// so a failing step skips everything after it, including the update check.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // This runs on every load, including the reloads from the login and logout menus, so the
            // handler is taken off before it is added.
            Common.MainService.ReceiveUserInformationCompleted -= new QLVBDHChat.ServicesChat.ReceiveUserInformationCompletedEventHandler(MainService_ReceiveUserInformationCompleted);
            Common.MainService.ReceiveUserInformationCompleted += new QLVBDHChat.ServicesChat.ReceiveUserInformationCompletedEventHandler(MainService_ReceiveUserInformationCompleted);
            Common.InitService();
            this.Icon = QLVBDHChat.Properties.Resources.Notify1;
            Emoticon.Prepare();
            if (!IsDll)
            {
                this.notifyIconMain.Visible = true;
                this.notifyIconMain.Icon = QLVBDHChat.Properties.Resources.Notify1;
            }
            IsClickMenuExit = false;
            // Timers are stopped first so no tick runs during a reload; they restart only when a
            // session ID was obtained.
            timerDeptUser.Enabled = false;
            timerMessage.Enabled = false;
            timerFile.Enabled = false;
            Common.frmmain = this;
            if (!IsDll)
            {
                frmLogin login = new frmLogin();
                login.ShowDialog();
            }
            else
            {
                // Uses the username and hashed password saved by the hosting constructor.
                Common.SID =Common.MainService.Login(QLVBDHChat.Properties.Settings.Default.Username, QLVBDHChat.Properties.Settings.Default.Password);
            }
            // Overrides the designer indent of 5; DrawNode does its own indenting from the node
            // level.
            treeViewDeptUser.Indent = 0;
            try
            {
                if (Common.SID != "")
                {
                    Common.GetDepartment();
                    Common.GetAllUser();
                    // Department nodes are created before user nodes, so CreateUserTree can place
                    // users under their departments.
                    Common.CreateDepartmentTree(treeViewDeptUser);
                    Common.CreateUserTree(treeViewDeptUser, true);
                    Common.ReceiveUserOnlineAsync();
                    timerDeptUser.Enabled = true;
                    timerMessage.Enabled = true;
                    Common.ReceiveUserInformation(QLVBDHChat.Properties.Settings.Default.Username);
                    // Relies on GetAllUser having put the logged-in user into AllUser. A missing
                    // key throws into the empty catch and skips the remaining setup.
                    Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].IS_ONLINE = true;
                    treeViewDeptUser.ExpandAll();
                    Common.GetAllGroup(listViewGroup);
                }
                if (!string.IsNullOrEmpty(Common.SID))
                {
                    new QLVBDHChat.Alert.Start(QLVBDHChat.Properties.Settings.Default.Username, QLVBDHChat.Properties.Settings.Default.Password);
                }
                updateSoftware(false);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clears window style bits before the handle is created. Together with ControlBox false
        /// this leaves the green panel1 strip as the visible title bar, with titlePanel_MouseDown
        /// and btnDong taking the caption's place for dragging and closing.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~(0x00C00000 | 0x00800000); // turn off WS_DLGFRAME and WS_BORDER
                return cp;
            }
        }
        /// <summary>
        /// Completion handler for the asynchronous user-information call. The username comes back
        /// through UserState, so one handler serves requests for any user. Every result is stored
        /// by ReceiveUserInformationComplete, and only the result for the logged-in user refreshes
        /// the header controls. Failed calls are ignored.
        /// </summary>
        private void MainService_ReceiveUserInformationCompleted(object sender, QLVBDHChat.ServicesChat.ReceiveUserInformationCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            string username = e.UserState as string;
            Common.ReceiveUserInformationComplete(username, e.Result);
            if (username == QLVBDHChat.Properties.Settings.Default.Username)
            {
                textBoxStatus.Text = Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].STATUS;
                // An empty status shows the placeholder, which textBoxStatus_Leave turns back into
                // an empty string.
                textBoxStatus.Text = (textBoxStatus.Text != "") ? textBoxStatus.Text : "Thông điệp...";
                pictureBoxAvata.Image = Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].AVATAR;
                labelFullName.Text = Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].FULLNAME;
            }
        }

        /// <summary>
        /// Runs every 10000 ms per the designer. It refreshes online users and the group list. Only
        /// WebException is caught and passed to Program.WebExceptionManager; other exceptions
        /// escape the handler.
        /// </summary>
        private void timerDeptUser_Tick(object sender, EventArgs e)
        {
            IsLoading = false;
            try
            {
                Common.ReceiveUserOnlineAsync();
                Common.GetAllGroup(listViewGroup);
            }
            catch (WebException)
            {
                Program.WebExceptionManager();
            }
        }

        /// <summary>
        /// Node names have the form "USER_&lt;username&gt;". Split with a limit of 2 keeps
        /// underscores inside the username, so "USER_an_b" gives "USER" and "an_b". Department
        /// nodes are ignored here.
        /// </summary>
        private void treeViewDeptUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeViewDeptUser.SelectedNode != null)
            {
                string[] name = treeViewDeptUser.SelectedNode.Name.Split(new char[] { '_' }, 2);
                if (name[0] == "USER")
                {
                    Dictionary<string, Dictionary<string, string>> AllRoomDict = Common.GetRoom(name[1]);
                    Dictionary<string, string> RoomDict = null;
                    // Only the first room entry is read, to get ID_R. If GetRoom returns no rows
                    // (the session has ended), there is no room to open.
                    foreach (Dictionary<string, string> row in AllRoomDict.Values)
                    {
                        RoomDict = row;
                        break;
                    }
                    if (RoomDict == null)
                    {
                        return;
                    }
                    // Room windows are cached by ID_R. A cached form that was disposed (closed by
                    // the user) is replaced with a new one, and a live one is just shown again.
                    frmRoom frm;
                    try
                    {
                        if (Common.AllRoom.ContainsKey(RoomDict["ID_R"]))
                        {
                            if (Common.AllRoom[RoomDict["ID_R"]].IsDisposed)
                            {
                                Common.AllRoom.Remove(RoomDict["ID_R"]);
                                frm = new frmRoom();
                                frm.Text = name[1] + " - " + QLVBDHChat.Properties.Settings.Default.Username;
                                frm.roomName = name[1] + " - " + QLVBDHChat.Properties.Settings.Default.Username;
                                frm.Show();
                                Common.AllRoom.Add(RoomDict["ID_R"], frm);
                            }
                            else
                            {
                                Common.AllRoom[RoomDict["ID_R"]].Show();
                            }
                        }
                        else
                        {
                              frm = new frmRoom();
                            frm.Text = name[1] + " - " + QLVBDHChat.Properties.Settings.Default.Username;
                            frm.roomName = name[1] + " - " + QLVBDHChat.Properties.Settings.Default.Username;
                            frm.Show();
                            Common.AllRoom.Add(RoomDict["ID_R"], frm);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Every row adds its USER1 and USER2 to the room, when they are known in
                    // AllUser. After the loop RoomDict holds the last row, and its ID_R is the key
                    // used for the AllRoom lookups.
                    foreach (Dictionary<string, string> row in AllRoomDict.Values)
                    {
                        RoomDict = row;
                        if (Common.AllUser.ContainsKey(RoomDict["USER1"]))
                        {
                            Common.AllRoom[RoomDict["ID_R"]].AddUser(Common.AllUser[RoomDict["USER1"]]);
                        }
                        if (Common.AllUser.ContainsKey(RoomDict["USER2"]))
                        {
                            Common.AllRoom[RoomDict["ID_R"]].AddUser(Common.AllUser[RoomDict["USER2"]]);
                        }
                    }
                    Common.AllRoom[RoomDict["ID_R"]].ID_R = RoomDict["ID_R"];
                }
            }
        }

        /// <summary>
        /// Runs every 5000 ms. It pulls new messages, then reports activity to the server only when
        /// the mouse has moved since the last tick. A WebException goes to
        /// Program.WebExceptionManager.
        /// </summary>
        private void timerMessage_Tick(object sender, EventArgs e)
        {
            try
            {
                Common.ReceiveMessage();
                //UpdateIDLE
                ActivityCount++;
                if (ActivityCount >= 1)
                {
                    ActivityCount = 0;
                    if (LastPoint != Cursor.Position)
                    {
                        LastPoint = Cursor.Position;
                        Common.MainService.UpdateIDLE(Common.SID);
                    }
                }
            }
            catch (WebException)
            {
                Program.WebExceptionManager();
            }
        }

        #region Private Method
        /// <summary>
        /// Lets the user pick a new avatar. Files over 50000 bytes are rejected before loading, so
        /// a 60 KB image never reaches the picture box. Any exception, including an unreadable
        /// image, shows the format error message.
        /// </summary>
        private void pictureBoxAvata_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = openFileDialogAvatar.ShowDialog();
                if (result == DialogResult.OK && openFileDialogAvatar.FileName != "")
                {
                    FileInfo fileInfo = new FileInfo(openFileDialogAvatar.FileName);
                    if (fileInfo.Length > 50000)
                    {
                        MessageBox.Show("Hình ảnh quá lớn.");
                        return;
                    }
                    pictureBoxAvata.Image = System.Drawing.Image.FromFile(openFileDialogAvatar.FileName);
                    // The chosen path fills the second and third arguments of SendInformation; the
                    // other fields are left empty.
                    Common.SendInformation("", openFileDialogAvatar.FileName, openFileDialogAvatar.FileName, "", "", "");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Hình ảnh không đúng định dạng.");
                return;
            }
        }

        /// <summary>
        /// With ShowPlusMinus off there is no expander glyph, so a single click on a node with
        /// children toggles it.
        /// </summary>
        private void treeViewDeptUser_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                }
                else
                {
                    e.Node.Expand();
                }
            }
        }

        /// <summary>
        /// Paired with textBoxStatus_Enter, which shows a border while editing; the border is
        /// removed again here. Pressing Enter in the box also reaches this handler by moving focus
        /// to the tree.
        /// </summary>
        private void textBoxStatus_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only a changed status is sent. The cached STATUS is updated afterwards, so the
                // next leave compares against the new text. The placeholder stands for an empty status.
                string status = (textBoxStatus.Text != "Thông điệp...") ? textBoxStatus.Text : "";
                if (status != Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].STATUS)
                {
                    Common.SendInformation("", "", "", status, "", "");
                }
                textBoxStatus.BorderStyle = BorderStyle.None;
                Common.AllUser[QLVBDHChat.Properties.Settings.Default.Username].STATUS = status;
            }
            catch (Exception)
            {
            }
        }

        private void textBoxStatus_Enter(object sender, EventArgs e)
        {
            textBoxStatus.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// With OwnerDrawAll every visible node is painted here. Nodes with a negative
        /// StateImageIndex are not drawn at all. Indent is 10 pixels per level. User nodes get a
        /// 38-pixel framed avatar, the name and the status; other nodes get an arrow and orange
        /// text.
        /// </summary>
        private void treeViewDeptUser_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            int lv = e.Node.Level * 10;
            Rectangle rectanglebounds = e.Bounds;
            if (e.Node.StateImageIndex >= 0)
            {
                string[] name = e.Node.Name.Split(new char[] { '_' }, 2);
                {
                    if (name[0] == "USER")
                    {
                        Rectangle r = e.Bounds;
                        Rectangle rStatus = e.Bounds;
                        // Items are 40 pixels high. The status rectangle is made 10 taller, then
                        // shrunk 12 at top and bottom by Inflate, so the status line starts 12
                        // pixels down with a height of 26.
                        rStatus.Height += 10;
                        // The width is stretched far past the control, so the negative Inflate
                        // below moves only the left edge in any way that is visible.
                        r.Width = treeViewDeptUser.Width + 1000;
                        rStatus.Width = treeViewDeptUser.Width + 1000;
                        if (name[0] == "USER")
                        {
                            if (e.Node.IsSelected)
                            {
                                e.Graphics.FillRectangle(Brushes.Silver, e.Bounds);
                            }
                            // For a level-1 node at x 0, lv is 10: the frame spans x 24 to 62, the
                            // avatar starts at 25, and Inflate by -63 puts the text at x 63.
                            e.Graphics.DrawRectangle(Pens.Green, e.Bounds.Left + 14 + lv, e.Bounds.Top, 38, 38);
                            e.Graphics.DrawImage(Common.AllUser[name[1]].AVATAR, e.Bounds.Left + 15 + lv, e.Bounds.Top + 1, 37, 37);
                            string[] textsplit = { Common.AllUser[name[1]].FULLNAME, Common.AllUser[name[1]].STATUS };
                            if (Common.AllUser[name[1]].IS_ONLINE)
                            {
                                // After more than 120, the label adds IdleTime divided by 60 with
                                // integer division, so 300 shows 5 and 179 shows 2. An away icon
                                // is also drawn.
                                if (Common.AllUser[name[1]].IdleTime > 120)
                                {
                                    textsplit[0] = textsplit[0].Trim() + " - Ra ngoài (" + (Common.AllUser[name[1]].IdleTime / 60) + " phút)";
                                    using (Image icon = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/away.png")) e.Graphics.DrawImage(icon, r.X + 53 + lv, r.Y, 16, 16);
                                    // The 16-pixel presence icon sits at x 53+lv, so lv grows by
                                    // 18 to push the name and status text right of it.
                                    lv += 18;
                                }
                                else if (Common.AllUser[name[1]].VISIBLE == "2")
                                {
                                    textsplit[0] = textsplit[0].Trim() + " - Bận";
                                    using (Image icon = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/busy.gif")) e.Graphics.DrawImage(icon, r.X + 53 + lv, r.Y, 16, 16);
                                    lv += 18;
                                }
                                else if (Common.AllUser[name[1]].VISIBLE == "3")
                                {
                                    textsplit[0] = textsplit[0].Trim() + " - Ra ngoài";
                                    using (Image icon = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "image/away.png")) e.Graphics.DrawImage(icon, r.X + 53 + lv, r.Y, 16, 16);
                                    lv += 18;
                                }

                                if (textsplit.Length == 2)
                                {
                                    r.Height = 20;
                                    e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Green, Rectangle.Inflate(r, -53 - lv, 0));
                                    e.Graphics.DrawString(textsplit[1].Trim(), Common.FontStatus, Brushes.Gray, Rectangle.Inflate(rStatus, -53 - lv, -12));
                                }
                                else
                                {
                                    e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Green, Rectangle.Inflate(r, -53 - lv, -12));
                                }
                            }
                            else
                            {
                                if (textsplit.Length == 2)
                                {
                                    r.Height = 20;
                                    e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Gray, Rectangle.Inflate(r, -53 - lv, 0));
                                    e.Graphics.DrawString(textsplit[1].Trim(), Common.FontStatus, Brushes.Gray, Rectangle.Inflate(rStatus, -53 - lv, -12));
                                }
                                else
                                {
                                    e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Gray, Rectangle.Inflate(r, -53 - lv, -12));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Department row: image index 1 of imageListTreeView when expanded and 0
                        // when collapsed, drawn at 10 by 10 pixels, 17 pixels below the row top.
                        rectanglebounds.Width = treeViewDeptUser.Width;
                        rectanglebounds.Height -= 3;
                        e.Graphics.DrawImage(imageListTreeView.Images[(e.Node.IsExpanded ? 1 : 0)], rectanglebounds.Left + 2 + lv, rectanglebounds.Top + 17, 10, 10);
                        e.Graphics.DrawString(e.Node.Text, Common.FontUsername, Brushes.Orange, rectanglebounds.Left + 12 + lv, rectanglebounds.Top + 17);
                    }
                }
            }
        }

        #endregion

        #region Menu right

        private void cấuHìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConfig frm = new frmConfig();
            frm.ShowDialog();
        }

        /// <summary>
        /// Re-login: per-session state is cleared, then the whole load sequence runs again.
        /// frmMain_Load removes and re-adds its event handler, so it does not pile up.
        /// </summary>
        private void đăngNhậpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ResetAll();
            frmMain_Load(null, null);
        }

        /// <summary>
        /// Same as login, but the server session is ended between the reset and the reload.
        /// </summary>
        private void đăngXuấtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetAll();
            Common.LogOut();
            frmMain_Load(null, null);
        }

        /// <summary>
        /// The flag must be set before Close so that frmMain_FormClosing does not cancel the close.
        /// </summary>
        private void thoátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.LogOut();
            this.IsClickMenuExit = true;
            Close();
        }

        /// <summary>
        /// Any close not started by the exit menu, such as btnDong or Alt+F4, is cancelled and the
        /// form only hides; the tray icon brings it back.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsClickMenuExit)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void notifyIconMain_DoubleClick(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        #endregion

        #region Xử lý socket

        private void timerFile_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Reached from the tray menu's configuration item and forwards to the shared handler.
        /// </summary>
        private void cấuHìnhToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            cấuHìnhToolStripMenuItem_Click(null, null);
        }

        private void đăngNhậpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            đăngNhậpToolStripMenuItem_Click(null, null);
        }

        private void đăngXuấtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            đăngXuấtToolStripMenuItem_Click(null, null);
        }

        private void thoátToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            thoátToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Group items are named by room ID. A room not yet cached is created, registered and
        /// filled from GetRoom. Each row sets the window title from NAME, so the last row's name
        /// wins, and adds its USER when known. A cached room is only shown again.
        /// </summary>
        private void listViewGroup_DoubleClick(object sender, EventArgs e)
        {


            if (listViewGroup.SelectedItems.Count > 0)
            {
                if (!Common.AllRoom.ContainsKey(listViewGroup.SelectedItems[0].Name))
                {
                    frmRoom frm = new frmRoom();
                    frm.Show();
                    frm.ID_R = listViewGroup.SelectedItems[0].Name;
                    Common.AllRoom.Add(listViewGroup.SelectedItems[0].Name,frm);
                    Dictionary<string, Dictionary<string, string>> AllRoomDict = Common.GetRoom(listViewGroup.SelectedItems[0].Name);
                    foreach (Dictionary<string, string> RoomDict in AllRoomDict.Values)
                    {
                        frm.Text=RoomDict["NAME"];
                        if (Common.AllUser.ContainsKey(RoomDict["USER"]))
                        {
                            Common.AllRoom[RoomDict["ID_R"]].AddUser(Common.AllUser[RoomDict["USER"]]);
                        }
                    }
                }
                else
                {
                    Common.AllRoom[listViewGroup.SelectedItems[0].Name].Show();
                }
            }
        }

        /// <summary>
        /// The four status handlers each send their code as the first SendInformation argument.
        /// They set the status button image whose index follows imageListTrangThai's order: 0
        /// thong-bao-an, 1 online, 2 ban, 3 di-ra-ngoai.
        /// </summary>
        private void ẩnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.SendInformation("1", "", "", "","","");
            btnTrangThai.ImageIndex = 0;
        }

        private void lênMạngToolStripMenuItem_Click(object sender, EventArgs e)
        {
              Common.SendInformation("-0", "", "", "","","");
            btnTrangThai.ImageIndex = 1;
        }

        private void bậnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.SendInformation("2", "", "", "","","");
            btnTrangThai.ImageIndex = 2;
        }

        private void điRaNgoàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.SendInformation("3", "", "", "","","");
            btnTrangThai.ImageIndex = 3;
        }

        /// <summary>
        /// Keeps the tray tooltip in step with the signed-in user's full name, which the
        /// user-information handler sets.
        /// </summary>
        private void labelFullName_TextChanged(object sender, EventArgs e)
        {
            titleMain = "UniOffice chat - " + labelFullName.Text;
            notifyIconMain.Text = titleMain;
        }

        #region Unused
        private void bảoTrìToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Common.MainService.BaoTri(Common.SID) == "1")
            {
                MessageBox.Show("Đã bảo trì thành công.");
            }

        }
        #endregion

        private void textBoxStatus_KeyDown(object sender, KeyEventArgs e)

        {
        }

        /// <summary>
        /// Enter does not go into the multiline box. Moving focus to the tree fires
        /// textBoxStatus_Leave, which sends the changed status.
        /// </summary>
        private void textBoxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                treeViewDeptUser.Focus();
            }
        }

        /// <summary>
        /// Also wired to the menu bar's trạngThái item; the status menu opens at the cursor.
        /// </summary>
        private void btnTrangThai_Click(object sender, EventArgs e)
        {
            contextMenuStripTrangThai.Show(Cursor.Position);
        }

        /// <summary>
        /// Wired to the menu bar's hệThống item; opens the system menu at the cursor.
        /// </summary>
        private void btnHeThong_Click(object sender, EventArgs e)
        {
            contextMenuStripHeThong.Show(Cursor.Position);
        }

        /// <summary>
        /// Any open frmMessage is closed and a fresh one is shown 10 pixels up and left of the tray
        /// location. For a tray point (1900, 1060) and a 300 by 200 form, it lands at left 1590,
        /// top 850.
        /// </summary>
        private void toolStripMenuItemThongTin_Click(object sender, EventArgs e)
        {
            Point p = TrayInfo.GetTrayLocation();
            if (Untity.IsFormOpen("frmMessage"))
            {
                Untity.CloseForm("frmMessage");
            }
            if (!Untity.IsFormOpen("frmMessage"))
            {
                QLVBDHChat.Alert.frmMessage alertMessage = new QLVBDHChat.Alert.frmMessage(QLVBDHChat.Properties.Settings.Default.Username);
                alertMessage.Activate();
                alertMessage.BringToFront();
                alertMessage.Left = p.X - alertMessage.Width - 10;
                alertMessage.Top = p.Y - alertMessage.Height - 10;
                alertMessage.Invalidate();
                alertMessage.Show();
                alertMessage.ShowInTaskbar = false;
                alertMessage.ShowIcon = false;
            }
        }

        /// <summary>
        /// Drag for the borderless window. Mouse capture is released and WM_NCLBUTTONDOWN is sent
        /// with hit-test 0x2 (HTCAPTION in Win32), so Windows moves the form as if its caption were
        /// dragged.
        /// </summary>
        private void titlePanel_MouseDown(object sender, MouseEventArgs e)
        {
            Common.ReleaseCapture();
            Common.SendMessage(this.Handle, Common.WM_NCLBUTTONDOWN, 0x2, 0);
        }

        /// <summary>
        /// Goes through frmMain_FormClosing, so this only hides the window unless the exit menu was
        /// used.
        /// </summary>
        private void btnDong_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cậpNhậtToolStripMenuItem_Click(object sender, EventArgs e)
        {
           updateSoftware(true);
        }
        /// <summary>
        /// manual is true for a check from the menu, which also reports when no update exists.
        /// The startup call passes false.
        /// </summary>
        private void updateSoftware(bool manual)
        {
            // CheckUpdate is called directly in the handler, and the dialogs below appear only
            // after it returns.
            UpdateSoftware check = new UpdateSoftware();
            bool hasUpdate = check.CheckUpdate();
            if (manual && hasUpdate==false)
            {
                 MessageBox.Show("Không có phiên bản mới,Nhấn OK để trở lại", "Cập nhật phần mềm", MessageBoxButtons.OK);
            }
            if (hasUpdate)
            {
                    DialogResult result= MessageBox.Show("Có một phiên bản mới, bạn có muốn nâng cấp phần mềm hay không?. \nNhấn nút Yes để nâng cấp phần mền, Nhấn nút No hủy nâng cấp phần mềm", "Cập nhật phần mền", MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
                    // Yes opens the download form modally; No leaves the current version running.
                    switch (result)
                    {
                        case DialogResult.Yes:
                           frmDownloadFileUpdate Update=new frmDownloadFileUpdate();
                           Update.ShowDialog();
                           break;
                        case DialogResult.No:
                            break;
                    }

            }
        }

    }
}
