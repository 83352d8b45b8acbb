/*
 * Runs a VideoConference for RoomName and UserName from a 1×1 borderless form placed off screen,
 * and shows its tiles inside the owning frmRoom instead. Load moves flowLayoutPanelUserPicture
 * into the room's panelVideo, hides the department tree and turns on the room's scroll timer.
 * AddUser adds one tile per username, and every 500 ms timerCapture swaps a camera frame into the
 * tile of the own user. Closing undoes each of these steps on the room and frees the last frame
 * and the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QLVBDHVoiceAndVideoSystem;

namespace QLVBDHChat
{
    // Form ẩn; phần hiển thị là flowLayoutPanelUserPicture đặt trong panelVideo của phòng chat
    public class frmVideoConference : Form
    {
        private IContainer components;
        public FlowLayoutPanel flowLayoutPanelUserPicture;
        private Timer timerCapture;
        public string UserName = "";
        public string RoomName = "";

        private VideoConference conference;
        private frmRoom room;
        private ctlUser ctlOwnUser;
        /// <summary>
        /// Height of panelVideo at Load, put back when the form closes.
        /// </summary>
        private int oldVideoHeight;

        public frmVideoConference()
        {
            InitializeComponent();
        }

        // Không lấy focus của phòng chat khi hiện
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void frmVideoConference_Load(object sender, EventArgs e)
        {
            conference = new VideoConference(RoomName, UserName);
            conference.Open();
            timerCapture.Enabled = true;
            // Without an owner frmRoom, the panel stays on this hidden form and the room is left
            // alone.
            room = Owner as frmRoom;
            if (room != null)
            {
                oldVideoHeight = room.panelVideo.Height;
                room.panelVideo.Controls.Add(flowLayoutPanelUserPicture);
                flowLayoutPanelUserPicture.BringToFront();
                room.panelVideo.Visible = true;
                room.treeViewDeptUser.Visible = false;
                room.timerScrollVideo.Enabled = true;
            }
        }

        public void AddUser(User user)
        {
            // Controls.ContainsKey matches the Name set below, so a username already shown is
            // skipped.
            if (flowLayoutPanelUserPicture.Controls.ContainsKey(user.USERNAME))
                return;
            ctlUser ctl = new ctlUser();
            ctl.MyUser = user;
            ctl.Name = user.USERNAME;
            ctl.Size = new Size(180, 62);
            ctl.pictureBoxAvatar.Size = new Size(80, 60);
            ctl.labelUsername.Location = new Point(84, 0);
            ctl.labelUsername.Size = new Size(96, 60);
            ctl.labelUsername.Text = user.FULLNAME;
            // The own tile gets camera frames from timerCapture instead of the stored avatar.
            if (user.USERNAME == UserName)
            {
                ctlOwnUser = ctl;
            }
            else
            {
                ctl.pictureBoxAvatar.Image = user.AVATAR;
            }
            flowLayoutPanelUserPicture.Controls.Add(ctl);
            // The own tile gets a first frame at once rather than after up to 500 ms.
            if (ctl == ctlOwnUser)
                timerCapture_Tick(null, null);
            if (room != null)
                room.timerScrollVideo.Enabled = true;
        }

        public void buttonPause_Click(object sender, EventArgs e)
        {
            if (conference == null)
                return;
            if (conference.Camera.Paused)
                conference.Camera.Resume();
            else
                conference.Camera.Pause();
        }

        // Cập nhật hình của chính mình từ thiết bị ghi hình
        private void timerCapture_Tick(object sender, EventArgs e)
        {
            if (conference == null || ctlOwnUser == null)
                return;
            Image old = ctlOwnUser.pictureBoxAvatar.Image;
            // The old frame is disposed only after the box holds the new one, so the box never
            // paints a disposed image.
            ctlOwnUser.pictureBoxAvatar.Image = conference.Camera.GetFrame();
            if (old != null)
                old.Dispose();
        }

        // Dừng ghi hình và trả phòng chat về như cũ
        private void frmVideoConference_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerCapture.Enabled = false;
            if (conference != null)
                conference.Close();
            // The room may already be closed and disposed, so it is restored only while it still
            // exists.
            if (room != null && !room.IsDisposed)
            {
                room.timerScrollVideo.Enabled = false;
                room.panelVideo.Controls.Remove(flowLayoutPanelUserPicture);
                room.panelVideo.Visible = false;
                room.panelVideo.Height = oldVideoHeight;
                room.treeViewDeptUser.Visible = true;
            }
            if (ctlOwnUser != null && ctlOwnUser.pictureBoxAvatar.Image != null)
            {
                Image old = ctlOwnUser.pictureBoxAvatar.Image;
                ctlOwnUser.pictureBoxAvatar.Image = null;
                old.Dispose();
            }
            // After removal from panelVideo the panel has no parent, so disposing this form would
            // not reach it.
            flowLayoutPanelUserPicture.Dispose();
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
            this.components = new Container();
            this.flowLayoutPanelUserPicture = new FlowLayoutPanel();
            this.timerCapture = new Timer(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanelUserPicture
            // 
            this.flowLayoutPanelUserPicture.AutoScroll = true;
            this.flowLayoutPanelUserPicture.BackColor = Color.White;
            this.flowLayoutPanelUserPicture.Dock = DockStyle.Fill;
            this.flowLayoutPanelUserPicture.Location = new Point(0, 0);
            this.flowLayoutPanelUserPicture.Name = "flowLayoutPanelUserPicture";
            this.flowLayoutPanelUserPicture.Size = new Size(570, 99);
            this.flowLayoutPanelUserPicture.TabIndex = 0;
            // 
            // timerCapture
            // 
            this.timerCapture.Interval = 500;
            this.timerCapture.Tick += new EventHandler(this.timerCapture_Tick);
            // 
            // frmVideoConference
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1, 1);
            this.Controls.Add(this.flowLayoutPanelUserPicture);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(-10000, -10000);
            this.Name = "frmVideoConference";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Hội thoại trực tuyến";
            this.FormClosed += new FormClosedEventHandler(this.frmVideoConference_FormClosed);
            this.Load += new EventHandler(this.frmVideoConference_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
