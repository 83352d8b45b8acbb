/*
 * Shows a borderless, topmost popup beside the system tray that lists notification records and
 * opens each one in the web browser. A caller fills HoSo and then calls StartLocation, which
 * places the form and fills the list view. Double-clicking a row builds a login URL from settings
 * with a link chosen by the row's type, rewrites the matching XML file without that record, drops
 * it from Untity.hoSo and from this form's list, then redraws. The form closes itself once the
 * list is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QLVBDHChat
{
    using Alert;
    public class frmHoSo : Form
    {
        private ProcessAlert process;
        private string pathFileLog;
        private string pathFileHSCV;
        private string pathFileVBDi;
        private string pathFileVBDen;
        private string pathFileTraoDoi;
        /// <summary>
        /// Backing list for HoSo. It stays null until the property getter or setter runs, and
        /// StartLocation reads this field directly.
        /// </summary>
        private List<HoSoDto> hoSo;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label lbLoiChao;
        private Button btnXemAll;
        private Panel panelTitle;
        private PictureBox pictureBox1;
        private Panel panelContainerListView;
        private ListView listViewThongBao;
        private ColumnHeader columnHeaderGuitu;
        private ColumnHeader columnHeaderTime;
        private ColumnHeader columnHeaderThongBao;
        private PictureBox pbClose;
        private string user = Untity.User;
        private string fileLog = Untity.Log;
        private string fileVBDi = Untity.VanBanDi;
        private string fileVBDen = Untity.VanBanDen;
        private string fileHSCV = Untity.HSCV;
        private string fileTraoDoi = Untity.NhanTraoDoi;
        private string profiles = Untity.Profiles;
        private string app = Untity.PathApp;
        private string product = Untity.Product;

        public frmHoSo()
        {
            InitializeComponent();
            string pathFileFolder = app + "\\" + product + "\\" + profiles + "\\" + user;
            pathFileLog = pathFileFolder + "\\" + fileLog;
            pathFileHSCV = pathFileFolder + "\\" + fileHSCV;
            pathFileTraoDoi = pathFileFolder + "\\" + fileTraoDoi;
            pathFileVBDen = pathFileFolder + "\\" + fileVBDen;
            pathFileVBDi = pathFileFolder + "\\" + fileVBDi;
            process = new ProcessAlert();
        }

        public void StartLocation()
        {
            Point point = TrayInfo.GetTrayLocation();
            // Puts the form's bottom-right corner 2 pixels left of and above the tray point: a
            // tray point of (1900, 1040) and a 482x187 form give Left 1416 and Top 851.
            // StartPosition is Manual, so Windows keeps these coordinates.
            this.Left = point.X - this.Width - 2;
            this.Top = point.Y - this.Height - 2;
            XMLToView(hoSo);
        }

        /// <summary>
        /// Rebuilds every row from the given list. The ID and type are stored as hidden subitems at
        /// indexes 3 and 4 (the view has only three columns), and the double-click handler reads
        /// them by those indexes, so this order must be kept. If the list is null, the loop throws,
        /// the message is logged, and the empty view then closes the form.
        /// </summary>
        private void XMLToView(List<HoSoDto> hoSo)
        {
            try
            {
                listViewThongBao.BeginUpdate();
                listViewThongBao.Items.Clear();
                foreach (var item in hoSo)
                {
                    ListViewItem tv = new ListViewItem(item.ThongBao);
                    tv.SubItems.Add(item.NguoiGui);
                    // "hh" with "tt" gives 12-hour time, e.g. 14:05 becomes "02:05 PM".
                    tv.SubItems.Add(item.NgayGui.ToString("dd/MM/yyyy hh:mm tt"));
                    tv.SubItems.Add(item.IDHOSO.ToString());
                    tv.SubItems.Add(item.Type.ToString());
                    listViewThongBao.Items.Add(tv);
                }
            }
            catch (Exception ex)
            {
                process.WriteLog(pathFileLog, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\t" + "frmHoSo.XMLToView" + "\t" + ex.Message);
            }
            finally
            {
                // This runs in finally so that redrawing resumes even when filling the list
                // failed.
                listViewThongBao.EndUpdate();
                if (listViewThongBao.Items.Count == 0)
                {
                    this.Close();
                }
            }
        }

        #region Method
        /// <summary>
        /// Writes the shared HSCV collection back to its file minus the given ID. FindAll builds a
        /// new list, so frmMessage.HSCVs itself keeps the entry. With Truncate the old file content
        /// is replaced, and a null collection leaves the file untouched. The next three methods
        /// follow the same pattern for their own files.
        /// </summary>
        private void UpdateNodeHSCV(int IDHSCV)
        {
            var coll = frmMessage.HSCVs;
            if (coll != null)
            {
                var coll2 = coll.FindAll(id => id.IDHSCV != IDHSCV);
                GerneralXML.ToXML<HSCVDto>(coll2, pathFileHSCV, System.IO.FileMode.Truncate);
            }
        }
        private void UpdateNodeVBDi(int IDVBDi)
        {
            var coll = frmMessage.VBDis;
            if (coll != null)
            {
                var coll2 = coll.FindAll(id => id.IDVBDi != IDVBDi);
                GerneralXML.ToXML<VBDiDto>(coll2, pathFileVBDi, System.IO.FileMode.Truncate);
            }
        }
        private void UpdateNodeVBDen(int IDVBDen)
        {
            var coll = frmMessage.VBDens;
            if (coll != null)
            {
                var coll2 = coll.FindAll(id => id.IDVBDen != IDVBDen);
                GerneralXML.ToXML<VBDenDto>(coll2, pathFileVBDen, System.IO.FileMode.Truncate);
            }
        }
        private void UpdateNodeTraoDoi(int IDTraoDoi)
        {
            var coll = frmMessage.NTDs;
            if (coll != null)
            {
                // Records here are matched on IDNhan.
                var coll2 = coll.FindAll(id => id.IDNhan != IDTraoDoi);
                GerneralXML.ToXML<NhanTraoDoiDto>(coll2, pathFileTraoDoi, System.IO.FileMode.Truncate);
            }
        }
        #endregion

        #region Event
        private void btExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colors the clicked row blue and resets every other row to the window color, so only one
        /// row stays highlighted.
        /// </summary>
        private void listViewThongBao_MouseClick(object sender, MouseEventArgs e)
        {
            ListView lsview = sender as ListView;
            for (int i = 0; i < lsview.Items.Count; i++)
            {
                if (lsview.Items[i].Bounds.Contains(e.Location))
                    lsview.Items[i].BackColor = Color.Blue;
                else
                    lsview.Items[i].BackColor = SystemColors.Window;
            }
        }
        private void listViewThongBao_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int ID;
            ListView lsview = sender as ListView;
            ListViewItem i = lsview.SelectedItems[0];
            string ID_ = i.SubItems[3].Text;
            string type = i.SubItems[4].Text;
            // If parsing fails, ID stays 0, but the raw ID_ text is still put into the URL.
            int.TryParse(ID_, out ID);

            string user = Untity.User;
            string pass = Untity.pass;
            // Fills the placeholders in the login link. The user name and password are escaped so
            // they cannot break the query string: "a b" becomes "a%20b".
            string url = Properties.Settings.Default.linkLoginWeb.Replace("RPADD", Properties.Settings.Default.lindWeb)
                .Replace("RPLUSN", Uri.EscapeDataString(user)).Replace("RPLPASS", Uri.EscapeDataString(pass));
            // Type codes: 0 is HSCV, 1 is outgoing, 2 is incoming, 3 is exchange. Any other value
            // opens nothing, but the record is still removed below.
            switch (type)
            {
                case "0":
                    {
                        string path = url + Properties.Settings.Default.linkHSCVmoi.Replace("RPLID", ID_);
                        UpdateNodeHSCV(ID);
                        System.Diagnostics.Process.Start(path);
                        break;
                    }
                case "1":
                    {
                        string path = url + Properties.Settings.Default.linkWebVBDi.Replace("RPLID", ID_);
                        UpdateNodeVBDi(ID);
                        System.Diagnostics.Process.Start(path);
                    }
                    break;

                case "2":
                    {
                        string path = url + Properties.Settings.Default.linkWebVBDen.Replace("RPLID", ID_);
                        UpdateNodeVBDen(ID);
                        System.Diagnostics.Process.Start(path);
                    }
                    break;

                case "3":
                    {
                        string path = url + Properties.Settings.Default.linkTraoDoi.Replace("RPLID", ID_);
                        UpdateNodeTraoDoi(ID);
                        System.Diagnostics.Process.Start(path);
                    }
                    break;
            }
            // Removes the record from the shared list and from this form's list. The HoSo setter
            // replaces hoSo, so the call below shows the filtered list and closes the form when
            // nothing remains.
            Untity.hoSo.RemoveAll(id => id.IDHOSO == ID);
            HoSo = HoSo.FindAll(id => id.IDHOSO != ID);
            XMLToView(hoSo);
        }
        private void btnXemAll_Click(object sender, EventArgs e)
        {
            string user = Untity.User;
            string pass = Untity.pass;
            // Uses the same login URL as a double-click but sends the user to the index page, and
            // removes no record.
            string url = Properties.Settings.Default.linkLoginWeb.Replace("RPADD", Properties.Settings.Default.lindWeb)
                .Replace("RPLUSN", Uri.EscapeDataString(user)).Replace("RPLPASS", Uri.EscapeDataString(pass)) + "&url=/index";
            System.Diagnostics.Process.Start(url);
        }
        #endregion

        #region Property
        /// <summary>
        /// The getter creates an empty list on first use, so callers can add to it without a null
        /// check.
        /// </summary>
        public List<HoSoDto> HoSo
        {
            get
            {
                if (hoSo == null)
                    hoSo = new List<HoSoDto>();
                return hoSo;
            }
            set { hoSo = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close image is wired to btExit_Click. Red pixels are drawn transparent through
        /// TransparencyKey.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoSo));
            this.panel1 = new Panel();
            this.panelContainerListView = new Panel();
            this.listViewThongBao = new ListView();
            this.columnHeaderThongBao = new ColumnHeader();
            this.columnHeaderGuitu = new ColumnHeader();
            this.columnHeaderTime = new ColumnHeader();
            this.panelTitle = new Panel();
            this.pbClose = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.lbLoiChao = new Label();
            this.btnXemAll = new Button();
            this.panel1.SuspendLayout();
            this.panelContainerListView.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelContainerListView);
            this.panel1.Controls.Add(this.panelTitle);
            this.panel1.Controls.Add(this.btnXemAll);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(482, 187);
            this.panel1.TabIndex = 0;
            // 
            // panelContainerListView
            // 
            this.panelContainerListView.Controls.Add(this.listViewThongBao);
            this.panelContainerListView.Location = new Point(1, 33);
            this.panelContainerListView.Name = "panelContainerListView";
            this.panelContainerListView.Size = new Size(477, 120);
            this.panelContainerListView.TabIndex = 23;
            // 
            // listViewThongBao
            // 
            this.listViewThongBao.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderThongBao,
            this.columnHeaderGuitu,
            this.columnHeaderTime});
            this.listViewThongBao.Dock = DockStyle.Fill;
            this.listViewThongBao.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listViewThongBao.FullRowSelect = true;
            this.listViewThongBao.Location = new Point(0, 0);
            this.listViewThongBao.Name = "listViewThongBao";
            this.listViewThongBao.Size = new Size(477, 120);
            this.listViewThongBao.TabIndex = 0;
            this.listViewThongBao.UseCompatibleStateImageBehavior = false;
            this.listViewThongBao.View = View.Details;
            this.listViewThongBao.MouseClick += new MouseEventHandler(this.listViewThongBao_MouseClick);
            this.listViewThongBao.MouseDoubleClick += new MouseEventHandler(this.listViewThongBao_MouseDoubleClick);
            // 
            // columnHeaderThongBao
            // 
            this.columnHeaderThongBao.Text = "Thông báo";
            this.columnHeaderThongBao.Width = 100;
            // 
            // columnHeaderGuitu
            // 
            this.columnHeaderGuitu.Text = "Gửi từ";
            this.columnHeaderGuitu.Width = 200;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Thời gian";
            this.columnHeaderTime.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderTime.Width = 140;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.Green;
            this.panelTitle.Controls.Add(this.pbClose);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Controls.Add(this.lbLoiChao);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(480, 32);
            this.panelTitle.TabIndex = 22;
            // 
            // pbClose
            // 
            this.pbClose.Image = ((Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new Point(451, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new Size(27, 27);
            this.pbClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 23;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new EventHandler(this.btExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new Point(6, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // lbLoiChao
            // 
            this.lbLoiChao.AutoSize = true;
            this.lbLoiChao.BackColor = Color.Transparent;
            this.lbLoiChao.Font = new Font("Tahoma", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbLoiChao.ForeColor = Color.White;
            this.lbLoiChao.Location = new Point(35, 7);
            this.lbLoiChao.Name = "lbLoiChao";
            this.lbLoiChao.Size = new Size(83, 17);
            this.lbLoiChao.TabIndex = 8;
            this.lbLoiChao.Text = "Thông báo";
            // 
            // btnXemAll
            // 
            this.btnXemAll.BackColor = Color.Green;
            this.btnXemAll.FlatAppearance.BorderColor = Color.Black;
            this.btnXemAll.FlatStyle = FlatStyle.Flat;
            this.btnXemAll.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnXemAll.ForeColor = Color.White;
            this.btnXemAll.Location = new Point(377, 156);
            this.btnXemAll.Name = "btnXemAll";
            this.btnXemAll.Size = new Size(100, 25);
            this.btnXemAll.TabIndex = 19;
            this.btnXemAll.Text = "Xem tất cả";
            this.btnXemAll.UseVisualStyleBackColor = false;
            this.btnXemAll.Click += new EventHandler(this.btnXemAll_Click);
            // 
            // frmHoSo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(482, 187);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmHoSo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = Color.Red;
            this.panel1.ResumeLayout(false);
            this.panelContainerListView.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
