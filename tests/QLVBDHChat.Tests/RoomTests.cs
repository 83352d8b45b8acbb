/*
 * Tests chat rooms through frmMain and frmRoom. Other users are played by Peer objects, which send
 * and read raw messages of the form roomId:sender:text. Tests open rooms from the main form and
 * call room handlers by name. They then check the rendered page through Html and what each peer
 * received. Tick(main) follows a peer's send so that the main form takes in the incoming messages.
 * The tests cover typing notices, one-to-one and group rooms, rename and membership commands,
 * emoticon rendering and history read from daily log files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class RoomTests : AppTest
    {
        [Fact]
        public void OneToOneChat_SendReceiveTypingAndClosedRoomPopsUp()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            frmRoom room = OpenRoom(main, "binh");

            // Typing, then a whole tick of the typing timer with no change, tells binh once that an stopped.
            TextBox text = (TextBox)Get(room, "textBoxMessage");
            text.Text = "X";
            // Two edits in a row must still send /type only once.
            text.Text = "Xin";
            List<string> got = new List<string>();
            Call(room, "timerDetectTyping_Tick", null, null);
            Call(room, "timerDetectTyping_Tick", null, null);
            // Reads are added to got so that nothing seen across polls is lost. The loop stops
            // once /untype arrives.
            Pump(() => { got.AddRange(binh.Messages()); return got.Contains(room.ID_R + ":an:/untype"); });
            Call(room, "timerDetectTyping_Tick", null, null);
            // A third tick with no new typing must send nothing. The condition is always false, so
            // this only collects for 1500 ms.
            Pump(() => { got.AddRange(binh.Messages()); return false; }, 1500);
            Assert.Single(got, room.ID_R + ":an:/type");
            Assert.Single(got, room.ID_R + ":an:/untype");

            Send(room, "Chào <b>Bình</b>");

            Assert.True(room.Visible);
            // The local view shows the markup escaped, while binh gets the raw text.
            Assert.Contains("Chào &lt;b&gt;Bình&lt;/b&gt;", Html(room));
            Assert.True(Pump(() => binh.Got(room.ID_R + ":an:Chào <b>Bình</b>")));

            binh.Send(room.ID_R, "/type");
            Tick(main);
            Assert.Contains("Trần Thị Bình đang soạn tin", Html(room, "typing"));

            // Closing does not end the room. Later messages show the same form again, and /untype
            // clears the typing notice.
            room.Close();
            binh.Send(room.ID_R, "/untype");
            binh.Send(room.ID_R, "Xin chào An");
            Tick(main);

            Assert.True(room.Visible);
            Assert.Equal("", Html(room, "typing"));
            Assert.Contains("Xin chào An", Html(room));

            // A user whose room the service does not give (the session has ended) opens nothing.
            Common.MainService.Logout(Common.SID);
            TreeView tree = (TreeView)Get(main, "treeViewDeptUser");
            tree.SelectedNode = tree.Nodes.Find("USER_chi", true)[0];
            // Double-clicking chi after logout must not add a room, so the room with binh stays
            // the only entry.
            Call(main, "treeViewDeptUser_MouseDoubleClick", null, null);
            Assert.Single(Common.AllRoom);
        }

        [Fact]
        public void MessageToRoomNotOpenOpensItWithItsMembers()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");

            // Room 2 is not open on an's side. A message to it must build the room, with its name
            // and members.
            binh.Send("2", "Họp lúc 9 giờ");
            Tick(main);

            frmRoom room = Common.AllRoom["2"];
            Assert.True(room.Visible);
            Assert.Equal("Văn phòng", room.Text);
            Assert.Equal(new[] { "an", "binh" }, room.AllUser.Keys.OrderBy(k => k).ToArray());
            Assert.Contains("Họp lúc 9 giờ", Html(room));
        }

        [Fact]
        public void GroupChatReachesEveryMember()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            Peer dung = LogIn("dung");
            ((TabControl)Get(main, "tabControlMain")).SelectedIndex = 1;
            ListView groups = (ListView)Get(main, "listViewGroup");
            // Lets the switch to the group tab be processed before an item is selected.
            Application.DoEvents();
            groups.Items["1"].Selected = true;

            Call(main, "listViewGroup_DoubleClick", null, null);
            frmRoom room = Common.AllRoom["1"];
            Send(room, "Chào cả nhà");

            Assert.Equal("Toàn cơ quan", room.Text);
            // This group has four members, an included.
            Assert.Equal(4, room.AllUser.Count);
            Assert.True(Pump(() => binh.Got("1:an:Chào cả nhà")));
            Assert.True(Pump(() => dung.Got("1:an:Chào cả nhà")));

            dung.Send("1", "Đã nhận");
            Tick(main);
            Assert.Contains("Đã nhận", Html(room));
            // Replies show the sender's full name.
            Assert.Contains("Phạm Quốc Dũng", Html(room));
        }

        [Fact]
        public void RenameRemoveAndAddMembersAreAnnounced()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            Peer chi = LogIn("chi");
            frmRoom room = OpenRoom(main, "binh");

            ((TextBox)Get(room, "textBoxRoomName")).Text = "Dự án A";
            // Leaving the name box is what commits a rename.
            Call(room, "textBoxRoomName_Leave", null, null);

            Assert.Contains("Bạn đã đổi tên phòng chat thành: Dự án A", Html(room));
            Assert.True(Pump(() => binh.Got(room.ID_R + ":an:/changename Dự án A")));
            // The new name is also stored on the service, since binh reads it back from there.
            Assert.Equal("Dự án A", binh.Rows(binh.Service.GetRoom(binh.SID, room.ID_R)).Values.First()["NAME"]);
            // Typed in the message box, the command reaches the room once.
            Send(room, "/changename Dự án B");
            List<string> got = new List<string>();
            // Collects for up to 2000 ms and stops early on a second /changename, so the
            // single-item check can catch a duplicate.
            Pump(() => { got.AddRange(binh.Messages()); return got.Count(m => m.Contains("/changename")) > 1; }, 2000);
            Assert.Single(got, room.ID_R + ":an:/changename Dự án B");

            frmAddUser add = new frmAddUser { myfrmroom = room, ID_R = room.ID_R };
            add.Show(room);
            FlowLayoutPanel users = (FlowLayoutPanel)Get(add, "flowLayoutPanelUser");
            // The add dialog lists only users who are not members: an and binh are in the room,
            // chi and dung are not.
            Assert.Equal(new[] { "chi", "dung" }, users.Controls.Cast<Control>().Select(c => c.Name).OrderBy(n => n).ToArray());
            // The chi tile is passed as sender to select it before Add is pressed.
            Call(add, "ctlUser_Click", users.Controls["chi"], EventArgs.Empty);
            Call(add, "buttonAdd_Click", null, null);

            Assert.True(room.AllUser.ContainsKey("chi"));
            Assert.Contains("Lê Minh Chi đã được thêm vào phòng.", Html(room));
            Assert.True(Pump(() => chi.Got(room.ID_R + ":an:Lê Minh Chi đã được thêm vào phòng.")));

            // Removal goes through the room's user tree: select binh's node, then the leave menu
            // item.
            room.treeViewDeptUser.SelectedNode = room.treeViewDeptUser.Nodes["USER_binh"];
            Call(room, "rờiPhòngToolStripMenuItem_Click", null, null);

            Assert.False(room.AllUser.ContainsKey("binh"));
            Assert.Contains("Trần Thị Bình đã rời phòng.", Html(room));
            // The service's room rows drop binh, and chi is told through /removeuser.
            Assert.DoesNotContain(chi.Rows(chi.Service.GetRoom(chi.SID, room.ID_R)).Values, row => row["USER"] == "binh");
            Assert.True(Pump(() => chi.Got(room.ID_R + ":an:/removeuser binh")));
        }

        [Fact]
        public void EmoticonPickedFromPickerShowsAsPicture_LongestCodeFirst()
        {
            frmMain main = StartHosted();
            frmRoom room = OpenRoom(main, "binh");

            Call(room, "buttonEmoticon_Click", null, null);
            FlowLayoutPanel picker = (FlowLayoutPanel)Get(room, "flowLayoutPanelEmoticon");
            // The picker holds one picture for each entry of Emoticon.OldArrEmoticon.
            Assert.Equal(Emoticon.OldArrEmoticon.Length, picker.Controls.Count);
            // Clicking the first picture puts its code into the message box. That code is then
            // sent together with two typed codes.
            Call(room, "pb_MouseClick", picker.Controls[0], null);
            Send(room, ((TextBox)Get(room, "textBoxMessage")).Text + " :)) >:)");

            Assert.False(picker.Visible);
            string html = Html(room);
            Assert.Contains("emoticon/1.gif", html);
            Assert.Contains("emoticon/21.gif", html);
            Assert.Contains("emoticon/19.gif", html);
            // A code that contains a shorter one, such as >:), must get its own picture. If the
            // shorter code were matched first, that code would be split and its picture would be
            // missing.
            Assert.DoesNotContain(":)", html);
        }

        [Fact]
        public void HistoryLinksShowEarlierDaysFromLog()
        {
            frmMain main = StartHosted();
            frmRoom room = OpenRoom(main, "binh");
            Send(room, "Tin hôm nay");
            // Log file names carry the date as yyyy_MM_dd, and the history header shows the same
            // date with slashes.
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyy_MM_dd");
            foreach (int day in new[] { 1, 7, 30, 31 })
            {
                // Writes one log per past day, named Log/<room>_<date>.log. Each entry starts on a
                // new line and holds sender, text and time, each Base64-encoded and joined by ~.
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "Log/" + room.ID_R + "_" + DateTime.Now.AddDays(-day).ToString("yyyy_MM_dd") + ".log",
                    "\n" + Common.Base64Encode("binh") + "~" + Common.Base64Encode("Tin " + day + " ngày trước") + "~" + Common.Base64Encode("16:30"));
            }
            HtmlDocument doc = ((WebBrowser)Get(room, "webBrowserLogMessage")).Document;

            // The history links are part of the room's web page, so they are clicked through its
            // DOM.
            doc.GetElementById("last0day").InvokeMember("click");
            Assert.Contains("Tin hôm nay", Html(room));
            // last0day shows only today, so no log file is read.
            Assert.DoesNotContain("Tin 1 ngày trước", Html(room));

            doc.GetElementById("last1day").InvokeMember("click");
            string html = Html(room);
            // A header names the earliest day shown, and messages run from oldest to newest.
            Assert.True(html.IndexOf("Lịch sử từ ngày " + yesterday.Replace('_', '/')) < html.IndexOf("Tin 1 ngày trước"));
            Assert.True(html.IndexOf("Tin 1 ngày trước") < html.IndexOf("Tin hôm nay"));

            doc.GetElementById("last1month").InvokeMember("click");
            Assert.Contains("Tin 30 ngày trước", Html(room));
            // last1month reaches back 30 days: the 30-day file shows and the 31-day file does not.
            Assert.DoesNotContain("Tin 31 ngày trước", Html(room));

            doc.GetElementById("lastall").InvokeMember("click");
            html = Html(room);
            string[] order = { "Lịch sử từ ngày " + DateTime.Now.AddDays(-31).ToString("yyyy/MM/dd"), "Tin 31 ngày trước", "Tin 30 ngày trước", "Tin 7 ngày trước", "Tin 1 ngày trước", "Tin hôm nay" };
            // The header's date is that of the oldest file, 31 days back. Sorting by position in
            // the page must keep the listed order.
            Assert.Equal(order, order.OrderBy(text => html.IndexOf(text)).ToArray());
            // A missing text has index -1 and would sort first, so the order check alone could
            // miss it.
            Assert.DoesNotContain(order, text => html.IndexOf(text) < 0);
        }
    }
}
