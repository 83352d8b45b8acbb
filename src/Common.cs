using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using QLVBDHChat.Properties;
using QLVBDHChat.ServicesChat;

namespace QLVBDHChat
{
    /// <summary>
    /// Shared state of the client and its calls to the chat service. Parameters with several
    /// fields are joined with "~" and their free text is Base64; row results come back as Base64
    /// of a JSON object of rows.
    /// </summary>
    public static class Common
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;

        public static ChatService MainService = new ChatService();
        public static string SID = "";
        public static Dictionary<string, User> AllUser = new Dictionary<string, User>();
        public static Dictionary<string, frmRoom> AllRoom = new Dictionary<string, frmRoom>();
        public static frmMain frmmain;
        public static Random UniqueInt = new Random();
        public static Font FontUsername = new Font("Tahoma", 9F, FontStyle.Bold);
        public static Font FontStatus = new Font("Tahoma", 8.25F, FontStyle.Italic);

        private static Dictionary<string, Dictionary<string, string>> AllDepartment = new Dictionary<string, Dictionary<string, string>>();
        private static TreeView DeptUserTree;

        /// <summary>
        /// Points the shared service at the address in the settings, which the configuration
        /// window or a host may have changed since the last load, and listens for the online list.
        /// </summary>
        public static void InitService()
        {
            MainService.Url = Settings.Default.QLVBDHChat_ServicesChat_ChatService;
            MainService.ReceiveUserOnlineCompleted -= MainService_ReceiveUserOnlineCompleted;
            MainService.ReceiveUserOnlineCompleted += MainService_ReceiveUserOnlineCompleted;
        }

        #region Người dùng, phòng ban

        public static void GetDepartment()
        {
            AllDepartment = DeserializeData(Base64Decode(MainService.GetDepartments(SID)));
        }

