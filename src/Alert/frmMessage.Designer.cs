namespace QLVBDHChat.Alert
{
    partial class frmMessage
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lnkHSCV = new System.Windows.Forms.LinkLabel();
            this.lnkVBDi = new System.Windows.Forms.LinkLabel();
            this.lnkVBDen = new System.Windows.Forms.LinkLabel();
            this.lnkTraoDoi = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lnkTraoDoi);
            this.panel1.Controls.Add(this.lnkVBDen);
            this.panel1.Controls.Add(this.lnkVBDi);
            this.panel1.Controls.Add(this.lnkHSCV);
            this.panel1.Controls.Add(this.panelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 150);
            this.panel1.TabIndex = 0;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Green;
            this.panelTitle.Controls.Add(this.pbClose);
            this.panelTitle.Controls.Add(this.lbTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(258, 32);
            this.panelTitle.TabIndex = 0;
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Image = global::QLVBDHChat.Properties.Resources.btClose;
            this.pbClose.Location = new System.Drawing.Point(229, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(27, 27);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 1;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(8, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(72, 17);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Thông tin";
            // 
            // lnkHSCV
            // 
            this.lnkHSCV.AutoSize = true;
            this.lnkHSCV.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkHSCV.Location = new System.Drawing.Point(12, 42);
            this.lnkHSCV.Name = "lnkHSCV";
            this.lnkHSCV.Size = new System.Drawing.Size(130, 16);
            this.lnkHSCV.TabIndex = 1;
            this.lnkHSCV.TabStop = true;
            this.lnkHSCV.Text = "Hồ sơ công việc (0)";
            this.lnkHSCV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHSCV_LinkClicked);
            // 
            // lnkVBDi
            // 
            this.lnkVBDi.AutoSize = true;
            this.lnkVBDi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVBDi.Location = new System.Drawing.Point(12, 68);
            this.lnkVBDi.Name = "lnkVBDi";
            this.lnkVBDi.Size = new System.Drawing.Size(90, 16);
            this.lnkVBDi.TabIndex = 2;
            this.lnkVBDi.TabStop = true;
            this.lnkVBDi.Text = "Văn bản đi (0)";
            this.lnkVBDi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVBDi_LinkClicked);
            // 
            // lnkVBDen
            // 
            this.lnkVBDen.AutoSize = true;
            this.lnkVBDen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVBDen.Location = new System.Drawing.Point(12, 94);
            this.lnkVBDen.Name = "lnkVBDen";
            this.lnkVBDen.Size = new System.Drawing.Size(100, 16);
            this.lnkVBDen.TabIndex = 3;
            this.lnkVBDen.TabStop = true;
            this.lnkVBDen.Text = "Văn bản đến (0)";
            this.lnkVBDen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVBDen_LinkClicked);
            // 
            // lnkTraoDoi
            // 
            this.lnkTraoDoi.AutoSize = true;
            this.lnkTraoDoi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkTraoDoi.Location = new System.Drawing.Point(12, 120);
            this.lnkTraoDoi.Name = "lnkTraoDoi";
            this.lnkTraoDoi.Size = new System.Drawing.Size(125, 16);
            this.lnkTraoDoi.TabIndex = 4;
            this.lnkTraoDoi.TabStop = true;
            this.lnkTraoDoi.Text = "Trao đổi nội bộ (0)";
            this.lnkTraoDoi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTraoDoi_LinkClicked);
            // 
            // frmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(260, 150);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.LinkLabel lnkHSCV;
        private System.Windows.Forms.LinkLabel lnkVBDi;
        private System.Windows.Forms.LinkLabel lnkVBDen;
        private System.Windows.Forms.LinkLabel lnkTraoDoi;
    }
}
