/*
 * Tests the login path of the main chat form from start to finish. Each test either queues answers
 * for the login dialog through AnswerLogin or starts a hosted form that is already logged in. It
 * then checks the session id, the saved settings and what the main form shows. Messages collects
 * the message boxes that were raised, and AnswerLogin uses it to pace its retries.
 */
using System.Linq;
using System.Windows.Forms;
using QLVBDHChat.Properties;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class LoginTests : AppTest
    {
        /// <summary>
        /// Answers the login dialog with each pair in turn, pressing its button once per pair.
        /// </summary>
        private void AnswerLogin(params string[] pairs)
        {
            // Index of the next username in pairs. It moves on by two for each attempt, so pairs
            // alternate username and password.
            int next = 0;
            Dialogs.Add(form =>
            {
                // Declines other forms and any login after pairs runs out. The Messages check
                // paces the retries: with three attempts, the second is typed only once one
                // message exists and the third only after two.
                if (!(form is frmLogin) || next >= pairs.Length || Messages.Count < next / 2)
                {
                    return false;
                }
                ((TextBox)Get(form, "textBoxUsername")).Text = pairs[next];
                ((TextBox)Get(form, "textBoxPassword")).Text = pairs[next + 1];
                next += 2;
                Click(form, "Đăng nhập");
                return true;
            });
        }

        [Fact]
        public void LoginShowsTreeOwnNameAndGroups_RefusesEmptyAndWrong()
        {
            // Empty password, then a wrong one, then the right one. The first two attempts must
            // each give one refusal, in this order.
            AnswerLogin("an", "", "an", "sai", "an", Password);
            frmMain main = new frmMain();
            main.Show();

            Assert.Equal(new[] { "Vui lòng nhập tên đăng nhập và mật khẩu.", "Tên đăng nhập hoặc mật khẩu không đúng." }, Messages.ToArray());
            Assert.NotEqual("", Common.SID);
            Assert.Equal("an", Settings.Default.Username);
            // The saved password is the MD5 hash of what was typed.
            Assert.Equal(Common.Md5(Password), Settings.Default.Password);
            TreeView tree = (TreeView)Get(main, "treeViewDeptUser");
            Assert.Equal("Văn phòng", tree.Nodes["DEP_1"].Text);
            Assert.True(tree.Nodes["DEP_1"].Nodes.ContainsKey("USER_binh"));
            Assert.True(tree.Nodes["DEP_2"].Nodes.ContainsKey("USER_chi"));
            Assert.True(Pump(() => ((Label)Get(main, "labelFullName")).Text == "Nguyễn Văn An"));
            Assert.Equal("Sẵn sàng làm việc", ((TextBox)Get(main, "textBoxStatus")).Text);
            ListView groups = (ListView)Get(main, "listViewGroup");
            Assert.Equal("Toàn cơ quan", groups.Items["1"].Text);
            // dung never logs in here, so only an's flag turns on.
            Assert.True(Pump(() => Common.AllUser["an"].IS_ONLINE && !Common.AllUser["dung"].IS_ONLINE));
        }

        [Fact]
        public void LoginDialogClosedLeavesNoSession()
        {
            Dialogs.Add(form => { if (form is frmLogin) { form.Close(); return true; } return false; });
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();

            Assert.Equal("", Common.SID);
            // With no session, the message timer stays off.
            Assert.False(main.timerMessage.Enabled);
        }

        [Fact]
        public void HostedStartLogsInWithoutDialog()
        {
            frmMain main = StartHosted("binh");

            Assert.Equal("Trần Thị Bình", ((Label)Get(main, "labelFullName")).Text);
            Assert.Equal(Common.Md5(Password), Settings.Default.Password);
            Assert.True(main.timerMessage.Enabled);
            // A hosted start logs in as the given user and leaves no login dialog open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is frmLogin);
        }

        [Fact]
        public void LogOutLogInAgainAndExit()
        {
            frmMain main = StartHosted();
            Peer chi = LogIn("chi");
            // Leaving hosted mode makes logging out show the login dialog, which the queued answer
            // fills in with binh.
            main.IsDll = false;
            AnswerLogin("binh", Password);

            Call(main, "đăngXuấtToolStripMenuItem_Click", null, null);

            Assert.True(Pump(() => ((Label)Get(main, "labelFullName")).Text == "Trần Thị Bình"));
            Assert.DoesNotContain(chi.Rows(chi.Service.ReceiveUserOnline(chi.SID)).Values, row => row["USERNAME"] == "an");

            Call(main, "thoátToolStripMenuItem_Click", null, null);

            Assert.True(main.IsDisposed);
            Assert.Equal("", Common.SID);
            // Exiting disposes the form, clears the session id and takes binh off chi's online
            // list.
            Assert.DoesNotContain(chi.Rows(chi.Service.ReceiveUserOnline(chi.SID)).Values, row => row["USERNAME"] == "binh");
        }
    }
}
