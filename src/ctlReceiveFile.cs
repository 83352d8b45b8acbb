/*
 * Drives one incoming file from offer to finish: accepting asks for a save path, tells the main
 * service the file is accepted, hides the log's accept element and starts a DownloadFileThread
 * that is given the save path, the progress bar, this control, the part count and the file id.
 * Refusing stops that thread if one exists, and otherwise ends the offer through
 * Common.EndSendFile. The thread reports back through Cancel, which reads its Success flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QLVBDHChat
{
    /// <summary>
    /// One file offered to this user in a room: accept (choose where to save) or refuse, and
    /// the download's progress. CancelButton, OKButton and OpenButton are the file's elements in
    /// the room's message log.
    /// </summary>
    public class ctlReceiveFile : UserControl
    {
        private IContainer components;
        public Label labelFileName;
        public ProgressBar progressBarStatus;
        private Button buttonAccept;
        private Button buttonCancel;
        public DownloadFileThread CurrentDownloadFileThread;
        /// <summary>
        /// Identifies the file in AcceptSendFile and EndSendFile, and becomes the thread's
        /// MaSoFile.
        /// </summary>
        public string ID_FILE = "";
        public string FileName
        {
            get { return labelFileName.Text; }
            set { labelFileName.Text = value; }
        }
        public int PartNums;
        public HtmlElement CancelButton;
        public HtmlElement OKButton;
        public HtmlElement OpenButton;
        /// <summary>
        /// Set only when the user accepts; Cancel later writes it into OpenButton's alt attribute.
        /// </summary>
        private string savePath = "";

        public ctlReceiveFile()
        {
            InitializeComponent();
        }

        public void buttonAccept_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = FileName;
            // The thread check comes first, so once a download runs, a further click returns
            // without showing the dialog; dismissing the dialog also returns with nothing sent to
            // the service.
            if (CurrentDownloadFileThread != null || dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            savePath = dialog.FileName;
            Common.MainService.AcceptSendFile(Common.SID, ID_FILE);
            OKButton.Style = "display:none";
            buttonAccept.Enabled = false;
            CurrentDownloadFileThread = new DownloadFileThread(savePath, progressBarStatus);
            CurrentDownloadFileThread.ctlreceivefile = this;
            CurrentDownloadFileThread.PartNums = PartNums;
            CurrentDownloadFileThread.MaSoFile = ID_FILE;
            CurrentDownloadFileThread.Start();
        }

        public void buttonCancel_Click(object sender, EventArgs e)
        {
            CancelButton.Style = "display:none";
            OKButton.Style = "display:none";
            // A running download is stopped through its thread; before acceptance there is no
            // thread, so the offer itself is ended.
            if (CurrentDownloadFileThread != null)
            {
                CurrentDownloadFileThread.Cancel();
            }
            else
            {
                Common.EndSendFile(ID_FILE);
            }
            this.Visible = false;
            Dispose();
        }

        /// <summary>
        /// Called by the download when it ends: the row goes, and a file that arrived whole can
        /// be opened from the log.
        /// </summary>
        public void Cancel()
        {
            Common.SetVisible(this, false);
            Common.SetDispose(this);
            CancelButton.Style = "display:none";
            // CurrentDownloadFileThread must be set by now, and only buttonAccept_Click sets it,
            // before the thread starts.
            if (CurrentDownloadFileThread.Success)
            {
                OpenButton.SetAttribute("alt", savePath);
                OpenButton.Style = "";
            }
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
            this.labelFileName = new Label();
            this.progressBarStatus = new ProgressBar();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.Dock = DockStyle.Top;
            this.labelFileName.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelFileName.Location = new Point(0, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(317, 20);
            this.labelFileName.TabIndex = 0;
            this.labelFileName.TextAlign = ContentAlignment.BottomLeft;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Dock = DockStyle.Fill;
            this.progressBarStatus.Location = new Point(0, 20);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new Size(317, 8);
            this.progressBarStatus.Style = ProgressBarStyle.Continuous;
            this.progressBarStatus.TabIndex = 1;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Dock = DockStyle.Right;
            this.buttonAccept.Location = new Point(317, 0);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(42, 28);
            this.buttonAccept.TabIndex = 2;
            this.buttonAccept.Text = "Nhận";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Dock = DockStyle.Right;
            this.buttonCancel.Location = new Point(359, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(42, 28);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Hủy";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // ctlReceiveFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.progressBarStatus);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonCancel);
            this.Name = "ctlReceiveFile";
            this.Size = new Size(401, 28);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
