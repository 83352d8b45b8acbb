namespace QLVBDHChat.Alert
{
    partial class frmNhacNho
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNhacNho));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbLoiChao = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblViTri1 = new System.Windows.Forms.Label();
            this.btnDissmissAll = new System.Windows.Forms.Button();
            this.btnDissmiss = new System.Windows.Forms.Button();
            this.btnSnooze = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblChuDe = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblViTri2 = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.listViewContainer = new System.Windows.Forms.ListView();
            this.columnHeaderNoiDung = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGhiChu = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTime = new System.Windows.Forms.ComboBox();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Green;
            this.panelTitle.Controls.Add(this.pbClose);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Controls.Add(this.lbLoiChao);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(397, 32);
            this.panelTitle.TabIndex = 23;
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // pbClose
            // 
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(368, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(27, 27);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 23;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lbLoiChao
            // 
            this.lbLoiChao.AutoSize = true;
            this.lbLoiChao.BackColor = System.Drawing.Color.Transparent;
            this.lbLoiChao.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLoiChao.ForeColor = System.Drawing.Color.White;
            this.lbLoiChao.Location = new System.Drawing.Point(30, 7);
            this.lbLoiChao.Name = "lbLoiChao";
            this.lbLoiChao.Size = new System.Drawing.Size(74, 17);
            this.lbLoiChao.TabIndex = 8;
            this.lbLoiChao.Text = "Nhắc nhở";
            this.lbLoiChao.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTime1
            // 
            this.lblTime1.AutoSize = true;
            this.lblTime1.Location = new System.Drawing.Point(35, 69);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(54, 13);
            this.lblTime1.TabIndex = 24;
            this.lblTime1.Text = "Thời gian:";
            // 
            // lblViTri1
            // 
            this.lblViTri1.AutoSize = true;
            this.lblViTri1.Location = new System.Drawing.Point(37, 95);
            this.lblViTri1.Name = "lblViTri1";
            this.lblViTri1.Size = new System.Drawing.Size(52, 13);
            this.lblViTri1.TabIndex = 25;
            this.lblViTri1.Text = "Địa điểm:";
            // 
            // btnDissmissAll
            // 
            this.btnDissmissAll.BackColor = System.Drawing.Color.Green;
            this.btnDissmissAll.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDissmissAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDissmissAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDissmissAll.ForeColor = System.Drawing.Color.White;
            this.btnDissmissAll.Location = new System.Drawing.Point(6, 228);
            this.btnDissmissAll.Name = "btnDissmissAll";
            this.btnDissmissAll.Size = new System.Drawing.Size(118, 25);
            this.btnDissmissAll.TabIndex = 2;
            this.btnDissmissAll.Text = "Bỏ qua tất cả";
            this.btnDissmissAll.UseVisualStyleBackColor = false;
            this.btnDissmissAll.Click += new System.EventHandler(this.btnDissmissAll_Click);
            // 
            // btnDissmiss
            // 
            this.btnDissmiss.BackColor = System.Drawing.Color.Green;
            this.btnDissmiss.Enabled = false;
            this.btnDissmiss.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDissmiss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDissmiss.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDissmiss.ForeColor = System.Drawing.Color.White;
            this.btnDissmiss.Location = new System.Drawing.Point(308, 228);
            this.btnDissmiss.Name = "btnDissmiss";
            this.btnDissmiss.Size = new System.Drawing.Size(75, 25);
            this.btnDissmiss.TabIndex = 3;
            this.btnDissmiss.Text = "Bỏ qua";
            this.btnDissmiss.UseVisualStyleBackColor = false;
            this.btnDissmiss.Click += new System.EventHandler(this.btnDissmiss_Click);
            // 
            // btnSnooze
            // 
            this.btnSnooze.BackColor = System.Drawing.Color.Green;
            this.btnSnooze.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSnooze.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSnooze.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSnooze.ForeColor = System.Drawing.Color.White;
            this.btnSnooze.Location = new System.Drawing.Point(309, 278);
            this.btnSnooze.Name = "btnSnooze";
            this.btnSnooze.Size = new System.Drawing.Size(75, 25);
            this.btnSnooze.TabIndex = 5;
            this.btnSnooze.Text = "Nhắc lại";
            this.btnSnooze.UseVisualStyleBackColor = false;
            this.btnSnooze.Click += new System.EventHandler(this.btnSnooze_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(94, 68);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 13);
            this.lblTime.TabIndex = 28;
            // 
            // lblChuDe
            // 
            this.lblChuDe.AutoSize = true;
            this.lblChuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChuDe.Location = new System.Drawing.Point(38, 44);
            this.lblChuDe.Name = "lblChuDe";
            this.lblChuDe.Size = new System.Drawing.Size(0, 13);
            this.lblChuDe.TabIndex = 29;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(5, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 30;
            this.pictureBox2.TabStop = false;
            // 
            // lblViTri2
            // 
            this.lblViTri2.AutoSize = true;
            this.lblViTri2.Location = new System.Drawing.Point(90, 95);
            this.lblViTri2.Name = "lblViTri2";
            this.lblViTri2.Size = new System.Drawing.Size(0, 13);
            this.lblViTri2.TabIndex = 28;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "x_office_calendar.ico");
            // 
            // listViewContainer
            // 
            this.listViewContainer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNoiDung,
            this.columnHeaderGhiChu});
            this.listViewContainer.FullRowSelect = true;
            this.listViewContainer.Location = new System.Drawing.Point(5, 113);
            this.listViewContainer.MultiSelect = false;
            this.listViewContainer.Name = "listViewContainer";
            this.listViewContainer.Size = new System.Drawing.Size(379, 109);
            this.listViewContainer.SmallImageList = this.imageList;
            this.listViewContainer.TabIndex = 1;
            this.listViewContainer.UseCompatibleStateImageBehavior = false;
            this.listViewContainer.View = System.Windows.Forms.View.Details;
            this.listViewContainer.Click += new System.EventHandler(this.listViewContainer_Click);
            // 
            // columnHeaderNoiDung
            // 
            this.columnHeaderNoiDung.Text = "Nội dung";
            this.columnHeaderNoiDung.Width = 250;
            // 
            // columnHeaderGhiChu
            // 
            this.columnHeaderGhiChu.Text = "Ghi chú";
            this.columnHeaderGhiChu.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 263);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Chọn thời lượng muốn nhắc lại";
            // 
            // cbTime
            // 
            this.cbTime.FormattingEnabled = true;
            this.cbTime.Items.AddRange(new object[] {
            "5 phút",
            "10 phút",
            "15 phút",
            "30 phút",
            "1 giờ",
            "2 giờ",
            "4 giờ",
            "8 giờ",
            "0.5 ngày",
            "1 ngày",
            "2 ngày",
            "3 ngày",
            "4 ngày",
            "1 tuần",
            "2 tuần"});
            this.cbTime.Location = new System.Drawing.Point(8, 281);
            this.cbTime.Name = "cbTime";
            this.cbTime.Size = new System.Drawing.Size(295, 21);
            this.cbTime.TabIndex = 4;
            this.cbTime.SelectionChangeCommitted += new System.EventHandler(this.cbTime_SelectionChangeCommitted);
            this.cbTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTime_KeyPress);
            // 
            // frmNhacNho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(397, 308);
            this.ControlBox = false;
            this.Controls.Add(this.cbTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listViewContainer);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblChuDe);
            this.Controls.Add(this.lblViTri2);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.btnSnooze);
            this.Controls.Add(this.btnDissmiss);
            this.Controls.Add(this.btnDissmissAll);
            this.Controls.Add(this.lblViTri1);
            this.Controls.Add(this.lblTime1);
            this.Controls.Add(this.panelTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(405, 324);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(405, 300);
            this.Name = "frmNhacNho";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNhacNho_FormClosing);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbLoiChao;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label lblViTri1;
        private System.Windows.Forms.Button btnDissmissAll;
        private System.Windows.Forms.Button btnDissmiss;
        private System.Windows.Forms.Button btnSnooze;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblChuDe;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblViTri2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView listViewContainer;
        private System.Windows.Forms.ColumnHeader columnHeaderNoiDung;
        private System.Windows.Forms.ColumnHeader columnHeaderGhiChu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTime;
    }
}
