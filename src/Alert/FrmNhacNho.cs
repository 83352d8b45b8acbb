/*
 * Popup that lists the pending reminders held in the shared Untity.currentNhacNho and lets the
 * user dismiss one, dismiss all, or snooze one for a chosen delay. Excute rebuilds the list.
 * Dismissing removes a reminder from both the current and snoozed lists and rewrites the reminder
 * file. Snoozing moves it from the current list into Untity.Soonze with a new due time. Emptying
 * the list or clicking the close image saves data and hides the form instead of closing it, so the
 * same instance can be shown again. Errors go to a per-user log file instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace QLVBDHChat.Alert
{
    public partial class frmNhacNho : Form
    {
        /// <summary>
        /// Path parts are read from Untity once, when the form is created; later changes to Untity
        /// do not reach these fields.
        /// </summary>
        private string user = Untity.User;
        private string fileNhacNho = Untity.NhacNho;
        private string fileLog = Untity.Log;
        private string profiles = Untity.Profiles;
        private string app = Untity.PathApp;
        private string product = Untity.Product;

        private string pathFileNhacNho = string.Empty;
        private string pathFileLog = string.Empty;
        private ListViewItem itemSelected;
        private ProcessAlert process;
        /// <summary>
        /// Snooze delay in minutes. The value 5 matches the first combo entry selected in the
        /// constructor, and the combo handler changes it.
        /// </summary>
        private int timeNhacLai = 5;

        public frmNhacNho()
        {
            InitializeComponent();
            cbTime.SelectedIndex = 0;
            pathFileNhacNho = app + "\\" + product + "\\" + profiles + "\\" + user + "\\" + fileNhacNho;
            pathFileLog = app + "\\" + product + "\\" + profiles + "\\" + user + "\\" + fileLog;
            process = new ProcessAlert();
            Excute();
        }

     
        /// <summary>
        /// Hàm hiển thị có bao nhiêu nhắc nhở
        /// </summary>
        /// <param name="nhacNhos"></param>
        private void WriteToView(List<NhacNhoDto> nhacNhos)
        {
            try
            {
                listViewContainer.Update();
                // Clearing first means each call shows only the given list. A null list makes the
                // loop throw, which is logged and leaves the view empty.
                listViewContainer.Items.Clear();
                //Hiển thi dữ liệu lên view
                foreach (NhacNhoDto item in nhacNhos)
                {
                    // Only NoiDung and GhiChu have columns. The other sub-items are hidden data
                    // read back by index: 2 NhacNho and 3 DiaDiem for the detail labels, and 5
                    // IDLCT as the ID for dismiss and snooze.
                    ListViewItem lvItem = new ListViewItem(item.NoiDung, 0);
                    lvItem.SubItems.Add(item.GhiChu.ToString());
                    lvItem.SubItems.Add(item.NhacNho.ToString());
                    lvItem.SubItems.Add(item.DiaDiem.ToString());
                    lvItem.SubItems.Add(item.Ngay.ToString());
                    lvItem.SubItems.Add(item.IDLCT.ToString());
                    lvItem.SubItems.Add(item.STT.ToString());
                    lvItem.SubItems.Add(item.Before.ToString());

                    listViewContainer.Items.Add(lvItem);
                }
            }
            catch (Exception ex)
            {
                listViewContainer.EndUpdate();
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.XMLToView" + "\t" + ex.Message);
            }
            finally
            {
                listViewContainer.EndUpdate();
                // The header count is refreshed even after an error, so it reflects the items that
                // did get added.
                lbLoiChao.Text = "Có " + listViewContainer.Items.Count + " Nhắc nhở";
            }
        }

        /// <summary>
        /// Hàm chính excute từ ngoài vào
        /// </summary>
        public void Excute()
        {
            // Reads the shared list on each call, so changes made elsewhere appear only when this
            // runs again.
            WriteToView(Untity.currentNhacNho);
            lbLoiChao.Text = "Có " + listViewContainer.Items.Count + " Nhắc nhở";
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            Common.ReleaseCapture();
            // Releasing mouse capture and sending WM_NCLBUTTONDOWN with 2 lets the borderless title
            // panel drag the window.
            Common.SendMessage(Handle, Common.WM_NCLBUTTONDOWN, 2, 0);
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            ProcessAlert alert = new ProcessAlert();
            // Persists Untity.DtNhacNho to the reminder file before hiding. Dismiss-all, and
            // dismiss when the list empties, also come through here.
            alert.SaveXmlTo(Untity.DtNhacNho, pathFileNhacNho);

            lblChuDe.Text = "";
            lblTime.Text = "";
            lblViTri2.Text = "";
            // Hide keeps the instance alive and does not raise FormClosing, so the stored window
            // position is not updated on this path.
            this.Hide();
        }

        private void listViewContainer_Click(object sender, EventArgs e)
        {
            try
            {
            ListView lst = sender as ListView;
            if (lst.SelectedItems.Count > 0)
            {
                ListViewItem item = lst.SelectedItems[0];

                // Sub-item indexes follow the order set in WriteToView: 0 content, 2 reminder
                // text, 3 location.
                lblChuDe.Text = item.SubItems[0].Text;
                lblTime.Text = item.SubItems[2].Text;
                lblViTri2.Text = item.SubItems[3].Text;
                itemSelected = item;

                // seteble btn Dissmiss và Snooze 
                if (itemSelected != null)
                {
                    btnDissmiss.Enabled = true;
                    btnSnooze.Enabled = true;
                }
            }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.listViewContainer_Click" + "\t" + ex.Message);
            }
        }

        /// <summary>
        /// Hàm xử lý khi user ấp dissmiss all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDissmissAll_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty list. Otherwise every row's IDLCT from sub-item 5 is
            // dismissed, then the form saves and hides.
            if (listViewContainer.Items.Count > 0)
            {
                string ID;
                foreach (ListViewItem item in listViewContainer.Items)
                {
                    ID = item.SubItems[5].Text;
                    UpdateDissmissData(ID);
                }
                listViewContainer.Items.Clear();
                pbClose_Click(null, null);
            }
        }

        private void btnDissmiss_Click(object sender, EventArgs e)
        {
            string ID;
            // Needs a row to have been clicked; the button starts disabled and only a list click
            // enables it.
            ID = itemSelected.SubItems[5].Text;
            btnDissmiss.Enabled = false;
            listViewContainer.Items.Remove(itemSelected);
            UpdateDissmissData(ID);
            // When the last row goes, the form saves and hides; otherwise only the header count
            // changes.
            if (listViewContainer.Items.Count == 0)
            {
                pbClose_Click(null, null);
            }
            else
            { lbLoiChao.Text = "Có " + listViewContainer.Items.Count + " Nhắc nhở"; }
            
        }

        private void btnSnooze_Click(object sender, EventArgs e)
        {
            // The snooze button starts enabled, so with no row clicked only the count-or-hide
            // check below runs.
            if (itemSelected != null)
            {
                btnSnooze.Enabled = false;
                string ID = itemSelected.SubItems[5].Text;
                listViewContainer.Items.Remove(itemSelected);
                UpdateDataSoonze(ID);
            }

            if (listViewContainer.Items.Count == 0)
            {
                pbClose_Click(null, null);
            }
            else
            { lbLoiChao.Text = "Có " + listViewContainer.Items.Count + " Nhắc nhở"; }
        }

        /// <summary>
        /// Cập nhật lại nhắc nhở hiện tại
        /// </summary>
        /// <param name="ID"></param>
        private void UpdateDissmissData(string ID)
        {
            try
            {
                // An empty current list skips the whole update, including the file rewrite.
                if (Untity.currentNhacNho.Count > 0)
                {
                    int id = Convert.ToInt32(ID);
                    Untity.currentNhacNho.RemoveAll(item => item.IDLCT == id);
                    // The ID also leaves Untity.Soonze, so a snoozed copy cannot bring the
                    // dismissed reminder back. The file written below then holds only what remains
                    // in currentNhacNho.
                    if (Untity.Soonze != null)
                    {
                        Untity.Soonze.RemoveAll(item => item.IDLCT == id);
                    }
                    //Lưu lại file current hiện tại
                    GerneralXML.ToXML<NhacNhoDto>(Untity.currentNhacNho, pathFileNhacNho, FileMode.Truncate);
                }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.UpdateDissmissData" + "\t" + ex.Message);
            }
        }

        /// <summary>
        /// Cập nhật lại list nhắc nhở được sooze mới
        /// </summary>
        private bool UpdateDataSoonze(string IDNhacNho)
        {
            bool isUpdate = false;
            try
            {
                // A non-numeric ID throws here and is only logged, which leaves both lists
                // unchanged.
                int ID = Convert.ToInt32(IDNhacNho);

                if (Untity.Soonze == null)
                {
                    Untity.Soonze = new List<NhacNhoDto>();
                }
                // If the ID is not in the current list, any older snoozed entry for it is still
                // removed below and nothing is added back.
                NhacNhoDto item = Untity.currentNhacNho.Find(item1 => item1.IDLCT == ID);
                //xóa bỏ dữ liệu đang dissmiss trước đó
                Untity.Soonze.RemoveAll(item1 => item1.IDLCT == ID);
                //add lại
                if (item != null)
                {
                    // The new due time is now plus the chosen delay: with "2 giờ" selected,
                    // timeNhacLai is 120, so the reminder is due two hours from now.
                    item.Ngay = DateTime.Now.AddMinutes(timeNhacLai);
                    Untity.Soonze.Add(item);
                    //Xóa bỏ item trong current hiện tại
                    Untity.currentNhacNho.Remove(item);
                }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.UpdateDataSoonze" + "\t" + ex.Message);
            }
            return isUpdate;
        }

        private List<NhacNhoDto> CheckTime(List<NhacNhoDto> nhacNhos)
        {
            List<NhacNhoDto> lctTemp = new List<NhacNhoDto>();
            try
            {
                // A null list throws on Count; the error is logged and an empty list is returned.
                if (nhacNhos.Count > 0)
                {
                    int before;
                    foreach (NhacNhoDto item in nhacNhos)
                    {
                        before = item.Before;
                        // An item is due once its time minus Before minutes has passed: Ngay 10:00
                        // with Before 15 is due from 09:45.
                        if (item.Ngay.AddMinutes(-before) <= DateTime.Now)
                        {
                            lctTemp.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.CheckTime" + "\t" + ex.Message);
            }
            return lctTemp;
        }

        private void cbTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows typed characters so the text always comes from the list and keeps the
            // "number unit" form parsed below.
            e.Handled = true;
        }

        private void cbTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            string[] arrayTime = cb.SelectedItem.ToString().Split(' ');
            try
            {
                // InvariantCulture reads "0.5" as one half whatever the system locale is.
                double time = Convert.ToDouble(arrayTime[0], CultureInfo.InvariantCulture);
                string optionTime = arrayTime[1];
                // Converts to minutes: "0.5 ngày" gives 0.5 × 24 × 60 = 720 and "2 tuần" gives
                // 20160. An unknown unit leaves timeNhacLai unchanged.
                switch (optionTime)
                {
                    case "phút":
                        timeNhacLai = (int)time;
                        break;
                    case "giờ":
                        timeNhacLai = (int)(time * 60);
                        break;
                    case "ngày":
                        timeNhacLai = (int)(time * 24 * 60);
                        break;
                    case "tuần":
                        timeNhacLai = (int)(time * 7 * 24 * 60);
                        break;
                }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmNhacNho.cbTime_SelectionChangeCommitted" + "\t" + ex.Message);
            }
        }

        private void frmNhacNho_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the window position in Untity when the form actually closes.
            Untity.Left = this.Left;
            Untity.Top = this.Top;
        }
    }
}
