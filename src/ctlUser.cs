/*
 * A contact row: a 32×32 zoomed avatar picture beside a bold username label that stretches with
 * the row's width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QLVBDHChat
{
    public class ctlUser : UserControl
    {
        private IContainer components;
        public Label labelUsername;
        public PictureBox pictureBoxAvatar;
        /// <summary>
        /// The user this row displays; the designer code does not set it.
        /// </summary>
        public User MyUser;
        public ctlUser()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pictureBoxAvatar = new PictureBox();
            this.labelUsername = new Label();
            ((ISupportInitialize)(this.pictureBoxAvatar)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxAvatar
            // 
            this.pictureBoxAvatar.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxAvatar.Location = new Point(0, 0);
            this.pictureBoxAvatar.Name = "pictureBoxAvatar";
            this.pictureBoxAvatar.Size = new Size(32, 32);
            this.pictureBoxAvatar.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxAvatar.TabIndex = 0;
            this.pictureBoxAvatar.TabStop = false;
            // 
            // labelUsername
            // 
            this.labelUsername.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelUsername.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelUsername.Location = new Point(38, 0);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new Size(266, 32);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "label1";
            this.labelUsername.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ctlUser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.pictureBoxAvatar);
            this.Name = "ctlUser";
            this.Size = new Size(307, 37);
            ((ISupportInitialize)(this.pictureBoxAvatar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
