/*
 * Runs one chat room window. The conversation is an embedded web page loaded from template.html,
 * beside an owner-drawn member tree and controls for text, emoticons, file transfers and video.
 * Typed text, received messages and slash commands (/type, /untype, /changename, /removeuser,
 * /video) all go through ReceiveMessage, which renders each message and appends it to a daily log
 * that LoadMessageFromLog replays for the history links. AllUser and the tree nodes named
 * "USER_"+username change together, while Common.AllUser supplies names, avatars and status. Any
 * method that touches the page first waits until the "mainmessage" element exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using QLVBDHChat.Properties;

namespace QLVBDHChat
{
    public partial class frmRoom : Form
    {
        /// <summary>
        /// Members of this room, keyed by USERNAME. AddUser adds an entry and a "USER_" tree node
        /// together, and the /removeuser branch removes both, so the dictionary and the tree stay
        /// in step. CreateVideoConference also uses it as the starting list of conference users.
        /// </summary>
        public Dictionary<string, User> AllUser = new Dictionary<string, User>();

        /// <summary>
        /// Room key. It names the log files as ID_R_yyyy_MM_dd.log, goes with every
        /// SendMessageAsync call, and is given to the conference window as RoomName.
        /// </summary>
        public string ID_R = "";

        /// <summary>
        /// Sender of the last entry added to the page. It is passed to MakeMessage as the previous
        /// sender, and it is updated after each rendered message, each log marker and each file
        /// entry.
        /// </summary>
        public string lastusername = "";
        /// <summary>
        /// Snapshot of the message box taken by TextChanged and by each typing-timer tick. When two
        /// snapshots match, the timer reports that typing has stopped.
        /// </summary>
        public string OldMessage = "";
        /// <summary>
        /// Room display name, set from the /changename text after Common.SafeString. The rename box
        /// compares against it to skip unchanged names, and frmRoom_TextChanged copies it back into
        /// that box.
        /// </summary>
        public string roomName = "";

        /// <summary>
        /// Set once "/type" has been sent and cleared once "/untype" has been sent. It stops
        /// TextChanged from sending "/type" on every keystroke.
        /// </summary>
        public bool IsTyping;

        // Hàm dựng
        public frmRoom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigate returns before the page is parsed, so the loop pumps window messages every 100
        /// ms until the template's "mainmessage" element exists. Only then can the history links
        /// below be found and wired.
        /// </summary>
        private void frmRoom_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = Resources.Notify1;
                webBrowserLogMessage.Navigate(AppDomain.CurrentDomain.BaseDirectory + "template.html");
                while (webBrowserLogMessage.Document.GetElementById("mainmessage") == null)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                // Each history link clears the conversation and replays a span of daily logs.
                webBrowserLogMessage.Document.GetElementById("last0day").Click += Last0Date_Click;
                webBrowserLogMessage.Document.GetElementById("last1day").Click += Last1Date_Click;
                webBrowserLogMessage.Document.GetElementById("last2day").Click += Last2Date_Click;
                webBrowserLogMessage.Document.GetElementById("last1week").Click += Last1Week_Click;
                webBrowserLogMessage.Document.GetElementById("last1month").Click += Last1Month_Click;
                webBrowserLogMessage.Document.GetElementById("lastall").Click += LastAll_Click;

                // The current user is added to their own room first, but only if the shared
                // directory already knows them.
                if (Common.AllUser.ContainsKey(Settings.Default.Username))
                {
                    AddUser(Common.AllUser[Settings.Default.Username]);
                }

                // Subscribes to the service's send-file completion event. This handler is attached
                // every time the form loads.
                InitService();
            }
            catch (System.Net.WebException ex)
            {
                // Only WebException is caught here and passed to Program.WebExceptionManager.
                // Other exceptions leave the handler.
                Program.WebExceptionManager();
            }
        }

        private void InitService()
        {
            Common.MainService.BeginSendFileCompleted += MainService_BeginSendFileCompleted;
        }

        private void MainService_BeginSendFileCompleted(object sender, QLVBDHChat.ServicesChat.BeginSendFileCompletedEventArgs e)
        {
        }

        #region Load tin nhắn từ Log

        /// <summary>
        /// Replays one day's log into the page. Each line holds three Base64 fields separated by
        /// '~' in the order username~message~time, the layout ReceiveMessage writes. Lines are read
        /// from last to first. Lines with fewer than three fields are skipped, which includes the
        /// empty first line left by the leading "\n" of the first append. MakeBeginLogMessage then
        /// adds the day marker using isfirst. A missing file lands in the general catch, so that
        /// day adds nothing.
        /// </summary>
        public void LoadMessageFromLog(string date, bool isfirst)
        {
            try
            {
                // The date argument must already be in yyyy_MM_dd form so that it matches the
                // names ReceiveMessage writes.
                var lines = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "/Log/" + ID_R + "_" + date + ".log");
                for (int i = lines.Length - 1; i >= 0; i--)
                {
                    string[] mess = lines[i].Split('~');
                    if (mess.Length > 2)
                    {
                        Common.MakeMessage(webBrowserLogMessage.Document, Common.Base64Decode(mess[1]), Common.Base64Decode(mess[0]), Common.Base64Decode(mess[2]), false, false, "", true);
                    }
                }
                Common.MakeBeginLogMessage(webBrowserLogMessage.Document, date, isfirst);
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Today only, so this single day is also the first, oldest one loaded.
        /// </summary>
        private void Last0Date_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            LoadMessageFromLog(DateTime.Now.ToString("yyyy_MM_dd"), true);
        }

        private void LastAll_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            // The file pattern fixes the date part to the yyyy_MM_dd layout. Sorting by name
            // therefore sorts by date, and the loop runs from newest to oldest, so only index 0
            // gets isfirst.
            var logs = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "/Log/", ID_R + "_????_??_??.log");
            Array.Sort(logs);
            for (int i = logs.Length - 1; i >= 0; i--)
            {
                // Removes the "ID_R_" prefix to get the date back. For example, with ID_R "12",
                // Substring(3) drops "12_" and leaves the date part of the file name.
                LoadMessageFromLog(Path.GetFileNameWithoutExtension(logs[i]).Substring(ID_R.Length + 1), i == 0);
            }
        }

        private void Last1Month_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            // i runs from 0 to 30, which is 31 days from today back to 30 days ago. Only the
            // oldest day (i == 30) is marked first, and a day without a file is skipped silently.
            for (int i = 0; i < 31; i++)
            {
                LoadMessageFromLog(DateTime.Now.AddDays(-i).ToString("yyyy_MM_dd"), i == 30);
            }
        }

        private void Last1Week_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            // Same pattern over seven days, 0 to 6, with day 6 marked first.
            for (int i = 0; i < 7; i++)
            {
                LoadMessageFromLog(DateTime.Now.AddDays(-i).ToString("yyyy_MM_dd"), i == 6);
            }
        }

        /// <summary>
        /// Today, yesterday and the day before. Only the oldest call passes isfirst true.
        /// </summary>
        private void Last2Date_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            LoadMessageFromLog(DateTime.Now.ToString("yyyy_MM_dd"), false);
            LoadMessageFromLog(DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd"), false);
            LoadMessageFromLog(DateTime.Now.AddDays(-2).ToString("yyyy_MM_dd"), true);
        }

        /// <summary>
        /// Today and yesterday, with yesterday marked first.
        /// </summary>
        private void Last1Date_Click(object sender, HtmlElementEventArgs e)
        {
            webBrowserLogMessage.Document.GetElementById("mainmessage").InnerHtml = "";
            LoadMessageFromLog(DateTime.Now.ToString("yyyy_MM_dd"), false);
            LoadMessageFromLog(DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd"), true);
        }

        #endregion Load tin nhắn từ Log

        /// <summary>
        /// The trimmed text is first handled locally as a message from the current user. It is
        /// forwarded to the server only when ReceiveMessage returns true. Commands that
        /// ReceiveMessage already broadcast itself, and /type or /untype, return false, so they are
        /// not sent twice. The box is cleared and refocused even when nothing was sent.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                string txt = textBoxMessage.Text.Trim(' ', '\t', '\n', '\r');
                if (txt != "")
                {
                    if (this.ReceiveMessage(txt, Settings.Default.Username, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false))
                    {
                        Common.SendMessageAsync(ID_R, txt);
                    }
                }
                textBoxMessage.Text = "";
                textBoxMessage.Focus();
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
        }

        /// <summary>
        /// Handles every message shown in the room, whether the user's own or received, and returns
        /// whether the caller should forward it. time must be accepted by DateTime.Parse. With
        /// IsLog true nothing is shown: only lastusername changes, and the method returns true.
        /// Otherwise the text is split at the first space into at most two parts, and the first
        /// part is compared to the commands without regard to case. For example, "/changename Team
        /// A" gives "/changename" and "Team A". Unmatched text falls through as an ordinary
        /// message.
        /// </summary>
        public bool ReceiveMessage(string message, string username, string time, bool IsLog)
        {
            DateTime d = DateTime.Parse(time);
            // Messages can arrive before the template has finished loading, so this waits the same
            // way Load does.
            while (webBrowserLogMessage.Document.GetElementById("mainmessage") == null)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            bool islog = true;
            if (!IsLog)
            {
                bool addusertree = true;
                bool isnoti = false;
                string[] mes = message.Split(new char[] { ' ' }, 2);
                switch (mes[0].ToLower())
                {
                    // Typing notices are shown only for other users and are never logged or shown
                    // as messages. Returning false keeps the send path from forwarding them.
                    case "/type":
                        {
                            //Nếu không phải tin nhắn của mình thì mới hiển thị
                            if (username != Settings.Default.Username)
                            {
                                Common.MakeTypingMessage(webBrowserLogMessage.Document, username, true);
                                webBrowserLogMessage.Document.Window.ScrollTo(new Point(0, 100000));
                            }
                            islog = false;
                            return islog;
                        }
                    case "/untype":
                        {
                            //Nếu không phải tin nhắn của mình thì mới hiển thị
                            if (username != Settings.Default.Username)
                            {
                                Common.MakeTypingMessage(webBrowserLogMessage.Document, username, false);
                                webBrowserLogMessage.Document.Window.ScrollTo(new Point(0, 100000));
                            }
                            islog = false;
                            return islog;
                        }
                    // The rename happens only when there is text after the command. The notice is
                    // shown with isnoti set, which also stops the taskbar flash below.
                    case "/changename":
                        {
                            //Nếu username có giá trị khác rỗng thì đổi tên phòng chat
                            if (mes.Length == 2)
                            {
                                //Đổi tên hiển thị
                                roomName = Common.SafeString(mes[1]);
                                //Hiển thị tin nhắn ra chỗ nhắn tin
                                message = ((username == Settings.Default.Username) ? "Bạn đã đổi tên phòng chat thành: " :
                                    (Common.AllUser[username].FULLNAME + " đã đổi tên phòng chat thành: ")) + Common.SafeString(mes[1]);
                                //Nếu đây là tin nhắn của mình thì gửi cho mọi người trong phòng
                                if (username == Settings.Default.Username)
                                {
                                    //Đổi tên nhóm trên CSDL
                                    Common.ChangeNameRoom(this.ID_R, mes[1]);
                                    //Gửi thông báo; đã gửi ở đây thì nơi gọi không gửi lại
                                    Common.SendMessageAsync(this.ID_R, "/changename " + mes[1]);
                                    // Already broadcast just above, so the caller must not send it
                                    // again.
                                    islog = false;
                                }
                                isnoti = true;
                            }
                            break;
                        }
                    // Needs both a second word and a user known to Common.AllUser. Otherwise it
                    // breaks out, and the raw text is shown and logged as a normal message.
                    case "/removeuser":
                        {
                            //Nếu username có giá trị khác rỗng thì xóa nó khỏi phòng chat
                            if (mes.Length == 2 && Common.AllUser.ContainsKey(mes[1]))
                            {
                                // A removal the user starts takes effect locally and is broadcast
                                // only when Common.RemoveUser answers "1". Any other answer
                                // returns false with nothing shown or logged.
                                if (username == Settings.Default.Username)
                                {
                                    string res = Common.RemoveUser(ID_R, mes[1]);
                                    if (res == "1")
                                    {
                                        treeViewDeptUser.Nodes.RemoveByKey("USER_" + mes[1]);
                                        AllUser.Remove(mes[1]);
                                        Common.SendMessageAsync(this.ID_R, "/removeuser " + mes[1]);
                                        message = Common.AllUser[mes[1]].FULLNAME + " đã rời phòng.";
                                        islog = false;
                                        // Skips the AddUser step below, so a user who removed
                                        // themselves is not added straight back into the tree.
                                        addusertree = false;
                                    }
                                    else
                                    {
                                        islog = false;
                                        return islog;
                                    }
                                }
                                else
                                {
                                    // A removal received from someone else is applied locally
                                    // without a server call. When the sender removed themselves,
                                    // the AddUser step below is skipped so they are not added
                                    // back.
                                    treeViewDeptUser.Nodes.RemoveByKey("USER_" + mes[1]);
                                    AllUser.Remove(mes[1]);
                                    message = Common.AllUser[mes[1]].FULLNAME + " đã rời phòng.";
                                    if (mes[1] == username)
                                    {
                                        addusertree = false;
                                    }
                                }
                                isnoti = true;
                            }
                            break;
                        }
                    // The user's own request opens the conference, broadcasts "/video ", and
                    // returns false after the notice is shown. Another user's request counts only
                    // if it is stamped within the last minute and no conference window is open. A
                    // modal frmVideoRequest then asks the user, and the notice is shown and logged
                    // whether or not they accept.
                    case "/video":
                        {
                            if (username == Settings.Default.Username)
                            {
                                CreateVideoConference();
                                Common.SendMessageAsync(ID_R, "/video ");
                                islog = false;
                                message = "Bạn đã tạo phòng hội thoại.";
                            }
                            else
                            {
                                // For example, a request stamped 90 seconds ago fails the
                                // one-minute check and returns false without being shown.
                                if (d > DateTime.Now.AddMinutes(-1))
                                {
                                    if (frmvideoconference == null || frmvideoconference.IsDisposed)
                                    {
                                        message = Common.AllUser[username].FULLNAME + " đã tạo phòng hội thoại.";
                                        var frm = new frmVideoRequest();
                                        frm.labelCaption.Text = Common.AllUser[username].FULLNAME + " muốn bạn tham gia hội thoại trực tuyến?";
                                        frm.ShowDialog(this);
                                        if (frm.Accept)
                                        {
                                            CreateVideoConference();
                                        }
                                    }
                                    else
                                    {
                                        islog = false;
                                        return islog;
                                    }
                                }
                                else
                                {
                                    islog = false;
                                    return islog;
                                }
                            }
                            isnoti = true;
                            break;
                        }
                }
                // Every message that reaches this point adds its known sender to the tree, unless
                // a removal cleared addusertree.
                if (Common.AllUser.ContainsKey(username))
                {
                    if (addusertree)
                        AddUser(Common.AllUser[username]);
                }
                // Scrolling to y 100000 brings the newest entry into view. DoEvents lets the page
                // redraw before the flash check.
                Common.MakeMessage(webBrowserLogMessage.Document, message, username, d.ToString("HH:mm"), true, isnoti, lastusername, false);
                webBrowserLogMessage.Document.Window.ScrollTo(new Point(0, 100000));
                Application.DoEvents();
                //Nếu cửa sổ đang ẩn và không phải noti thì flash lên
                if (this.Handle != Common.GetActiveWindow() && !isnoti)
                    Common.FlashTaskBar(this.Handle);
                lastusername = username;
                // Logged under the message's own date, not today's. The stored text is the
                // rewritten notice for commands, such as the "rời phòng" line, not the raw
                // command. Fields are Base64 joined by '~', and each record starts with "\n",
                // which is the layout LoadMessageFromLog splits.
                string logfilename = AppDomain.CurrentDomain.BaseDirectory + "\\Log\\" + ID_R + "_" + d.ToString("yyyy_MM_dd") + ".log";
                File.AppendAllText(logfilename, "\n" + Common.Base64Encode(username) + "~" + Common.Base64Encode(message) + "~" + Common.Base64Encode(d.ToString("HH:mm")));
            }
            else
            {
                // Log replay entries only update the last sender, so message grouping carries on
                // after the replay.
                lastusername = username;
                islog = true;
            }
            return islog;
        }

        /// <summary>
        /// The room's only conference window. A null or disposed value means none is open, which is
        /// the check used before creating one or forwarding to it.
        /// </summary>
        private frmVideoConference frmvideoconference;

        /// <summary>
        /// Creates and shows a conference window owned by this form only when none is open. It
        /// passes the own username and ID_R and then adds every current member. Members who join
        /// later are passed on by AddUser.
        /// </summary>
        public void CreateVideoConference()
        {
            if (frmvideoconference == null || frmvideoconference.IsDisposed)
            {
                frmvideoconference = new frmVideoConference();
                frmvideoconference.UserName = Settings.Default.Username;
                frmvideoconference.RoomName = ID_R;
                frmvideoconference.Show(this);
                foreach (User peer in AllUser.Values)
                {
                    frmvideoconference.AddUser(peer);
                }
            }
        }

        /// <summary>
        /// Adds a member only once: a dictionary entry plus a tree node keyed "USER_"+USERNAME. The
        /// node's tooltip is FULLNAME, with " - STATUS" added when the status is not empty.
        /// Common.ReceiveUserInformation runs on every call, and a second time for a new member. An
        /// open conference window also gets the new member.
        /// </summary>
        public void AddUser(User user)
        {
            if (!AllUser.ContainsKey(user.USERNAME))
            {
                AllUser.Add(user.USERNAME, user);
                TreeNode ntv = treeViewDeptUser.Nodes.Add("USER_" + user.USERNAME, user.USERNAME);
                ntv.ToolTipText = user.FULLNAME + (user.STATUS != "" ? " - " + user.STATUS : "");
                // State image 2 is the "offline.png" entry of imageListTreeView.
                ntv.StateImageIndex = 2;
                Common.ReceiveUserInformation(user.USERNAME);
                if (frmvideoconference != null && !frmvideoconference.IsDisposed)
                {
                    frmvideoconference.AddUser(user);
                }
                Application.DoEvents();
            }
            Common.ReceiveUserInformation(user.USERNAME);
        }

        /// <summary>
        /// Opened without blocking, with this form and ID_R passed so that frmAddUser can act on
        /// this room.
        /// </summary>
        private void buttonAddUser_Click(object sender, EventArgs e)
        {
            //Hiển thị form thêm mới
            (new frmAddUser() { myfrmroom = this, ID_R = ID_R }).Show(this);
        }

        /// <summary>
        /// Closing only hides the form and cancels the close, so the instance and its page stay
        /// alive for reuse. An open conference is shut down: the tree is shown again, the
        /// conference's picture panel is taken out of panelVideo, panelVideo is hidden, and the
        /// conference window is closed.
        /// </summary>
        private void frmRoom_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
            if (frmvideoconference != null && !frmvideoconference.IsDisposed)
            {
                treeViewDeptUser.Visible = true;
                panelVideo.Controls.Remove(frmvideoconference.flowLayoutPanelUserPicture);
                panelVideo.Visible = false;
                frmvideoconference.Close();
            }
        }

        /// <summary>
        /// Draws member rows for the OwnerDrawAll tree, which has 40 px rows. Only leaf nodes that
        /// have a state image and a name starting with "USER_" are drawn, and nothing is drawn for
        /// any other node. addsizewidth starts at -14, which moves the content left: the 38x38
        /// frame sits at Left+0 and the 37x37 avatar at Left+1.
        /// </summary>
        private void treeViewDeptUser_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            int addsizewidth = -14;
            if (e.Node.StateImageIndex >= 0 && e.Node.Nodes.Count == 0)
            {
                Rectangle rect = e.Bounds;
                Rectangle rectMess = e.Bounds;
                // rectMess is 10 px taller than the row, 50 px for a 40 px row, to hold the status
                // line. Both rectangles are widened to the tree width plus 100.
                rectMess.Height += 10;
                rect.Width = treeViewDeptUser.Width + 100;
                rectMess.Width = treeViewDeptUser.Width + 100;
                string[] split = e.Node.Name.Split(new char[] { '_' }, 2);
                if (split[0] == "USER")
                {
                    if (e.Node.IsSelected)
                        e.Graphics.FillRectangle(Brushes.Silver, e.Bounds);
                    e.Graphics.DrawRectangle(Pens.Green, e.Bounds.Left + 14 + addsizewidth, e.Bounds.Top, 38, 38);
                    e.Graphics.DrawImage(Common.AllUser[split[1]].AVATAR, e.Bounds.Left + 15 + addsizewidth, e.Bounds.Top + 1, 37, 37);
                    string[] textsplit = new string[2] { Common.AllUser[split[1]].FULLNAME, Common.AllUser[split[1]].STATUS };
                    // An online user with VISIBLE "2" or "3" gets " - Bận" or " - Ra ngoài" added
                    // to the name and a 16x16 icon at X+53+addsizewidth. Each icon pushes the text
                    // 18 px right. For example, with no icon the text box is inflated by -39, so
                    // text starts at X+39. After one icon, addsizewidth becomes 4 and the inflate
                    // value becomes -57.
                    if (Common.AllUser[split[1]].IS_ONLINE)
                    {
                        if (Common.AllUser[split[1]].VISIBLE == "2")
                        {
                            textsplit[0] = textsplit[0].Trim() + " - Bận";
                            using (Image icon = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/busy.gif")) e.Graphics.DrawImage(icon, rect.X + 53 + addsizewidth, rect.Y, 16, 16);
                            addsizewidth += 18;
                        }
                        if (Common.AllUser[split[1]].VISIBLE == "3")
                        {
                            textsplit[0] = textsplit[0].Trim() + " - Ra ngoài";
                            using (Image icon = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "image/away.png")) e.Graphics.DrawImage(icon, rect.X + 53 + addsizewidth, rect.Y, 16, 16);
                            addsizewidth += 18;
                        }
                        // The name is drawn in a 20 px band at the top. The status goes in
                        // rectMess inflated by -12 vertically: a 50 px rectangle becomes 26 px
                        // high, starting 12 px down.
                        if (textsplit.Length == 2)
                        {
                            rect.Height = 20;
                            e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Orange, Rectangle.Inflate(rect, -53 - addsizewidth, 0));
                            e.Graphics.DrawString(textsplit[1].Trim(), Common.FontStatus, Brushes.Gray, Rectangle.Inflate(rectMess, -53 - addsizewidth, -12));
                        }
                        else
                        {
                            e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Orange, Rectangle.Inflate(rect, -53 - addsizewidth, -12));
                        }
                    }
                    else
                    {
                        if (textsplit.Length == 2)
                        {
                            rect.Height = 20;
                            e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Orange, Rectangle.Inflate(rect, -53 - addsizewidth, 0));
                            e.Graphics.DrawString(textsplit[1].Trim(), Common.FontStatus, Brushes.Gray, Rectangle.Inflate(rectMess, -53 - addsizewidth, -12));
                        }
                        else
                        {
                            e.Graphics.DrawString(textsplit[0].Trim(), Common.FontUsername, Brushes.Orange, Rectangle.Inflate(rect, -53 - addsizewidth, -12));
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Fills the picker with one box for each Emoticon.OldArrEmoticon entry whose gif, named by
        /// entry[0], is exactly 18x18. Other sizes are skipped. Each box's Tag holds entry[1], the
        /// text that is inserted. The panel gets focus so that its Leave event can close it. Both
        /// closing paths clear the boxes, so each opening builds them again.
        /// </summary>
        private void buttonEmoticon_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Emoticon.OldArrEmoticon.Length; i++)
            {
                PictureBox pb = new PictureBox();
                pb.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/emoticon/" + Emoticon.OldArrEmoticon[i][0] + ".gif");
                if (pb.Image.Width == 18 && pb.Image.Height == 18)
                {
                    pb.Width = 24;
                    pb.Height = 18;
                    pb.SizeMode = PictureBoxSizeMode.CenterImage;
                    pb.Tag = Emoticon.OldArrEmoticon[i][1];
                    pb.MouseClick += pb_MouseClick;
                    pb.MouseMove += pb_MouseMove;
                    pb.MouseLeave += pb_MouseLeave;
                    flowLayoutPanelEmoticon.Controls.Add(pb);
                }
            }
            flowLayoutPanelEmoticon.Visible = true;
            flowLayoutPanelEmoticon.Focus();
        }

        /// <summary>
        /// Removes the hover color set by pb_MouseMove.
        /// </summary>
        private void pb_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BackColor = SystemColors.Control;
        }

        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.Violet;
        }

        /// <summary>
        /// Replaces the current selection, or inserts at the caret, with the emoticon text, then
        /// closes the picker.
        /// </summary>
        private void pb_MouseClick(object sender, MouseEventArgs e)
        {
            textBoxMessage.SelectedText = ((PictureBox)sender).Tag.ToString();
            flowLayoutPanelEmoticon.Controls.Clear();
            flowLayoutPanelEmoticon.Visible = false;
        }

        private void flowLayoutPanelEmoticon_Leave(object sender, EventArgs e)
        {
            flowLayoutPanelEmoticon.Controls.Clear();
            flowLayoutPanelEmoticon.Visible = false;
        }

        /// <summary>
        /// Starts an outgoing transfer. One id, "file" plus an MD5 of a microsecond timestamp and a
        /// random value, ties together the control name "ctlsendfile"+id, the progress bar Tag, and
        /// the page elements id+"_cancel", id+"01" and id+"02". The chat entry shows HH:mm plus
        /// MakeTimeSendFile markup. SendFileThread gets the path, the progress bar and ID_R. It is
        /// linked both ways with the control before Start.
        /// </summary>
        private void AddSendFile(string filename, string safefilename)
        {
            if (filename != "")
            {
                string id = "file" + Common.Md5(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + Common.Rand());
                //Tạo mới một control gửi file
                var ctlTMP = new ctlSendFile();
                ctlTMP.labelFileName.Text = safefilename;
                ctlTMP.Dock = DockStyle.Top;
                ctlTMP.Name = "ctlsendfile" + id;
                panelSendFile.Controls.Add(ctlTMP);
                ctlTMP.Visible = true;
                ctlTMP.progressBarStatus.Tag = id;
                Common.MakeMessage(webBrowserLogMessage.Document, Common.MakeMessageSendFile(id, safefilename), Settings.Default.Username, DateTime.Now.ToString("HH:mm") + "<br>" + Common.MakeTimeSendFile(id), false, true, lastusername, false);
                webBrowserLogMessage.Document.Window.ScrollTo(new Point(0, 100000));
                // Size changes of the progress bar drive the progress shown in the page (see
                // progressBarStatus_SizeChanged).
                ctlTMP.progressBarStatus.SizeChanged += progressBarStatus_SizeChanged;
                webBrowserLogMessage.Document.GetElementById(id + "_cancel").Click += CancelImage_Click;
                ctlTMP.CurrentHtmlDocument = webBrowserLogMessage.Document;
                ctlTMP.HtmlElementIdCancel = id + "_cancel";

                SendFileThread th = new SendFileThread(filename, ctlTMP.progressBarStatus, ID_R);
                th.ctlsendfile = (ctlSendFile)ctlTMP;
                ctlTMP.CurrentSendFileThread = th;
                th.Start();

                lastusername = Settings.Default.Username;
            }
        }

        /// <summary>
        /// The file is handled by the FileOk event, not by the dialog's return value.
        /// </summary>
        private void buttonSendFile_Click(object sender, EventArgs e)
        {
            openFileDialogChooseFile.ShowDialog();
        }

        /// <summary>
        /// The id comes from the part of the element id before the first underscore. It is tried
        /// first as a send control and then as a receive control, each in its own try. Whichever
        /// has no matching control fails inside its own try, so a transfer in either direction can
        /// be cancelled.
        /// </summary>
        private void CancelImage_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement imgcancel = (HtmlElement)(sender);
            string[] split = imgcancel.Id.Split('_');
            try
            {
                ((ctlSendFile)(panelSendFile.Controls["ctlsendfile" + split[0]])).buttonCancel_Click(null, null);
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch (Exception ex)
            {
            }
            try
            {
                ((ctlReceiveFile)(panelSendFile.Controls["ctlreceivefile" + split[0]])).buttonCancel_Click(null, null);
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// c is the percentage, cut down to a whole number. For example, Value 30 of Maximum 120
        /// gives 25, so element Tag+"01" gets width 25% and Tag+"02" gets 75%. Each attribute is
        /// set in its own try, so a missing element does not stop the other.
        /// </summary>
        private void progressBarStatus_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                ProgressBar t = ((ProgressBar)sender);
                int c = (int)((double)t.Value / t.Maximum * 100);
                try
                {
                    webBrowserLogMessage.Document.GetElementById(t.Tag.ToString() + "01").SetAttribute("width", c + "%");
                }
                catch (Exception ex)
                {
                }
                try
                {
                    webBrowserLogMessage.Document.GetElementById(t.Tag.ToString() + "02").SetAttribute("width", (100 - c) + "%");
                }
                catch (Exception ex)
                {
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows an incoming file offer. item must hold ID_FILE, FILE_NAME, PART (an integer),
        /// DATE_SEND (parsed by DateTime.Parse) and FROM_USER (a key of Common.AllUser). The page
        /// entry is shown as coming from the sender. Its _cancel, _ok and _open elements are wired
        /// to handlers and handed to the control as CancelButton, OKButton and OpenButton.
        /// </summary>
        public void AddDownloadFile(Dictionary<string, string> item)
        {
            var ctlTMP = new ctlReceiveFile();
            ctlTMP.ID_FILE = item["ID_FILE"];
            ctlTMP.FileName = item["FILE_NAME"];
            ctlTMP.PartNums = int.Parse(item["PART"]);
            ctlTMP.Dock = DockStyle.Top;
            ctlTMP.Name = "ctlreceivefile" + item["ID_FILE"];
            panelSendFile.Controls.Add(ctlTMP);
            ctlTMP.Visible = true;
            ctlTMP.progressBarStatus.Tag = item["ID_FILE"];

            // Offers can arrive before the template has loaded, so this waits as Load does.
            while (webBrowserLogMessage.Document.GetElementById("mainmessage") == null)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            DateTime d = DateTime.Parse(item["DATE_SEND"]);
            Common.MakeMessage(webBrowserLogMessage.Document, Common.MakeMessageSendFile(item["ID_FILE"], item["FILE_NAME"]), Common.AllUser[item["FROM_USER"]].USERNAME,
                d.ToString("HH:mm") + "<br>" + Common.MakeTimeReceiveFile(item["ID_FILE"]), false, true, lastusername, false);
            webBrowserLogMessage.Document.Window.ScrollTo(new Point(0, 100000));
            ctlTMP.progressBarStatus.SizeChanged += progressBarStatus_SizeChanged;
            webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_cancel").Click += CancelImage_Click;
            webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_ok").Click += OKImage_Click;
            webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_open").Click += OpenFile_Click;
            ctlTMP.CancelButton = webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_cancel");
            ctlTMP.OKButton = webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_ok");
            ctlTMP.OpenButton = webBrowserLogMessage.Document.GetElementById(item["ID_FILE"] + "_open");
            // Flashes the taskbar only when this window is not the active one.
            if (this.Handle != Common.GetActiveWindow())
                Common.FlashTaskBar(this.Handle);
            lastusername = Settings.Default.Username;
        }

        /// <summary>
        /// Starts whatever path or target the element's alt attribute holds, through Process.Start.
        /// </summary>
        private void OpenFile_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement imgopen = (HtmlElement)(sender);
            Process.Start(imgopen.GetAttribute("alt"));
        }

        /// <summary>
        /// Accepts the matching incoming file. The id is taken from the element id in the same way
        /// as in CancelImage_Click.
        /// </summary>
        private void OKImage_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement imgok = (HtmlElement)(sender);
            string[] split = imgok.Id.Split('_');
            ((ctlReceiveFile)(panelSendFile.Controls["ctlreceivefile" + split[0]])).buttonAccept_Click(null, null);
        }

        /// <summary>
        /// Shows the transfer list and gives it focus, so that its Leave event hides it again.
        /// </summary>
        private void buttonShowProcess_Click(object sender, EventArgs e)
        {
            panelSendFile.Focus();
            panelSendFile.Visible = true;
        }

        private void panelSendFile_Leave(object sender, EventArgs e)
        {
            panelSendFile.Visible = false;
        }

        /// <summary>
        /// Each dropped path that exists as a file becomes a separate outgoing transfer, with a 100
        /// ms pause between them. Folders fail File.Exists and are skipped.
        /// </summary>
        private void textBoxMessage_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] getfiles = ((string[])(e.Data.GetData(DataFormats.FileDrop, false)));
                foreach (string f in getfiles)
                {
                    if (File.Exists(f))
                    {
                        FileInfo fi = new FileInfo(f);
                        AddSendFile(f, fi.Name);
                        Thread.Sleep(100);
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Offers Copy only for file drops. Any other data keeps the default effect, so the drop is
        /// refused.
        /// </summary>
        private void textBoxMessage_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits a rename when the box loses focus. A non-empty name that differs from roomName
        /// goes through ReceiveMessage as the user's own /changename, which shows, logs, saves and
        /// broadcasts it. The box is hidden in every case.
        /// </summary>
        private void textBoxRoomName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBoxRoomName.Text != "" && textBoxRoomName.Text != roomName)
                {
                    ReceiveMessage("/changename " + textBoxRoomName.Text, Settings.Default.Username, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false);
                }
                textBoxRoomName.Visible = false;
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the selected member through the user's own /removeuser. The node name is split
        /// at the first '_' only, so "USER_a_b" gives the username "a_b".
        /// </summary>
        private void rờiPhòngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewDeptUser.SelectedNode != null)
                {
                    string[] split = treeViewDeptUser.SelectedNode.Name.Split(new char[] { '_' }, 2);

                    ReceiveMessage("/removeuser " + split[1], Settings.Default.Username, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false);
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the caption changes, the rename box is reloaded from roomName, not from the
        /// caption.
        /// </summary>
        private void frmRoom_TextChanged(object sender, EventArgs e)
        {
            textBoxRoomName.Text = roomName;
        }

        /// <summary>
        /// Selects the node under the pointer on any mouse button, so the context menu acts on the
        /// row that was clicked. Clicking empty space sets the selection to null, and the menu then
        /// does nothing.
        /// </summary>
        private void treeViewDeptUser_MouseDown(object sender, MouseEventArgs e)
        {
            treeViewDeptUser.SelectedNode = treeViewDeptUser.GetNodeAt(e.X, e.Y);
        }

        private void textBoxMessage_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void openFileDialogChooseFile_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                if (openFileDialogChooseFile.FileName != "")
                {
                    AddSendFile(openFileDialogChooseFile.FileName, openFileDialogChooseFile.SafeFileName);
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first change after idle sends "/type" and takes a snapshot. A box that becomes empty
        /// sends "/untype". Clearing the box after a send also fires this: typing "h" sends
        /// "/type", and pressing Enter clears the box and sends "/untype".
        /// </summary>
        private void textBoxMessage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsTyping)
                {
                    IsTyping = true;
                    Common.SendMessageAsync(ID_R, "/type");
                    OldMessage = textBoxMessage.Text;
                }
                if (textBoxMessage.Text == "" && IsTyping)
                {
                    Common.SendMessageAsync(ID_R, "/untype");
                    IsTyping = false;
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ticks every 10 s from the moment the form is created. Text that is unchanged since the
        /// last snapshot, not empty and still marked as typing causes "/untype", so a pause is
        /// reported after 10 to 20 s. The next keystroke sends "/type" again.
        /// </summary>
        private void timerDetectTyping_Tick(object sender, EventArgs e)
        {
            try
            {
                //Nếu đang soạn và tin nhắn không đổi từ lần trước thì để trạng thái là untyping
                if (OldMessage == textBoxMessage.Text && OldMessage != "" && IsTyping)
                {
                    Common.SendMessageAsync(ID_R, "/untype");
                    IsTyping = false;
                }
                OldMessage = textBoxMessage.Text;
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts a conference as the user's own /video command, which also broadcasts the request.
        /// </summary>
        private void hìnhÀnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ReceiveMessage("/video", Settings.Default.Username, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false);
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the rename box. The name is committed in textBoxRoomName_Leave.
        /// </summary>
        private void tênPhòngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxRoomName.Visible = true;
            textBoxRoomName.Focus();
        }

        /// <summary>
        /// Grows panelVideo by 2 px per tick while the conference picture panel, found by name,
        /// shows a vertical scrollbar. The timer stops itself once all pictures fit.
        /// </summary>
        private void timerScrollVideo_Tick(object sender, EventArgs e)
        {
            try
            {
                if (((Panel)(panelVideo.Controls["flowLayoutPanelUserPicture"])).VerticalScroll.Visible)
                {
                    panelVideo.Height += 2;
                }
                else
                {
                    timerScrollVideo.Enabled = false;
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the conference window. The exception from an absent window is swallowed.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                frmvideoconference.Close();
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the pause click on to the conference window.
        /// </summary>
        private void buttonPause_Click(object sender, EventArgs e)
        {
            try
            {
                frmvideoconference.buttonPause_Click(null, null);
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ctrl+V with an image on the clipboard saves it as a PNG under the image folder, named
        /// yyyy_MM_dd_HH_mm_ss_ffffff.png, then sends it as a file and clears the clipboard.
        /// </summary>
        private void textBoxMessage_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.V && Clipboard.ContainsImage())
                {
                    string filename = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffffff") + ".png";
                    string picpath = AppDomain.CurrentDomain.BaseDirectory + "/image/" + filename;
                    Image img = Clipboard.GetImage();
                    img.Save(picpath, ImageFormat.Png);
                    img.Dispose();
                    AddSendFile(picpath, filename);
                    Clipboard.Clear();
                }
                if (e.Control && e.KeyCode == Keys.A)
                {
                    textBoxMessage.SelectAll();
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter sends the message. Handled stops the multiline box from inserting the line break.
        /// </summary>
        private void textBoxMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                    buttonSend_Click(null, null);
                }
            }
            catch (System.Net.WebException ex)
            {
                Program.WebExceptionManager();
            }
            catch
            {
            }
        }

        private void hômNayToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void toolStripMenuItemMaximize_Click(object sender, EventArgs e)
        {
            // Switches between maximized and normal. Any other state, such as minimized, becomes
            // maximized.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        private void toolStripMenuItemDong_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the window is only hidden.
            Close();
        }

        /// <summary>
        /// Lets the menu strip move the window. After the mouse capture is released,
        /// WM_NCLBUTTONDOWN is sent with hit-test 2, which Win32 defines as HTCAPTION, so Windows
        /// starts a caption drag.
        /// </summary>
        private void titlePanel_MouseDown(object sender, MouseEventArgs e)
        {
            Common.ReleaseCapture();
            Common.SendMessage(this.Handle, Common.WM_NCLBUTTONDOWN, 2, 0);
        }

    }
}