        public static void GetAllUser()
        {
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(MainService.ReceiveAllUser(SID))).Values)
            {
                AllUser[row["USERNAME"]] = new User(row["USERNAME"], row["FULLNAME"], row["LASTACTIVITY"], row["VISIBLE"], row["UPDATE_AVATAR_DATE"], row["STATUS"], row["UPDATE_STATUS_DATE"], row["ID_DEP"]);
            }
        }

        public static void CreateDepartmentTree(TreeView tree)
        {
            DeptUserTree = tree;
            foreach (Dictionary<string, string> row in AllDepartment.Values)
            {
                tree.Nodes.Add("DEP_" + row["ID_DEP"], row["NAME"]).StateImageIndex = 0;
            }
        }

        /// <summary>
        /// Adds a node "USER_username" for every user, under the node of its department when
        /// byDepartment is set and that department is in the tree.
        /// </summary>
        public static void CreateUserTree(TreeView tree, bool byDepartment)
        {
            foreach (User user in AllUser.Values)
            {
                TreeNode[] dep = tree.Nodes.Find("DEP_" + user.ID_DEP, false);
                TreeNodeCollection nodes = (byDepartment && dep.Length > 0) ? dep[0].Nodes : tree.Nodes;
                user.Node = nodes.Add("USER_" + user.USERNAME, user.FULLNAME);
                user.Node.StateImageIndex = 2;
            }
        }

        public static void ReceiveUserOnlineAsync()
        {
            MainService.ReceiveUserOnlineAsync(SID, UniqueInt.Next());
        }

        private static void MainService_ReceiveUserOnlineCompleted(object sender, ReceiveUserOnlineCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            foreach (User user in AllUser.Values)
            {
                user.IS_ONLINE = false;
            }
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(e.Result)).Values)
            {
                User user;
                if (AllUser.TryGetValue(row["USERNAME"], out user))
                {
                    user.IS_ONLINE = true;
                    user.VISIBLE = row["VISIBLE"];
                    user.IdleTime = int.Parse(row["IDLE"]);
                    user.STATUS = row["STATUS"];
                    // A newer avatar is fetched again; ReceiveUserInformationComplete loads it.
                    if (user.UPDATE_AVATAR_DATE != row["UPDATE_AVATAR_DATE"])
                    {
                        user.UPDATE_AVATAR_DATE = row["UPDATE_AVATAR_DATE"];
                        ReceiveUserInformation(user.USERNAME);
                    }
                }
            }
            if (DeptUserTree != null)
            {
                DeptUserTree.Invalidate();
            }
            foreach (frmRoom room in AllRoom.Values)
            {
                room.treeViewDeptUser.Invalidate();
            }
        }

        /// <summary>
        /// The user name is the async call's user state, which frmMain's completion handler reads.
        /// A second request for a user whose request is still on its way is not sent.
        /// </summary>
        public static void ReceiveUserInformation(string username)
        {
            try
            {
                MainService.ReceiveUserInformationAsync(SID, username, username);
            }
            catch (ArgumentException)
            {
            }
        }

        public static void ReceiveUserInformationComplete(string username, string result)
        {
            User user;
            if (!AllUser.TryGetValue(username, out user))
            {
                return;
            }
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(result)).Values)
            {
                user.FULLNAME = row["FULLNAME"];
                user.STATUS = row["STATUS"];
                if (row["AVATAR"] != "")
                {
                    user.AVATAR = Image.FromStream(new MemoryStream(Convert.FromBase64String(row["AVATAR"])));
                }
            }
            if (DeptUserTree != null)
            {
                DeptUserTree.Invalidate();
            }
        }

        public static void GetAllGroup(ListView listView)
        {
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(MainService.GetGroupPublic(SID))).Values)
            {
                if (!listView.Items.ContainsKey(row["ID_R"]))
                {
                    listView.Items.Add(row["ID_R"], row["NAME"], 4);
                }
            }
        }

        /// <summary>
        /// Sends the fields that are not empty: visibility ("1" hidden, "-0" online, "2" busy,
        /// "3" away), the avatar file, the status text, the full name and the typing flag.
        /// </summary>
        public static string SendInformation(string visible, string avatarFile, string avatarName, string status, string fullName, string typing)
        {
            string avatar = avatarFile != "" ? Convert.ToBase64String(File.ReadAllBytes(avatarFile)) : "";
            return MainService.SendInformation(SID, visible + "~" + avatar + "~" + Path.GetFileName(avatarName) + "~" + Base64Encode(status) + "~" + Base64Encode(fullName) + "~" + typing);
        }

        public static void LogOut()
        {
            MainService.Logout(SID);
            SID = "";
        }

        #endregion

        #region Phòng chat, tin nhắn

        /// <summary>
        /// For a user name: the one-to-one room with that user (ID_R, USER1, USER2); for a room
        /// id: one row per member (ID_R, NAME, USER).
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetRoom(string prameters)
        {
            return DeserializeData(Base64Decode(MainService.GetRoom(SID, prameters)));
        }

        public static void SendMessageAsync(string ID_R, string message)
        {
            MainService.SendMessageAsync(SID, ID_R + "~" + Base64Encode(message), UniqueInt.Next());
        }

        /// <summary>
        /// Hands each new message, and each file offered, to its room, opening the room first.
        /// </summary>
        public static void ReceiveMessage()
        {
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(MainService.ReceiveMessage(SID))).Values)
            {
                OpenRoom(row["ID_R"], row["USER"]).ReceiveMessage(row["MESSAGE"], row["USER"], row["DATE_SEND"], false);
            }
            foreach (Dictionary<string, string> row in DeserializeData(Base64Decode(MainService.ReceiveRequestFile(SID))).Values)
            {
                OpenRoom(row["ID_R"], row["FROM_USER"]).AddDownloadFile(row);
            }
        }

        private static frmRoom OpenRoom(string ID_R, string username)
        {
            if (!AllRoom.ContainsKey(ID_R) || AllRoom[ID_R].IsDisposed)
            {
                frmRoom frm = new frmRoom();
                frm.ID_R = ID_R;
                AllRoom[ID_R] = frm;
                frm.Show();
                foreach (Dictionary<string, string> row in GetRoom(ID_R).Values)
                {
                    frm.Text = row["NAME"] != "" ? row["NAME"] : username + " - " + Settings.Default.Username;
                    if (AllUser.ContainsKey(row["USER"]))
                    {
                        frm.AddUser(AllUser[row["USER"]]);
                    }
                }
            }
            AllRoom[ID_R].Show();
            return AllRoom[ID_R];
        }

        public static string ChangeNameRoom(string ID_R, string name)
        {
            return MainService.ChangeNameRoom(SID, ID_R + "~" + Base64Encode(name));
        }

        public static string RemoveUser(string ID_R, string username)
        {
            return MainService.RemoveUser(SID, ID_R + "~" + username);
        }

        public static string AddUserToRoom(string ID_R, string username)
        {
            return MainService.AddUserToRoom(SID, ID_R + "~" + username);
        }

        #endregion

        #region HTML của khung tin nhắn

        public static string SafeString(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// Turns emoticon codes into pictures, trying the longest code first at each place.
        /// </summary>
        private static string MakeEmoticon(string text)
        {
            StringBuilder html = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                string[] emo = Array.Find(Emoticon.NewArrEmoticon, x => string.CompareOrdinal(text, i, x[1], 0, x[1].Length) == 0);
                if (emo == null)
                {
                    html.Append(text[i]);
                }
                else
                {
                    html.Append("<img src=\"emoticon/" + emo[0] + ".gif\" alt=\"(" + emo[0] + ")\">");
                    i += emo[1].Length - 1;
                }
            }
            return html.ToString();
        }

        private static string FullName(string username)
        {
            return AllUser.ContainsKey(username) ? AllUser[username].FULLNAME : username;
        }

        /// <summary>
        /// Writes one message into "mainmessage": at the end, or at the top for a line read from
        /// the log (the log is read newest first). The sender's name is shown when the sender
        /// changes. User text (isformat, or a log line) is escaped and gets its emoticons.
        /// </summary>
        public static void MakeMessage(HtmlDocument doc, string message, string username, string time, bool isformat, bool isnoti, string lastusername, bool islog)
        {
            if (isformat || islog)
            {
                message = MakeEmoticon(SafeString(message));
            }
            string html = (username != lastusername ? "<div class=\"user\">" + SafeString(FullName(username)) + "</div>" : "")
                + "<div" + (isnoti ? " class=\"noti\"" : "") + "><span class=\"time\">" + time + "</span> " + message + "</div>";
            HtmlElement main = doc.GetElementById("mainmessage");
            if (islog)
            {
                main.InnerHtml = html + main.InnerHtml;
            }
            else
            {
                HtmlElement div = doc.CreateElement("div");
                div.InnerHtml = html;
                main.AppendChild(div);
            }
        }

        public static void MakeTypingMessage(HtmlDocument doc, string username, bool istyping)
        {
            doc.GetElementById("typing").InnerHtml = istyping ? SafeString(FullName(username)) + " đang soạn tin..." : "";
        }

        /// <summary>
        /// The date line above one day of the log; the first (topmost) day also says where the
        /// history starts.
        /// </summary>
        public static void MakeBeginLogMessage(HtmlDocument doc, string date, bool isfirst)
        {
            HtmlElement main = doc.GetElementById("mainmessage");
            main.InnerHtml = "<div class=\"logdate\">" + (isfirst ? "Lịch sử từ ngày " : "") + date.Replace('_', '/') + "</div>" + main.InnerHtml;
        }

        public static string MakeMessageSendFile(string id, string filename)
        {
            return "<b>" + SafeString(filename) + "</b><table width=\"100%\"><tr><td id=\"" + id + "01\" width=\"0%\" bgcolor=\"green\"></td><td id=\"" + id + "02\" width=\"100%\" bgcolor=\"silver\"></td></tr></table>"
                + "<img id=\"" + id + "_ok\" alt=\"Nhận\"> <img id=\"" + id + "_cancel\" alt=\"Hủy\"> <img id=\"" + id + "_open\" alt=\"\" style=\"display:none\">";
        }

        public static string MakeTimeSendFile(string id)
        {
            return "<span id=\"" + id + "_time\">Gửi tập tin</span>";
        }

        public static string MakeTimeReceiveFile(string id)
        {
            return "<span id=\"" + id + "_time\">Nhận tập tin</span>";
        }

        #endregion

        #region Gửi nhận file

        public static void SetProgressBarMaxValue(ProgressBar pg, int value)
        {
            OnControlThread(pg, () => pg.Maximum = value);
        }

        /// <summary>
        /// The room follows the bar through SizeChanged (frmRoom.progressBarStatus_SizeChanged),
        /// which a new Value does not raise: it is raised here.
        /// </summary>
        public static void SetProgressBarValue(ProgressBar pg, int value)
        {
            OnControlThread(pg, () =>
            {
                pg.Value = value;
                typeof(Control).GetMethod("OnSizeChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pg, new object[] { EventArgs.Empty });
            });
        }

        public static void SetVisible(Control control, bool visible)
        {
            OnControlThread(control, () => control.Visible = visible);
        }

        public static void SetDispose(Control control)
        {
            OnControlThread(control, control.Dispose);
        }

        /// <summary>
        /// Runs the change on the thread that owns the control, for the transfer threads; a
        /// control already gone is left alone.
        /// </summary>
        private static void OnControlThread(Control control, Action change)
        {
            if (control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.Invoke(change);
            }
            else
            {
                change();
            }
        }

        public static string EndSendFile(string id)
        {
            return MainService.EndSendFile(SID, id);
        }

        public static int Rand()
        {
            return UniqueInt.Next();
        }

        #endregion

        #region Mã hóa

        public static string Md5(string text)
        {
            return Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        public static string Md5File(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return Hex(MD5.Create().ComputeHash(stream));
            }
        }

        private static string Hex(byte[] hash)
        {
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        public static string Base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Base64Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

        /// <summary>
        /// Reads the rows of a service result: a JSON object of rows, each a JSON object of
        /// string fields.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> DeserializeData(string data)
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, Dictionary<string, string>>>(data) ?? new Dictionary<string, Dictionary<string, string>>();
        }

        #endregion

        #region Win32

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        private const uint FLASHW_ALL = 3;
        private const uint FLASHW_TIMERNOFG = 12;

        /// <summary>
        /// Flashes the window's taskbar button until the window comes to the front.
        /// </summary>
        public static bool FlashTaskBar(IntPtr handle)
        {
            return Flash(handle, FLASHW_ALL | FLASHW_TIMERNOFG, uint.MaxValue);
        }

        public static bool FlashTaskBar(IntPtr handle, int count)
        {
            return Flash(handle, FLASHW_ALL, (uint)count);
        }

        private static bool Flash(IntPtr handle, uint flags, uint count)
        {
            FLASHWINFO info = new FLASHWINFO { hwnd = handle, dwFlags = flags, uCount = count };
            info.cbSize = (uint)Marshal.SizeOf(info);
            return FlashWindowEx(ref info);
        }

        #endregion
    }
}
