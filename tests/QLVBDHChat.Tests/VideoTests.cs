/*
 * Tests the video conversation of a one-to-one room. It covers creating the conversation from the
 * room menu, pausing and resuming the user's own tile, stopping, and accepting an invitation
 * through frmVideoRequest. Frames are compared as Picture strings, so a pause shows as an image
 * that stays the same over time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class VideoTests : AppTest
    {
        /// <summary>
        /// Encodes an image as Base64 PNG text, so that two frames can be compared as strings.
        /// </summary>
        private static string Picture(Image image)
        {
            using (System.IO.MemoryStream png = new System.IO.MemoryStream())
            {
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }
        }

        [Fact]
        public void CreatePauseStop_AndAcceptAnInvitation()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            frmRoom room = OpenRoom(main, "binh");

            Call(room, "hìnhÀnhToolStripMenuItem_Click", null, null);

            Assert.Contains("Bạn đã tạo phòng hội thoại.", Html(room));
            // Starting the conversation sends /video with a trailing space to the other member.
            Assert.True(Pump(() => binh.Got(room.ID_R + ":an:/video ")));
            Assert.True(room.panelVideo.Visible);
            Assert.False(room.treeViewDeptUser.Visible);
            Control tiles = room.panelVideo.Controls["flowLayoutPanelUserPicture"];
            // There is one tile for each room member, an and binh.
            Assert.Equal(2, tiles.Controls.Count);
            PictureBox own = ((ctlUser)tiles.Controls["an"]).pictureBoxAvatar;
            Assert.True(Pump(() => own.Image != null));

            Call(room, "buttonPause_Click", null, null);
            // Lets 600 ms pass before taking the snapshot. The picture must then stay the same for
            // another 1200 ms.
            Pump(() => false, 600);
            string paused = Picture(own.Image);
            Pump(() => false, 1200);
            Assert.Equal(paused, Picture(own.Image));
            Call(room, "buttonPause_Click", null, null);
            // After resuming, a different frame must appear within 3000 ms.
            Assert.True(Pump(() => Picture(own.Image) != paused, 3000));

            Call(room, "buttonStop_Click", null, null);
            Application.DoEvents();
            Assert.False(room.panelVideo.Visible);
            Assert.True(room.treeViewDeptUser.Visible);
            // Stopping removes the tile panel instead of just hiding it.
            Assert.Null(room.panelVideo.Controls["flowLayoutPanelUserPicture"]);

            string caption = null;
            Dialogs.Add(form =>
            {
                if (!(form is frmVideoRequest))
                {
                    return false;
                }
                caption = ((frmVideoRequest)form).labelCaption.Text;
                Click(form, "Đồng ý");
                return true;
            });
            // The same command from binh now arrives as an invitation, which the queued handler
            // accepts.
            binh.Send(room.ID_R, "/video ");
            Tick(main);

            Assert.Equal("Trần Thị Bình muốn bạn tham gia hội thoại trực tuyến?", caption);
            Assert.Contains("Trần Thị Bình đã tạo phòng hội thoại.", Html(room));
            Assert.True(room.panelVideo.Visible);
        }
    }
}
