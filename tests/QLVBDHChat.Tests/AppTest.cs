using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ChatServer;
using QLVBDHChat;
using QLVBDHChat.Properties;
using QLVBDHChat.ServicesChat;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QLVBDHChat.Tests
{
    /// <summary>
    /// Each test gets a fresh chat service stand-in on a free loopback port, the client's settings
    /// pointed at it, and the program's shared state as at start. Modal dialogs are answered by
    /// the handlers in Dialogs, run every 100 ms from the message loop the dialog runs.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        public const string Password = "123456";
        protected readonly ChatServerHost Server;
        protected readonly string Web;
        // Where the opener stand-in records what the program asked to open.
        protected readonly string Opened = Path.Combine(NewFolder(), "opened.txt");
        protected readonly List<string> Messages = new List<string>();
        protected readonly List<Func<Form, bool>> Dialogs = new List<Func<Form, bool>>();
        // The button that answers a message box with the given text; null: its first button.
        protected Func<string, string> Reply = text => null;
        private readonly List<Exception> errors = new List<Exception>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Control marshal = new Control();
        private System.Threading.Timer watcher;

        static AppTest()
        {
            // The program reads its files as BaseDirectory + "name", as beside its exe, where the
            // folder ends with a separator; the test host's does not.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            // The connection limit the program's App.config sets.
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
        }

        protected AppTest()
        {
            // Async completions of the service come back on this thread's message loop, as in the
            // program, not on the test runner's context.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Server = new ChatServerHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            Server.Start(0);
            Environment.SetEnvironmentVariable("OPENER_LOG", Opened);
            Web = "http://127.0.0.1:" + Server.Port;
            Settings.Default.QLVBDHChat_ServicesChat_ChatService = Server.SoapUrl;
            Settings.Default.lindWeb = Web;
            Settings.Default["QLVBDHChat_update_brinotia_vn_ChatService"] = Server.SoapUrl;
            Settings.Default["linkUpdate"] = Web;
            Common.MainService = new ChatService();
            Common.SID = "";
            Common.AllUser.Clear();
            Common.AllRoom.Clear();
            Untity.hoSo = null;
            Untity.NhacNhos = null;
            Untity.currentNhacNho = null;
            Untity.Soonze = null;
            SetStatic(typeof(Untity), "Instance", null);
            // The folders the build makes beside the exe, emptied of earlier tests' logs.
            string log = AppDomain.CurrentDomain.BaseDirectory + "Log";
            if (Directory.Exists(log))
            {
                Directory.Delete(log, true);
            }
            Directory.CreateDirectory(log);
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "image");
            Application.ThreadException += OnThreadException;
            // The answers run on this thread's message loop, whichever modal loop is running.
            IntPtr handle = marshal.Handle;
            watcher = new System.Threading.Timer(state => marshal.BeginInvoke(new Action(Answer)), null, 100, 100);
        }

        public void Dispose()
        {
            watcher.Dispose();
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form is frmMain)
                {
                    ((frmMain)form).IsClickMenuExit = true;
                }
                form.Close();
                form.Dispose();
            }
            Server.Stop();
            Application.ThreadException -= OnThreadException;
            // Nothing the program ran from its message loop may have thrown.
            Assert.Empty(errors);
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            errors.Add(e.Exception);
        }

        /// <summary>
        /// Message boxes are recorded and answered with their first button unless a handler in
        /// Dialogs takes the form first.
        /// </summary>
        private void Answer()
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (!form.Visible || Dialogs.Exists(handler => handler(form)))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm" && answered.Add(form))
                {
                    string text = (string)Get(form, "msgbox_text");
                    Messages.Add(text);
                    if (!Click(form, Reply(text)))
                    {
                        Click(form, form.Controls[0].Text);
                    }
                }
            }
        }

        /// <summary>
        /// Clicks after the watcher's tick has returned, so a dialog that the click opens can be
        /// answered by the next tick.
        /// </summary>
        protected static bool Click(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    control.BeginInvoke(new Action(((Button)control).PerformClick));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Answers Mono's open/save file dialog with the given path, once the dialog has listed
        /// its folder (closing it while it still makes thumbnails hangs Mono).
        /// </summary>
        protected void ChooseFile(string path)
        {
            DateTime seen = DateTime.MaxValue;
            Dialogs.Add(form =>
            {
                if (form.GetType().Name != "DialogForm")
                {
                    return false;
                }
                seen = seen == DateTime.MaxValue ? DateTime.Now : seen;
                if (DateTime.Now > seen.AddSeconds(1))
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Get(form, "owner"))).Text = path;
                    Click(form, "Open");
                    Click(form, "Save");
                }
                return true;
            });
        }

        /// <summary>
        /// A new empty folder for a test's files.
        /// </summary>
        protected static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        protected static bool Pump(Func<bool> done, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// The hosted start: the program logged in with no login dialog.
        /// </summary>
        protected frmMain StartHosted(string username = "an")
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripMenuItem("Trò chuyện") { Name = "tròChuyệnToolStripMenuItem" });
            frmMain main = new frmMain(username, Password, Server.SoapUrl, "127.0.0.1", menu, new NotifyIcon());
            main.Show();
            Assert.True(Pump(() => Common.AllUser.ContainsKey(username) && ((Label)Get(main, "labelFullName")).Text == Common.AllUser[username].FULLNAME));
            return main;
        }

        /// <summary>
        /// A second user of the service, talking to it directly.
        /// </summary>
        protected Peer LogIn(string username)
        {
            Peer peer = new Peer { Service = new ChatService { Url = Server.SoapUrl } };
            peer.SID = peer.Service.Login(username, Common.Md5(Password));
            Assert.NotEqual("", peer.SID);
            return peer;
        }

        public class Peer
        {
            public ChatService Service;
            public string SID;

            public Dictionary<string, Dictionary<string, string>> Rows(string result)
            {
                return Common.DeserializeData(Common.Base64Decode(result));
            }

            public List<string> Messages()
            {
                List<string> texts = new List<string>();
                foreach (Dictionary<string, string> row in Rows(Service.ReceiveMessage(SID)).Values)
                {
                    texts.Add(row["ID_R"] + ":" + row["USER"] + ":" + row["MESSAGE"]);
                }
                return texts;
            }

            private readonly List<string> received = new List<string>();

            /// <summary>
            /// Whether the message "ID_R:sender:text" has come so far (messages are sent async).
            /// </summary>
            public bool Got(string message)
            {
                received.AddRange(Messages());
                return received.Contains(message);
            }

            public void Send(string ID_R, string text)
            {
                Service.SendMessage(SID, ID_R + "~" + Common.Base64Encode(text));
            }
        }

        protected static object Get(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static void SetStatic(Type type, string field, object value)
        {
            type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static void Send(frmRoom room, string text)
        {
            ((TextBox)Get(room, "textBoxMessage")).Text = text;
            Call(room, "buttonSend_Click", null, null);
        }

        protected static string Html(frmRoom room, string id = "mainmessage")
        {
            return ((WebBrowser)Get(room, "webBrowserLogMessage")).Document.GetElementById(id).InnerHtml;
        }

        /// <summary>
        /// Opens the one-to-one room by double-clicking the user in the contact tree.
        /// </summary>
        protected static frmRoom OpenRoom(frmMain main, string username)
        {
            TreeView tree = (TreeView)Get(main, "treeViewDeptUser");
            tree.SelectedNode = tree.Nodes.Find("USER_" + username, true)[0];
            Call(main, "treeViewDeptUser_MouseDoubleClick", null, null);
            foreach (frmRoom room in Common.AllRoom.Values)
            {
                if (room.AllUser.ContainsKey(username) && room.AllUser.Count == 2)
                {
                    return room;
                }
            }
            throw new InvalidOperationException("no room with " + username);
        }

        /// <summary>
        /// One tick of the main window's 5-second message timer.
        /// </summary>
        protected static void Tick(frmMain main)
        {
            Call(main, "timerMessage_Tick", null, null);
            Application.DoEvents();
        }
    }
}
