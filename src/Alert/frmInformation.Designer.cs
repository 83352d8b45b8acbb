namespace QLVBDHChat.Alert
{
    partial class frmInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformation));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbImageTitle = new System.Windows.Forms.PictureBox();
            this.panelnformation = new System.Windows.Forms.Panel();
            this.tabControllnformation = new System.Windows.Forms.TabControl();
            this.tabPageHSCV = new System.Windows.Forms.TabPage();
            this.dgvHSVC = new System.Windows.Forms.DataGridView();
            this.STTHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThongTinHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiGuiHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayGuiHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKetThucHSCV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageVBDi = new System.Windows.Forms.TabPage();
            this.dgvVBDi = new System.Windows.Forms.DataGridView();
            this.STTVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoKyHieuVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayBanHanhVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrichYeuVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayChuyenVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiChuyenVBDi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageVBDen = new System.Windows.Forms.TabPage();
            this.dgvVBDen = new System.Windows.Forms.DataGridView();
            this.STTVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoKyHieuVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayBanHanhVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrichYeuVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayChuyenVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiChuyenVBDen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTraoDoi = new System.Windows.Forms.TabPage();
            this.dgvTraoDoi = new System.Windows.Forms.DataGridView();
            this.STTTraoDoiNoiBo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDTraoDoiNoiBo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TieuDeTraoDoiNoiBo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayGuiTraoDoiNoiBo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiChuyen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageListTabControl = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipbtnClose = new System.Windows.Forms.ToolTip(this.components);
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageTitle)).BeginInit();
            this.panelnformation.SuspendLayout();
            this.tabControllnformation.SuspendLayout();
            this.tabPageHSCV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSVC)).BeginInit();
            this.tabPageVBDi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVBDi)).BeginInit();
            this.tabPageVBDen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVBDen)).BeginInit();
            this.tabPageTraoDoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraoDoi)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Green;
            this.panelTitle.Controls.Add(this.pbClose);
            this.panelTitle.Controls.Add(this.label1);
            this.panelTitle.Controls.Add(this.pbImageTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(758, 30);
            this.panelTitle.TabIndex = 0;
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // pbClose
            // 
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(730, 1);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(27, 27);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 3;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(37, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Thông tin - Thông báo";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // pbImageTitle
            // 
            this.pbImageTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbImageTitle.Image")));
            this.pbImageTitle.Location = new System.Drawing.Point(0, 1);
            this.pbImageTitle.Name = "pbImageTitle";
            this.pbImageTitle.Size = new System.Drawing.Size(27, 27);
            this.pbImageTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageTitle.TabIndex = 0;
            this.pbImageTitle.TabStop = false;
            this.pbImageTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // panelnformation
            // 
            this.panelnformation.Controls.Add(this.tabControllnformation);
            this.panelnformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelnformation.Location = new System.Drawing.Point(0, 30);
            this.panelnformation.Name = "panelnformation";
            this.panelnformation.Size = new System.Drawing.Size(758, 230);
            this.panelnformation.TabIndex = 1;
            // 
            // tabControllnformation
            // 
            this.tabControllnformation.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControllnformation.Controls.Add(this.tabPageHSCV);
            this.tabControllnformation.Controls.Add(this.tabPageVBDi);
            this.tabControllnformation.Controls.Add(this.tabPageVBDen);
            this.tabControllnformation.Controls.Add(this.tabPageTraoDoi);
            this.tabControllnformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControllnformation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControllnformation.ImageList = this.imageListTabControl;
            this.tabControllnformation.ItemSize = new System.Drawing.Size(113, 25);
            this.tabControllnformation.Location = new System.Drawing.Point(0, 0);
            this.tabControllnformation.Margin = new System.Windows.Forms.Padding(0);
            this.tabControllnformation.Multiline = true;
            this.tabControllnformation.Name = "tabControllnformation";
            this.tabControllnformation.SelectedIndex = 0;
            this.tabControllnformation.Size = new System.Drawing.Size(758, 230);
            this.tabControllnformation.TabIndex = 0;
            this.tabControllnformation.SelectedIndexChanged += new System.EventHandler(this.tabControlnformation_SelectedIndexChanged);
            this.tabControllnformation.DoubleClick += new System.EventHandler(this.dtgvVanBanDiDoubleClick);
            // 
            // tabPageHSCV
            // 
            this.tabPageHSCV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPageHSCV.Controls.Add(this.dgvHSVC);
            this.tabPageHSCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageHSCV.ForeColor = System.Drawing.Color.Black;
            this.tabPageHSCV.Location = new System.Drawing.Point(4, 29);
            this.tabPageHSCV.Name = "tabPageHSCV";
            this.tabPageHSCV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHSCV.Size = new System.Drawing.Size(750, 197);
            this.tabPageHSCV.TabIndex = 0;
            this.tabPageHSCV.Text = "Hồ sơ công việc";
            this.tabPageHSCV.ToolTipText = "userdemo";
            this.tabPageHSCV.UseVisualStyleBackColor = true;
            // 
            // dgvHSVC
            // 
            this.dgvHSVC.AllowUserToAddRows = false;
            this.dgvHSVC.AllowUserToDeleteRows = false;
            this.dgvHSVC.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvHSVC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHSVC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STTHSCV,
            this.IDHSCV,
            this.ThongTinHSCV,
            this.NguoiGuiHSCV,
            this.NgayGuiHSCV,
            this.NgayKetThucHSCV});
            this.dgvHSVC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHSVC.Location = new System.Drawing.Point(3, 3);
            this.dgvHSVC.MultiSelect = false;
            this.dgvHSVC.Name = "dgvHSVC";
            this.dgvHSVC.ReadOnly = true;
            this.dgvHSVC.RowHeadersVisible = false;
            this.dgvHSVC.RowHeadersWidth = 10;
            this.dgvHSVC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHSVC.Size = new System.Drawing.Size(744, 191);
            this.dgvHSVC.TabIndex = 0;
            this.toolTipbtnClose.SetToolTip(this.dgvHSVC, "Chi tiết hồ sơ công việc\r\n");
            this.dgvHSVC.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvHSVC_DataBindingComplete);
            this.dgvHSVC.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dtgvHSCVRowPostPaint);
            this.dgvHSVC.DoubleClick += new System.EventHandler(this.dtgvHSCVDoubleClick);
            // 
            // STTHSCV
            // 
            this.STTHSCV.DataPropertyName = "STT";
            this.STTHSCV.HeaderText = "STT";
            this.STTHSCV.Name = "STTHSCV";
            this.STTHSCV.ReadOnly = true;
            this.STTHSCV.Width = 40;
            // 
            // IDHSCV
            // 
            this.IDHSCV.DataPropertyName = "IDHSCV";
            this.IDHSCV.HeaderText = "ID Hồ sơ";
            this.IDHSCV.Name = "IDHSCV";
            this.IDHSCV.ReadOnly = true;
            this.IDHSCV.Visible = false;
            this.IDHSCV.Width = 70;
            // 
            // ThongTinHSCV
            // 
            this.ThongTinHSCV.DataPropertyName = "Message";
            this.ThongTinHSCV.HeaderText = "Trích yếu";
            this.ThongTinHSCV.Name = "ThongTinHSCV";
            this.ThongTinHSCV.ReadOnly = true;
            this.ThongTinHSCV.Width = 250;
            // 
            // NguoiGuiHSCV
            // 
            this.NguoiGuiHSCV.DataPropertyName = "NguoiGui";
            this.NguoiGuiHSCV.HeaderText = "Người gửi";
            this.NguoiGuiHSCV.Name = "NguoiGuiHSCV";
            this.NguoiGuiHSCV.ReadOnly = true;
            this.NguoiGuiHSCV.Width = 130;
            // 
            // NgayGuiHSCV
            // 
            this.NgayGuiHSCV.DataPropertyName = "NgayGui";
            this.NgayGuiHSCV.HeaderText = "Ngày gửi";
            this.NgayGuiHSCV.Name = "NgayGuiHSCV";
            this.NgayGuiHSCV.ReadOnly = true;
            // 
            // NgayKetThucHSCV
            // 
            this.NgayKetThucHSCV.DataPropertyName = "NgayKetThuc";
            this.NgayKetThucHSCV.HeaderText = "Ngày kết thúc";
            this.NgayKetThucHSCV.Name = "NgayKetThucHSCV";
            this.NgayKetThucHSCV.ReadOnly = true;
            // 
            // tabPageVBDi
            // 
            this.tabPageVBDi.Controls.Add(this.dgvVBDi);
            this.tabPageVBDi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageVBDi.Location = new System.Drawing.Point(4, 29);
            this.tabPageVBDi.Name = "tabPageVBDi";
            this.tabPageVBDi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVBDi.Size = new System.Drawing.Size(750, 197);
            this.tabPageVBDi.TabIndex = 1;
            this.tabPageVBDi.Text = "Văn bản đi";
            this.tabPageVBDi.UseVisualStyleBackColor = true;
            // 
            // dgvVBDi
            // 
            this.dgvVBDi.AllowUserToAddRows = false;
            this.dgvVBDi.AllowUserToDeleteRows = false;
            this.dgvVBDi.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvVBDi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVBDi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STTVBDi,
            this.IDVBDi,
            this.SoKyHieuVBDi,
            this.NgayBanHanhVBDi,
            this.TrichYeuVBDi,
            this.NgayChuyenVBDi,
            this.NguoiChuyenVBDi});
            this.dgvVBDi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVBDi.Location = new System.Drawing.Point(3, 3);
            this.dgvVBDi.Name = "dgvVBDi";
            this.dgvVBDi.ReadOnly = true;
            this.dgvVBDi.RowHeadersVisible = false;
            this.dgvVBDi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVBDi.Size = new System.Drawing.Size(744, 191);
            this.dgvVBDi.TabIndex = 0;
            this.dgvVBDi.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgtvVanBanDiRowPostPaint);
            this.dgvVBDi.DoubleClick += new System.EventHandler(this.dtgvVanBanDiDoubleClick);
            // 
            // STTVBDi
            // 
            this.STTVBDi.DataPropertyName = "STT";
            this.STTVBDi.HeaderText = "STT";
            this.STTVBDi.Name = "STTVBDi";
            this.STTVBDi.ReadOnly = true;
            this.STTVBDi.Width = 40;
            // 
            // IDVBDi
            // 
            this.IDVBDi.DataPropertyName = "IDVBDi";
            this.IDVBDi.HeaderText = "ID Hồ sơ";
            this.IDVBDi.Name = "IDVBDi";
            this.IDVBDi.ReadOnly = true;
            this.IDVBDi.Visible = false;
            this.IDVBDi.Width = 50;
            // 
            // SoKyHieuVBDi
            // 
            this.SoKyHieuVBDi.DataPropertyName = "SOKYHIEU";
            this.SoKyHieuVBDi.HeaderText = "Số ký hiệu";
            this.SoKyHieuVBDi.Name = "SoKyHieuVBDi";
            this.SoKyHieuVBDi.ReadOnly = true;
            this.SoKyHieuVBDi.Width = 70;
            // 
            // NgayBanHanhVBDi
            // 
            this.NgayBanHanhVBDi.DataPropertyName = "NGAYBANHANH";
            this.NgayBanHanhVBDi.HeaderText = "Ngày ban hành";
            this.NgayBanHanhVBDi.Name = "NgayBanHanhVBDi";
            this.NgayBanHanhVBDi.ReadOnly = true;
            // 
            // TrichYeuVBDi
            // 
            this.TrichYeuVBDi.DataPropertyName = "TRICHYEU";
            this.TrichYeuVBDi.HeaderText = "Trích yếu";
            this.TrichYeuVBDi.Name = "TrichYeuVBDi";
            this.TrichYeuVBDi.ReadOnly = true;
            this.TrichYeuVBDi.Width = 215;
            // 
            // NgayChuyenVBDi
            // 
            this.NgayChuyenVBDi.DataPropertyName = "NGAYCHUYEN";
            this.NgayChuyenVBDi.HeaderText = "Ngày chuyển";
            this.NgayChuyenVBDi.Name = "NgayChuyenVBDi";
            this.NgayChuyenVBDi.ReadOnly = true;
            // 
            // NguoiChuyenVBDi
            // 
            this.NguoiChuyenVBDi.DataPropertyName = "NGUOICHUYEN";
            this.NguoiChuyenVBDi.HeaderText = "Người chuyển";
            this.NguoiChuyenVBDi.Name = "NguoiChuyenVBDi";
            this.NguoiChuyenVBDi.ReadOnly = true;
            this.NguoiChuyenVBDi.Width = 120;
            // 
            // tabPageVBDen
            // 
            this.tabPageVBDen.Controls.Add(this.dgvVBDen);
            this.tabPageVBDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageVBDen.Location = new System.Drawing.Point(4, 29);
            this.tabPageVBDen.Name = "tabPageVBDen";
            this.tabPageVBDen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVBDen.Size = new System.Drawing.Size(750, 197);
            this.tabPageVBDen.TabIndex = 2;
            this.tabPageVBDen.Text = "Văn bản đến";
            this.tabPageVBDen.UseVisualStyleBackColor = true;
            // 
            // dgvVBDen
            // 
            this.dgvVBDen.AllowUserToAddRows = false;
            this.dgvVBDen.AllowUserToDeleteRows = false;
            this.dgvVBDen.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvVBDen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVBDen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STTVBDen,
            this.IDVBDen,
            this.SoKyHieuVBDen,
            this.NgayBanHanhVBDen,
            this.TrichYeuVBDen,
            this.NgayChuyenVBDen,
            this.NguoiChuyenVBDen});
            this.dgvVBDen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVBDen.Location = new System.Drawing.Point(3, 3);
            this.dgvVBDen.MultiSelect = false;
            this.dgvVBDen.Name = "dgvVBDen";
            this.dgvVBDen.ReadOnly = true;
            this.dgvVBDen.RowHeadersVisible = false;
            this.dgvVBDen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVBDen.Size = new System.Drawing.Size(744, 191);
            this.dgvVBDen.TabIndex = 0;
            this.dgvVBDen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dtgvVanBanDenRowPostPaint);
            this.dgvVBDen.DoubleClick += new System.EventHandler(this.dtgvVanBanDenDoubleClick);
            // 
            // STTVBDen
            // 
            this.STTVBDen.DataPropertyName = "STT";
            this.STTVBDen.HeaderText = "STT";
            this.STTVBDen.Name = "STTVBDen";
            this.STTVBDen.ReadOnly = true;
            this.STTVBDen.Width = 40;
            // 
            // IDVBDen
            // 
            this.IDVBDen.DataPropertyName = "IDVBDen";
            this.IDVBDen.HeaderText = "ID hồ sơ";
            this.IDVBDen.Name = "IDVBDen";
            this.IDVBDen.ReadOnly = true;
            this.IDVBDen.Visible = false;
            this.IDVBDen.Width = 50;
            // 
            // SoKyHieuVBDen
            // 
            this.SoKyHieuVBDen.DataPropertyName = "SOKYHIEU";
            this.SoKyHieuVBDen.HeaderText = "Số ký hiệu";
            this.SoKyHieuVBDen.Name = "SoKyHieuVBDen";
            this.SoKyHieuVBDen.ReadOnly = true;
            this.SoKyHieuVBDen.Width = 70;
            // 
            // NgayBanHanhVBDen
            // 
            this.NgayBanHanhVBDen.DataPropertyName = "NGAYBANHANH";
            this.NgayBanHanhVBDen.HeaderText = "Ngày ban hành";
            this.NgayBanHanhVBDen.Name = "NgayBanHanhVBDen";
            this.NgayBanHanhVBDen.ReadOnly = true;
            // 
            // TrichYeuVBDen
            // 
            this.TrichYeuVBDen.DataPropertyName = "TRICHYEU";
            this.TrichYeuVBDen.HeaderText = "Trích yếu";
            this.TrichYeuVBDen.Name = "TrichYeuVBDen";
            this.TrichYeuVBDen.ReadOnly = true;
            this.TrichYeuVBDen.Width = 215;
            // 
            // NgayChuyenVBDen
            // 
            this.NgayChuyenVBDen.DataPropertyName = "NGAYCHUYEN";
            this.NgayChuyenVBDen.HeaderText = "Ngày chuyển";
            this.NgayChuyenVBDen.Name = "NgayChuyenVBDen";
            this.NgayChuyenVBDen.ReadOnly = true;
            // 
            // NguoiChuyenVBDen
            // 
            this.NguoiChuyenVBDen.DataPropertyName = "NGUOICHUYEN";
            this.NguoiChuyenVBDen.HeaderText = "Người chuyển";
            this.NguoiChuyenVBDen.Name = "NguoiChuyenVBDen";
            this.NguoiChuyenVBDen.ReadOnly = true;
            this.NguoiChuyenVBDen.Width = 120;
            // 
            // tabPageTraoDoi
            // 
            this.tabPageTraoDoi.Controls.Add(this.dgvTraoDoi);
            this.tabPageTraoDoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageTraoDoi.Location = new System.Drawing.Point(4, 29);
            this.tabPageTraoDoi.Name = "tabPageTraoDoi";
            this.tabPageTraoDoi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTraoDoi.Size = new System.Drawing.Size(750, 197);
            this.tabPageTraoDoi.TabIndex = 3;
            this.tabPageTraoDoi.Text = "Trao đổi nội bộ";
            this.tabPageTraoDoi.UseVisualStyleBackColor = true;
            // 
            // dgvTraoDoi
            // 
            this.dgvTraoDoi.AllowUserToAddRows = false;
            this.dgvTraoDoi.AllowUserToDeleteRows = false;
            this.dgvTraoDoi.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvTraoDoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTraoDoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STTTraoDoiNoiBo,
            this.IDTraoDoiNoiBo,
            this.TieuDeTraoDoiNoiBo,
            this.NgayGuiTraoDoiNoiBo,
            this.NguoiChuyen});
            this.dgvTraoDoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTraoDoi.Location = new System.Drawing.Point(3, 3);
            this.dgvTraoDoi.MultiSelect = false;
            this.dgvTraoDoi.Name = "dgvTraoDoi";
            this.dgvTraoDoi.ReadOnly = true;
            this.dgvTraoDoi.RowHeadersVisible = false;
            this.dgvTraoDoi.RowHeadersWidth = 10;
            this.dgvTraoDoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTraoDoi.Size = new System.Drawing.Size(744, 191);
            this.dgvTraoDoi.TabIndex = 0;
            this.dgvTraoDoi.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTraoDoi_CellContentClick);
            this.dgvTraoDoi.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dtgvTraDoiPostPaint);
            this.dgvTraoDoi.DoubleClick += new System.EventHandler(this.dtgvTraoDoiDoubleClick);
            // 
            // STTTraoDoiNoiBo
            // 
            this.STTTraoDoiNoiBo.DataPropertyName = "STT";
            this.STTTraoDoiNoiBo.HeaderText = "STT";
            this.STTTraoDoiNoiBo.Name = "STTTraoDoiNoiBo";
            this.STTTraoDoiNoiBo.ReadOnly = true;
            this.STTTraoDoiNoiBo.Width = 50;
            // 
            // IDTraoDoiNoiBo
            // 
            this.IDTraoDoiNoiBo.DataPropertyName = "IDNhan";
            this.IDTraoDoiNoiBo.HeaderText = "ID hồ sơ";
            this.IDTraoDoiNoiBo.Name = "IDTraoDoiNoiBo";
            this.IDTraoDoiNoiBo.ReadOnly = true;
            this.IDTraoDoiNoiBo.Visible = false;
            this.IDTraoDoiNoiBo.Width = 70;
            // 
            // TieuDeTraoDoiNoiBo
            // 
            this.TieuDeTraoDoiNoiBo.DataPropertyName = "TieuDe";
            this.TieuDeTraoDoiNoiBo.HeaderText = "Tiêu đề";
            this.TieuDeTraoDoiNoiBo.Name = "TieuDeTraoDoiNoiBo";
            this.TieuDeTraoDoiNoiBo.ReadOnly = true;
            this.TieuDeTraoDoiNoiBo.Width = 270;
            // 
            // NgayGuiTraoDoiNoiBo
            // 
            this.NgayGuiTraoDoiNoiBo.DataPropertyName = "NgayGui";
            this.NgayGuiTraoDoiNoiBo.HeaderText = "Ngày gửi";
            this.NgayGuiTraoDoiNoiBo.Name = "NgayGuiTraoDoiNoiBo";
            this.NgayGuiTraoDoiNoiBo.ReadOnly = true;
            this.NgayGuiTraoDoiNoiBo.Width = 120;
            // 
            // NguoiChuyen
            // 
            this.NguoiChuyen.DataPropertyName = "NguoiChuyen";
            this.NguoiChuyen.HeaderText = "Người chuyển";
            this.NguoiChuyen.Name = "NguoiChuyen";
            this.NguoiChuyen.ReadOnly = true;
            this.NguoiChuyen.Width = 150;
            // 
            // imageListTabControl
            // 
            this.imageListTabControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTabControl.ImageStream")));
            this.imageListTabControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTabControl.Images.SetKeyName(0, "accessories_text_editor.ico");
            this.imageListTabControl.Images.SetKeyName(1, "drive_work.ico");
            this.imageListTabControl.Images.SetKeyName(2, "exchange.ico");
            this.imageListTabControl.Images.SetKeyName(3, "text_editor.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelnformation);
            this.panel1.Controls.Add(this.panelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 262);
            this.panel1.TabIndex = 2;
            // 
            // frmInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(760, 262);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "frmInformation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInformation_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageTitle)).EndInit();
            this.panelnformation.ResumeLayout(false);
            this.tabControllnformation.ResumeLayout(false);
            this.tabPageHSCV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSVC)).EndInit();
            this.tabPageVBDi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVBDi)).EndInit();
            this.tabPageVBDen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVBDen)).EndInit();
            this.tabPageTraoDoi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTraoDoi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pbImageTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelnformation;
        private System.Windows.Forms.TabControl tabControllnformation;
        private System.Windows.Forms.TabPage tabPageHSCV;
        private System.Windows.Forms.TabPage tabPageVBDi;
        private System.Windows.Forms.TabPage tabPageVBDen;
        private System.Windows.Forms.ImageList imageListTabControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTipbtnClose;
        private System.Windows.Forms.DataGridView dgvHSVC;
        private System.Windows.Forms.DataGridView dgvVBDi;
        private System.Windows.Forms.DataGridView dgvVBDen;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.TabPage tabPageTraoDoi;
        private System.Windows.Forms.DataGridView dgvTraoDoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn STTHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThongTinHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiGuiHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayGuiHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKetThucHSCV;
        private System.Windows.Forms.DataGridViewTextBoxColumn STTVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoKyHieuVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayBanHanhVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrichYeuVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayChuyenVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiChuyenVBDi;
        private System.Windows.Forms.DataGridViewTextBoxColumn STTVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoKyHieuVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayBanHanhVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrichYeuVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayChuyenVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiChuyenVBDen;
        private System.Windows.Forms.DataGridViewTextBoxColumn STTTraoDoiNoiBo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDTraoDoiNoiBo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TieuDeTraoDoiNoiBo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayGuiTraoDoiNoiBo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiChuyen;
    }
}
