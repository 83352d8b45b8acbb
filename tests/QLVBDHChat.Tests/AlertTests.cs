using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QLVBDHChat.Alert;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class AlertTests : AppTest
    {
        /// <summary>
        /// Pumps the message loop until a visible form of type T is open, for up to Pump's default
        /// 8 seconds, and fails the test if none appears.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            T form = null;
            Assert.True(Pump(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null));
            return form;
        }

        /// <summary>
        /// The sign-in address the program is expected to open for user an, with the MD5 of the
        /// shared password; tests append the url parameter to it.
        /// </summary>
        private string Login()
        {
            return Web + "/login/index?username=an&password=" + Common.Md5(Password);
        }

        [Fact]
        public void NewDocumentsPopUp_DoubleClickOpensThePageAndTakesItOff()
        {
            StartHosted();
            frmHoSo popup = null;
            // The list fills asynchronously from the service, so the pump waits for the five
            // notices the seed gives.
            Assert.True(Pump(() => (popup = Open<frmHoSo>()) != null && ((ListView)Get(popup, "listViewThongBao")).Items.Count == 5));
            ListView list = (ListView)Get(popup, "listViewThongBao");
            // Column 4 holds each notice's type; sorted, the seed yields two of type 0 and one
            // each of types 1, 2 and 3.
            Assert.Equal(new[] { "0", "0", "1", "2", "3" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).OrderBy(t => t).ToArray());
            ListViewItem incoming = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "2");
            Assert.Equal("Về việc tổ chức họp giao ban tháng", incoming.Text);
            Assert.Equal("Gửi từ Lê Minh Chi", incoming.SubItems[1].Text);

            incoming.Selected = true;
            // With the type 2 notice selected, the double-click opens its detail page and takes it
            // off the list, which leaves four items. The view-all button then opens the home page,
            // so the log holds those two lines in that order.
            Call(popup, "listViewThongBao_MouseDoubleClick", list, null);
            Call(popup, "btnXemAll_Click", null, null);

            Assert.Equal(4, list.Items.Count);
            Assert.Equal(new[] { Login() + "&url=/vbden/index/detail/id/1201", Login() + "&url=/index" }, File.ReadAllLines(Opened));
        }

        [Fact]
        public void DueReminderPopsUp_DismissAndSnooze()
        {
            StartHosted();
            // The reminders arrive from the service asynchronously; both must be loaded before the
            // second start can find any due.
            Assert.True(Pump(() => Untity.NhacNhos != null && Untity.NhacNhos.Count == 2));
            // The next start shows the saved reminders that are due.
            new Start("an", Common.Md5(Password));
            frmNhacNho popup = Open<frmNhacNho>();
            ListView list = (ListView)Get(popup, "listViewContainer");
            Assert.Equal("Họp giao ban đầu tuần", list.Items.Cast<ListViewItem>().Single().Text);

            list.Items[0].Selected = true;
            // Selecting and clicking makes the item the one the buttons act on.
            Call(popup, "listViewContainer_Click", list, EventArgs.Empty);
            ComboBox time = (ComboBox)Get(popup, "cbTime");
            time.SelectedItem = time.Items.Cast<object>().First(i => i.ToString() == "1 giờ");
            // Choosing "1 giờ" and committing it sets the snooze length that the next click uses.
            Call(popup, "cbTime_SelectionChangeCommitted", time, EventArgs.Empty);
            Call(popup, "btnSnooze_Click", null, null);

            Assert.Empty(list.Items);
            Assert.False(popup.Visible);
            NhacNhoDto snoozed = Untity.Soonze.Single();
            // The bounds are taken after the snooze, so a 60-minute snooze set up to a minute
            // earlier still falls in range.
            Assert.InRange(snoozed.Ngay, DateTime.Now.AddMinutes(59), DateTime.Now.AddMinutes(60));
            // Not yet due, so the check returns nothing; moving its time to now makes the same
            // object come back as due.
            Assert.Empty(Untity.CheckTimeHenNhacNho(Untity.Soonze));
            snoozed.Ngay = DateTime.Now;
            Assert.Same(snoozed, Untity.CheckTimeHenNhacNho(Untity.Soonze).Single());

            // The reminder comes back and is dismissed.
            Untity.currentNhacNho.Add(snoozed);
            // After the snoozed reminder is put back in currentNhacNho, Excute and Show bring it
            // into the visible pop-up. There it is selected and dismissed, and the dismiss must
            // empty both lists and hide the pop-up.
            popup.Excute();
            popup.Show();
            list.Items[0].Selected = true;
            Call(popup, "listViewContainer_Click", list, EventArgs.Empty);
            Call(popup, "btnDissmiss_Click", null, null);
            Assert.Empty(Untity.currentNhacNho);
            Assert.Empty(Untity.Soonze);
            Assert.False(popup.Visible);

            // A saved file that holds no list (an interrupted save) leaves no current list; the due
            // reminder from the service still pops up at the next check.
            File.WriteAllText(Path.Combine(Untity.PathApp, Untity.Product, Untity.Profiles, "an", Untity.NhacNho), "");
            // Built over the emptied file, AutoMessage must leave currentNhacNho null. The
            // reminder check, called directly instead of waiting for its timer, must still show
            // the pop-up.
            AutoMessage auto = new AutoMessage(0);
            Assert.Null(Untity.currentNhacNho);
            Call(auto, "AutoCheckNhacNho", null, EventArgs.Empty);
            Assert.True(popup.Visible);
            Assert.Equal("Họp giao ban đầu tuần", list.Items.Cast<ListViewItem>().Single().Text);
        }

        private static void OpenFromPopup(frmHoSo popup, string type)
        {
            ListView list = (ListView)Get(popup, "listViewThongBao");
            // Clearing the selection first makes the double-click act on exactly one item: the
            // first of the given type.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == type).Selected = true;
            Call(popup, "listViewThongBao_MouseDoubleClick", list, null);
        }

        [Fact]
        public void InformationShowsCountsAndTabsOfSavedItems_LessThoseOpenedFromThePopup()
        {
            frmMain main = StartHosted();
            frmHoSo popup = Open<frmHoSo>();
            Assert.True(Pump(() => ((ListView)Get(popup, "listViewThongBao")).Items.Count == 5));
            // Both work files are opened before "Thông tin" was ever shown.
            OpenFromPopup(popup, "0");
            OpenFromPopup(popup, "0");
            // Items opened before the window was ever shown never enter its lists.
            Assert.Empty(frmMessage.HSCVs);

            Call(main, "toolStripMenuItemThongTin_Click", null, null);
            frmMessage message = Open<frmMessage>();
            // The counts are what the seed gives less the two type 0 items already opened.
            Assert.Equal("Hồ sơ công việc (0)", ((LinkLabel)Get(message, "lnkHSCV")).Text);
            Assert.Equal("Văn bản đi (1)", ((LinkLabel)Get(message, "lnkVBDi")).Text);
            Assert.Equal("Văn bản đến (1)", ((LinkLabel)Get(message, "lnkVBDen")).Text);

            // One more, after it was shown, takes just that one off.
            OpenFromPopup(popup, "1");
            // Opening the type 1 notice while the window is up removes it from VBDis only, leaving
            // one item each in VBDens and NTDs.
            Assert.Empty(frmMessage.VBDis);
            Assert.Single(frmMessage.VBDens);
            Assert.Single(frmMessage.NTDs);

            Call(message, "lnkVBDen_LinkClicked", null, null);
            frmInformation information = Open<frmInformation>();
            // The link selects the incoming-documents tab; in its grid, column 1 holds the
            // document id and column 2 the reference the seed gives.
            Assert.Equal("tabPageVBDen", ((TabControl)Get(information, "tabControllnformation")).SelectedTab.Name);
            Assert.Empty(((DataGridView)Get(information, "dgvHSVC")).Rows);
            DataGridView grid = (DataGridView)Get(information, "dgvVBDen");
            Assert.Equal("1201", grid.Rows[0].Cells[1].Value.ToString());
            Assert.Equal("125/UBND-VP", grid.Rows[0].Cells[2].Value.ToString());

            // The handler reads the current cell, so that cell is set before the double-click; the
            // address opened is the same detail page as from the pop-up.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Call(information, "dtgvVanBanDenDoubleClick", grid, EventArgs.Empty);
            Assert.Equal(Login() + "&url=/vbden/index/detail/id/1201", File.ReadAllLines(Opened).Last());
        }
    }
}
