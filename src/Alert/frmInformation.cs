using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QLVBDHChat.Alert
{
    public partial class frmInformation : Form
    {
        private string userAcc = Untity.User;
        private string dirProfile = Untity.Profiles;
        private string fileVBDen = Untity.VanBanDen;
        private string fileVBDi = Untity.VanBanDi;
        private string fileHSCV = Untity.HSCV;
        private string fileTraoDoi = Untity.NhanTraoDoi;
        private string fileLog = Untity.Log;


        private string pathApp = Untity.PathApp;
        private string product = Untity.Product;
        private string urlLogin;
        private string dirOff;
        /// <summary>
        /// Chỉ số hàng được chọn vào lần cuối
        /// </summary>
        public static int curentRowIndexHSCV = 0;
        public static int curentRowIndexHSCVGiao = 0;
        public static int curentRowIndexVBD = 0;
        public static int curentRowIndexVBDi = 0;
        public static int curentRowIndexLCT = 0;
        public static int curentRowIndexTraoDoi = 0;
        ProcessAlert process;
        /// <summary>
        /// Hàm khởi tạo class frmInformation
        /// </summary>
        public frmInformation()
        {
            InitializeComponent();
            setToolTip();
            // Folder of the current user's profile, PathApp\Product\Profiles\User. The log file is
            // written here.
            dirOff = pathApp + "\\" + product + "\\" + dirProfile + "\\" + userAcc;
            // Fills the login link template by replacing RPADD, RPLUSN and RPLPASS. User name and
            // password are URI-escaped, so characters such as "&" or spaces cannot split the query
            // string.
            urlLogin = QLVBDHChat.Properties.Settings.Default.linkLoginWeb.Replace("RPADD", QLVBDHChat.Properties.Settings.Default.lindWeb).Replace("RPLUSN", Uri.EscapeDataString(userAcc)).Replace("RPLPASS", Uri.EscapeDataString(Untity.pass));
            // Only the designer-defined columns are shown, so the column indexes used by the
            // double-click handlers stay fixed.
            dgvHSVC.AutoGenerateColumns = false;
            dgvVBDen.AutoGenerateColumns = false;
            dgvVBDi.AutoGenerateColumns = false;
            // Used only to write the error log.
            process = new ProcessAlert();
        }
        /// <summary>
        /// Thiết lập tooltipstrip
        /// </summary>
        private void setToolTip()
        {
            toolTipbtnClose.SetToolTip(pbClose, "Click để đóng hộp thoại");
            toolTipbtnClose.SetToolTip(tabPageHSCV, "Click vào để xem chi tiết hồ sơ công việc");
            toolTipbtnClose.SetToolTip(tabPageVBDen, "Click vào để xem chi tiết văn bản đến");
            toolTipbtnClose.SetToolTip(tabPageVBDi, "Click vào để xem chi tiết văn bản đi");
        }
        /// <summary>
        /// Load file XML từ biến HSCVs trong class frmMessage
        /// </summary>
        /// <param name="dtgv"></param>
        private void LoadXMLHSCV(DataGridView dtgv)
        {
            List<HSCVDto> lstHSCV = frmMessage.HSCVs;
            // A null list leaves the grid's previous DataSource in place.
            if (lstHSCV != null)
            {
                BindingList<HSCVDto> bList = new BindingList<HSCVDto>(lstHSCV);
                BindingSource source = new BindingSource(bList, null);
                dtgv.DataSource = source;
            }
        }
        /// <summary>
        /// Load file XML từ biến VBDis trong class frmMessage
        /// </summary>
        /// <param name="dtgv"></param>
        private void LoadXMLVBDi(DataGridView dtgv)
        {
            List<VBDiDto> lstVBDis = frmMessage.VBDis;
            if (lstVBDis != null)
            {
                BindingList<VBDiDto> bList = new BindingList<VBDiDto>(lstVBDis);
                BindingSource source = new BindingSource(bList, null);
                dtgv.DataSource = source;
            }
        }
        /// <summary>
        /// Load file XML từ biến VBDens trong class frmMessage
        /// </summary>
        /// <param name="dtgv"></param>
        private void LoadXMLVBDen(DataGridView dtgv)
        {
            List<VBDenDto> lstVBDens = frmMessage.VBDens;
            if (lstVBDens != null)
            {
                BindingList<VBDenDto> bList = new BindingList<VBDenDto>(lstVBDens);
                BindingSource source = new BindingSource(bList, null);
                dtgv.DataSource = source;
            }
        }
        /// <summary>
        /// Load file XML từ biến NTDs trong class frmMessage
        /// </summary>
        /// <param name="dtgv"></param>
        private void LoadXMLTraoDoi(DataGridView dtgv)
        {
            List<NhanTraoDoiDto> lstNTDs = frmMessage.NTDs;
            if (lstNTDs != null)
            {
                BindingList<NhanTraoDoiDto> bList = new BindingList<NhanTraoDoiDto>(lstNTDs);
                BindingSource source = new BindingSource(bList, null);
                dtgv.DataSource = source;
            }
        }
        /// <summary>
        /// Sự kiện click button Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Khi click hai lần vào dòng hiện thị văn bản đến (tế bào cột IDVBDen - index 1) thì mở trang web văn bản đến
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvVanBanDenDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Cells[1] is the hidden IDVBDen column, second in the designer's column order, so
                // reordering columns changes which value is read. An empty grid has no CurrentRow;
                // the resulting exception is caught and logged below.
                string id = dgvVBDen.CurrentRow.Cells[1].Value.ToString();
                // The record ID replaces RPLID in the page link, and that link is appended to the
                // login link, so the browser logs in and then opens the document.
                string url = urlLogin + QLVBDHChat.Properties.Settings.Default.linkWebVBDen.Replace("RPLID", id);
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                // Log line format is "dd-MM-yyyy HH:mm:ss", a tab, the method name, a tab, then
                // the exception message.
                process.WriteLog(dirOff + "\\" + fileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmInformation.dtgvVanBanDenDoubleClick" + "\t" + ex.Message);
            }
        }

        /// <summary>
        /// Khi click hai lần vào dòng hiện thị văn bản đi (tế bào cột IDVBDi - index 1) thì mở trang web văn bản đi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvVanBanDiDoubleClick(object sender, EventArgs e)
        {
            try
            {
                string id = dgvVBDi.CurrentRow.Cells[1].Value.ToString();
                string url = urlLogin + QLVBDHChat.Properties.Settings.Default.linkWebVBDi.Replace("RPLID", id);
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                process.WriteLog(dirOff + "\\" + fileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmInformation.dtgvVanBanDiDoubleClick" + "\t" + ex.Message);
            }
        }

        /// <summary>
        /// Khi click hai lần vào dòng hiện thị hồ sơ công việc (tế bào cột IDHSCV) thì mở trang web hồ sơ công việc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvHSCVDoubleClick(object sender, EventArgs e)
        {
            try
            {
                string id = dgvHSVC.CurrentRow.Cells[1].Value.ToString();
                string url = urlLogin + QLVBDHChat.Properties.Settings.Default.linkHSCVmoi.Replace("RPLID", id);
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                process.WriteLog(dirOff + "\\" + fileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmInformation.dtgvHSCVDoubleClick" + "\t" + ex.Message);
            }
        }
        private void dtgvTraoDoiDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Cells[1] is the hidden column bound to IDNhan.
                string id = dgvTraoDoi.CurrentRow.Cells[1].Value.ToString();
                string url = urlLogin + QLVBDHChat.Properties.Settings.Default.linkTraoDoi.Replace("RPLID", id);
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                process.WriteLog(dirOff + "\\" + fileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmInformation.dtgvTraoDoiDoubleClick" + "\t" + ex.Message);
            }
        }
        /// <summary>
        /// Khi dòng thông tin về văn bản đến được vẽ lên, hiện thị số dòng văn bản đến trên tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvVanBanDenRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string text = "Văn bản đến";
            DataGridView dtgv = (DataGridView)sender;
            int rowCount = dtgv.RowCount;
            // RowPostPaint runs for every painted row, so the count is rewritten on each repaint.
            // With 3 rows the tab reads "Văn bản đến(3)", with no space. With zero rows nothing is
            // painted, so the tab keeps its last text.
            this.tabPageVBDen.Text = text + "(" + rowCount.ToString() + ")";
        }

        /// <summary>
        /// Khi dòng thông tin về văn bản đi được vẽ lên, hiện thị số dòng văn bản đi trên tab 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgtvVanBanDiRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string text = "Văn bản đi";
            DataGridView dtgv = (DataGridView)sender;
            int rowCount = dtgv.RowCount;
            this.tabPageVBDi.Text = text + "(" + rowCount.ToString() + ")";
        }

        /// <summary>
        /// Khi dòng thông tin về hồ sơ công việc được vẽ lên, hiện thị số dòng hồ sơ công việc trên tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvHSCVRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string text = "Hồ sơ công việc";
            DataGridView dtgv = (DataGridView)sender;
            int rowCount = dtgv.RowCount;
            this.tabPageHSCV.Text = text + "(" + rowCount.ToString() + ")";
        }


        /// <summary>
        /// Khi dòng thông tin về trao đổi nội bộ được vẽ lên, hiện thị số dòng trao đổi nội bộ trên tab    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvTraDoiPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string text = "Trao đổi nội bộ";
            DataGridView dtgv = (DataGridView)sender;
            int rowCount = dtgv.RowCount;
            this.tabPageTraoDoi.Text = text + "(" + rowCount.ToString() + ")";
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and posting WM_NCLBUTTONDOWN with 0x2 (HTCAPTION) makes
            // Windows treat the press as a title-bar drag. This lets the form be moved without a
            // standard caption.
            Common.ReleaseCapture();
            Common.SendMessage(this.Handle, Common.WM_NCLBUTTONDOWN, 0x2, 0);
        }

        private void frmInformation_Load(object sender, EventArgs e)
        {
            // All four grids are bound at load, so every tab can show its row count before it is
            // first opened.
            LoadXMLHSCV(dgvHSVC);
            LoadXMLVBDi(dgvVBDi);
            LoadXMLVBDen(dgvVBDen);
            LoadXMLTraoDoi(dgvTraoDoi);
        }

        private void tabControlnformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab switch rebinds its grid to the current list in frmMessage, picking up
            // changes made since the form loaded.
            if (tabControllnformation.SelectedTab == tabPageHSCV)
            {
                LoadXMLHSCV(dgvHSVC);
            }
            if (tabControllnformation.SelectedTab == tabPageVBDen)
            {
                LoadXMLVBDen(dgvVBDen);
            }
            if (tabControllnformation.SelectedTab == tabPageVBDi)
            {
                LoadXMLVBDi(dgvVBDi);
            }

            if (tabControllnformation.SelectedTab == tabPageTraoDoi)
            {
                LoadXMLTraoDoi(dgvTraoDoi);
            }
        }

        private void dgvHSVC_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvHSVC.Rows)
            {
                // Cells[5] is the NgayKetThuc column. Rows whose end date is already past are
                // highlighted orange.
                if (checkTime(row.Cells[5].Value.ToString()))
                {
                    row.DefaultCellStyle.BackColor = Color.Orange;
                }
            }
        }

        private bool checkTime(string ngayKetThuc)
        {
            try
            {
                // Parsing uses the current culture. Text that cannot be parsed is logged and
                // treated as not overdue.
                DateTime time = Convert.ToDateTime(ngayKetThuc);
                if (time < DateTime.Now)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                process.WriteLog(dirOff + "\\" + fileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmInformation.checkTime" + "\t" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Chọn tab người dùng click vào (HSCV, VBDi, VBden)
        /// </summary>
        /// <param name="index"></param>
        public void showSelectTab(int index)
        {
            // Index 0 and 1 both open the work-file tab, 2 outgoing, 3 incoming and 4 internal
            // exchange. Any other value leaves the current tab selected.
            switch (index)
            {
                case 0:
                    this.tabControllnformation.SelectedTab = tabPageHSCV;
                    break;
                case 1:
                    this.tabControllnformation.SelectedTab = tabPageHSCV;
                    break;
                case 2:
                    this.tabControllnformation.SelectedTab = tabPageVBDi;
                    break;
                case 3:
                    this.tabControllnformation.SelectedTab = tabPageVBDen;
                    break;
                case 4:
                    this.tabControllnformation.SelectedTab = tabPageTraoDoi;
                    break;
            }
        }

        private void dgvTraoDoi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
