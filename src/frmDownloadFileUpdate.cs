/*
 * A small always-on-top window that checks the program's files against the update service and
 * downloads the changed ones into an Update subfolder, animating three dots meanwhile. The first
 * timer tick runs downloadFile. For each file in the program folder except QLVBDHUpdate.exe, it
 * sends the file name and its MD5 to service.Update, and a reply of "1" starts an asynchronous
 * download and records a token. Completed removes tokens as downloads finish. When none remain, it
 * hides the form and either reports failure or offers to launch QLVBDHUpdate.exe and exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QLVBDHChat.update.brinotia.vn;
using System.Net;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace QLVBDHChat
{
    public class frmDownloadFileUpdate : Form
    {

        /// <summary>
        /// Animation step from 1 to 6; case 6 resets it to 0.
        /// </summary>
        private int blink = 0;
        private ChatService service;
        /// <summary>
        /// Starts at 1 and is incremented before each download, so the first token is "2"; a value
        /// still at 1 after the scan means nothing was queued.
        /// </summary>
        private int increment = 1;
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Tokens of downloads still running; Completed acts once this list is empty.
        /// </summary>
        List<string> token = new List<string>();
        bool isRunFirst = true;
        bool isNew = false;
        bool isError = false;

        private IContainer components;
        private Label lblUpdate;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Timer timerUpdate;

        public frmDownloadFileUpdate()
        {
            InitializeComponent();
            // The Update folder is created up front; CreateDir swallows any failure.
            CreateDir(folder + "Update");
            increment = 1;
            service = new ChatService();
            #region set location
            this.StartPosition = FormStartPosition.CenterScreen;
            #endregion
            timerUpdate.Start();
        }

        //Get file
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // The scan runs only on the first tick. It runs on the UI thread, so the synchronous
            // service.Update calls hold up the animation until the scan returns.
            if (isRunFirst)
            {
                downloadFile();
            }
            isRunFirst = false;
            blink++;
            // At 500 ms per tick, the dots fill left to right, empty from the left, then all
            // clear: a six-step, three-second cycle.
            switch (blink)
            {
                case 1:
                    pictureBox1.BackColor = Color.Red;
                    pictureBox2.BackColor = Color.White;
                    pictureBox3.BackColor = Color.White;
                    break;
                case 2:
                    pictureBox2.BackColor = Color.Red;
                    pictureBox1.BackColor = Color.Red;
                    pictureBox3.BackColor = Color.White;
                    break;
                case 3:
                    pictureBox3.BackColor = Color.Red;
                    pictureBox2.BackColor = Color.Red;
                    pictureBox1.BackColor = Color.Red;
                    break;
                case 4:
                    pictureBox3.BackColor = Color.Red;
                    pictureBox2.BackColor = Color.Red;
                    pictureBox1.BackColor = Color.White;
                    break;
                case 5:
                    pictureBox3.BackColor = Color.Red;
                    pictureBox2.BackColor = Color.White;
                    pictureBox1.BackColor = Color.White;
                    break;
                case 6:
                    pictureBox3.BackColor = Color.White;
                    pictureBox2.BackColor = Color.White;
                    pictureBox1.BackColor = Color.White;
                    blink = 0;
                    break;
            }
        }

        private void downloadFile()
        {
            string folderUpdate = folder + "Update";
            try
            {
                //Get all file in directory
                DirectoryInfo d = new DirectoryInfo(folder);
                FileInfo[] Files = d.GetFiles(); //Getting all files
                foreach (FileInfo file in Files)
                {
                    if (file.Name != "QLVBDHUpdate.exe")
                    {
                        // Only the reply "1" starts a download; any other reply leaves the file
                        // alone.
                        string check = service.Update(file.Name, Common.Md5File(file.Name));
                        if (check == "1")
                        {
                            WebClient client = new WebClient();
                            // Completed is subscribed before the delete lambda, so the two
                            // handlers run in that order: token removal, and possibly the final
                            // dialog, happen before a failed file is deleted.
                            client.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                            isNew = true;
                            string newFilePath = folderUpdate + "\\" + file.Name;
                            //File tải không được thì bỏ đi, không để lại cho lần cập nhật sau
                            client.DownloadFileCompleted += (s, args) => { if (args.Error != null) File.Delete(newFilePath); };
                            increment++;
                            // The URL is linkUpdate + "/chat/" + file name, and increment is
                            // passed as the user state that Completed matches against the token
                            // text. The token is added after the download starts. Completion is
                            // raised back on this UI thread, so it cannot remove the token before
                            // the scan returns.
                            client.DownloadFileAsync(new Uri(Properties.Settings.Default.linkUpdate + "/chat/" + file.Name), newFilePath, increment);
                            //Add token vao list
                            token.Add(increment.ToString());
                        }
                    }
                }
                // increment still at 1 means no file got a "1" reply, so IsNew reports false.
                if (increment == 1)
                {
                    isNew = false;
                }

            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\tfrmDownloadFileUpdate.downloadFile\t" + ex.Message);
            }
        }

        #region CompletedEventHandler

        /// <summary>
        /// Each finished download removes its token and disposes its client. The dialog runs only
        /// when the last token is gone: with tokens "2" and "3", the first completion leaves one
        /// token and does nothing, and the second one shows the dialog.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            //Remove dc thi token.coutn --;
            token.Remove(e.UserState.ToString());
            ((WebClient)sender).Dispose();
            // A failure in any single download marks the whole update as failed.
            isError = isError || e.Error != null;
            if (token.Count == 0)
            {
                this.Hide();
                //Có file tải không được thì không chạy cập nhật
                if (isError)
                {
                    MessageBox.Show("Quá trình download file không thành công, phần mềm chưa được cập nhật.", "Cap nhat phan memn");
                    this.Close();
                    return;
                }
                DialogResult traloi = MessageBox.Show("Quá trình download file hoàn thành, để thực hiện quá trình cập nhật. \nNhấn nút Yes để cập nhật phần mềm, Nhấn nút No hủy cập nhật",
                   "Cap nhat phan memn", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                switch (traloi)
                {
                    case DialogResult.Yes:
                        // Starts the updater from the program folder and ends this process at once
                        // through Environment.Exit.
                        Process.Start(folder + "QLVBDHUpdate.exe");
                        Environment.Exit(0);
                        break;
                }
                switch (traloi)
                {
                    case DialogResult.No:
                        {
                            this.Close();
                            break;
                        }
                }
            }
        }

        #endregion

        /// <summary>
        /// The local folder variable shadows the field of the same name; a failed Create is ignored
        /// silently.
        /// </summary>
        private void CreateDir(string path)
        {
            DirectoryInfo folder = new DirectoryInfo(path);
            if (!folder.Exists)
            {
                try
                {
                    folder.Create();
                }
                catch (Exception)
                {
                }
            }
        }

        #region Get, Set
        /// <summary>
        /// True once at least one download has been started.
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }
        /// <summary>
        /// The program's base directory; Update and QLVBDHUpdate.exe are appended to it directly,
        /// so it is expected to end with a separator.
        /// </summary>
        public string Folder
        {
            get { return folder; }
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblUpdate = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.timerUpdate = new Timer(this.components);
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.Location = new Point(119, 5);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new Size(101, 17);
            this.lblUpdate.TabIndex = 0;
            this.lblUpdate.Text = "Đang cập nhật";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Location = new Point(224, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(8, 8);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.White;
            this.pictureBox2.Location = new Point(246, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(8, 8);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.White;
            this.pictureBox3.Location = new Point(266, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(8, 8);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 500;
            this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
            // 
            // frmDownloadFileUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(399, 31);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblUpdate);
            this.Name = "frmDownloadFileUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
