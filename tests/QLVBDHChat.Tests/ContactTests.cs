/*
 * Checks that status, presence and avatar changes made in the hosted client reach the service, as
 * read by another logged-in user. It also checks that other users' presence sent to the service is
 * picked up by the client's contact refresh.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class ContactTests : AppTest
    {
        /// <summary>
        /// Returns the VISIBLE field of the user's row in the online list the peer receives, or
        /// null when the user is not listed.
        /// </summary>
        private static string Online(Peer peer, string username)
        {
            var row = peer.Rows(peer.Service.ReceiveUserOnline(peer.SID)).Values.FirstOrDefault(r => r["USERNAME"] == username);
            return row == null ? null : row["VISIBLE"];
        }

        [Fact]
        public void PresenceReachesOthersAndOthersBusyOrAwayIsDrawn()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            Peer chi = LogIn("chi");

            // Each menu handler sends its state straight away, so the peer's next read shows it:
            // "2", then not listed, then "-0".
            Call(main, "bậnToolStripMenuItem_Click", null, null);
            Assert.Equal("2", Online(binh, "an"));
            Call(main, "ẩnToolStripMenuItem_Click", null, null);
            Assert.Null(Online(binh, "an"));
            Call(main, "lênMạngToolStripMenuItem_Click", null, null);
            Assert.Equal("-0", Online(binh, "an"));

            binh.Service.SendInformation(binh.SID, "2~~~~~");
            chi.Service.SendInformation(chi.SID, "3~~~~~");
            // One tick of the contact timer asks the service for the online list; the answer comes
            // back on the message loop, hence the pump.
            Call(main, "timerDeptUser_Tick", null, null);
            Assert.True(Pump(() => Common.AllUser["binh"].IS_ONLINE && Common.AllUser["binh"].VISIBLE == "2" && Common.AllUser["chi"].VISIBLE == "3"));
            // dung never logs in, so dung stays offline.
            Assert.False(Common.AllUser["dung"].IS_ONLINE);
            ((TreeView)Get(main, "treeViewDeptUser")).Refresh();
        }

        [Fact]
        public void StatusTextReachesOthers_ThePlaceholderDoesNot()
        {
            frmMain main = StartHosted("binh");
            Peer an = LogIn("an");
            TextBox status = (TextBox)Get(main, "textBoxStatus");

            // An empty status shows the placeholder; leaving the box unchanged sends nothing.
            Assert.Equal("Thông điệp...", status.Text);
            // Leaving the box while it still shows the placeholder must not send the placeholder
            // as the status.
            Call(main, "textBoxStatus_Leave", null, null);
            Assert.Equal("", an.Rows(an.Service.ReceiveUserInformation(an.SID, "binh")).Values.Single()["STATUS"]);
            Assert.Equal("", Common.AllUser["binh"].STATUS);

            status.Text = "Đi công tác đến thứ Sáu";
            Call(main, "textBoxStatus_Leave", null, null);

            var row = an.Rows(an.Service.ReceiveUserInformation(an.SID, "binh")).Values.Single();
            Assert.Equal("Đi công tác đến thứ Sáu", row["STATUS"]);
            Assert.Equal("Đi công tác đến thứ Sáu", Common.AllUser["binh"].STATUS);
        }

        [Fact]
        public void SmallAvatarReachesOthers_LargeOneIsRefused()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            string folder = NewFolder();
            string small = Path.Combine(folder, "nho.png");
            using (Bitmap bitmap = new Bitmap(32, 32))
            {
                bitmap.Save(small, ImageFormat.Png);
            }
            string large = Path.Combine(folder, "lon.png");
            // A 61440-byte file of zeros must be refused with the too-large message, and the
            // service keeps an empty AVATAR.
            File.WriteAllBytes(large, new byte[61440]);

            ChooseFile(large);
            Call(main, "pictureBoxAvata_Click", null, null);
            Assert.Equal(new[] { "Hình ảnh quá lớn." }, Messages.ToArray());
            Assert.Equal("", binh.Rows(binh.Service.ReceiveUserInformation(binh.SID, "an")).Values.Single()["AVATAR"]);

            // Removes the first file-dialog handler, which would otherwise answer the next dialog
            // with the large file.
            Dialogs.Clear();
            ChooseFile(small);
            Call(main, "pictureBoxAvata_Click", null, null);
            var row = binh.Rows(binh.Service.ReceiveUserInformation(binh.SID, "an")).Values.Single();
            // The service holds the PNG's exact bytes, in base64.
            Assert.Equal(File.ReadAllBytes(small), System.Convert.FromBase64String(row["AVATAR"]));

            // The other side sees the new avatar at its next refresh of the online list.
            Common.AllUser["an"].UPDATE_AVATAR_DATE = "";
            // The stored date is emptied before the refresh; the pump then waits until the avatar
            // the client loads is 32 pixels wide, the saved image's width.
            Common.ReceiveUserOnlineAsync();
            Assert.True(Pump(() => Common.AllUser["an"].AVATAR.Width == 32));
        }
    }
}
