/*
 * Shows a ctlUser for each user in Common.AllUser whose USERNAME is not a key of the room's
 * AllUser, and tracks which users are picked only by the row's BackColor being
 * SystemColors.Highlight. On Add, each picked user is passed to Common.AddUserToRoom; only those
 * answered with "1" are added to the room form and named in one notice, which is shown in the room
 * and sent to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QLVBDHChat.Properties;

namespace QLVBDHChat
{
    /// <summary>
    /// Lists the users who are not in the room; a click picks or unpicks one, "Thêm" adds the
    /// picked ones to the room and tells the room.
    /// </summary>
    public class frmAddUser : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads its AllUser.
        /// </summary>
        public frmRoom myfrmroom;
        public string ID_R = "";

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanelUser;
        private Button buttonAdd;

        public frmAddUser()
        {
            InitializeComponent();
        }

        private void frmAddUser_Load(object sender, EventArgs e)
        {
            Icon = Resources.Notify1;
            foreach (User user in Common.AllUser.Values)
            {
                if (!myfrmroom.AllUser.ContainsKey(user.USERNAME))
                {
                    ctlUser ctl = new ctlUser();
                    ctl.MyUser = user;
                    ctl.Name = user.USERNAME;
                    ctl.labelUsername.Text = user.FULLNAME;
                    ctl.pictureBoxAvatar.Image = user.AVATAR;
                    ctl.Click += ctlUser_Click;
                    ctl.labelUsername.Click += ctlUser_Click;
                    ctl.pictureBoxAvatar.Click += ctlUser_Click;
                    flowLayoutPanelUser.Controls.Add(ctl);
                }
            }
        }

        private void ctlUser_Click(object sender, EventArgs e)
        {
            // Clicks on the label or the avatar come from a child control, so its Parent is the
            // row to toggle.
            Control ctl = sender is ctlUser ? (Control)sender : ((Control)sender).Parent;
            ctl.BackColor = ctl.BackColor == SystemColors.Highlight ? SystemColors.Control : SystemColors.Highlight;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string names = "";
            // Every control in the panel is a ctlUser added by Load, so the cast holds.
            foreach (ctlUser ctl in flowLayoutPanelUser.Controls)
            {
                if (ctl.BackColor == SystemColors.Highlight && Common.AddUserToRoom(ID_R, ctl.MyUser.USERNAME) == "1")
                {
                    myfrmroom.AddUser(ctl.MyUser);
                    // Picking A and B, with both accepted, gives names "A, B"; if B's call does
                    // not return "1", names is just "A".
                    names += (names != "" ? ", " : "") + ctl.MyUser.FULLNAME;
                }
            }
            // When nothing was accepted, no message is shown or sent, but the form still closes.
            if (names != "")
            {
                string message = names + " đã được thêm vào phòng.";
                myfrmroom.ReceiveMessage(message, Settings.Default.Username, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false);
                Common.SendMessageAsync(ID_R, message);
            }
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

        private void InitializeComponent()
        {
            this.flowLayoutPanelUser = new FlowLayoutPanel();
            this.buttonAdd = new Button();
            this.SuspendLayout();
            // 
            // flowLayoutPanelUser
            // 
            this.flowLayoutPanelUser.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowLayoutPanelUser.AutoScroll = true;
            this.flowLayoutPanelUser.BackColor = Color.White;
            this.flowLayoutPanelUser.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanelUser.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelUser.Location = new Point(6, 6);
            this.flowLayoutPanelUser.Name = "flowLayoutPanelUser";
            this.flowLayoutPanelUser.Size = new Size(330, 260);
            this.flowLayoutPanelUser.TabIndex = 0;
            this.flowLayoutPanelUser.WrapContents = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonAdd.BackColor = Color.Green;
            this.buttonAdd.FlatAppearance.BorderColor = Color.Black;
            this.buttonAdd.FlatStyle = FlatStyle.Flat;
            this.buttonAdd.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdd.ForeColor = Color.White;
            this.buttonAdd.Location = new Point(261, 272);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Thêm";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // frmAddUser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(342, 301);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.flowLayoutPanelUser);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddUser";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Thêm người vào phòng";
            this.Load += new EventHandler(this.frmAddUser_Load);
            this.ResumeLayout(false);
        }
    }
}
