/*
 * Modal yes/no dialog: one of the two buttons sets the public Accept field and closes the form, so
 * the caller reads Accept after the dialog closes. Enter presses Accept and Escape presses Refuse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QLVBDHChat.Properties;

namespace QLVBDHChat
{
    public class frmVideoRequest : Form
    {
        private IContainer components;
        public Label labelCaption;
        private Button buttonAccept;
        private Button buttonRefuse;
        /// <summary>
        /// Only the button handlers set this. Closing through the title bar leaves it unchanged,
        /// which is false on a new instance.
        /// </summary>
        public bool Accept;

        public frmVideoRequest()
        {
            InitializeComponent();
        }

        private void frmVideoRequest_Load(object sender, EventArgs e)
        {
            Icon = Resources.Notify1;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            Accept = true;
            Close();
        }

        private void buttonRefuse_Click(object sender, EventArgs e)
        {
            // Escape also ends up here, because the form's CancelButton is buttonRefuse.
            Accept = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelCaption = new Label();
            this.buttonAccept = new Button();
            this.buttonRefuse = new Button();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new Size(336, 48);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.Text = "Bạn có muốn tham gia hội thoại trực tuyến?";
            this.labelCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonAccept
            // 
            this.buttonAccept.BackColor = Color.Green;
            this.buttonAccept.FlatStyle = FlatStyle.Popup;
            this.buttonAccept.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAccept.ForeColor = Color.White;
            this.buttonAccept.Location = new Point(92, 64);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(85, 28);
            this.buttonAccept.TabIndex = 1;
            this.buttonAccept.Text = "Đồng ý";
            this.buttonAccept.UseVisualStyleBackColor = false;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonRefuse
            // 
            this.buttonRefuse.BackColor = Color.Green;
            this.buttonRefuse.FlatStyle = FlatStyle.Popup;
            this.buttonRefuse.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonRefuse.ForeColor = Color.White;
            this.buttonRefuse.Location = new Point(183, 64);
            this.buttonRefuse.Name = "buttonRefuse";
            this.buttonRefuse.Size = new Size(85, 28);
            this.buttonRefuse.TabIndex = 2;
            this.buttonRefuse.Text = "Từ chối";
            this.buttonRefuse.UseVisualStyleBackColor = false;
            this.buttonRefuse.Click += new EventHandler(this.buttonRefuse_Click);
            // 
            // frmVideoRequest
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.buttonRefuse;
            this.ClientSize = new Size(360, 104);
            this.Controls.Add(this.buttonRefuse);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.labelCaption);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVideoRequest";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hội thoại trực tuyến";
            this.Load += new EventHandler(this.frmVideoRequest_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
